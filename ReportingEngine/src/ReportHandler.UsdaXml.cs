/*
 * Builds a temperature log as XML from parsed recorder records, checks it against a schema file
 * and saves it under the report directory. The header comes from the report header info. The data
 * section holds one line per sensor event in each daily record that passes the date filters,
 * giving date, time, set point, supply, return and three probe values. While the record loop runs
 * it carries state from one record to the next: the current set point and the last daily record
 * that had sensor events. GenerateXMLFile returns true only when validation passes and the file is
 * written; other failures are shown through MessageHelper or logged.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Schema;
using Common;
using EventParser;
using OfflineServices;
using OfflineServices.DCXParsing;
using Utilities;

namespace ReportingEngine
{
    public partial class ReportHandler
    {
        #region Public Methods


        /// <summary>
        /// Walks the records once in list order, so set point changes take effect in that order.
        /// The start and end bounds are compared against each record's full RecordDate. Any
        /// exception, such as an invalid cast or an unreadable schema file, stops the whole export
        /// and returns false.
        /// </summary>
        public bool GenerateXMLFile(List<HeaderRecord> records, ReportHeaderFooterInfo reportHeaderFooterInfo, DateTime startRecordDate, DateTime endRecordDate)
        {
            // Becomes true only after the document validates and is saved.
            bool resultStatus = false;
            // Set once any daily record with sensor events is reached; used only to choose the
            // error text when validation fails.
            bool isRecords = false;

            // Drives the start-day and end-day filtering below. The TouchPDS1Evo date rules
            // instead read the static DCXUtils.DCXSysType.
            SystemType systemType = reportHeaderFooterInfo.SysType;

            try
            {
                var xmlDoc = new XmlDocument();

                // Initial XML declaration
                XmlNode xmlnode = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", "yes");
                xmlDoc.AppendChild(xmlnode);

                // Root Element
                XmlElement root = xmlDoc.CreateElement("sensorDataDocument");

                // Declares the xsi prefix on the root so that noNamespaceSchemaLocation can be
                // written as an xsi attribute.
                XmlAttribute attr = xmlDoc.CreateAttribute("xmlns", "xsi", "http://www.w3.org/2000/xmlns/");
                attr.Value = "http://www.w3.org/2001/XMLSchema-instance";
                root.Attributes.Append(attr);

                // The third argument is the attribute value, the schema file name; the second is
                // the xsi namespace URI.
                root.SetAttribute("noNamespaceSchemaLocation", "http://www.w3.org/2001/XMLSchema-instance", "USDATemperatureLog.xsd");

                XmlElement headerElement = xmlDoc.CreateElement("header");

                XmlElement containerNum = xmlDoc.CreateElement("containerNum");
                containerNum.AppendChild(xmlDoc.CreateTextNode(reportHeaderFooterInfo.ContainerID));

                XmlElement recorderSerial = xmlDoc.CreateElement("recorderSerial");
                recorderSerial.AppendChild(xmlDoc.CreateTextNode(reportHeaderFooterInfo.DCSerNum));

                XmlElement controllerSerial = xmlDoc.CreateElement("controllerSerial");
                controllerSerial.AppendChild(xmlDoc.CreateTextNode(reportHeaderFooterInfo.ContSerNum));

                // Correction factors are written with their sign flipped and rounded to one
                // decimal. For example, a reading of 0.3 is written as "-0.3" and a reading of
                // -1.24 as "1.2".
                XmlElement correctionFactInCelsius = xmlDoc.CreateElement("correctionFactInCelsius");
                XmlElement usda1 = xmlDoc.CreateElement("usda1");
                usda1.AppendChild(xmlDoc.CreateTextNode(String.Format("{0:0.0}", -reportHeaderFooterInfo.USDA1Reading)));

                XmlElement usda2 = xmlDoc.CreateElement("usda2");
                usda2.AppendChild(xmlDoc.CreateTextNode(String.Format("{0:0.0}", -reportHeaderFooterInfo.USDA2Reading)));

                XmlElement usda3 = xmlDoc.CreateElement("usda3");
                usda3.AppendChild(xmlDoc.CreateTextNode(String.Format("{0:0.0}", -reportHeaderFooterInfo.USDA3Reading)));

                correctionFactInCelsius.AppendChild(usda1);
                correctionFactInCelsius.AppendChild(usda2);
                correctionFactInCelsius.AppendChild(usda3);

                headerElement.AppendChild(containerNum);
                headerElement.AppendChild(recorderSerial);
                headerElement.AppendChild(controllerSerial);
                headerElement.AppendChild(correctionFactInCelsius);

                //formatted data
                XmlElement dataLineList = xmlDoc.CreateElement("data");
                // Holds the set point across records. Set point records and the ID 1 events of
                // daily records update it, and every data line writes its current value, which is
                // 0.00 until one of those updates occurs.
                float currSetpt = 0.0f;
                // Holds the previous daily record that had sensor events, despite its name. The
                // TouchPDS1Evo rules use it to spot two daily records with the same date.
                DailyRecordDCX prevSetPtRec = null;
                // Records dated before this fixed cutoff are skipped, whatever the requested
                // range.
                DateTime testCompareDatefrom = new DateTime(2018, 1, 1, 0, 0, 0);

                // For these system types the lower bound moves back one day, so the previous day's
                // records are read. The filter inside the event loop then keeps only their hour-24
                // points.
                if (systemType == SystemType.PFwICC || systemType == SystemType.NOVA || systemType == SystemType.NOVAPlus ||
                    systemType == SystemType.NOVAXtend || systemType == SystemType.NOVAXtend8 || systemType == SystemType.NOVAXtend2 ||
                    systemType == SystemType.NOVAXtend4)
                {
                    startRecordDate = startRecordDate.AddDays(-1);
                }

                // Each record must fall on or after the cutoff, on or before endRecordDate and on
                // or after the (possibly shifted) startRecordDate. Records of other types are
                // ignored.
                foreach (HeaderRecord record in records)
                {
                    int sDateComparevalue = DateTime.Compare(record.RecordDate, testCompareDatefrom);
                    if (sDateComparevalue == -1)
                    {
                        continue;
                    }
                    else
                    {
                        sDateComparevalue = DateTime.Compare(record.RecordDate, endRecordDate);
                        if (sDateComparevalue > 0)
                        {
                            continue;
                        }

                        sDateComparevalue = DateTime.Compare(record.RecordDate, startRecordDate);
                        if (sDateComparevalue < 0)
                        {
                            continue;
                        }

                        if (record.RecordType == RecTypes.SetPointRec)
                        {
                            var shadowRecord = (SetPointRecordDCX)record;
                            // A set point record before a daily record sets the value its lines
                            // start with, unless that record's own events override it.
                            currSetpt = shadowRecord.Setpoint;
                        }
                        else if (record.RecordType == RecTypes.DailyRec)
                        {
                            // Reaching this cast depends only on RecordType; a mismatched object
                            // type throws and ends the export through the outer catch.
                            var shadowRecord = (DailyRecordDCX)record;
                        
                            DateTime recordDate = shadowRecord.RecordDate;
                            // Starts at 0 for each daily record. It is not reset between that
                            // record's events, so every GetSensorValue call in the record shares
                            // it.
                            int dataIndex = 0;
                            // dataDate and termEvalDate are set here, once per record. After a
                            // rule below moves them to the next day, they stay moved for the rest
                            // of this record's events.
                            string dataDate = recordDate.ToString("yyyy-MM-dd");
                            DateTime termEvalDate = shadowRecord.RecordDate;

                            // Counts every event, including those skipped for missing configs, so
                            // that i == count marks the last event in the list.
                            int i = 0;
                            int count = shadowRecord.SensorEventList.Count;
                            // A daily record with no sensor events adds nothing, is not kept as
                            // prevSetPtRec and does not set isRecords.
                            if (shadowRecord.SensorEventList.Count>0)
                            {
                                bool iseventdata = false;
                                List<EventInstance> eventinstanceslist = null;
                                if ((shadowRecord.EventList != null) && (shadowRecord.EventList.Count > 0))
                                {
                                    // Events with ID 1 are treated as set point changes for this
                                    // day's lines.
                                    eventinstanceslist = shadowRecord.EventList.Where(item => item.ID == 1).ToList();
                                    if ((eventinstanceslist != null) && (eventinstanceslist.Count > 0))
                                    {
                                        iseventdata = true;
                                    }
                                    if (DCXUtils.DCXSysType == SystemType.TouchPDS1Evo)
                                    {
                                        // For TouchPDS1Evo, a day with no ID 1 events borrows them
                                        // from the previous daily record when both records have
                                        // the same date. This check is reached only when this
                                        // record's EventList is non-empty.
                                        if ((eventinstanceslist != null) && (eventinstanceslist.Count == 0) && (prevSetPtRec != null) && (prevSetPtRec.RecordDate == shadowRecord.RecordDate))
                                        {
                                            eventinstanceslist = prevSetPtRec.EventList.Where(item => item.ID == 1).ToList();
                                            if ((eventinstanceslist != null) && (eventinstanceslist.Count > 0))
                                            {
                                                iseventdata = true;
                                            }
                                        }
                                    }
                                }

                                foreach (EventInstance item in shadowRecord.SensorEventList)
                                {
                                    #region
                                    i = i + 1;

                                    // Configs 200 to 204 supply, in order, the supply, return and
                                    // three probe values written to each line.
                                    DCXSensorCfg sCfg200 = shadowRecord.AssociatedConfigRecord.SensorConfigs.Where(x => x.SensorID == 200).FirstOrDefault();
                                    DCXSensorCfg sCfg201 = shadowRecord.AssociatedConfigRecord.SensorConfigs.Where(x => x.SensorID == 201).FirstOrDefault();
                                    DCXSensorCfg sCfg202 = shadowRecord.AssociatedConfigRecord.SensorConfigs.Where(x => x.SensorID == 202).FirstOrDefault();
                                    DCXSensorCfg sCfg203 = shadowRecord.AssociatedConfigRecord.SensorConfigs.Where(x => x.SensorID == 203).FirstOrDefault();
                                    DCXSensorCfg sCfg204 = shadowRecord.AssociatedConfigRecord.SensorConfigs.Where(x => x.SensorID == 204).FirstOrDefault();

                                    // An event whose config record lacks any of the five sensors
                                    // produces no data line.
                                    if (sCfg200 == null || sCfg201 == null || sCfg202 == null || sCfg203 == null || sCfg204 == null)
                                    {
                                        continue;
                                    }
                                    // All five calls take the same dataIndex by reference, so a
                                    // change made by one call is seen by the next and by later
                                    // events in this record. The values written below are read
                                    // back from each config's SensorValue.
                                    GetSensorValue(item.Data, sCfg200, ref dataIndex);
                                    GetSensorValue(item.Data, sCfg201, ref dataIndex);
                                    GetSensorValue(item.Data, sCfg202, ref dataIndex);
                                    GetSensorValue(item.Data, sCfg203, ref dataIndex);
                                    GetSensorValue(item.Data, sCfg204, ref dataIndex);

                                    XmlElement dataLine = xmlDoc.CreateElement("dataLine");

                                    XmlElement date = xmlDoc.CreateElement("date");

                                    // TouchPDS1Evo lines at hour 0 can belong to the following
                                    // day. Examples are the last of several events in the list, or
                                    // any hour 0 event when the previous daily record had the same
                                    // date.
                                    if (DCXUtils.DCXSysType == SystemType.TouchPDS1Evo)
                                    {
                                        if ((i == count) && (count > 1) && (item.Hour == 0))
                                        {
                                            dataDate = shadowRecord.RecordDate.AddDays(1).ToString("yyyy-MM-dd");
                                            termEvalDate = shadowRecord.RecordDate.AddDays(1);

                                        }

                                        if ((prevSetPtRec != null) && (prevSetPtRec.RecordDate==shadowRecord.RecordDate))
                                        {
                                            if (item.Hour == 0)
                                            {
                                                dataDate  = shadowRecord.RecordDate.AddDays(1).ToString("yyyy-MM-dd");
                                                termEvalDate = shadowRecord.RecordDate.AddDays(1);
                                            }
                                        }
                                    }

                                    // A 24:00 point ends the record's day, so it is dated the next
                                    // day. That date is also what the end-date check tests.
                                    if ((item.Hour == 24) && (item.Minute == 0))
                                    {
                                        dataDate = shadowRecord.RecordDate.AddDays(1).ToString("yyyy-MM-dd");
                                        termEvalDate = shadowRecord.RecordDate.AddDays(1);
                                    }

                                    date.AppendChild(xmlDoc.CreateTextNode(dataDate));

                                    #region Time Element
                                    XmlElement time = xmlDoc.CreateElement("time");
                                    time.AppendChild(xmlDoc.CreateTextNode(item.TimeStamp.ToString("HH:mm:ss")));
                                    #endregion

                                    #region Setpoint Value
                                    // For each line, takes the last ID 1 event in list order whose
                                    // hour and minute are not after the event's timestamp. If none
                                    // qualifies, or reading it throws, the earlier set point
                                    // stays.
                                    if (iseventdata)
                                    {
                                        try
                                        {
                                            EventInstance eventinstancebeforeDataCollectTime = eventinstanceslist.LastOrDefault(x => ((x.Hour == item.TimeStamp.Hour) && (x.Minute <= item.TimeStamp.Minute)) || (x.Hour < item.TimeStamp.Hour));
                                            if (eventinstancebeforeDataCollectTime != null)
                                            {
                                                // The value is cast to short, so it is read as
                                                // signed 16-bit and then divided by 100. For
                                                // example, 250 gives 2.50 and -1850 gives -18.50.
                                                int setvalue = (short)CommonEventParsing.GetValue(eventinstancebeforeDataCollectTime.Data, 0, 0, 16, false);
                                                currSetpt = ((float)setvalue) / 100;
                                            }
                                        }
                                        catch (Exception)
                                        {
                                            // Do nothing.
                                        }
                                    }
                                    #endregion


                                    // For Nova, Dixell, PFwICC:
                                    // For the day before the start date, only the 24:00 time point is kept,
                                    // which is the start of the first day in the log.
                                    // Time points that fall after the end date are skipped.
                                    if (record.RecordDate.Date == startRecordDate.Date)
                                    {
                                        // startRecordDate was already moved back one day for these
                                        // types, so this matches records from the day before the
                                        // requested start.
                                        if (systemType == SystemType.PFwICC || systemType == SystemType.NOVA || systemType == SystemType.NOVAPlus ||
                                            systemType == SystemType.NOVAXtend || systemType == SystemType.NOVAXtend8 || systemType == SystemType.NOVAXtend2 ||
                                            systemType == SystemType.NOVAXtend4)
                                        {
                                            if (item.Hour != 24)
                                                continue;
                                        }
                                    }

                                    
                                    // termEvalDate includes any next-day shift, so a 24:00 point
                                    // on the end date is dropped because it is dated the day
                                    // after.
                                    if (systemType == SystemType.PFwICC || systemType == SystemType.NOVA || systemType == SystemType.NOVAPlus ||
                                            systemType == SystemType.NOVAXtend || systemType == SystemType.NOVAXtend8 || systemType == SystemType.NOVAXtend2 ||
                                            systemType == SystemType.NOVAXtend4)
                                    {
                                        if (termEvalDate.Date > endRecordDate.Date)
                                            continue;
                                    }


                                    #region Set Point
                                    XmlElement setp = xmlDoc.CreateElement("setp");
                                    // Set point and sensor values are written with two decimals.
                                    setp.AppendChild(xmlDoc.CreateTextNode(String.Format("{0:0.00}", currSetpt)));
                                    #endregion

                                    #region Air Supply Value
                                    XmlElement sup = xmlDoc.CreateElement("sup");
                                    // The cleaned value is written back into the shared config
                                    // object, so the config record keeps it after this line.
                                    sCfg200.SensorValue = SetSensorValueIfOutOfRange(sCfg200.SensorValue);
                                    sup.AppendChild(xmlDoc.CreateTextNode(String.Format("{0:0.00}", sCfg200.SensorValue)));
                                    #endregion

                                    #region Air Return Value
                                    XmlElement ret = xmlDoc.CreateElement("ret");
                                    sCfg201.SensorValue = SetSensorValueIfOutOfRange(sCfg201.SensorValue);
                                    ret.AppendChild(xmlDoc.CreateTextNode(String.Format("{0:0.00}", sCfg201.SensorValue)));
                                    #endregion

                                    #region Running

                                    // The three probe readings are grouped under one usda element
                                    // as s1, s2 and s3.
                                    XmlElement usda = xmlDoc.CreateElement("usda");
                                    XmlElement usda1Val = xmlDoc.CreateElement("s1");
                                    sCfg202.SensorValue = SetSensorValueIfOutOfRange(sCfg202.SensorValue); 
                                    usda1Val.AppendChild(xmlDoc.CreateTextNode(String.Format("{0:0.00}", sCfg202.SensorValue)));

                                    XmlElement usda2Val = xmlDoc.CreateElement("s2");
                                    sCfg203.SensorValue = SetSensorValueIfOutOfRange(sCfg203.SensorValue);
                                    usda2Val.AppendChild(xmlDoc.CreateTextNode(String.Format("{0:0.00}", sCfg203.SensorValue)));

                                    XmlElement usda3Val = xmlDoc.CreateElement("s3");
                                    sCfg204.SensorValue = SetSensorValueIfOutOfRange(sCfg204.SensorValue);
                                    usda3Val.AppendChild(xmlDoc.CreateTextNode(String.Format("{0:0.00}", sCfg204.SensorValue)));

                                    usda.AppendChild(usda1Val);
                                    usda.AppendChild(usda2Val);
                                    usda.AppendChild(usda3Val);
                                    #endregion

                                    // Child order date, time, setp, sup, ret, usda is kept for the
                                    // schema check below.
                                    dataLine.AppendChild(date);
                                    dataLine.AppendChild(time);
                                    dataLine.AppendChild(setp);
                                    dataLine.AppendChild(sup);
                                    dataLine.AppendChild(ret);

                                    dataLine.AppendChild(usda);

                                    dataLineList.AppendChild(dataLine);
                                    #endregion
                                }
                                // Updated only after all events of a record with sensor events
                                // have been processed, so the comparisons inside the loop always
                                // see the earlier record.
                                prevSetPtRec = shadowRecord;
                                isRecords = true;
                            }
                            
                        }
                    }
                }

                // The header and data are attached only after every record has been processed,
                // even when the data section is empty.
                root.AppendChild(headerElement);
                root.AppendChild(dataLineList);

                xmlDoc.AppendChild(root);

                //Validate xml
                string ValidationMessage = string.Empty;
                // The schema is loaded from the folder of the running assembly with no target
                // namespace. A missing file throws and is handled by the outer catch.
                string fileloc = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) +
                                 "\\USDATemperatureLog.xsd";
                xmlDoc.Schemas.Add("", fileloc);
                // Each validation error overwrites the message, so only the last one is kept. Only
                // whether a message exists decides the outcome.
                xmlDoc.Validate((o, e) => { ValidationMessage = e.Message; });
                if (String.IsNullOrEmpty(ValidationMessage))
                {
                    string currentdatetime= System.DateTime.Now.ToString("yyMMddHHmmss");

                    // The file name is the container ID plus a local timestamp to the second,
                    // written in yyMMddHHmmss form. A document with no data lines is still saved
                    // if it validates.
                    xmlDoc.Save(AppSettings.ReportDirectory + @"\" + reportHeaderFooterInfo.ContainerID+"_"+ currentdatetime + @".xml");
                    resultStatus = true;
                }
                else
                {
                    // A validation failure with no daily sensor data at all is reported as having
                    // no data for the dates, not as a schema error.
                    if (isRecords)
                    {
                        MessageHelper.Show("Error", "Xml schema validation failed", IconType.Error);
                    }
                    else
                    {
                         MessageHelper.Show("Error", "Unable to export to Xml as there is no sensor data for the given dates", IconType.Error);
                    }

                }
            }
            catch (Exception ex)
            {
                // Errors are logged instead of shown to the user, and false is returned.
                resultStatus = false;
                MessageLogger.HandleException(ex, LoggingType.Error);
            }
            return resultStatus;
        }

        /// <summary>
        /// Only the exact values -5000 and -127 are replaced with -70; every other value, including
        /// other negative values, is returned unchanged. The comparisons use exact float equality.
        /// </summary>
        private float SetSensorValueIfOutOfRange(float sensorVal)
        {
            if (sensorVal == -5 * 1000 || sensorVal == -127)
            {
           
                return -70;
            }
            else
            {
                return sensorVal;
            }
        }
        #endregion

     
    }
}
