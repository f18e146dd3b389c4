/*
 * Builds two report sections from recorder data and turns event payloads into readable text.
 * GetAlarmsumm parses one alarm line into "id-description" text and records each alarm id in the
 * shared _alarmsSummary list. UpdateAlarmCount finishes that list afterwards by giving alarms seen
 * only once a LastDate. For cold treatment, GetColdTreatmentDataSource calls
 * InitializeColdTreatment to reset _coldtrmntlist to one entry per threshold. It then reduces the
 * chosen sensors of each qualifying daily event to one reading and passes it to
 * SetUSDAToTempRange, which extends, restarts or ends a timed run per threshold, and finally
 * prints the longest run of each threshold two per line into _ColdTrtmntCollection and the grid
 * list. GetEventMessage sends an event id to its parser and returns the message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using OfflineServices;
using Common;
using Common.ReportClass;
using Utilities;

using DataPlugin;
using EventParser;
using Common.Resources;
using DomainObjects;


namespace ReportingEngine
{
    public partial class ReportHandler
    {
        // Alarm Summary Report

        public void GetAlarmsumm(String text, DateTime eventTime, DateTime recdate,
                           SystemType type, out string txt)
        {
            // Collects the readable text for every id on the line; it is copied to txt only when
            // the whole line parses without an exception.
            StringBuilder temp = new StringBuilder();
            List<DCXAlarm> dcxalarmlist = new List<DCXAlarm>();
            AlarmSummary aSum = new AlarmSummary();
            try
            {
                // The summary list lives on the handler and is created only once, so counts and
                // dates accumulate across calls on the same handler instead of starting fresh per
                // line.
                if (_alarmsSummary == null)
                    _alarmsSummary = new List<AlarmSummary>();



                // The alarm catalog for this system type supplies the descriptions; an id missing
                // from it is still counted in the summary but adds no text.
                dcxalarmlist = DCXDataPlugin.GetAlarmList(type);
                // The part before the first colon names the alarm source and the part after it
                // holds the ids. For example, "Controller Alarms: 12, 72" gives str[0] =
                // "Controller Alarms" and str[1] = " 12, 72". A line with no colon yields empty
                // text and leaves the summary untouched.
                string[] str = text.Trim().Split(':');
                int lastid = 0;
                if (str.Length > 1)
                {
                    // Ids are separated by spaces, and empty entries from repeated spaces are
                    // dropped, so " 12, 72" gives the tokens "12," and "72".
                    string[] str2 = str[1].Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                    foreach (string s1 in str2)
                    {

                        if (!string.IsNullOrEmpty(s1))
                        {
                            // Commas are stripped from each token before conversion, so "12,"
                            // becomes "12".
                            string s = s1.Replace(",", "").Trim();
                            // Convert.ToInt16 throws on a token that is not a whole number or lies
                            // outside the short range. The catch below logs and rethrows, so one
                            // bad token aborts the rest of the line and txt is never produced.
                            // Summary updates already made for earlier tokens on that line stay
                            // applied.
                            lastid = Convert.ToInt16(s);


                            DCXAlarm dcxalarm = null;


                            // Id 72 on a controller line is matched only against catalog entries
                            // whose type is the controller component, so a same-id entry of
                            // another type is not picked. Every other id takes the first catalog
                            // entry with that id, whatever its type, or null if there is none.
                            if (lastid == 72 && str[0] == "Controller Alarms")
                            {

                                dcxalarm = (from item in dcxalarmlist
                                            where item.AlarmID == lastid && item.AlarmType == MLComponents.ML2_CONTROLLER
                                            select item).FirstOrDefault();
                            }
                            else
                            {
                                dcxalarm = dcxalarmlist.Find(item => item.AlarmID == lastid);
                            }


                            if (dcxalarm != null)
                            {
                                // Matches are appended back to back with no separator, so ids 3
                                // and 5 with descriptions A and B give "3-A5-B".
                                temp.Append(dcxalarm.AlarmID + "-" + dcxalarm.Desc);
                            }


                            // Summary entries are keyed by alarm id and system type only, not by
                            // the source prefix. The same id reported under two prefixes therefore
                            // shares one entry, and that entry keeps the component set on its
                            // first occurrence.
                            AlarmSummary obj = null;
                            if (_alarmsSummary != null)
                                obj = _alarmsSummary.Find(item => item.AlarmId == lastid &&
                                          item.AlmSysType == type);
                            if (obj != null)
                            {
                                // A repeat sighting raises the count by one. It also moves
                                // LastDate to this record's date combined with the event's hour,
                                // minute and second.
                                obj.AlamCount = ++obj.AlamCount;
                                obj.LastDate = new DateTime(recdate.Year, recdate.Month, recdate.Day,
                                    eventTime.Hour, eventTime.Minute, eventTime.Second);


                            }
                            else
                            {
                                // A first sighting starts a new entry with count 1 and only
                                // FirstDate set. LastDate stays unset until UpdateAlarmCount fills
                                // it for alarms that never recur.
                                aSum = new AlarmSummary();

                                // Each prefix must match exactly, including case, with no space
                                // before the colon. A prefix that matches none of the three leaves
                                // Component at its default value.
                                if (str[0] == "DataCorder Alarms")

                                {
                                    aSum.Component = AttrSRC.ML2_DCX;
                                }

                                if (str[0] == "Controller Alarms")
                                {
                                    aSum.Component = AttrSRC.ML2_CONTROLLER;
                                }

                                if (str[0] == "CA Alarms")
                                {
                                    aSum.Component = AttrSRC.ML2_PLUS;
                                }

                                aSum.AlarmId = lastid;
                                // Without a catalog match, Alamtext stays unset on the new entry.
                                if (dcxalarm != null)
                                    aSum.Alamtext = dcxalarm.Desc;
                                aSum.AlamCount = 1;
                                // FirstDate takes its date from recdate and its time of day from
                                // eventTime, the same combination used for LastDate above.
                                aSum.FirstDate = new DateTime(recdate.Year, recdate.Month, recdate.Day,
                                    eventTime.Hour, eventTime.Minute, eventTime.Second);
                                aSum.AlmSysType = type;
                                _alarmsSummary.Add(aSum);
                            }
                        }
                    }
                }
                txt = temp.ToString();
            }
            catch (Exception e)
            {
                // Errors are logged and then rethrown unchanged, so callers still receive the
                // original exception; the other catch blocks in this class follow the same
                // pattern.
                MessageLogger.HandleException(e, LoggingType.Error);
                throw;
            }
        }
       
        /// <summary>
        /// GetAlarmsumm never sets LastDate for an alarm seen only once, so this copies FirstDate
        /// into it for those entries and leaves entries with higher counts unchanged. Call it after
        /// all alarm lines are parsed and before anything reads LastDate.
        /// </summary>
        private void UpdateAlarmCount(List<AlarmSummary> almSummary)
        {
            foreach (AlarmSummary aSummary in almSummary)
            {
                if (aSummary.AlamCount == 1)
                {
                    aSummary.LastDate = aSummary.FirstDate;
                }
            }
        }
        #region cold treatment
        /// <summary>
        /// Pads on the right to at least length characters; longer text is returned unchanged. With
        /// the length of 4 used below, "5.00" and the eleven-space blanks pass through as they are.
        /// </summary>
        private string AddBlankSpaceToString(string text, int length)
        {
            return text.PadRight(length, ' ');
        }

        /// <summary>
        /// Writes the header lines, replays daily records from Lasttrip onward through the
        /// per-threshold run tracker, then prints the longest run of each threshold. Text lines go
        /// to _ColdTrtmntCollection and styled copies go to gridDataCollection in the same order.
        /// repheader receives the start date, and datacollection ends up referring to the field
        /// list itself.
        /// </summary>
        private void GetColdTreatmentDataSource(List<OfflineServices.HeaderRecord> recordsList, DateTime startrecord, DateTime endrecord, DateTime Lasttrip, List<OfflineServices.DCXSensorCfg> ColdtrmntSenList, ref List<SensorList> datacollection, ref ReportHeader repheader, ref List<ReportTextViewObjects> gridDataCollection)
        {
            // USDA holds the reduced reading of one event: the highest valid sensor value, or
            // MAX_USDA once any reading is invalid.
            float USDA = 0.0f;
            DateTime currentdt = DateTime.MinValue, eventTime = DateTime.MinValue;
            List<EventInstance> evList = null;
            List<OfflineServices.DCXSensorCfg> senList = null;
            float dataOffval = 0; float dataOutRngVal = 0;
            bool isColdtrmnt = false;
            float tempOut;
            try
            {
                // Every line is added to both lists so the text report and the grid stay in step;
                // the grid separator uses its own resource string.
                _ColdTrtmntCollection.Add(new SensorList() { ReportLine = MessageResource.Report_DAILY_REC_SEPARATOR });
                gridDataCollection.Add(new ReportTextViewObjects() { StringData = MessageResource.VD_Report_DAILY_REC_SEPARATOR, Style = StyleType.NewRecord.ToString() });
                // Only the first header line depends on the selected temperature unit; the second
                // header line is shared by both units.
                if (AppSettings.SelectedTemperatureUnits == TemperatureUnits.English)
                {
                    _ColdTrtmntCollection.Add(new SensorList() { ReportLine = MessageResource.Report_COLD_TRTMNT_HDR3 });
                    gridDataCollection.Add(new ReportTextViewObjects() { StringData = MessageResource.Report_COLD_TRTMNT_HDR3, Style = StyleType.EventHeading.ToString() });
                }
                else
                {
                    _ColdTrtmntCollection.Add(new SensorList() { ReportLine = MessageResource.Report_COLD_TRTMNT_HDR1 });
                    gridDataCollection.Add(new ReportTextViewObjects() { StringData = MessageResource.Report_COLD_TRTMNT_HDR1, Style = StyleType.EventHeading.ToString() });
                }
                _ColdTrtmntCollection.Add(new SensorList() { ReportLine = MessageResource.Report_COLD_TRTMNT_HDR2 });
                gridDataCollection.Add(new ReportTextViewObjects() { StringData = MessageResource.Report_COLD_TRTMNT_HDR2, Style = StyleType.EventHeading.ToString() });

                // Thresholds must be rebuilt before the replay, because SetUSDAToTempRange indexes
                // _coldtrmntlist directly and keeps run state from any earlier report in it.
                InitializeColdTreatment();

                foreach (OfflineServices.HeaderRecord rec in recordsList)
                {
                    // Only daily records are processed; every other record type passes through the
                    // switch without effect.
                    switch (rec.RecordType)
                    {
                        case RecTypes.DailyRecord:
                            OfflineServices.DailyRecordDCX data = (OfflineServices.DailyRecordDCX)rec;
                            // Records are taken from the Lasttrip date up to the _enddaterecord
                            // field, inclusive at both ends.
                            if ((rec.RecordDate >= Lasttrip) && (rec.RecordDate <= _enddaterecord))
                            {
                                // The record's logging interval becomes the gap that
                                // SetUSDAToTempRange accepts between consecutive readings, so it
                                // must be set before this record's events are replayed.
                                ColdtrmntLoggingInterval = data.AssociatedConfigRecord.LoggingInterval;
                                // A record with an empty event list contributes nothing.
                                evList = data.SensorEventList;
                                // senList is this record's own sensor configuration, while
                                // ColdtrmntSenList only names which sensor ids to consider.
                                senList = data.AssociatedConfigRecord.SensorConfigs;
                                if (evList.Count > 0)
                                {
                                    foreach (EventInstance ev in evList)
                                    {
                                        // Both per-event values restart here: the invalid flag is
                                        // cleared and the reading starts at MIN_USDA. An event
                                        // where no chosen sensor is configured therefore passes
                                        // MIN_USDA to the tracker.
                                        isColdtrmnt = false;
                                        int snsCount = 0;
                                        USDA = MIN_USDA;

                                        eventTime = ev.TimeStamp;
                                        string hm = ev.TimeStamp.ToShortTimeString();

                                        string dte = rec.RecordDate.ToShortDateString();
                                        // An event stamped at midnight is placed at 23:59:59 of
                                        // the record date, so it counts as the end of that day
                                        // rather than its start. Any other event gets the record
                                        // date plus the event's short time string, and the result
                                        // is parsed back with the current culture.
                                        currentdt = eventTime.ToString(MessageResource.ViewData_HOURFORMAT) == "00:00"
                                            ? Convert.ToDateTime(dte + " 23:59:59")
                                            : Convert.ToDateTime(dte + " " + hm);
                                        // Events at or before Lasttrip are skipped, even inside a
                                        // qualifying record.
                                        if (currentdt > Lasttrip)
                                        {
                                            // Sensors are visited in the order of
                                            // ColdtrmntSenList. This order matters because an
                                            // invalid flag set by one sensor carries over to every
                                            // sensor after it.
                                            for (int i = 0; i < ColdtrmntSenList.Count; i++)
                                            {
                                                // Each chosen sensor is looked up by id in this
                                                // record's configuration, and the found
                                                // configuration object is also where the reading is
                                                // held and overwritten below.
                                                OfflineServices.DCXSensorCfg sensorCfg = senList.Find(item => item.SensorID == ColdtrmntSenList[i].SensorID);
                                                if (sensorCfg != null)
                                                {
                                                    snsCount++;
                                                    // The reading tested below is taken from
                                                    // sensorCfg.SensorValue after this call; snsCount is
                                                    // passed by reference, so the call may also change
                                                    // it.
                                                    GetSensorValue(ev.Data, sensorCfg, ref snsCount);
                                                    // Configured marker values are swapped for the
                                                    // substitutes OFF_VALUEN and -50.0, so a reading
                                                    // equal to either the raw marker or its substitute
                                                    // is caught by the next test.
                                                    dataOffval = sensorCfg.OffVal == -5555 ? OFF_VALUEN : sensorCfg.OffVal;
                                                    dataOutRngVal = sensorCfg.OutRngVal == -5000 ? -50.0f : sensorCfg.OutRngVal;
                                                    // The test is true when the reading equals the raw
                                                    // off value, the raw out-of-range value, the
                                                    // substituted off value or the substituted
                                                    // out-of-range value. Such a reading is zeroed and
                                                    // marks the event as invalid.
                                                    if (!(sensorCfg.SensorValue != (sensorCfg.OffVal) && sensorCfg.SensorValue != (sensorCfg.OutRngVal) && sensorCfg.SensorValue != (dataOffval)) || sensorCfg.SensorValue == (dataOutRngVal))
                                                    {
                                                        isColdtrmnt = true;
                                                        sensorCfg.SensorValue = 0.0f;
                                                    }
                                                    // Conversion to Fahrenheit happens after the
                                                    // validity test and only for temperature sensors. A
                                                    // zeroed invalid reading is converted too, but its
                                                    // value is ignored because the flag forces MAX_USDA.
                                                    if (AppSettings.SelectedTemperatureUnits == TemperatureUnits.English)
                                                    {
                                                        if (sensorCfg.IsTemp)
                                                        {
                                                            sensorCfg.SensorValue = (float)DataConversion.ConvertCtoF(sensorCfg.SensorValue);
                                                        }
                                                    }
                                                    tempOut = sensorCfg.SensorValue;
                                                    // Valid readings raise USDA to the highest value in
                                                    // the event; for example, readings 1.2 and 0.8 leave
                                                    // 1.2 if MIN_USDA is lower. Once isColdtrmnt is set
                                                    // it stays set for the rest of this event, so every
                                                    // later sensor, valid or not, also forces MAX_USDA.
                                                    if (!isColdtrmnt)
                                                    {
                                                        if (tempOut > USDA)
                                                        {
                                                            USDA = tempOut;
                                                        }
                                                    }
                                                    else if (isColdtrmnt)
                                                    {
                                                        USDA = MAX_USDA;
                                                    }
                                                }
                                                else
                                                {
                                                    // A sensor missing from the record's configuration
                                                    // forces MAX_USDA only when its id is 202, 203, 204
                                                    // or 209; any other missing id is ignored.
                                                    if (!(ColdtrmntSenList[i].SensorID != 202 && ColdtrmntSenList[i].SensorID != 203 && ColdtrmntSenList[i].SensorID != 204) || ColdtrmntSenList[i].SensorID == 209)
                                                    {
                                                        USDA = MAX_USDA;
                                                    }
                                                }
                                            }
                                            // The single reduced reading is applied to every
                                            // threshold at once, using the event's computed time
                                            // as the clock.
                                            SetUSDAToTempRange(USDA, currentdt, ref _coldtrmntlist);
                                        }
                                    }
                                }
                            }
                            break;

                    }

                }

                string item = string.Empty;
                string item1 = string.Empty;

                // Each output line pairs entry i with entry i + 25, so the left column shows the
                // first half of the thresholds and the right column the second half. Index i + 25
                // must exist for every i below Count / 2.
                for (int i = 0; i < _coldtrmntlist.Count / 2; i++)
                {
                    item = string.Empty;
                    item1 = string.Empty;
                    // A threshold that never had a run longer than zero is printed with its
                    // temperature, 00:00:00 and blank dates.
                    if (_coldtrmntlist[i].MaxSpanMinutes != 0)
                    {
                        // The longest run is shown as days:hours:minutes. For example, 1530.4
                        // minutes rounds to 1530; 1530 / 1440 = 1.06 prints as 01 days, and the
                        // remainder of 90 minutes gives 1 hour and 30 minutes, so the result is
                        // "01:01:30".
                        float spanMinutes = (float)Math.Round(_coldtrmntlist[i].MaxSpanMinutes);
                        float maxmin = spanMinutes / 1440;
                        float hourcomp = spanMinutes % 1440;
                        int hr = (int)(hourcomp / 60);
                        float minutecomp = hourcomp % 60;
                        string time = string.Format("{0}{1}{2}{3}{4}", string.Format("{0:00}", (int)maxmin), ":", string.Format("{0:00}", hr), ":", string.Format("{0:00}", minutecomp));
                        string tempval = AddBlankSpaceToString(string.Format("{0}", string.Format("{0:0.00}", _coldtrmntlist[i].TempValue)), 4);
                        string tempmin = AddBlankSpaceToString(string.Format("{0}", time), 4);
                        string stdate = AddBlankSpaceToString(string.Format("{0}", _coldtrmntlist[i].MaxStartDate.ToString(Common.Resources.MessageResource.ViewData_COLDTRMNT_DATEFRMT)), 4);
                        string eddate = AddBlankSpaceToString(string.Format("{0}", _coldtrmntlist[i].MaxEndDate.ToString(Common.Resources.MessageResource.ViewData_COLDTRMNT_DATEFRMT)), 4);
                        // Left-aligned widths of 6, 9, 12 and 11 characters keep the columns lined
                        // up; a longer value pushes later columns right instead of being cut.
                        string cmpstring = string.Format("{0,-6}{1,-9}{2,-12}{3,-11}", tempval, tempmin, stdate, eddate);
                        item = string.Format("{0}", cmpstring);
                    }
                    else
                    {
                        string tempval = AddBlankSpaceToString(string.Format("{0}", string.Format("{0:0.00}", _coldtrmntlist[i].TempValue)), 4);
                        string tempmin = AddBlankSpaceToString(string.Format("{0}", "00:00:00"), 4);
                        // Blank strings stand in for the missing start and end dates so the line
                        // keeps its column layout.
                        string stdate = AddBlankSpaceToString(string.Format("{0}", "           "), 4);
                        string eddate = AddBlankSpaceToString(string.Format("{0}", "           "), 4);
                        string cmpstring = string.Format("{0,-6}{1,-9}{2,-12}{3,-11}", tempval, tempmin, stdate, eddate);
                        item = string.Format("{0}", cmpstring);
                    }


                    // The right-hand column repeats the same formatting for entry i + 25, with the
                    // same zero-span fallback.
                    if (_coldtrmntlist[i + 25].MaxSpanMinutes != 0)
                    {
                        float spanMinutes = (float)Math.Round(_coldtrmntlist[i + 25].MaxSpanMinutes);
                        float maxmin = spanMinutes / 1440;
                        float hourcomp = spanMinutes % 1440;
                        int hr = (int)(hourcomp / 60);
                        float minutecomp = hourcomp % 60;
                        string time = string.Format("{0}{1}{2}{3}{4}", string.Format("{0:00}", (int)maxmin), ":", string.Format("{0:00}", hr), ":", string.Format("{0:00}", minutecomp));

                        string tempval = AddBlankSpaceToString(string.Format("{0}", string.Format("{0:0.00}", _coldtrmntlist[i + 25].TempValue)), 4);
                        string tempmin = AddBlankSpaceToString(string.Format("{0}", time), 4);
                        string stdate = AddBlankSpaceToString(string.Format("{0}", _coldtrmntlist[i + 25].MaxStartDate.ToString(Common.Resources.MessageResource.ViewData_COLDTRMNT_DATEFRMT)), 4);
                        string eddate = AddBlankSpaceToString(string.Format("{0}", _coldtrmntlist[i + 25].MaxEndDate.ToString(Common.Resources.MessageResource.ViewData_COLDTRMNT_DATEFRMT)), 4);
                        string cmpstring1 = string.Format("{0,-6}{1,-9}{2,-12}{3,-11}", tempval, tempmin, stdate, eddate);
                        // The finished line is the left column, a tab, and then the right column.
                        item1 = string.Format("{1}\t{0}", cmpstring1, item);
                    }
                    else
                    {
                        string tempval = AddBlankSpaceToString(string.Format("{0}", string.Format("{0:0.00}", _coldtrmntlist[i + 25].TempValue)), 4);
                        string tempmin = AddBlankSpaceToString(string.Format("{0}", "00:00:00"), 4);
                        string stdate = AddBlankSpaceToString(string.Format("{0}", "           "), 4);
                        string eddate = AddBlankSpaceToString(string.Format("{0}", "           "), 4);
                        string cmpstring1 = string.Format("{0,-6}{1,-9}{2,-12}{3,-11}", tempval, tempmin, stdate, eddate);
                        item1 = string.Format("{1}\t{0}", cmpstring1, item);
                    }
                    // Only the combined two-column line is added; the left-only item is never
                    // emitted on its own.
                    _ColdTrtmntCollection.Add(new SensorList() { ReportLine = item1 });
                    gridDataCollection.Add(new ReportTextViewObjects() { StringData = item1, Style = StyleType.None.ToString() });
                }

                // The header records the Lasttrip time followed by the initialization text
                // resource.
                repheader.ColdTreatmentDate = string.Format("{0}{1}", Lasttrip.ToString(Common.Resources.MessageResource.ViewData_DATETIMEFORMAT), MessageResource.ViewData_ColdTrmntIntialized);

                _ColdTrtmntCollection.Add(new SensorList() { ReportLine = MessageResource.Report_DAILY_REC_SEPARATOR });
                gridDataCollection.Add(new ReportTextViewObjects() { StringData = MessageResource.VD_Report_DAILY_REC_SEPARATOR, Style = StyleType.NewRecord.ToString() });

                // datacollection receives a reference to the field list itself, not a copy. Lines
                // go after whatever the field already held, because this method never clears it.
                datacollection = this._ColdTrtmntCollection;
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex, LoggingType.Error); throw;
            }
        }
        /// <summary>
        /// Resets _coldtrmntlist to one fresh entry per threshold, in table order: the Celsius
        /// table for metric units and the Fahrenheit table for English units. Every entry starts
        /// with IsFirstTime set and zero spans, so its next qualifying reading opens a new run. If
        /// the unit is neither setting, the list is left empty.
        /// </summary>
        private void InitializeColdTreatment()
        {
            try
            {
                ColdTreatment coldTrtmnt = new ColdTreatment();
                // Clearing first keeps runs and maxima from a previous report from carrying over
                // into this one.
                _coldtrmntlist.Clear();
                if (AppSettings.SelectedTemperatureUnits == TemperatureUnits.Metric)
                {
                    foreach (double coldTempValue in coldTrtmnt_C_Vals)
                    {
                        coldTrtmnt = new ColdTreatment();
                        coldTrtmnt.TempValue = coldTempValue;
                        coldTrtmnt.IsFirstTime = true;
                        coldTrtmnt.IsInColdTreatment = false;
                        coldTrtmnt.SpanMinutes = 0.0f;
                        coldTrtmnt.MaxSpanMinutes = 0.0f;
                        _coldtrmntlist.Add(coldTrtmnt);
                    }
                }

                if (AppSettings.SelectedTemperatureUnits == TemperatureUnits.English)
                {
                    foreach (double coldTempValue in coldTrtmnt_F_Vals)
                    {
                        coldTrtmnt = new ColdTreatment();
                        coldTrtmnt.TempValue = coldTempValue;
                        coldTrtmnt.IsFirstTime = true;
                        coldTrtmnt.IsInColdTreatment = false;
                        coldTrtmnt.SpanMinutes = 0.0f;
                        coldTrtmnt.MaxSpanMinutes = 0.0f;
                        _coldtrmntlist.Add(coldTrtmnt);
                    }
                }

            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex, LoggingType.Error); throw;
            }
        }
        /// <summary>
        /// Updates every threshold's run state for one reading taken at currentdt, which must be
        /// later than the previous reading. A threshold at or above the reading extends its run if
        /// the gap matches the logging interval within one minute, and otherwise starts a new run.
        /// A threshold below the reading ends its run. The loop touches the first 50 entries
        /// regardless of Count.
        /// </summary>
        private void SetUSDAToTempRange(float MaxUSDAValue, DateTime currentdt, ref List<ColdTreatment> _coldtrmntlist)
        {
            int i;
            float diff = 0;
            try
            {
                for (i = 0; i < 50; i++)
                {
                    // For example, with thresholds 1.0 and 2.0 and a reading of 1.5, the 2.0 entry
                    // continues or opens a run while the 1.0 entry has its run ended.
                    if (MaxUSDAValue <= _coldtrmntlist[i].TempValue)
                    {
                        TimeSpan difference = currentdt - _coldtrmntlist[i].LastDate;
                        if (_coldtrmntlist[i].IsFirstTime != true)
                        {
                            difference = currentdt - _coldtrmntlist[i].LastDate;
                        }
                        // The first qualifying reading only opens the run at zero minutes, so a
                        // run of n consecutive readings spans about n - 1 logging intervals.
                        if (_coldtrmntlist[i].IsFirstTime == true)
                        {
                            _coldtrmntlist[i].IsFirstTime = false;
                            _coldtrmntlist[i].IsInColdTreatment = true;
                            _coldtrmntlist[i].LastDate = currentdt;
                            _coldtrmntlist[i].StartDate = currentdt;
                            _coldtrmntlist[i].SpanMinutes = 0.0f;
                        }
                        else if (_coldtrmntlist[i].IsInColdTreatment == true && difference.TotalMinutes >= ColdtrmntLoggingInterval - 1 && difference.TotalMinutes <= ColdtrmntLoggingInterval + 1)
                        {
                            // For example, a gap of exactly 60 minutes is 3600 seconds, and (0.1 +
                            // 3600) / 60 adds about 60.0017 minutes to the span.
                            diff = (float)(0.1 + difference.TotalSeconds) / 60.0f;    //Added 0.1 to round System.Math for added 1 min.
                            _coldtrmntlist[i].SpanMinutes += diff;
                            _coldtrmntlist[i].IsInColdTreatment = true;
                            _coldtrmntlist[i].LastDate = currentdt;
                            // The maximum only grows, and because the comparison is strict, a
                            // later run of equal length keeps the earlier run's dates.
                            if (_coldtrmntlist[i].SpanMinutes > _coldtrmntlist[i].MaxSpanMinutes)
                            {
                                _coldtrmntlist[i].MaxSpanMinutes = _coldtrmntlist[i].SpanMinutes;
                                _coldtrmntlist[i].MaxStartDate = _coldtrmntlist[i].StartDate;
                                _coldtrmntlist[i].MaxEndDate = _coldtrmntlist[i].LastDate;

                            }
                        }
                        else
                        {
                            //Last Date gets reset after values dont match with one or more requirements
                            //(i.e. matching data/dates or event logging
                            _coldtrmntlist[i].IsFirstTime = false;
                            // A gap outside the window restarts the run at this reading.
                            // MaxSpanMinutes and its dates from earlier runs are kept.
                            _coldtrmntlist[i].IsInColdTreatment = true;
                            _coldtrmntlist[i].LastDate = currentdt;
                            _coldtrmntlist[i].StartDate = currentdt;
                            _coldtrmntlist[i].SpanMinutes = 0.0f;

                        }
                    }
                    else
                    {
                        // Ending a run only resets the flags. The stale SpanMinutes and StartDate
                        // are overwritten when the next qualifying reading reopens the run through
                        // the IsFirstTime branch.
                        _coldtrmntlist[i].IsInColdTreatment = false;
                        _coldtrmntlist[i].IsFirstTime = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex, LoggingType.Error); throw;
            }
        }
        #endregion

        //Method to Get Event message of indexed event
        public string GetEventMessage(int eventId, int dataLen, byte[] data)
        {
            // mesg starts empty, so an id with no matching case returns the empty string.
            string mesg = string.Empty;
            switch (eventId)
            {
                // Each parser gets the payload length and bytes and writes the message through its
                // out parameter, replacing the initial empty string; the enum values are cast
                // because eventId arrives as a plain int.
                case (int)EventTypes.SetpointChange:
                    Event1.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.DefrostInitiated:
                    Event2.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.DefrostTerminated:
                    Event3.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.PreTripInitiated:
                    Event4.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.PreTripTerminated:
                    Event5.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.DehumidificationInitiated:
                    Event6.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.DehumidificationTerminated:
                    Event7.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.HumidificationInitiated:
                    Event8.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.HumidificationTerminated:
                    Event9.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.ContainerAlarmActivity:
                    Event10.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.ControllerSoftwareChanged:
                    Event11.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.ControllerReplaced:
                    Event12.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.ContainerIdChanged:
                    Event13.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.TripStartEntered:
                    Event14.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.USDATripCommentEntered:
                    Event15.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.EnhancedPreTripTerminated:
                    Event16.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.PreTripTestResult:
                    Event17.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.EconomyModeInitiated:
                    Event18.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.EconomyModeTerminated:
                    Event19.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.ISOTripCommentEntered:
                    Event20.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.BulbModeStatusChange:
                    Event21.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.BulbModeTerminated:
                    Event22.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.PreTripTestTerminated:
                    // Unlike the parser cases, GetEvent24Text leaves its result in the shared
                    // _eventText field, so that field must be read right after the call, before
                    // any other call can overwrite it.
                    GetEvent24Text(Convert.ToInt32(EventTypes.PreTripTestTerminated), data);
                    mesg = _eventText;
                    break;
                case (int)EventTypes.OperatingModeChanged:
                    Event25.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.PowerManagementInitiated:
                    Event26.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.PowerManagementTerminated:
                    Event27.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.DataCorderAlarms:
                    Event29.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.PowerDownWithBattery:
                    Event30.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.PowerDownWithoutBattery:
                    Event31.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.PowerOnWithBattery:
                    Event32.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.PowerOnWithoutBattery:
                    Event33.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.DataRetrieval:
                    Event34.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.ClockChanged:
                    Event35.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.DataCorderBatteryLow:
                    Event36.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.RTCBatteryReplaced:
                    Event37.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.DCSoftwareChanged:
                    Event38.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.DCCommunicationsFailure:
                    Event39.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.DCCommunicationsRegained:
                    Event40.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.DiscreteInputs:
                    Event41.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.CACommunicationsLost:
                    Event42.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.CACommunicationsRestored:
                    Event43.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.ProbesCalibrated:
                    Event44.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.CASystemPowered:
                    Event49.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.CASetpointChanged:
                    Event50.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.CAAlarmReset:
                    Event51.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.CAAlarms:
                    Event52.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.CAPreTripInitiated:
                    Event53.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.CAPreTripTerminated:
                    Event54.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.CAO2AirCalibration:
                    Event55.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.CACO2ZeroCalibration:
                    Event56.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.CAO2GasCalibration:
                    Event57.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.CALockoutInitiated:
                    Event58.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.CALockoutTerminated:
                    Event59.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.CAConfigurationChanged:
                    Event60.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.CANitrogenTest:
                    Event61.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.CAServiceActivity:
                    Event62.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.CASoftwareChanged:
                    Event63.ParseEvent(dataLen, data, out mesg);  
                    break;
                case (int)EventTypes.CAControllerChanged:
                    Event64.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.CAMonitorMode:
                    Event65.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.CADoorLocked:
                    Event66.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.CADoorUnlocked:
                    Event67.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.CAVentInitiated:
                    Event68.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.CAVentTerminated:
                    Event69.ParseEvent(dataLen, data, out mesg);
                    break;
                // No parser is called for door status, so its message stays the empty string.
                case (int)EventTypes.Door_Status:
                    break;
                case (int)EventTypes.PowerPhasingSwitched:
                    Event72.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.HumiditySetpointChanged:
                    Event73.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.AutofreshModeChanged:
                    Event75.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.FreshAirVentPosition:
                    Event76.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.CO2O2SetpointChanged:
                    Event77.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.SensorFailureAlarms:
                    Event78.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.UserSelectableChange:
                    Event79.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.MembranePressureTest:
                    Event80.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.AutomaticColdTreatment:
                    Event81.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.RemoteSetpointChanged:
                    Event82.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.RemoteDefrostInitiated:
                    Event83.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.RemoteDefrostTerminated:
                    Event84.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.RemoteUserSelectableChange:
                    Event85.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.AutomaticSetpointChangeInitiated:
                    Event86.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.AutomaticSetpointChangeDisabled:
                    Event87.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.RemoteEvaporatorEnabled:
                    Event89.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.RemoteEvaporatorDisabled:
                    Event90.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.QUESTEnabled:
                    Event91.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.QUESTDisabled:
                    Event92.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.CompressorAndUnitHours:
                    Event96.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.AutofreshCO2ZeroCalibration:
                    Event98.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.HighSpeedEvaporatorFanInitiated:
                    Event99.ParseEvent(dataLen, data, out mesg);
                    break;
                // Bad events still go through their own parser instead of being skipped, so they
                // yield whatever message that parser produces.
                case (int)EventTypes.BadEvent:
                    Event101.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.AllSensorsOutOfRangeStart:
                    Event102.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.AllSensorsOutOfRangeEnd:
                    Event103.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.HighSpeedEvaporatorFanTerminated:
                    Event110.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.VFDCommunicationRecovery:
                    Event111.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.ControllerAlarms:
                    Event112.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.RemoteReboot:
                    Event113.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.ControllerModelChanged:
                    Event114.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.WaterCooledCondensingInitiated:
                    Event115.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.WaterCooledCondensingTerminated:
                    Event116.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.XtendFreshCalibration:
                    Event118.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.XtendFreshStatus:
                    Event119.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.FuelWiseEnabled:
                    Event120.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.FuelWiseDisabled:
                    Event121.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.FrozenEconomyMode:
                    Event123.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.TripWiseStatus:
                    Event124.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.ControllerAlarmListCleared:
                    Event125.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.SupplyProbeCalibration:
                    Event127.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.ReturnProbeCalibration:
                    Event136.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.USDACargoProbeCalibration:
                    Event137.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.CalibrationPerformed:
                    Event138.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.PowerState:
                    Event140.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.CO2O2SPChange:
                    Event141.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.XtendFreshModeChanged:
                    Event143.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.XtendFreshScrubberStatus:
                    Event144.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.CAFreshAirVentStatus:
                    Event145.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.ControllerSoftwareChangeStatus:
                    Event146.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.SetpointLockChanged:
                    Event147.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.N2ControlModeChanged:
                    Event148.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.ServiceabilitySelfTest:
                    Event149.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.EverFreshModeChanged:
                    Event151.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.CSVStatus:
                    Event152.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.TimeBasedDefrostChanged:
                    Event154.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.PharmaModeChanged:
                    Event155.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.AirCompressorRuntime:
                    Event156.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.DataCorderConfigChanged:
                    Event157.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.CommunicationPortsChanged:
                    Event158.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.CD41TimerChanged:
                    Event159.ParseEvent(dataLen, data, out mesg);
                    break;

            }

            // The message is returned exactly as the chosen parser produced it, with no checking
            // or trimming here.
            return mesg;
        }
    }
}
