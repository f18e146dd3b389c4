/*
 * Provides the built-in report templates and static access to saved custom templates. A Template
 * instance builds a fixed table of nine report types for each of six system type codes and answers
 * lookups by system type and report type. The static methods share one lazily created
 * CustomTemplateSerializer. They turn every failure into a logged message plus a false or null
 * result, so exceptions from saving or reading do not reach callers.
 */
using Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Utilities;

namespace ReportingEngine
{
    /// <summary>
    /// Values run from 0 to 13 in declaration order. The table below refers to them by number, so 1
    /// is SENSOR_RPT and 9 is SENSOREVENT_RPT, and inserting a member would shift every later
    /// number.
    /// </summary>
    public enum ReportTypeTempalte
    {
        UNKNOW_RPT = 0,
        SENSOR_RPT,
        EVENT_RPT,
        ALARM_RPT,
        GRAPHICAL_RPT,
        CNTRLPRETRIPS_RPT,
        COLDTRTMNT_RPT,
        RAWDATA_RPT,
        SENSORDATA_RPT,
        SENSOREVENT_RPT,
        GRAPHICAL_LINEAR_TEMP_CHART_RPT,
        GRAPHICAL_CIRCULAR_TEMP_CHART_RPT,
        CUSTOM_RPT,
        TRIPWISE_RPT
    }
    /// <summary>
    /// Instances carry the built-in table; custom templates are reached only through the static
    /// methods and are not merged into the table.
    /// </summary>
    public class Template
    {
        /// <summary>
        /// Filled once in the constructor and only read afterwards.
        /// </summary>
        private List<ReportTemplate> TemplateList;
        private ArrayList TemplatesList = new ArrayList();
        /// <summary>
        /// Static and shared by both static methods; it is created on first use by either of them.
        /// </summary>
        private static CustomTemplateSerializer _customTemplateSerializer;

