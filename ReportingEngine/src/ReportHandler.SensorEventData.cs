/*
 * Builds the sensor and event sections of a daily report as two parallel outputs: text lines
 * appended to the shared _senandeventcolle list, and styled rows appended to a grid list.
 * GetSensorDataSource writes a heading of sensor acronyms and then one row of values for each
 * sample in SensordataInDailyRec, with event messages added in the sensor data report.
 * GetEventDataSource writes event text from Eventdata for event, custom and control pre-trip
 * reports. Both begin by adding the setpoint and container serial line. They may later rewrite
 * that line's O2 or CO2 part to OFF when every reading of sensor 46 or 47 was OFF, and
 * GetEventDataSource hands that rewrite to GetCO2SetPointValue. Exceptions are logged and
 * rethrown.
 */
using Common;
using Common.ReportClass;
using Common.Resources;
using DataPlugin;
using DomainObjects;
using OfflineServices;
using OfflineServices.DCXParsing;
using Utilities;
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;

namespace ReportingEngine
{
        public partial class ReportHandler
                
        {
                #region "Private Methods"
                /// <summary>
                /// Prepare Sensor Data
                /// </summary>
                private void GetSensorDataSource(DailyRecordDCX record,
                                      SystemType stsType, List<DCXSensorCfg> listSen, int swRev,
                                      ReportTypeTempalte type, ref List<SensorList> datacollection, ref List<ReportTextViewObjects> gridDataCollection)
                {
                        // messages is declared outside the sample loop and passed by ref to
                        // GetEventMessages, so any text that call leaves in it is still there when
                        // the next row is built, unless the next call replaces it.
                        string messages=string.Empty;

                        // offVal and outRngVal hold the current sensor's sentinel values after the
                        // -5555 and -5000 defaults are mapped, and they are reassigned for each
                        // matched sensor.
                        float offVal=0;
                        float outRngVal=0;
                        // o2All and co2All gather the classified readings of sensors 46 and 47
                        // over all samples, and after the loop they decide whether the O2 or CO2
                        // part of the setpoint line becomes OFF.
                        List<string> o2All = new List<string>();
                        List<string> co2All = new List<string>();
                        try
                        {
                                MessageLogger.LogMessage("ZZZZ >>Enter GetSensorDataSource");
                                // With no samples, only the no-data line is written to both
                                // outputs, with no heading, setpoint line or O2/CO2 rewrite, and
                                // datacollection still receives _senandeventcolle below.
                                if (SensordataInDailyRec.Count == 0)
                                {
                                        // _senandeventcolle is a class field rather than a local,
                                        // so these lines are appended after whatever earlier steps
                                        // already placed in it.
                                        _senandeventcolle.Add(new SensorList { ReportLine = MessageResource.Report_NO_SENSOR_DATA });
                                        gridDataCollection.Add(new ReportTextViewObjects { StringData = MessageResource.Report_NO_SENSOR_DATA, Style = StyleType.None.ToString() });
                                }
                                else
                                {
                                        // The text line carries a trailing newline to leave a gap
                                        // after it, while the grid gets the same text without the
                                        // newline and then an explicit empty row.
                                        _senandeventcolle.Add(new SensorList { ReportLine = string.Format("{0}{1}{2}", _setpointdata, _containerserialdata, Environment.NewLine) });
                                        gridDataCollection.Add(new ReportTextViewObjects { StringData=string.Format("{0}{1}", _setpointdata, _containerserialdata), Style = StyleType.None.ToString() });
                                        gridDataCollection.Add(new ReportTextViewObjects { StringData = string.Empty, Style = StyleType.None.ToString() });

                                        // builder collects the heading cells: each acronym is
                                        // left-padded to 7 characters and then passed through
                                        // AddBlankSpaceToString with 8, the same treatment the
                                        // value cells get below with a width of 6.
                                        StringBuilder builder = new StringBuilder();
                                        for (int i = 0; i < listSen.Count; i++)
                                        {
                                                // For custom reports a missing acronym is looked up
                                                // by sensor ID and written back into listSen. The
                                                // write-back matters because the value loop below
                                                // fills a column only when its acronym is non-null,
                                                // and prints N.A otherwise.
                                                if (listSen[i].Acronym == null && this.isCustomReport)
                                                {
                                                        Sensor sensor = _dcxParser.GetSensorbyID((int)listSen[i].SensorID, stsType);
                                                        listSen[i].Acronym = sensor.Acronym;
                                                        builder.Append(AddBlankSpaceToString(string.Format("{0}", sensor.Acronym).PadLeft(7, ' '), 8));
                                                }
                                                else
                                                {
                                                        // In a non-custom report a null acronym formats as
                                                        // an empty heading cell, and that column then shows
                                                        // N.A for every sample.
                                                        builder.Append(AddBlankSpaceToString(string.Format("{0}", listSen[i].Acronym).PadLeft(7, ' '), 8));
                                                }
                                        }
                                                // Sensor Record Report
                                                if (type == ReportTypeTempalte.SENSOR_RPT)
                                                {
                                                        // The sensor record heading is the time label
                                                        // left-aligned in 7 characters followed by the
                                                        // acronym cells. The text copy also goes through
                                                        // AddBlankSpaceToString with 6, while the grid row
                                                        // keeps the raw string and uses the SenHeading
                                                        // style.
                                                        string srr = AddBlankSpaceToString(string.Format("{0,-7}{1}", MessageResource.ViewData_SensorTime,
                                                                                        builder), 6);

                                                        _senandeventcolle.Add(new SensorList { ReportLine = srr });
                                                        gridDataCollection.Add(new ReportTextViewObjects { StringData=string.Format("{0,-7}{1}", MessageResource.ViewData_SensorTime,
                                                                                        builder), Style = StyleType.SenHeading.ToString() });
                                                }
                                                // Sensor Data Report
                                                if (type == ReportTypeTempalte.SENSORDATA_RPT)
                                                {
                                                        // In the text output the sensor data heading
                                                        // separates the time label, acronyms and messages
                                                        // label with double tabs. The grid row instead uses
                                                        // the 7-wide time label and a single tab before the
                                                        // messages label.
                                                        string srd = AddBlankSpaceToString(string.Format("{0}\t\t{1}\t\t{2}", MessageResource.ViewData_SensorTime,
                                                                                        builder, MessageResource.ViewData_SensorMessages), 6);


                                                        _senandeventcolle.Add(new SensorList { ReportLine = srd });
                                                        gridDataCollection.Add(new ReportTextViewObjects { StringData = string.Format("{0,-7}{1}\t{2}", MessageResource.ViewData_SensorTime,
                                                                                        builder, MessageResource.ViewData_SensorMessages), Style = StyleType.SenHeading.ToString() });
                                                }
                                      
                                                // prevTime starts as the record's time of day on 1
                                                // January of year 1. It goes to GetEventMessages
                                                // with the current sample time and is replaced by
                                                // that sample's time after each data row, so every
                                                // call receives the previous and current times.
                                                DateTime prevTime = new DateTime(1, 1, 1, record.RecordDate.Hour, record.RecordDate.Minute, record.RecordDate.Second);
                                                // eventno numbers the data rows from 1 and is passed
                                                // to GetEventMessages along with the total sample
                                                // count.
                                                int eventno = 1;

                                                // One output row is produced per sample, in the
                                                // order of SensordataInDailyRec.
                                                foreach (EventInstance se in SensordataInDailyRec)
                                                {
                                                        // builder1 holds this sample's value cells in the
                                                        // same column order as the heading.
                                                        StringBuilder builder1 = new StringBuilder();
                                                        // count restarts at zero for each sample, is
                                                        // incremented before each GetSensorValue call and is
                                                        // passed by ref, so GetSensorValue sees, and may
                                                        // change, the running count for this sample.
                                                        int count = 0;
                                                        DateTime interval = se.TimeStamp;
                                                        DateTime datInt;

                                                        // A timestamp exactly at midnight is replaced by 31
                                                        // December 1899 00:00 before it reaches
                                                        // GetEventMessages and prevTime, and any other time
                                                        // is used unchanged. For example, 00:00:00 becomes
                                                        // 1899-12-31 00:00 while 00:00:01 stays as it is.
                                                        datInt = (interval.Hour == 0 && interval.Minute == 0 && interval.Second == 0) ?
                                                                                        new DateTime(1899, 12, 31,0,0,0) : se.TimeStamp;

                                                        bool isfirst = false;

                                                        // One cell is produced per entry of listSen, so a
                                                        // row has as many columns as the heading as long as
                                                        // each sensor ID matches at most one entry in
                                                        // sensorConfigList.
                                                        for (int i = 0; i < listSen.Count; i++)
                                                        {
                                                                // isfirst is reset for each column and only records
                                                                // whether any config entry matched it.
                                                                isfirst = false;
                                                                // The value comes from the matching entry of
                                                                // sensorConfigList, not from listSen; if several
                                                                // entries share the ID, each adds its own cell to
                                                                // the row.
                                                                foreach (DCXSensorCfg sen in sensorConfigList)
                                                                {
                                                                        if (listSen[i].Acronym != null && sen.SensorID == listSen[i].SensorID)
                                                                        {
                                                                                isfirst = true;
                                                                                count++;
                                                                                // The comparisons below read sen.SensorValue after
                                                                                // GetSensorValue has been called with this sample's
                                                                                // data and the running count.
                                                                                GetSensorValue(se.Data, sen, ref count);

                                                                                // The defaults -5555 and -5000 are mapped to
                                                                                // OFF_VALUEN and -50.00, and a reading equal to
                                                                                // either the mapped value or the raw configured
                                                                                // value is classified. Example: with OutRngVal
                                                                                // -5000, a reading of -50.00 is shown as OUTRNG.
                                                                                offVal = (sen.OffVal == -5555) ? OFF_VALUEN : sen.OffVal;
                                                                                outRngVal = (sen.OutRngVal == -5000) ? -50.00f : sen.OutRngVal;

                                                                                // OFF is tested first, so a reading that equals both
                                                                                // an off and an out-of-range sentinel is shown as
                                                                                // OFF.
                                                                                if (sen.SensorValue == offVal || sen.SensorValue == sen.OffVal)
                                                                                {
                                                                                        // _offSenVal and _outRngSenVal are class fields
                                                                                        // reused as the cell text.
                                                                                        _offSenVal = "OFF";
                                                                                        // The 0.00 format does not apply to a string
                                                                                        // argument, so the cell is the word itself,
                                                                                        // right-aligned in 6 characters and then widened by
                                                                                        // AddBlankSpaceToString.
                                                                                        builder1.Append(AddBlankSpaceToString(string.Format("{0:0.00}", _offSenVal).PadLeft(6, ' '), 8));
                                                                                        // Sensor 46 feeds o2All and sensor 47 feeds co2All.
                                                                                        // The word stored here, not a number, is what the
                                                                                        // later all-OFF check compares.
                                                                                        if (sen.SensorID == 46)
                                                                                                o2All.Add(_offSenVal);
                                                                                        else if (sen.SensorID == 47)
                                                                                                co2All.Add(_offSenVal);
                                                                                }
                                                                                else if (sen.SensorValue == outRngVal || sen.SensorValue == sen.OutRngVal)
                                                                                {
                                                                                        _outRngSenVal = "OUTRNG";
                                                                                        builder1.Append(AddBlankSpaceToString(string.Format("{0:0.00}", _outRngSenVal).PadLeft(6, ' '), 8));
                                                                                        if (sen.SensorID == 46)
                                                                                                o2All.Add(_outRngSenVal);
                                                                                        else if (sen.SensorID == 47)
                                                                                                co2All.Add(_outRngSenVal);

                                                                                }
                                                                                else
                                                                                {

                                                                                        // The Fahrenheit conversion overwrites
                                                                                        // sen.SensorValue on the shared config entry, so the
                                                                                        // converted number is what o2All or co2All receive
                                                                                        // and what any later reader of that entry sees.
                                                                                        if (AppSettings.SelectedTemperatureUnits == TemperatureUnits.Fahrenheit)
                                                                                        {
                                                                                                if (sen.IsTemp)
                                                                                                        sen.SensorValue = (float)DataConversion.ConvertCtoF(sen.SensorValue);
                                                                                        }
                                                                                        // Numeric cells use two decimals, so 3.5 becomes
                                                                                        // "3.50" right-aligned to "  3.50" before
                                                                                        // AddBlankSpaceToString.
                                                                                        builder1.Append(AddBlankSpaceToString(string.Format("{0:0.00}", sen.SensorValue).PadLeft(6, ' '), 8));
                                                                                        // The list entry uses the float's default ToString
                                                                                        // rather than the two-decimal cell text; afterwards
                                                                                        // only its difference from OFF is used.
                                                                                        if (sen.SensorID == 46)
                                                                                                o2All.Add(sen.SensorValue.ToString());
                                                                                        else if (sen.SensorID == 47)
                                                                                                co2All.Add(sen.SensorValue.ToString());
                                                                                }
                                                                        }
                                                                }
                                                                // When no config entry matched, or the acronym was
                                                                // null, the column gets N.A so the row stays aligned
                                                                // with the heading.
                                                                if (!isfirst)
                                                                {
                                                                        builder1.Append(AddBlankSpaceToString(string.Format("{0:0.00}", "N.A").PadLeft(6, ' '), 8));
                                                                }
                                                        }


                                                        // The row time has hours and minutes only, and when
                                                        // it equals EVNT_MIN_TIME it is shown as 24:00 on
                                                        // every system type except Genesis.
                                                        _formattingTime = string.Format("{0:HH:mm}", se.TimeStamp);
                                                        if (_formattingTime == EVNT_MIN_TIME)
                                                        {
                                                                if (stsType != SystemType.Genesis)
                                                                {
                                                                        _formattingTime = "24:00";
                                                                }
                                                        }


                                                        // Sensor Messages
                                                        if (type == ReportTypeTempalte.SENSORDATA_RPT)
                                                        {

                                                                // GetEventMessages receives all events, the current
                                                                // and previous sample times, the row number and the
                                                                // sample count, and leaves its output in messages,
                                                                // which is appended after the value cells.
                                                                if (SensordataInDailyRec.Count > 0)
                                                                {
                                                                        GetEventMessages(Eventdata, datInt, prevTime, eventno, SensordataInDailyRec.Count, ref messages);
                                                                }

                                                                // Time, a tab, the value cells and any messages form
                                                                // one row, and the grid receives exactly the same
                                                                // string as the text output.
                                                                string srd = AddBlankSpaceToString(string.Format("{0}\t{1}{2}", _formattingTime, builder1, messages), 8);


                                                                _senandeventcolle.Add(new SensorList { ReportLine = srd });
                                                                gridDataCollection.Add(new ReportTextViewObjects { StringData = srd, Style = StyleType.None.ToString() });

                                                                // prevTime and eventno advance only after the data
                                                                // row is written, which is what hands the next call
                                                                // the previous sample's time. The sensor record
                                                                // report never advances them.
                                                                prevTime = datInt;
                                                                eventno++;
                                                        }
                                                        // Sensor Record Report
                                                        else if (type == ReportTypeTempalte.SENSOR_RPT)
                                                        {

                                                                // The sensor record row carries no messages and
                                                                // never calls GetEventMessages.
                                                                string srr = AddBlankSpaceToString(string.Format("{0}\t{1}", _formattingTime, builder1), 8);

                                                                _senandeventcolle.Add(new SensorList { ReportLine = srr });
                                                                gridDataCollection.Add(new ReportTextViewObjects { StringData = srr, Style = StyleType.None.ToString() });
                                                        }


                                                }

                                                // The O2 rewrite runs only if sensor 46 was read at
                                                // least once and every reading was OFF. For example,
                                                // ["OFF","OFF"] filters to an empty list and
                                                // triggers it, while ["OFF","OUTRNG"] keeps one
                                                // entry and leaves the text unchanged.
                                                if (o2All != null && o2All.Count() > 0)
                                                {
                                                        // Removing the OFF entries and testing for an empty
                                                        // result means that every reading has to be OFF, not
                                                        // just one of them.
                                                        List<string> lst = new List<string>(o2All.Where(x => x != "OFF"));
                                                        if (lst.Count() == 0)
                                                        {
                                                                // The target is the last text line containing
                                                                // Setpoint:, searched among everything already in
                                                                // _senandeventcolle and not only among this method's
                                                                // lines.
                                                                SensorList sensorsetpoint = _senandeventcolle.Where(x => x.ReportLine.Contains("Setpoint:")).LastOrDefault();
                                                                int indexset = _senandeventcolle.IndexOf(sensorsetpoint);
                                                                // The leading space keeps the search from matching
                                                                // the O2 inside CO2:. The 9 characters starting
                                                                // there are taken as the O2 field, and every
                                                                // occurrence of that substring in the line is
                                                                // replaced by " O2:OFF".
                                                                int isetidx = _senandeventcolle[indexset].ReportLine.IndexOf(" O2:");
                                                                if (isetidx >= 0)
                                                                    _senandeventcolle[indexset].ReportLine = _senandeventcolle[indexset].ReportLine.Replace(_senandeventcolle[indexset].ReportLine.Substring(isetidx, 9), " O2:OFF");

                                                                // The grid copy of the setpoint line is found and
                                                                // rewritten separately, because the grid row and the
                                                                // text line are separate objects whose texts differ
                                                                // by the trailing newline.
                                                                ReportTextViewObjects sensordata = gridDataCollection.Where(x => x.StringData.Contains("Setpoint:")).LastOrDefault();
                                                                int indexdata = gridDataCollection.IndexOf(sensordata);
                                                                int isetdataidx = gridDataCollection[indexdata].StringData.IndexOf(" O2:");
                                                                if (isetdataidx >= 0)
                                                                    gridDataCollection[indexdata].StringData = gridDataCollection[indexdata].StringData.Replace(gridDataCollection[indexdata].StringData.Substring(isetdataidx, 9), " O2:OFF");
                                                        }
                                                }
                                                // The same all-OFF rule applies to sensor 47, with
                                                // the CO2: label searched without a leading space.
                                                if (co2All != null && co2All.Count() > 0)
                                                {
                                                        List<string> lst = new List<string>(co2All.Where(x => x != "OFF"));
                                                        if (lst.Count() == 0)
                                                        {
                                                                SensorList sensorsetpoint = _senandeventcolle.Where(x => x.ReportLine.Contains("Setpoint:")).LastOrDefault();
                                                                int indexset = _senandeventcolle.IndexOf(sensorsetpoint);
                                                                // Nine characters from CO2: are taken as the CO2
                                                                // field and replaced by CO2:OFF wherever that
                                                                // substring occurs in the line.
                                                                int isetidx = _senandeventcolle[indexset].ReportLine.IndexOf("CO2:");
                                                                if (isetidx >= 0)
                                                                    _senandeventcolle[indexset].ReportLine = _senandeventcolle[indexset].ReportLine.Replace(_senandeventcolle[indexset].ReportLine.Substring(isetidx, 9), "CO2:OFF");

                                                                // As with O2, the grid row is located and rewritten
                                                                // independently of the text line.
                                                                ReportTextViewObjects sensordata = gridDataCollection.Where(x => x.StringData.Contains("Setpoint:")).LastOrDefault();
                                                                int indexdata = gridDataCollection.IndexOf(sensordata);
                                                                int isetdataidx = gridDataCollection[indexdata].StringData.IndexOf("CO2:");
                                                                if (isetdataidx >= 0)
                                                                    gridDataCollection[indexdata].StringData = gridDataCollection[indexdata].StringData.Replace(gridDataCollection[indexdata].StringData.Substring(isetdataidx, 9), "CO2:OFF");
                                                        }
                                                }
                                }
                                // datacollection receives a reference to the shared
                                // _senandeventcolle list, not a copy, so anything added to that
                                // field later also appears in the caller's list.
                                datacollection = _senandeventcolle;
                        }
                        catch (Exception ex)
                        {
                                // The error is logged and rethrown with its original stack, so the
                                // caller decides whether report generation continues, and the
                                // finally block logs the exit in both cases.
                                MessageLogger.HandleException(ex, LoggingType.Error);
                                throw;
                        }
                        finally
                        {
                                MessageLogger.LogMessage("ZZZZ <<Exit GetSensorDataSource");
                        }
                       
                }

