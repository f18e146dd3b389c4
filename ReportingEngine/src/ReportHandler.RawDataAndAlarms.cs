/*
 * Builds the text of two recorder reports: a raw-data or sensor-event section for one daily
 * record, and an alarm summary over a date range of records. Each method writes two outputs side
 * by side: SensorList lines for the plain report, and ReportTextViewObjects rows for the on-screen
 * grid, each tagged with a StyleType name. Both methods rely on fields shared across the partial
 * class. GetRawDataDataSource reads sensorConfigList, SensordataInDailyRec, Eventdata and
 * hiddenEvents as they stand when it is called, and reads _eventText after each GetEventText call.
 * PopulateAlramSummaryReport groups alarms into _alarmsSummary lists, closing a group whenever
 * _currentSysType changes, and reports what lstSummary and _alarmsSummary hold after the scan.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Utilities;
using System.Collections;
using DomainObjects;
using Common;
using OfflineServices;
using DataPlugin;
using Common.ReportClass;
using System.ComponentModel;
using System.IO;


using Common.Resources;

namespace ReportingEngine
{
    /// <summary>
    /// This class will handle the data to be shown on the report.
    /// </summary>
    public partial class ReportHandler
    {
        #region Events

        #endregion

        #region Functions
        /// <summary>
        /// Populates daily record with headers
        /// </summary>
        /// <param name="record">daily record</param>
        /// <param name="stsType">system type</param>
        /// <param name="listsensors">sensors shown in the report</param>
        /// <param name="swRev">software revision</param>
        /// <param name="type">report of raw data type</param>
        /// <param name="datacollection">data collection</param>
        /// <param name="gridDataCollection">grid data collection</param>
        private void GetRawDataDataSource(DailyRecordDCX record, SystemType stsType, List<DCXSensorCfg> listsensors, int swRev, ReportTypeTempalte type, ref List<Common.ReportClass.SensorList> datacollection, ref List<ReportTextViewObjects> gridDataCollection)
        {
            // isFullInfo is passed by ref to GetEventText and reset to true before each event, and
            // decides whether that event is written. isFirstTimeWriting marks the first line of a
            // split multi-line event, so only that line gets the time prefix.
            bool isFullInfo = true;
            // These hold the effective OFF and out-of-range markers for the sensor being read.
            // They are recomputed for every sensor in every row, so nothing carries over between
            // sensors.
            float offValue = 0.0F;
            float outRngValue = 0.0F;
            bool isFirstTimeWriting = true;

            try
            {
                // Each record section opens with the set-point and container serial text. The line
                // entry ends with a newline, while the grid entry does not, because each grid item
                // is already its own row.
                _senandeventcolle.Add(new Common.ReportClass.SensorList() { ReportLine = string.Format("{0}{1}{2}", _setpointdata, _containerserialdata, Environment.NewLine) });

                gridDataCollection.Add(new ReportTextViewObjects() { StringData = string.Format("{0}{1}", _setpointdata, _containerserialdata), Style = StyleType.None.ToString() });
                // This runs after the serial row and before the sensor configuration block, so
                // anything it appends to the grid falls between the two.
                GetCO2SetPointValue(type, ref gridDataCollection);

                // The configuration block is shown for record number 1, or when this record's
                // config header address differs from _prevRecordConfigAdress. This method only
                // reads that field and never updates it.
                _isSensorConfigVisible = record.RecordNumber == 1 || (record.AssociatedConfigRecord.ConfigHdrAddress != _prevRecordConfigAdress);

                if (_isSensorConfigVisible)
                {
                    // The summary line and the configuration heading are written only when
                    // sensorConfigList has entries. With 3 selected sensors and a logging interval
                    // of 15, the line reads "3 <logged text> 15<interval text>".
                    if (sensorConfigList.Count > 0)
                    {
                        _senandeventcolle.Add(new Common.ReportClass.SensorList() { ReportLine = string.Format("{0} {1} {2}{3}", sensorConfigList.FindAll(item => item.Selected == true).Count, MessageResource.Report_SENSOR_LOGGED, record.AssociatedConfigRecord.LoggingInterval, MessageResource.Report_SENSOR_INTRVL) });
                        _senandeventcolle.Add(new Common.ReportClass.SensorList() { ReportLine = MessageResource.Report_SENSOR_CONFIG_HEADER });

                        gridDataCollection.Add(new ReportTextViewObjects() { StringData = string.Format("{0} {1} {2}{3}", sensorConfigList.FindAll(item => item.Selected == true).Count, MessageResource.Report_SENSOR_LOGGED, record.AssociatedConfigRecord.LoggingInterval, MessageResource.Report_SENSOR_INTRVL), Style = StyleType.None.ToString() });
                        gridDataCollection.Add(new ReportTextViewObjects() { StringData = MessageResource.Report_SENSOR_CONFIG_HEADER, Style = StyleType.SenHeading.ToString() });
                    }

                    // Both strings are declared outside the loop, but every switch branch,
                    // including default, assigns them. A value therefore never leaks from one
                    // sensor to the next.
                    string logtypeStr = string.Empty;
                    string resolutionStr = string.Empty;

                    // Only sensors with Selected set get a row, using the same filter as the count
                    // above, so the count matches the number of rows that follow.
                    foreach (DCXSensorCfg item in sensorConfigList.FindAll(item => item.Selected == true))
                    {
                        switch (item.LogType)
                        {
                            case DCXLoggingTypes.LOGAVERAGE:
                                logtypeStr = "Average";
                                break;
                            case DCXLoggingTypes.LOGSNAPSHOT:
                                logtypeStr = "Snapshot";
                                break;
                            case DCXLoggingTypes.LOGUSDA:
                                logtypeStr = "USDA";
                                break;
                            default:
                                logtypeStr = string.Empty;
                                break;

                        }
                        switch (item.Resolution)
                        {
                            case DCXSensorResType.eHIGH:
                                resolutionStr = "High";
                                break;
                            case DCXSensorResType.eLOW:
                                resolutionStr = "Low";
                                break;
                            case DCXSensorResType.eNORMAL:
                                resolutionStr = "Normal";
                                break;
                            default:
                                resolutionStr = string.Empty;
                                break;
                        }

                        // Each of the three fields goes through AddBlankSpaceToString with 20 as
                        // its argument. The line version joins the fields with tabs and the grid
                        // version joins them with single spaces.
                        string replnfield1 = AddBlankSpaceToString(string.Format("{0}", item.Desc), 20);
                        string replnfield2 = AddBlankSpaceToString(string.Format("{0}", logtypeStr), 20);
                        string replnfield3 = AddBlankSpaceToString(string.Format("{0}", resolutionStr), 20);

                        string repheaderline = string.Format("{0}\t{1}\t{2}", replnfield1, replnfield2, replnfield3);
                        _senandeventcolle.Add(new Common.ReportClass.SensorList() { ReportLine = repheaderline });
                        gridDataCollection.Add(new ReportTextViewObjects() { StringData = string.Format("{0} {1} {2}", replnfield1, replnfield2, replnfield3), Style = StyleType.None.ToString() });
                    }
                }


                // With no sensor data instances for the record, a single no-data line replaces
                // both the column header and the rows.
                if (SensordataInDailyRec.Count == 0)
                {
                    _senandeventcolle.Add(new Common.ReportClass.SensorList() { ReportLine = MessageResource.Report_NO_SENSOR_DATA });
                    gridDataCollection.Add(new ReportTextViewObjects() { StringData = MessageResource.Report_NO_SENSOR_DATA, Style = StyleType.None.ToString() });
                }
                else
                {
                    System.Text.StringBuilder headerline = new StringBuilder();
                    // For the raw-data report, the columns are the selected sensors in
                    // sensorConfigList order. For the sensor-event report they come from
                    // listsensors, so that report keeps the caller's column set even when this
                    // record is configured with fewer sensors.
                    if (type == ReportTypeTempalte.RAWDATA_RPT)
                    {
                        foreach (DCXSensorCfg item in sensorConfigList.FindAll(item => item.Selected == true))
                        {
                            // Each acronym is right-aligned to 7 characters by PadLeft before
                            // AddBlankSpaceToString is applied with 8. "T1" becomes five spaces
                            // followed by "T1". PadLeft never truncates, so a longer acronym
                            // widens its column.
                            headerline.Append(AddBlankSpaceToString(string.Format("{0}", item.Acronym).PadLeft(7, ' '), 8));
                        }
                    }
                    if (type == ReportTypeTempalte.SENSOREVENT_RPT)
                    {
                        System.Text.StringBuilder sensorheader = new StringBuilder();
                        for (int j = 0; j < listsensors.Count; j++)
                        {
                            headerline.Append(AddBlankSpaceToString(string.Format("{0}", listsensors[j].Acronym).PadLeft(7, ' '), 8));
                        }
                    }
                    // The plain line puts two tabs after "Time", and the grid row puts one.
                    string sensorheaderline = AddBlankSpaceToString(string.Format("{0}\t\t{1}", "Time", headerline), 6);
                    _senandeventcolle.Add(new Common.ReportClass.SensorList() { ReportLine = sensorheaderline });
                    gridDataCollection.Add(new ReportTextViewObjects() { StringData = string.Format("{0}\t{1}", "Time", headerline), Style = StyleType.SenHeading.ToString() });



                    // Each data instance produces one row. The counter i starts at 0 for every
                    // row. It is incremented once before each sensor read and then passed by ref
                    // to GetSensorValue. Values are therefore taken from item.Data in the order in
                    // which sensors are read in this row.
                    foreach (EventInstance item in SensordataInDailyRec)
                    {

                        System.Text.StringBuilder sendataline = new StringBuilder();
                        int i = 0;
                        DateTime eventil = item.TimeStamp;

                        // For each listsensors column, the selected configs are searched by
                        // SensorID. A match reads its value and writes a cell, and a column with
                        // no match gets "N.A". If two selected configs share a SensorID, each
                        // writes a cell and advances i.
                        if (type == ReportTypeTempalte.SENSOREVENT_RPT)
                        {
                            bool isdataavailable = false;
                            for (int j = 0; j < listsensors.Count; j++)
                            {
                                isdataavailable = false;
                                foreach (DCXSensorCfg sensor in sensorConfigList.FindAll(cfg => cfg.Selected == true))
                                {
                                    if (sensor.SensorID == listsensors[j].SensorID)
                                    {
                                        isdataavailable = true;

                                        i++;
                                        GetSensorValue(item.Data, sensor, ref i);
                                        // An OffVal of -5555 is replaced by OFF_VALUEN for the
                                        // comparison, and an OutRngVal of -5000 is replaced by
                                        // -50.0F. A reading equal to either the replaced or the
                                        // raw marker counts as a match.
                                        offValue = (sensor.OffVal == -5555) ? OFF_VALUEN : sensor.OffVal;
                                        outRngValue = (sensor.OutRngVal == -5000) ? -50.0F : sensor.OutRngVal;

                                        // The OFF test comes before the out-of-range test, so a
                                        // reading equal to both markers prints as OFF. Both tests
                                        // use exact float equality.
                                        if ((sensor.SensorValue == offValue) || (sensor.SensorValue == sensor.OffVal))
                                        {
                                            _offSenVal = "OFF";
                                            // A string argument ignores the "0.00" format, so this
                                            // cell is "OFF" padded on the left to 6 characters.
                                            sendataline.Append(AddBlankSpaceToString(string.Format("{0:0.00}", _offSenVal).PadLeft(6, ' '), 8));
                                        }
                                        else
                                            if ((sensor.SensorValue == outRngValue) || (sensor.SensorValue == sensor.OutRngVal))
                                            {
                                                _outRngSenVal = "OUTRNG";
                                                sendataline.Append(AddBlankSpaceToString(string.Format("{0:0.00}", _outRngSenVal).PadLeft(6, ' '), 8));
                                            }
                                            else
                                            {
                                                // Only IsTemp sensors are converted, and only when
                                                // the application is set to Fahrenheit. The
                                                // converted value overwrites SensorValue on the
                                                // config object itself rather than a local copy.
                                                if (AppSettings.SelectedTemperatureUnits == TemperatureUnits.FAHRENHEIT)
                                                {
                                                    if (sensor.IsTemp)
                                                        sensor.SensorValue = (float)DataConversion.ConvertCtoF(sensor.SensorValue);
                                                }
                                                // A reading of 5.25 formats as "5.25" and is padded
                                                // on the left to 6 characters before
                                                // AddBlankSpaceToString is applied with 8.
                                                sendataline.Append(AddBlankSpaceToString(string.Format("{0:0.00}", sensor.SensorValue).PadLeft(6, ' '), 8));
                                            }
                                    }

                                }
                                if (!isdataavailable)
                                {
                                    sendataline.Append(AddBlankSpaceToString(string.Format("{0:0.00}", "N.A").PadLeft(6, ' '), 8));
                                }
                            }
                        }

                        // The raw-data path reads every selected sensor in sensorConfigList order.
                        // It applies the same OFF, out-of-range and Fahrenheit rules as the
                        // sensor-event path.
                        if (type == ReportTypeTempalte.RAWDATA_RPT)
                        {
                            foreach (DCXSensorCfg sensor in sensorConfigList.FindAll(cfg => cfg.Selected == true))
                            {
                                i++;
                                GetSensorValue(item.Data, sensor, ref i);
                                offValue = (sensor.OffVal == -5555) ? OFF_VALUEN : sensor.OffVal;
                                outRngValue = (sensor.OutRngVal == -5000) ? -50.0F : sensor.OutRngVal;

                                if ((sensor.SensorValue == offValue) || (sensor.SensorValue == sensor.OffVal))
                                {
                                    _offSenVal = "OFF";
                                    sendataline.Append(AddBlankSpaceToString(string.Format("{0:0.00}", _offSenVal).PadLeft(6, ' '), 8));
                                }
                                else
                                    if ((sensor.SensorValue == outRngValue) || (sensor.SensorValue == sensor.OutRngVal))
                                    {
                                        _outRngSenVal = "OUTRNG";
                                        sendataline.Append(AddBlankSpaceToString(string.Format("{0:0.00}", _outRngSenVal).PadLeft(6, ' '), 8));
                                    }
                                    else
                                    {
                                        if (AppSettings.SelectedTemperatureUnits == TemperatureUnits.FAHRENHEIT)
                                        {
                                            if (sensor.IsTemp)
                                                sensor.SensorValue = (float)DataConversion.ConvertCtoF(sensor.SensorValue);
                                        }
                                        sendataline.Append(AddBlankSpaceToString(string.Format("{0:0.00}", sensor.SensorValue).PadLeft(6, ' '), 8));
                                    }
                            }

                            // When listsensors is longer than sensorConfigList, the difference is
                            // filled with "N.A" cells. With 6 listed sensors and 4 configs, two
                            // "N.A" cells are appended. This compares the full list counts, not
                            // the selected counts.
                            if (sensorConfigList.Count < listsensors.Count)
                            {
                                int missingsensors = listsensors.Count - sensorConfigList.Count;
                                for (int i1 = 0; i1 < missingsensors; i1++)
                                {
                                    sendataline.Append(AddBlankSpaceToString(string.Format("{0:0.00}", "N.A").PadLeft(6, ' '), 8));
                                }
                            }
                        }
                        // The row time is the timestamp as HH:mm. When it equals EVNT_MIN_TIME, it
                        // is shown as "24:00" for every system type except DPRAIL.
                        _formattingTime = string.Format("{0:HH:mm}", item.TimeStamp);
                        if (_formattingTime == EVNT_MIN_TIME)
                        {
                            if (stsType != SystemType.DPRAIL)
                                _formattingTime = "24:00";
                        }
                        // Data rows use the same string for the line list and the grid.
                        string sendataline1 = AddBlankSpaceToString(string.Format("{0}\t{1}", _formattingTime, sendataline), 8);

                        _senandeventcolle.Add(new Common.ReportClass.SensorList() { ReportLine = sendataline1 });
                        gridDataCollection.Add(new ReportTextViewObjects() { StringData = sendataline1, Style = StyleType.None.ToString() });
                    }
                }


                //write prompted events
                if (Eventdata.Count > 0)
                {
                    // Counts the events in record.EventList whose ID matches an EventCode in
                    // hiddenEvents. When every event is hidden, the no-event message is written
                    // instead of the event heading.
                    int hiddenCount = (from evt in record.EventList
                                       let dynevt = hiddenEvents.Find(e => e.EventCode == evt.ID)
                                       where dynevt != null
                                       select evt).Count();

                    if (record.EventList.Count != hiddenCount)
                    {
                        _senandeventcolle.Add(new Common.ReportClass.SensorList() { ReportLine = MessageResource.Report_EVENT_DATA_HEADER });
                        gridDataCollection.Add(new ReportTextViewObjects() { StringData = MessageResource.Report_EVENT_DATA_HEADER, Style = StyleType.EventHeading.ToString() });
                    }
                    else
                    {
                        _senandeventcolle.Add(new Common.ReportClass.SensorList() { ReportLine = MessageResource.Report_NO_EVENT_DATA });
                        gridDataCollection.Add(new ReportTextViewObjects() { StringData = MessageResource.Report_NO_EVENT_DATA, Style = StyleType.None.ToString() });
                    }

                }

                // With no event data, the no-event message is written and the loop below does
                // nothing.
                if (Eventdata.Count == 0)//No event data in the record
                {
                    _senandeventcolle.Add(new Common.ReportClass.SensorList() { ReportLine = MessageResource.Report_NO_EVENT_DATA });
                    gridDataCollection.Add(new ReportTextViewObjects() { StringData = MessageResource.Report_NO_EVENT_DATA, Style = StyleType.None.ToString() });

                }
                // For each event, GetEventText fills _eventText and may clear isFullInfo. The text
                // is stored on the event and the event is marked parsed before anything is
                // written.
                foreach (EventInstance item in Eventdata)
                {
                    isFirstTimeWriting = true;
                    isFullInfo = true;


                    _formattingTime = string.Format("{0:HH:mm}", item.TimeStamp);

                    GetEventText(item.ID, item.DataLen, item.Data, item.TimeStamp, stsType, swRev, ref isFullInfo);
                    item.EventText = _eventText;
                    item.IsParsed = true;
                    //write event data to the either of the output grid based on flag.
                    if (item.ID == 23
                        || item.ID == 24
                        || item.ID == 20
                        || item.ID == 114)
                    {
                        // For events 23, 24, 20 and 114, the grid gets one row per line of the
                        // text, split on Environment.NewLine. The first row carries the time and
                        // later rows start with a space. These rows are written whatever
                        // isFullInfo is.
                        string[] clforevtData = _eventText.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);

                        foreach (var item1 in clforevtData)
                        {
                            if (isFirstTimeWriting)
                            {
                                gridDataCollection.Add(new ReportTextViewObjects() { StringData = string.Format("{0}{1}{2}", _formattingTime, " ", item1), Style = StyleType.None.ToString() });
                                isFirstTimeWriting = false;
                            }
                            else
                            {
                                gridDataCollection.Add(new ReportTextViewObjects() { StringData = string.Format("{0}{1}", " ", item1), Style = StyleType.None.ToString() });
                            }

                        }
                    }
                    // The line list always receives the whole event text as one entry with its
                    // time, but only when isFullInfo is still true.
                    if (isFullInfo)
                        _senandeventcolle.Add(new Common.ReportClass.SensorList() { ReportLine = string.Format("{0}{1}{2}", _formattingTime, " ", _eventText) });
                    // All other event IDs go to the grid as a single row, and also only when
                    // isFullInfo is true.
                    if (item.ID != 23
                        && item.ID != 24
                        && item.ID != 20
                        && item.ID != 114)
                    {
                        if (isFullInfo)
                            gridDataCollection.Add(new ReportTextViewObjects() { StringData = string.Format("{0}{1}{2}", _formattingTime, " ", _eventText), Style = StyleType.None.ToString() });
                    }
                }

                // The out parameter receives the field list itself, not a copy. Nothing here
                // clears _senandeventcolle, so repeated calls keep appending to the same list.
                datacollection = _senandeventcolle;
            }



            catch (Exception ex)
            {
                // The exception is logged and rethrown. Rows added before the failure stay in both
                // collections.
                MessageLogger.HandleException(ex, LoggingType.Error);
                throw;
            }
            finally
            {
            }

        }

        /// <summary>
        /// Populate Alarm Summary Report. 
        /// </summary>
        /// <param name="recordsList">list of headers</param>       
        /// <param name="startrecord">User Selected Start Record</param>
        /// <param name="endrecord">User Selected End Record</param>
        /// <param name="datacollection">data collection</param>
        /// <param name="repheader">File information of the report</param>       
        public void PopulateAlramSummaryReport(List<HeaderRecord> recordsList, DateTime startrecord, DateTime endrecord,
            ref List<Common.ReportClass.SensorList> datacollection, ref ReportHeader repheader, ref List<ReportTextViewObjects> gridDataCollection)
        {
            // lstSummary is recreated on every call. It collects one List<AlarmSummary> for each
            // system-type segment met during the scan.
            lstSummary = new ArrayList();
            List<EventInstance> dailyEvents;
            List<object> summaryReport = new List<object>();
            int sWRev = 0;
            SystemType sysType = SystemType.UNKNOWN;
            try
            {
                // Header records update the system type and software revision, both in locals and
                // in the shared _current fields. Daily records are scanned only when their date
                // falls inside the inclusive start–end range.
                foreach (HeaderRecord record in recordsList)
                {
                    if (record.RecordType == RecTypes.recHdrRec)
                    {
                        EnhHdrRecord enhHdrRec = (EnhHdrRecord)record;
                        sysType = enhHdrRec.SysType;
                        sWRev = enhHdrRec.DCSWRev;
                        _currentSWRev = sWRev;
                        _currentSysType = sysType;
                    }
                    if (record.RecordType == RecTypes.recDailyRec)
                    {
                        if (record.RecordDate >= startrecord && record.RecordDate <= endrecord)
                        {
                            DailyRecordDCX dailyrec = (DailyRecordDCX)record;
                            dailyEvents = dailyrec.EventList;
                            foreach (EventInstance evt in dailyEvents)
                            {
                                try
                                {
                                    // Only events whose ID appears in _alarmEvents are summarised.
                                    // All other events are skipped without any change.
                                    if (_alarmEvents.Contains(evt.ID))
                                    {
                                        string alrmText = string.Empty;
                                        string evtText = GetEventMessage(evt.ID, evt.DataLen, evt.Data);
                                        string alrmsum = string.Empty;
                                        // The system type is saved before event 11 is checked by
                                        // CheckForSysTypeChange. If _currentSysType then differs,
                                        // the current group is counted with UpdateAlarmCount and
                                        // stored, and a new empty group begins. Alarms from before
                                        // and after a type change therefore never share a group.
                                        SystemType systmchange = _currentSysType;
                                        if (evt.ID == 11)
                                        {
                                            CheckForSysTypeChange(evt.Data, Common.AttrSRC.SRC_DC);
                                            _eventText = evtText;
                                        }
                                        if (_currentSysType != systmchange)
                                        {
                                            if (_alarmsSummary != null)
                                            {
                                                UpdateAlarmCount(_alarmsSummary);
                                                lstSummary.Add(_alarmsSummary);
                                            }
                                            _alarmsSummary = new List<AlarmSummary>();
                                        }
                                        // GetAlarmsumm receives the event text, the event and
                                        // record times, and the current system type. Its out text
                                        // is stored on the event.
                                        GetAlarmsumm(evtText, evt.TimeStamp, record.RecordDate, _currentSysType, out alrmsum);
                                        evt.EventText = alrmsum;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A failure on one event is logged and swallowed, so the scan
                                    // continues with the next event.
                                    MessageLogger.HandleException(ex, LoggingType.Error);
                                }
                            }
                        }
                    }
                }

                // The last open group is counted and stored only if it exists and holds alarms.
                // Otherwise the else branch writes a separator and "No Alarms Reported".
                if (_alarmsSummary != null && _alarmsSummary.Count > 0)
                {

                    UpdateAlarmCount(_alarmsSummary);

                    lstSummary.Add(_alarmsSummary);

                    _alarmsummcolle.Add(new Common.ReportClass.SensorList() { ReportLine = MessageResource.Report_DAILY_REC_SEPARATOR });
                    // The line list and the grid use different separator resources, Report_ and
                    // VD_Report_ respectively.
                    gridDataCollection.Add(new ReportTextViewObjects() { StringData = MessageResource.VD_Report_DAILY_REC_SEPARATOR, Style = StyleType.NewRecord.ToString() });

                    if (lstSummary != null)
                    {
                        for (int k = 0; k < lstSummary.Count; k++)
                        {
                            // Each stored group is sorted by ascending AlarmId and split by
                            // Component into controller, datacorder and CA sections. A section
                            // heading is written only if the group has an alarm for that
                            // component, and a separator follows every group.
                            _alarmsSummary = (List<AlarmSummary>)lstSummary[k];

                            List<AlarmSummary> queryAlarmSelection = _alarmsSummary.OrderBy(x => x.AlarmId).ToList();

                            if (queryAlarmSelection.FindAll(item => item.Component == AttrSRC.SRC_DCT).Count > 0)
                            {
                                _alarmsummcolle.Add(new Common.ReportClass.SensorList() { ReportLine = "Controller Alarms:" });
                                _alarmsummcolle.Add(new Common.ReportClass.SensorList() { ReportLine = MessageResource.Report_ALARM_HEADER });
                                gridDataCollection.Add(new ReportTextViewObjects() { StringData = "Controller Alarms:", Style = StyleType.EventHeading.ToString() });
                                gridDataCollection.Add(new ReportTextViewObjects() { StringData = MessageResource.VD_Grid_Report_ALARM_HEADER, Style = StyleType.EventHeading.ToString() });

                                foreach (AlarmSummary item in queryAlarmSelection.FindAll(item => item.Component == AttrSRC.SRC_DCT))
                                {
                                    // A custom report keeps only the alarm IDs in _customAlarmIds.
                                    // Entries with null Alamtext are never written.
                                    if (isCustomReport)
                                    {
                                        if(!_customAlarmIds.Contains(item.AlarmId))
                                            continue;
                                    }

                                    if (item.Alamtext != null)
                                    {
                                        // The columns are left-aligned to widths 3, 2, 30, 19 and
                                        // 18, followed by the count. AlarmId 7 with text "High
                                        // Temp" starts as "7  - High Temp" padded to 30. Longer
                                        // values are not truncated.
                                        _alarmsummcolle.Add(new Common.ReportClass.SensorList()
                                        {
                                            ReportLine = string.Format("{0,-3}{1,-2}{2,-30}{3,-19}{4,-18}{5}", item.AlarmId, "-", item.Alamtext, item.FirstDate.ToString(MessageResource.ViewData_DATETIMEFORMAT), item.LastDate.ToString(MessageResource.ViewData_DATETIMEFORMAT), item.AlamCount)
                                        });
                                        // On DPRAIL the grid pads the ID with zeros, so 7 shows as
                                        // "007". The choice reads the global DCXUtils.DCXSysType,
                                        // not the group's _currentSysType.
                                        if (DCXUtils.DCXSysType == Common.SystemType.DPRAIL)
                                        {
                                            gridDataCollection.Add(new ReportTextViewObjects() { StringData = string.Format("{0,-3:000}{1,-2}{2,-30}{3,-19}{4,-18}{5}", item.AlarmId, "-", item.Alamtext, item.FirstDate.ToString(MessageResource.ViewData_DATETIMEFORMAT), item.LastDate.ToString(MessageResource.ViewData_DATETIMEFORMAT), item.AlamCount), Style = StyleType.None.ToString() });
                                        }
                                        else
                                        {
                                            gridDataCollection.Add(new ReportTextViewObjects() { StringData = string.Format("{0,-3}{1,-2}{2,-30}{3,-19}{4,-18}{5}", item.AlarmId, "-", item.Alamtext, item.FirstDate.ToString(MessageResource.ViewData_DATETIMEFORMAT), item.LastDate.ToString(MessageResource.ViewData_DATETIMEFORMAT), item.AlamCount), Style = StyleType.None.ToString() });
                                        }
                                    }
                                }
                            }

                            if (queryAlarmSelection.FindAll(item => item.Component == AttrSRC.SRC_DC).Count > 0)
                            {

                                //write datacorder alarms in report grid
                                _alarmsummcolle.Add(new Common.ReportClass.SensorList() { ReportLine = "Datacorder Alarms:" });
                                _alarmsummcolle.Add(new Common.ReportClass.SensorList() { ReportLine = MessageResource.Report_ALARM_HEADER });
                                gridDataCollection.Add(new ReportTextViewObjects() { StringData = "Datacorder Alarms:", Style = StyleType.EventHeading.ToString() });
                                gridDataCollection.Add(new ReportTextViewObjects() { StringData = MessageResource.VD_Grid_Report_ALARM_HEADER, Style = StyleType.EventHeading.ToString() });
                                foreach (AlarmSummary item in queryAlarmSelection.FindAll(item => item.Component == AttrSRC.SRC_DC))
                                {
                                    if (isCustomReport)
                                    {
                                        if (!_customAlarmIds.Contains(item.AlarmId))
                                            continue;
                                    }

                                    if (item.Alamtext != null)
                                    {
                                        _alarmsummcolle.Add(new Common.ReportClass.SensorList()
                                        {
                                            ReportLine = string.Format("{0,-3}{1,-2}{2,-30}{3,-19}{4,-18}{5}", item.AlarmId, "-", item.Alamtext, item.FirstDate.ToString(MessageResource.ViewData_DATETIMEFORMAT), item.LastDate.ToString(MessageResource.ViewData_DATETIMEFORMAT), item.AlamCount)
                                        });
                                        // Datacorder rows follow the same DPRAIL rule for the
                                        // grid, while the line list always shows the unpadded ID.
                                        if (DCXUtils.DCXSysType == Common.SystemType.DPRAIL)
                                        {
                                            gridDataCollection.Add(new ReportTextViewObjects() { StringData = string.Format("{0,-3:000}{1,-2}{2,-30}{3,-19}{4,-18}{5}", item.AlarmId, "-", item.Alamtext, item.FirstDate.ToString(MessageResource.ViewData_DATETIMEFORMAT), item.LastDate.ToString(MessageResource.ViewData_DATETIMEFORMAT), item.AlamCount), Style = StyleType.None.ToString() });
                                        }
                                        else
                                        {
                                            gridDataCollection.Add(new ReportTextViewObjects() { StringData = string.Format("{0,-3}{1,-2}{2,-30}{3,-19}{4,-18}{5}", item.AlarmId, "-", item.Alamtext, item.FirstDate.ToString(MessageResource.ViewData_DATETIMEFORMAT), item.LastDate.ToString(MessageResource.ViewData_DATETIMEFORMAT), item.AlamCount), Style = StyleType.None.ToString() });
                                        }
                                    }
                                }
                            }

                            // CA rows have no DPRAIL branch, so their grid IDs always appear
                            // unpadded.
                            if (queryAlarmSelection.FindAll(item => item.Component == AttrSRC.SRC_CA).Count > 0)
                            {
                                _alarmsummcolle.Add(new Common.ReportClass.SensorList() { ReportLine = "CA Alarms:" });
                                _alarmsummcolle.Add(new Common.ReportClass.SensorList() { ReportLine = MessageResource.Report_ALARM_HEADER });
                                gridDataCollection.Add(new ReportTextViewObjects() { StringData = "CA Alarms:", Style = StyleType.EventHeading.ToString() });
                                gridDataCollection.Add(new ReportTextViewObjects() { StringData = MessageResource.VD_Grid_Report_ALARM_HEADER, Style = StyleType.EventHeading.ToString() });
                                foreach (AlarmSummary item in queryAlarmSelection.FindAll(item => item.Component == AttrSRC.SRC_CA))
                                {
                                    if (isCustomReport)
                                    {
                                        if (!_customAlarmIds.Contains(item.AlarmId))
                                            continue;
                                    }

                                    if (item.Alamtext != null)
                                    {
                                        _alarmsummcolle.Add(new Common.ReportClass.SensorList()
                                        {
                                            ReportLine = string.Format("{0,-3}{1,-2}{2,-30}{3,-19}{4,-18}{5}", item.AlarmId, "-", item.Alamtext, item.FirstDate.ToString(MessageResource.ViewData_DATETIMEFORMAT), item.LastDate.ToString(MessageResource.ViewData_DATETIMEFORMAT), item.AlamCount)
                                        });
                                        gridDataCollection.Add(new ReportTextViewObjects() { StringData = string.Format("{0,-3}{1,-2}{2,-30}{3,-19}{4,-18}{5}", item.AlarmId, "-", item.Alamtext, item.FirstDate.ToString(MessageResource.ViewData_DATETIMEFORMAT), item.LastDate.ToString(MessageResource.ViewData_DATETIMEFORMAT), item.AlamCount), Style = StyleType.None.ToString() });
                                    }
                                }
                            }
                            _alarmsummcolle.Add(new Common.ReportClass.SensorList() { ReportLine = MessageResource.Report_DAILY_REC_SEPARATOR });
                            gridDataCollection.Add(new ReportTextViewObjects() { StringData = MessageResource.VD_Report_DAILY_REC_SEPARATOR, Style = StyleType.NewRecord.ToString() });
                        }
                    }
                }
                else
                {
                    _alarmsummcolle.Add(new Common.ReportClass.SensorList() { ReportLine = MessageResource.Report_DAILY_REC_SEPARATOR });
                    _alarmsummcolle.Add(new Common.ReportClass.SensorList() { ReportLine = "No Alarms Reported" });
                    gridDataCollection.Add(new ReportTextViewObjects() { StringData = MessageResource.VD_Report_DAILY_REC_SEPARATOR, Style = StyleType.NewRecord.ToString() });
                    gridDataCollection.Add(new ReportTextViewObjects() { StringData = "No Alarms Reported", Style = StyleType.None.ToString() });
                }

                // _alarmsSummary is reset to an empty list so the next call starts a fresh group.
                // _alarmsummcolle is not cleared here and is handed out by reference.
                _alarmsSummary = new List<AlarmSummary>();
                datacollection = _alarmsummcolle;
            }
            catch (Exception ex)
            {
                // The exception is logged and rethrown. Lines written before the failure remain in
                // both collections.
                MessageLogger.HandleException(ex, LoggingType.Error);
                throw;
            }
        }

       
        #endregion
    }
}