        /// <summary>
        /// Builds 54 entries: codes 0, 12, 13, 5, 6 and 7, each with report types 1 to 9 and
        /// NumVisiblePoints 7, all marked standard by the final 0. Code 0 is not in the
        /// constructor's switch, so those nine rows keep SysType at default(SystemType). No row
        /// uses codes 10 or 11, and no row uses report types 10 to 13.
        /// </summary>
        public Template()
        {
            // Arguments follow the ReportTemplate constructor order: system code, report type
            // number, title, list selectable, visible points, thirteen Incl flags from setpoint to
            // cold treatment, then the custom flag. In every group, Alarm Summary and Cold
            // Treatment leave out the setpoint, only Cold Treatment includes cold treatment data,
            // and Graph Report drops date range, interrogation date, both controller items,
            // comment and probe calibration. Code 7 rows also turn on both DC items, except Graph
            // Report, which turns on only the DC serial number.
            TemplateList = new List<ReportTemplate>()
            {
                new ReportTemplate(0, 1,  "Sensor Report",                      true,  7, true,  true,  true,  true, true,  true,  true,  true,  false, false, true,  true, false, 0),
                new ReportTemplate(0, 2,  "Event Report",                       false, 7, true,  true,  true,  true,  true, true,  true,  true,  false, false,  true,  true, false, 0),
                new ReportTemplate(0, 3,  "Alarm Summary Report",               false, 7, false, true,  true,  true,  true, true,  true,  true,  false, false,  true,  true, false, 0),
                new ReportTemplate(0, 4,  "Graph Report",                       true,  7, true,  true,  true,  false, false, true, false,  false, false, false, false, false, false, 0),
                new ReportTemplate(0, 5,  "Controller Pretrips Report",         false, 7, true,  true,  true,  true,  true, true,  true,  true,  false, false,  true,  true, false, 0),
                new ReportTemplate(0, 6,  "Cold Treatment Summary",             true,  7, false, true,  true,  true,  true, true,  true,  true,  false, false,  true,  true, true,  0),
                new ReportTemplate(0, 7,  "Raw Data Report",                    false, 7, true,  true,  true,  true,  true, true,  true,  true,  false, false,  true,  true, false, 0),
                new ReportTemplate(0, 8,  "Sensor Data Report",                 true,  7, true,  true,  true,  true,  true, true,  true,  true,  false, false,  true,  true, false, 0),
                new ReportTemplate(0, 9,  "Sensor and Event Report",            true,  7, true,  true,  true,  true,  true, true,  true,  true,  false, false,  true,  true, false, 0),

                new ReportTemplate(12, 1,  "Sensor Report",                     true,  7, true,  true,  true,  true, true,  true,  true,  true,  false, false, true,  true, false, 0),
                new ReportTemplate(12, 2,  "Event Report",                      false, 7, true,  true,  true,  true,  true, true,  true,  true,  false, false,  true,  true, false, 0),
                new ReportTemplate(12, 3,  "Alarm Summary Report",              false, 7, false, true,  true,  true,  true, true,  true,  true,  false, false,  true,  true, false, 0),
                new ReportTemplate(12, 4,  "Graph Report",                      true,  7, true,  true,  true,  false, false, true, false,  false, false, false, false, false, false, 0),
                new ReportTemplate(12, 5,  "Controller Pretrips Report",        false, 7, true,  true,  true,  true,  true, true,  true,  true,  false, false,  true,  true, false, 0),
                new ReportTemplate(12, 6,  "Cold Treatment Summary",            true,  7, false, true,  true,  true,  true, true,  true,  true,  false, false,  true,  true, true,  0),
                new ReportTemplate(12, 7,  "Raw Data Report",                   false, 7, true,  true,  true,  true,  true, true,  true,  true,  false, false,  true,  true, false, 0),
                new ReportTemplate(12, 8,  "Sensor Data Report",                true,  7, true,  true,  true,  true,  true, true,  true,  true,  false, false,  true,  true, false, 0),
                new ReportTemplate(12, 9,  "Sensor and Event Report",           true,  7, true,  true,  true,  true,  true, true,  true,  true,  false, false,  true,  true, false, 0),

                new ReportTemplate(13, 1,  "Sensor Report",                     true,  7, true,  true,  true,  true, true,  true,  true,  true,  false, false, true,  true, false, 0),
                new ReportTemplate(13, 2,  "Event Report",                      false, 7, true,  true,  true,  true,  true, true,  true,  true,  false, false,  true,  true, false, 0),
                new ReportTemplate(13, 3,  "Alarm Summary Report",              false, 7, false, true,  true,  true,  true, true,  true,  true,  false, false,  true,  true, false, 0),
                new ReportTemplate(13, 4,  "Graph Report",                      true,  7, true,  true,  true,  false, false, true, false,  false, false, false, false, false, false, 0),
                new ReportTemplate(13, 5,  "Controller Pretrips Report",        false, 7, true,  true,  true,  true,  true, true,  true,  true,  false, false,  true,  true, false, 0),
                new ReportTemplate(13, 6,  "Cold Treatment Summary",            true,  7, false, true,  true,  true,  true, true,  true,  true,  false, false,  true,  true, true,  0),
                new ReportTemplate(13, 7,  "Raw Data Report",                   false, 7, true,  true,  true,  true,  true, true,  true,  true,  false, false,  true,  true, false, 0),
                new ReportTemplate(13, 8,  "Sensor Data Report",                true,  7, true,  true,  true,  true,  true, true,  true,  true,  false, false,  true,  true, false, 0),
                new ReportTemplate(13, 9,  "Sensor and Event Report",           true,  7, true,  true,  true,  true,  true, true,  true,  true,  false, false,  true,  true, false, 0),

                new ReportTemplate(5, 1,  "Sensor Report",                      true,  7, true,  true,  true,  true, true,  true,  true,  true,  false, false, true,  true, false, 0),
                new ReportTemplate(5, 2,  "Event Report",                       false, 7, true,  true,  true,  true,  true, true,  true,  true,  false, false,  true,  true, false, 0),
                new ReportTemplate(5, 3,  "Alarm Summary Report",               false, 7, false, true,  true,  true,  true, true,  true,  true,  false, false,  true,  true, false, 0),
                new ReportTemplate(5, 4,  "Graph Report",                       true,  7, true,  true,  true,  false, false, true, false,  false, false, false, false, false, false, 0),
                new ReportTemplate(5, 5,  "Controller Pretrips Report",         false, 7, true,  true,  true,  true,  true, true,  true,  true,  false, false,  true,  true, false, 0),
                new ReportTemplate(5, 6,  "Cold Treatment Summary",             true,  7, false, true,  true,  true,  true, true,  true,  true,  false, false,  true,  true, true,  0),
                new ReportTemplate(5, 7,  "Raw Data Report",                    false, 7, true,  true,  true,  true,  true, true,  true,  true,  false, false,  true,  true, false, 0),
                new ReportTemplate(5, 8,  "Sensor Data Report",                 true,  7, true,  true,  true,  true,  true, true,  true,  true,  false, false,  true,  true, false, 0),
                new ReportTemplate(5, 9,  "Sensor and Event Report",            true,  7, true,  true,  true,  true,  true, true,  true,  true,  false, false,  true,  true, false, 0),

                new ReportTemplate(6, 1,  "Sensor Report",                      true,  7, true,  true,  true,  true, true,  true,  true,  true,  false, false, true,  true, false, 0),
                new ReportTemplate(6, 2,  "Event Report",                       false, 7, true,  true,  true,  true,  true, true,  true,  true,  false, false,  true,  true, false, 0),
                new ReportTemplate(6, 3,  "Alarm Summary Report",               false, 7, false, true,  true,  true,  true, true,  true,  true,  false, false,  true,  true, false, 0),
                new ReportTemplate(6, 4,  "Graph Report",                       true,  7, true,  true,  true,  false, false, true, false,  false, false, false, false, false, false, 0),
                new ReportTemplate(6, 5,  "Controller Pretrips Report",         false, 7, true,  true,  true,  true,  true, true,  true,  true,  false, false,  true,  true, false, 0),
                new ReportTemplate(6, 6,  "Cold Treatment Summary",             true,  7, false, true,  true,  true,  true, true,  true,  true,  false, false,  true,  true, true,  0),
                new ReportTemplate(6, 7,  "Raw Data Report",                    false, 7, true,  true,  true,  true,  true, true,  true,  true,  false, false,  true,  true, false, 0),
                new ReportTemplate(6, 8,  "Sensor Data Report",                 true,  7, true,  true,  true,  true,  true, true,  true,  true,  false, false,  true,  true, false, 0),
                new ReportTemplate(6, 9,  "Sensor and Event Report",            true,  7, true,  true,  true,  true,  true, true,  true,  true,  false, false,  true,  true, false, 0),

                new ReportTemplate(7,  1, "Sensor Report",                      true,  7, true,  true,  true,  true,  true, true,   true,  true,  true,  true,  true,  true, false, 0),
                new ReportTemplate(7,  2, "Event Report",                       false, 7, true,  true,  true,  true,  true, true,   true,  true,  true,  true,  true,  true, false, 0),
                new ReportTemplate(7,  3, "Alarm Summary Report",               false, 7, false, true,  true,  true,  true, true,   true,  true,  true,  true,  true,  true, false, 0),
                new ReportTemplate(7,  4, "Graph Report",                       true,  7, true,  true,  true,  false, false, true,  false, false, false, true,  false, false, false, 0),
                new ReportTemplate(7,  5, "Controller Pretrips Report",         false, 7, true,  true,  true,  true,  true, true,   true,  true,  true,  true,  true,  true, false, 0),
                new ReportTemplate(7,  6, "Cold Treatment Summary",             true,  7, false, true,  true,  true,  true, true,   true,  true,  true,  true,  true,  true,  true,  0),
                new ReportTemplate(7,  7, "Raw Data Report",                    false, 7, true,  true,  true,  true,  true, true,   true,  true,  true,  true,  true,  true, false, 0),
                new ReportTemplate(7,  8, "Sensor Data Report",                 true,  7, true,  true,  true,  true,  true, true,   true,  true,  true,  true,  true,  true, false, 0),
                new ReportTemplate(7,  9, "Sensor and Event Report",            true,  7, true,  true,  true,  true,  true, true,   true,  true,  true,  true,  true,  true, false, 0),

            };
        }