                /// <summary>
                /// Writes the event part of a report: the setpoint and serial line, a possible
                /// O2/CO2 OFF rewrite, then a heading or no-data line and entries for the processed
                /// events of Eventdata. The report type decides which events are processed. Control
                /// pre-trip reports take a fixed set of IDs and emit them as a single block at the
                /// end, custom reports take the IDs in _customEventIds, and plain event reports
                /// take every event. Some multi-line event texts are split into one grid row per
                /// line.
                /// </summary>
                private void GetEventDataSource(GrenerateReportRequest req,DailyRecordDCX record,
                                    SystemType stsType, int swRev, ReportTypeTempalte type,
                                    ref List<SensorList> datacollection, ref List<ReportTextViewObjects> gridDataCollection)
                {



                        // isPostingEvent is set to true before each GetEventText call, which may
                        // clear it through ref; when cleared, the event stays out of the text
                        // output.
                        bool isPostingEvent = true;
                        // ispretrip becomes true once any listed pre-trip ID is seen, whether or
                        // not that event was posted.
                        bool ispretrip = false;
                        // iscusteventfalse stays true until an event matches the custom ID list.
                        // If it is still true at the end of a custom report, the no-event line is
                        // added.
                        bool iscusteventfalse = true;
                        // istfirst marks the first line of a split event text so that only that
                        // line carries the time prefix.
                        bool istfirst = true;
                        // sensorCollection and sensorCollSurv buffer the pre-trip text lines and
                        // grid rows so they can be written after a heading once the loop has
                        // finished.
                        List<SensorList> sensorCollection = new List<SensorList>();
                        List<ReportTextViewObjects> sensorCollSurv = new List<ReportTextViewObjects>();
                        List<ReportTextViewObjects> gridPretripCollection = new List<ReportTextViewObjects>();

                        try
                        {
                                MessageLogger.LogMessage("ZZZZ >>Enter GetEventDataSource");

                                // The setpoint line has to be added before GetCO2SetPointValue
                                // runs, because that call rewrites the last line containing
                                // Setpoint: and would otherwise hit an earlier line or none at
                                // all.
                                _senandeventcolle.Add(new SensorList { ReportLine = string.Format("{0}{1}{2}", _setpointdata, _containerserialdata, Environment.NewLine) });
                                gridDataCollection.Add(new ReportTextViewObjects { StringData = string.Format("{0}{1}", _setpointdata, _containerserialdata), Style = StyleType.None.ToString() });
                                // The return value is ignored; the call acts only by rewriting the
                                // O2 or CO2 parts of the setpoint line in both outputs.
                                this.GetCO2SetPointValue(type, ref gridDataCollection);


                                // Event Report
                                if (Eventdata.Count > 0)
                                {
                                        // hiddenCount counts the record's events whose ID matches
                                        // a hidden event code, and duplicate IDs in
                                        // record.EventList are each counted.
                                        int hiddenCount = 0;
                                        foreach (EventInstance recordEvent in record.EventList)
                                        {
                                                if (hiddenEvents.Find(hidden => hidden.EventCode == recordEvent.ID) != null)
                                                        hiddenCount++;
                                        }

                                        // If at least one record event is not hidden, a heading is
                                        // written, but only for event reports. If all are hidden,
                                        // the no-event line is written for any type. Example: 3
                                        // events with 3 hidden give the no-event line, and 3 with
                                        // 2 hidden give the heading. The count is taken over
                                        // record.EventList, while the rows below come from
                                        // Eventdata.
                                        if (record.EventList.Count != hiddenCount)
                                        {
                                                if (type == ReportTypeTempalte.EVENT_RPT)
                                                {
                                                        _senandeventcolle.Add(new SensorList { ReportLine = MessageResource.Report_EVENT_DATA_HEADER });
                                                        gridDataCollection.Add(new ReportTextViewObjects { StringData = MessageResource.Report_EVENT_DATA_HEADER, Style = StyleType.EventHeading.ToString() });
                                                }
                                        }
                                        else
                                        {
                                                _senandeventcolle.Add(new SensorList { ReportLine = MessageResource.Report_NO_EVENT_DATA });
                                                gridDataCollection.Add(new ReportTextViewObjects { StringData = MessageResource.Report_NO_EVENT_DATA, Style = StyleType.None.ToString() });
                                        }
                                }

                                // With no events, pre-trip reports write nothing here because
                                // their no-data line is decided after the loop. Custom reports get
                                // theirs from the iscusteventfalse check.
                                if (Eventdata.Count == 0)
                                {

                                        if (type == ReportTypeTempalte.CNTRLPRETRIPS_RPT)
                                        {

                                        }
                                        else if (type == ReportTypeTempalte.EVENT_RPT && !(isCustomReport))
                                        {
                                                _senandeventcolle.Add(new SensorList { ReportLine = MessageResource.Report_NO_EVENT_DATA });
                                                gridDataCollection.Add(new ReportTextViewObjects { StringData = MessageResource.Report_NO_EVENT_DATA, Style = StyleType.None.ToString() });
                                        }

                                }
                                // Events are handled in Eventdata order, and the class fields
                                // _formattingTime and _eventText are overwritten for each one.
                                foreach (EventInstance evt in Eventdata)
                                {

                                        try
                                        {
                                                // istfirst is reset so the first line of each
                                                // event's split text gets the time.
                                                istfirst = true;
                                                // Event times show hours and minutes only; unlike
                                                // sensor rows, midnight is not rewritten to 24:00
                                                // here.
                                                _formattingTime = string.Format("{0:HH:mm}", evt.TimeStamp);
                                                if (type == ReportTypeTempalte.CNTRLPRETRIPS_RPT)
                                                {
                                                        // Only these IDs go into the pre-trip block. Any
                                                        // other ID falls through the switch and is skipped
                                                        // without being parsed.
                                                        switch (evt.ID)
                                                        {
                                                                case 4:
                                                                case 5:
                                                                case 16:
                                                                case 17:
                                                                case 24:
                                                                case 53:
                                                                case 54:
                                                                        isPostingEvent = true;
                                                                        // GetEventText leaves the formatted text in
                                                                        // _eventText and may clear isPostingEvent.
                                                                        this.GetEventText(evt.ID, evt.DataLen,
                                                                                 evt.Data, evt.TimeStamp, stsType, swRev, ref isPostingEvent);

                                                                        // The parsed text and the IsParsed flag are stored
                                                                        // on the event instance itself, so they stay visible
                                                                        // to other users of Eventdata.
                                                                        evt.EventText = _eventText;
                                                                        evt.IsParsed = true;

                                                                        ispretrip = true;

                                                                        if (isPostingEvent)
                                                                                sensorCollection.Add(new SensorList { ReportLine = string.Format("{0}{1}{2}", _formattingTime, " ", _eventText) });

                                                                        // For ID 24 the text is split into one grid row per
                                                                        // line: the first row carries the time and the rest
                                                                        // are indented by one space, so a two-line text A
                                                                        // and B at 10:15 gives "10:15 A" and " B". These
                                                                        // rows are added even when isPostingEvent was
                                                                        // cleared, while the text buffer still respects it.
                                                                        if (evt.ID == 24)
                                                                        {
                                                                                var collec = _eventText.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);

                                                                                foreach (var item in collec)
                                                                                {
                                                                                        if (istfirst)
                                                                                        {
                                                                                                sensorCollSurv.Add(new ReportTextViewObjects { StringData = string.Format("{0}{1}{2}", _formattingTime, " ", item), Style = StyleType.None.ToString() });
                                                                                                istfirst = false;
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                                sensorCollSurv.Add(new ReportTextViewObjects { StringData = string.Format("{0}{1}", " ", item), Style = StyleType.None.ToString() });
                                                                                        }
                                                                                }
                                                                        }
                                                                        else
                                                                        {
                                                                                // Other pre-trip IDs give a single grid row, and
                                                                                // only when posted.
                                                                                if (isPostingEvent)
                                                                                        sensorCollSurv.Add(new ReportTextViewObjects { StringData = string.Format("{0}{1}{2}", _formattingTime, " ", _eventText), Style = StyleType.None.ToString() });
                                                                        }
                                                                        break;
                                                        }
                                                }
                                                else
                                                {
                                                        // A custom report processes an event only when its
                                                        // ID is in _customEventIds and the request's
                                                        // template type is CUSTOM; other events produce
                                                        // nothing. A matching ID clears iscusteventfalse
                                                        // even if the event is then not posted.
                                                        if (this._customEventIds != null && this._customEventIds.Contains(evt.ID) && req.ReportTemplate.ReportType == ReportType.CUSTOM)
                                                        {

                                                                isPostingEvent = true;
                                                                iscusteventfalse = false;
                                                                this.GetEventText(evt.ID, evt.DataLen,
                                                                                 evt.Data, evt.TimeStamp, stsType, swRev, ref isPostingEvent);

                                                                evt.EventText = _eventText;

                                                                evt.IsParsed = true;

                                                                // IDs 23, 24, 20, 114 and 96 are split into grid
                                                                // rows whether or not isPostingEvent was cleared,
                                                                // while the text output still gets the whole text as
                                                                // one line.
                                                                if (evt.ID == 23 || evt.ID == 24 || evt.ID == 20 || evt.ID == 114 || evt.ID == 96)
                                                                {
                                                                        var collec = _eventText.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);

                                                                        foreach (var item in collec)
                                                                        {
                                                                                if (istfirst)
                                                                                {
                                                                                        gridDataCollection.Add(new ReportTextViewObjects { StringData = string.Format("{0}{1}{2}", _formattingTime, " ", item), Style = StyleType.None.ToString() });
                                                                                        istfirst = false;
                                                                                }
                                                                                else
                                                                                {
                                                                                        gridDataCollection.Add(new ReportTextViewObjects { StringData = string.Format("{0}{1}", " ", item), Style = StyleType.None.ToString() });
                                                                                }
                                                                        }
                                                                }
                                                                // The text output gets one line per posted event,
                                                                // and multi-line texts keep their embedded line
                                                                // breaks inside that line.
                                                                if (isPostingEvent)
                                                                        _senandeventcolle.Add(new SensorList { ReportLine = string.Format("{0}{1}{2}", _formattingTime, " ", _eventText) });



                                                                // Single-line IDs reach the grid as one row, and
                                                                // only when posted, so no event is added to the grid
                                                                // twice.
                                                                if (!(evt.ID == 23 || evt.ID == 24 || evt.ID == 20 || evt.ID == 114 || evt.ID == 96))
                                                                {
                                                                        if (isPostingEvent)
                                                                                gridDataCollection.Add(new ReportTextViewObjects { StringData = string.Format("{0}{1}{2}", _formattingTime, " ", _eventText), Style = StyleType.None.ToString() });
                                                                }
                                                        }
                                                        else if (!isCustomReport && type == ReportTypeTempalte.EVENT_RPT)
                                                        {
                                                                // Plain event reports process every event by the
                                                                // same rules as the custom branch. Custom reports
                                                                // never enter this branch, even for IDs outside
                                                                // their list.
                                                                isPostingEvent = true;
                                                                this.GetEventText(evt.ID, evt.DataLen,
                                                                                   evt.Data, evt.TimeStamp, stsType, swRev, ref isPostingEvent);
                                                                evt.EventText = _eventText;

                                                                evt.IsParsed = true;

                                                                // The same five IDs are split into per-line grid
                                                                // rows here.
                                                                if (evt.ID == 23 || evt.ID == 24 || evt.ID == 20 || evt.ID == 114 || evt.ID == 96)
                                                                {
                                                                        var collec = _eventText.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);

                                                                        foreach (var item in collec)
                                                                        {
                                                                                if (istfirst)
                                                                                {
                                                                                        gridDataCollection.Add(new ReportTextViewObjects { StringData = string.Format("{0}{1}{2}", _formattingTime, " ", item), Style = StyleType.None.ToString() });
                                                                                        istfirst = false;
                                                                                }
                                                                                else
                                                                                {
                                                                                        gridDataCollection.Add(new ReportTextViewObjects { StringData = string.Format("{0}{1}", " ", item), Style = StyleType.None.ToString() });
                                                                                }
                                                                        }
                                                                }
                                                                // Posted events go to the text output as one line
                                                                // each.
                                                                if (isPostingEvent)
                                                                        _senandeventcolle.Add(new SensorList { ReportLine = string.Format("{0}{1}{2}", _formattingTime, " ", _eventText) });



                                                                // Only single-line IDs get a whole-text grid row,
                                                                // again only when posted.
                                                                if (!(evt.ID == 23 || evt.ID == 24 || evt.ID == 20 || evt.ID == 114 || evt.ID == 96))

                                                                {
                                                                        if (isPostingEvent)
                                                                                gridDataCollection.Add(new ReportTextViewObjects { StringData = string.Format("{0}{1}{2}", _formattingTime, " ", _eventText), Style = StyleType.None.ToString() });
                                                                }
                                                        }
                                                }
                                        }
                                        catch (Exception ex)
                                        {
                                                
                                                // A failing event is logged and rethrown, which ends
                                                // the loop, and the outer handler then logs it
                                                // again.
                                                MessageLogger.HandleException(ex, LoggingType.Error);
                                                throw;
                                        }
                                }
                                // For custom reports where no event matched the ID list, a
                                // no-event line follows any rows already written.
                                if (iscusteventfalse)
                                {
                                        // Event Report
                                        if (isCustomReport)
                                        {
                                                _senandeventcolle.Add(new SensorList { ReportLine = MessageResource.Report_NO_EVENT_DATA });
                                                gridDataCollection.Add(new ReportTextViewObjects { StringData = MessageResource.Report_NO_EVENT_DATA, Style = StyleType.None.ToString() });
                                        }
                                }