        /// <summary>
        /// Returns the first entry whose SysType and RptType both match. List.Find returns null
        /// when none does, so callers must handle a null template, for example for
        /// GRAPHICAL_LINEAR_TEMP_CHART_RPT, which no row uses.
        /// </summary>
        public ReportTemplate GetTemplate(SystemType systype, ReportTypeTempalte rptType)
        {
            {
                return TemplateList.Find(item => item.SysType == systype && item.RptType == rptType);
            }

        }

        /// <summary>
        /// Saves the whole list in one file, replacing the previous one. Any exception, including
        /// one rethrown by the serializer, is caught and turned into false, and the logged messages
        /// carry only the exception type name.
        /// </summary>
        public static bool SaveCustomReportTemplates(List<CustomReportTemplate> customTemplates)
        {
            bool isSaveSuccess = true;
            try
            {
                // Lazy creation appears in both static methods so that either one can be called
                // first.
                if (_customTemplateSerializer == null)
                {
                    _customTemplateSerializer = new CustomTemplateSerializer();
                }

                // SaveCustomConfig returns true when serialization finishes and throws otherwise,
                // so true here means the file was written.
                isSaveSuccess = _customTemplateSerializer.SaveCustomConfig(customTemplates, ConfigSource.Template);
            }
            catch (FileNotFoundException)
            {
                // FileNotFoundException and FileLoadException are caught separately only to log a
                // different message; all three handlers give false.
                MessageLogger.LogMessage("SaveCustomReportTemplates : EX : FileNotFoundException");
                isSaveSuccess = false;
            }
            catch (FileLoadException)
            {
                MessageLogger.LogMessage("SaveCustomReportTemplates : EX : FileLoadException");
                isSaveSuccess = false;
            }
            catch (Exception ex)
            {
                MessageLogger.LogMessage("SaveCustomReportTemplates : EX : Exception");
                isSaveSuccess = false;
            }
            return isSaveSuccess;
        }