                                // Control & Pre-Trip Record Report
                                if (type == ReportTypeTempalte.CNTRLPRETRIPS_RPT)
                                {
                                        // The pre-trip block is written only when both buffers
                                        // hold something: a heading, then the buffered text lines
                                        // and grid rows.
                                        if (sensorCollection.Count > 0 && sensorCollSurv.Count > 0)
                                        {

                                        

                                                _senandeventcolle.Add(new SensorList { ReportLine = MessageResource.Report_EVENT_DATA_HEADER });
                                                sensorCollection.ForEach(x => _senandeventcolle.Add(x));

                                                gridDataCollection.Add(new ReportTextViewObjects { StringData = MessageResource.Report_EVENT_DATA_HEADER, Style = StyleType.EventHeading.ToString() });
                                                // Rows are first copied into gridPretripCollection
                                                // and then re-created with the None style, so the
                                                // grid receives new objects carrying the same text.
                                                sensorCollSurv.ForEach(x => gridPretripCollection.Add(x));

                                                foreach (var item in gridPretripCollection)
                                                {
                                                        gridDataCollection.Add(new ReportTextViewObjects { StringData = item.StringData, Style = StyleType.None.ToString() });
                                                }
                                        }

                                        // ispretrip tracks events seen rather than events posted.
                                        // The no-pretrip line therefore appears only when no
                                        // listed ID occurred at all, and if every listed event was
                                        // suppressed, neither the block nor this line is written.
                                        if (!ispretrip)
                                        {
                                                _senandeventcolle.Add(new SensorList { ReportLine = MessageResource.Report_NO_PRETRIP_DATA });
                                                gridDataCollection.Add(new ReportTextViewObjects { StringData = MessageResource.Report_NO_PRETRIP_DATA, Style = StyleType.None.ToString() });
                                        }
                                }
                        }
                        catch (Exception ex)
                        {
                                // Exceptions from the setup or the closing blocks are logged and
                                // rethrown, and the exit message is logged either way.
                                MessageLogger.HandleException(ex, LoggingType.Error);
                                throw;
                        }
                        finally
                        {
                                MessageLogger.LogMessage("ZZZZ <<Exit GetEventDataSource");
                        }

                }
                /// <summary>
                /// Checks every sample in SensordataInDailyRec against the selected configs for
                /// sensors 46 and 47, classifying each reading as OFF or not by the same sentinel
                /// rules as GetSensorDataSource. When every reading of one of those sensors was
                /// OFF, it rewrites that sensor's part of the last setpoint line to OFF, in both
                /// _senandeventcolle and gridDataCollection. It writes no rows of its own and
                /// always returns an empty string.
                /// </summary>
                private string GetCO2SetPointValue(ReportTypeTempalte type, ref List<ReportTextViewObjects> gridDataCollection)
                {
                        // offVal and outRngVal hold the mapped sentinels of the sensor being
                        // checked.
                        float offVal = 0;
                        float outRngVal = 0;
                        List<string> o2All = new List<string>();
                        List<string> co2All = new List<string>();
                        // Every sample is checked, so one reading that is not OFF anywhere in the
                        // day prevents the rewrite.
                        foreach (EventInstance se in SensordataInDailyRec)
                        {
                                int count = 0;


                                // Only configs marked Selected are considered, unlike
                                // GetSensorDataSource, which follows listSen. If neither sensor is
                                // selected, both lists stay empty and nothing is rewritten.
                                foreach (DCXSensorCfg sen in sensorConfigList.FindAll(item => item.Selected == true))
                                {
                                        if (sen.SensorID == 46 || sen.SensorID == 47)
                                        {
                                                // count restarts at zero for each sample, increases
                                                // with each selected sensor read, and goes to
                                                // GetSensorValue by ref.
                                                count++;
                                                GetSensorValue(se.Data, sen, ref count);

                                                // The -5555 and -5000 defaults are mapped exactly as
                                                // in the sensor table, so both methods reach the
                                                // same OFF decision for a reading.
                                                offVal = (sen.OffVal == -5555) ? OFF_VALUEN : sen.OffVal;
                                                outRngVal = (sen.OutRngVal == -5000) ? -50.00f : sen.OutRngVal;

                                                // As in the sensor table, OFF is tested before
                                                // OUTRNG, and a match on either the mapped or the
                                                // raw configured sentinel counts.
                                                if (sen.SensorValue == offVal || sen.SensorValue == sen.OffVal)
                                                {

                                                        // The OFF entry is the only kind that lets the later
                                                        // rewrite happen.
                                                        _offSenVal = "OFF";


                                                        if (sen.SensorID == 46)
                                                                o2All.Add(_offSenVal);
                                                        else if (sen.SensorID == 47)
                                                                co2All.Add(_offSenVal);
                                                }
                                                else if (sen.SensorValue == outRngVal || sen.SensorValue == sen.OutRngVal)
                                                {
                                                        // Out-of-range readings add a non-OFF entry, which
                                                        // blocks the rewrite for that sensor.
                                                        _outRngSenVal = "OUTRNG";

                                                        if (sen.SensorID == 46)
                                                                o2All.Add(_outRngSenVal);
                                                        else if (sen.SensorID == 47)
                                                                co2All.Add(_outRngSenVal);

                                                }
                                                else
                                                {
                                                        // The Fahrenheit conversion overwrites
                                                        // sen.SensorValue on the shared config entry, while
                                                        // the entry added to the lists here does not depend
                                                        // on it.
                                                        if (AppSettings.SelectedTemperatureUnits == TemperatureUnits.Fahrenheit)
                                                        {
                                                                if (sen.IsTemp)
                                                                        sen.SensorValue = (float)DataConversion.ConvertCtoF(sen.SensorValue);
                                                        }
                                                        if (sen.SensorID == 46)
                                                                o2All.Add(_outRngSenVal);
                                                        else if (sen.SensorID == 47)
                                                                co2All.Add(_outRngSenVal);
                                                }
                                        }
                                }
                        }
                        // This is the same all-OFF test as in GetSensorDataSource: at least one
                        // sensor 46 entry and none other than OFF. For example, three samples that
                        // are all OFF filter to 0 entries, and the O2 field becomes OFF.
                        if (o2All != null && o2All.Count() > 0)
                        {
                                List<string> lst = new List<string>(o2All.Where(x => x != "OFF"));
                                if (lst.Count() == 0)
                                {
                                        // The search covers every line already in
                                        // _senandeventcolle, so the target is the setpoint line
                                        // that GetEventDataSource has just appended.
                                        SensorList sensorsetpoint = _senandeventcolle.Where(x => x.ReportLine.Contains("Setpoint:")).LastOrDefault();
                                        int indexset = _senandeventcolle.IndexOf(sensorsetpoint);
                                        // Nine characters from " O2:" are replaced wherever that
                                        // exact substring occurs in the line, and the leading
                                        // space keeps the match away from CO2:.
                                        int isetidx = _senandeventcolle[indexset].ReportLine.IndexOf(" O2:");
                                        if (isetidx >= 0)
                                            _senandeventcolle[indexset].ReportLine = _senandeventcolle[indexset].ReportLine.Replace(_senandeventcolle[indexset].ReportLine.Substring(isetidx, 9), " O2:OFF");

                                        // The grid row is rewritten independently by the same
                                        // rule.
                                        ReportTextViewObjects sensordata = gridDataCollection.Where(x => x.StringData.Contains("Setpoint:")).LastOrDefault();
                                        int indexdata = gridDataCollection.IndexOf(sensordata);
                                        int isetdataidx = gridDataCollection[indexdata].StringData.IndexOf(" O2:");
                                        if (isetdataidx >= 0)
                                            gridDataCollection[indexdata].StringData = gridDataCollection[indexdata].StringData.Replace(gridDataCollection[indexdata].StringData.Substring(isetdataidx, 9), " O2:OFF");
                                }
                        }
                        // CO2 follows the same rule, using sensor 47 and the CO2: label.
                        if (co2All != null && co2All.Count() > 0)
                        {
                                List<string> lst = new List<string>(co2All.Where(x => x != "OFF"));
                                if (lst.Count() == 0)
                                {
                                        SensorList sensorsetpoint = _senandeventcolle.Where(x => x.ReportLine.Contains("Setpoint:")).LastOrDefault();
                                        int indexset = _senandeventcolle.IndexOf(sensorsetpoint);
                                        int isetidx = _senandeventcolle[indexset].ReportLine.IndexOf("CO2:");
                                        if (isetidx >= 0)
                                            _senandeventcolle[indexset].ReportLine = _senandeventcolle[indexset].ReportLine.Replace(_senandeventcolle[indexset].ReportLine.Substring(isetidx, 9), "CO2:OFF");

                                        ReportTextViewObjects sensordata = gridDataCollection.Where(x => x.StringData.Contains("Setpoint:")).LastOrDefault();
                                        int indexdata = gridDataCollection.IndexOf(sensordata);
                                        int isetdataidx = gridDataCollection[indexdata].StringData.IndexOf("CO2:");
                                        if (isetdataidx >= 0)
                                            gridDataCollection[indexdata].StringData = gridDataCollection[indexdata].StringData.Replace(gridDataCollection[indexdata].StringData.Substring(isetdataidx, 9), "CO2:OFF");
                                }
                        }
                        // The returned string carries no information; callers rely only on the
                        // rewrites above.
                        return string.Empty;
                }

                #endregion

        }
}