        /// <summary>
        /// Returns the saved list, or null when no file exists or reading fails, so callers must
        /// check for null.
        /// </summary>
        public static List<CustomReportTemplate> GetCustomReportTemplates()
        {
            List<CustomReportTemplate> deserializedCustomTemplates = null;
            try
            {
                if(_customTemplateSerializer == null)
                {
                    _customTemplateSerializer = new CustomTemplateSerializer();
                }
                // ReadCustomConfigs returns object; for the template source it is the list itself,
                // or null when the file is missing, and the cast passes null through.
                deserializedCustomTemplates = (List<CustomReportTemplate>)_customTemplateSerializer.ReadCustomConfigs(ConfigSource.Template);
            }
            catch (FileNotFoundException ex)
            {
                MessageLogger.LogMessage("GetCustomReportTemplates : EX : FileNotFoundException : " + ex.Message);
            }
            catch (FileLoadException ex)
            {
                MessageLogger.LogMessage("GetCustomReportTemplates : EX : FileLoadException : " + ex.Message);
            }
            catch (Exception ex)
            {
                // The general handler logs the full exception text, while the two file handlers
                // above log only the message.
                MessageLogger.LogMessage("GetCustomReportTemplates : EX : Exception : " + ex.ToString());
            }
            // Stays null after any caught exception, so a failed read and a missing file look the
            // same to the caller.
            return deserializedCustomTemplates;
        }

    }
}
