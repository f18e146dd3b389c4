/*
 * Builds the point series behind the temperature graph from a list of header records, and builds
 * text lines for sensor data export. PopulateTempGraphReport walks the records in order, tracks
 * the current setpoint and guesses each day's logging interval. For every sensor event it adds one
 * point per selected sensor through CreateSensors and AddDataToSensor. It pads gaps, unfinished
 * days and days without events with null points, so all series stay aligned by index.
 * CalculatePoints and NeedToDisplayDate keep date state in fields between calls.
 * GetSensorExportDataSource formats one line per event of a daily record into
 * _sensorExportDataColl.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

using Common;
using Common.Resources;

using Utilities;

using OfflineServices;
using EventParser;

namespace ReportingEngine
{
    public partial class ReportHandler
    {
        #region PopulateTempGraphReport
        /// <summary>
        /// PopulateTempGraphReport
        /// This method generates the data for the Graph View.
        /// </summary>
        /// <param name="GraphRequest">Contains Information about the IDX file, Start Date, End Date.</param>
        /// <param name="GraphrecordsList">Contains the List of the Header Records ( Daily Record, SetPoint Record)</param>
        /// <param name="reptype">Type of the Report</param>
        /// <param name="UserSelectedSenList">User Selected Sensor List to display the sensors data in the graph.</param>
        /// <param name="StartRecord">User Selected Start Date from which records has to be considared for generating the Graph.</param>
        /// <param name="EndRecord">User Selected End Date from which records has to be considared for generating the Graph.</param>
        /// <param name="sensordatacollection">Sensor Graph Data</param>
        private void PopulateTempGraphReport(GrenerateReportRequest GraphRequest, List<HeaderRecord> GraphrecordsList, ReportTypeTempalte reptype, List<DCXSensorCfg> UserSelectedSenList, DateTime StartRecord, DateTime EndRecord,ref List<GraphSensors> sensordatacollection)
        {
            // Position of the next point, shared by every sensor series and by messages, so the
            // n-th entry of each series and the n-th message describe the same moment.
            int iDataIndex = 0;
            // Passed by ref to AddDataToSensor, which sets it back to null after each call, so
            // filler points added without assigning it first become gaps in the graph.
            float? fSensorValue = 0;
            DateTime recordDate = DateTime.MinValue;
            DateTime timeStamp = DateTime.MinValue;
            bool bDisplayDate;
            int iSensorID;
            string sSensorName = string.Empty;
            bool bIsTempSensor;
            DateTime prevdate = DateTime.MinValue;
            // Counts events within the current day, starting at 1 for each in-range daily record,
            // and is passed to GetEventMessages.
            int logginginterval = -1;
            int iSensorIndex;
            DateTime prevTimeStamp = DateTime.MinValue;
            DateTime actualRecordDate;
            DateTime prevRecordDate = DateTime.MinValue;
            // firstPass stays true until the first in-range daily record is seen; secondPass marks
            // that the last such record had no sensor events, so the next day with events must
            // first pad that empty day.
            bool firstPass = true;
            bool secondPass = false;
            // Date of the last day that has received points; padding compares against it so the
            // same day is not padded twice.
            DateTime filledRecordDate = DateTime.MinValue;
            DateTime currentRecordDate = DateTime.MinValue;
            DateTime eventTimeStamp = DateTime.MinValue;
            // secDiff holds the guessed interval in minutes (15, 30, 45 or 60 once settled) and
            // keeps its value from one daily record to the next; miniuteDiff counts events between
            // two comparisons.
            int miniuteDiff = 0;
            int secDiff = 0;
            // Number of points in one full day at the guessed interval, used to pad a day that has
            // no sensor events.
            int iTotalNoofPoints = 0;

            // lastRecordDate is the previous day with events, and padding for the rest of that day
            // is dated with it.
            DateTime lastRecordDate = DateTime.MinValue, tempdt;
            DateTime starttime = DateTime.MinValue, endTime = DateTime.MinValue;
            // Becomes true once the first real point and its series exist. Every padding block
            // checks it, because AddDataToSensor needs each sensor's series to be in the
            // dictionary already.
            bool bHeaderRecordsExist = false;
            double totalMinutes;

            // Time of the last event or filler point written; the rest of a day is padded from
            // here.
            DateTime prevTime = DateTime.MinValue;

            // The visible-point counters restart for each run; CalculatePoints increments them.
            _VisibleDateCounter = 0;
            _NoOfVisiblePoints = 0;
            // Filler count for the current gap; the iPos loops run while iPos <= noofSplits, so a
            // fractional count is truncated (2.5 gives 2 points).
            double noofSplits = -1;
            int iPos, j;
            List<EventInstance> dailyEvents, eventlist;
            List<DCXSensorCfg> dailyrecSensorList;
            List<EventInstance> sensorEvents;
         
            string eventMessage = string.Empty;
            GraphSensors sensor = null;
            DateTime currDate = System.DateTime.Now;// Getting the Current Time.
            // Latest setpoint, taken from the last setpoint record or from a parsed
            // setpoint-change event; it supplies the SetPoint series values.
            float setpointValue = 0;

            /// <summary>
            /// Event Messages
            /// </summary>
            List<string> messages = new List<string>();

            // An exception while building points is logged and swallowed, and message attachment
            // after the try still runs on whatever points exist.
            try
            {
                //Adding a Virutual Setpoint Channel
                DCXSensorCfg setpoint = new DCXSensorCfg();
                // The virtual SetPoint channel uses sensor ID 0 and sits at index 0 of both the
                // selected list and each day's configuration list, so index 0 of every event is
                // the setpoint series.
                setpoint.SensorID = 0;
                setpoint.Acronym = "SetPoint";
                setpoint.Desc = "SetPoint";
                // The list is copied before the insert so the caller's list is left unchanged.
                UserSelectedSenList = new List<DCXSensorCfg>(UserSelectedSenList);
                UserSelectedSenList.Insert(0, setpoint);

                MessageLogger.LogMessage("ZZZZ >>Enter PopulateGraphReport");
                firstPass = true;
                secondPass = false;
                bHeaderRecordsExist = false;
                // Records are handled in list order. setpointValue, secDiff, prevTime and the date
                // trackers carry over from one record to the next, so all padding depends on the
                // record before.
                foreach (HeaderRecord header in GraphrecordsList)
                {
                    switch (header.RecordType)
                    {
                        case RecTypes.TEMP_SETPOINT_RECORD_DCX:
                            SetPointRecordDCX setpointRecord = (SetPointRecordDCX)header;
                              sensor = new GraphSensors();
                              // The stored setpoint is passed through ConvertCtoF only when
                              // Fahrenheit is selected; it applies to later events until another
                              // setpoint record or change event replaces it.
                              setpointValue = (AppSettings.SelectedTemperatureUnits == TemperatureUnits.FAHRENHEIT) ? (float)Utilities.DataConversion.ConvertCtoF(setpointRecord.Setpoint) : setpointRecord.Setpoint;
                            break;
                        case RecTypes.DAILY_RECORD_DCX:
                            DailyRecordDCX rec = (DailyRecordDCX)header;
                            // A copy of the day's configuration list, so inserting the setpoint
                            // entry leaves the record's own list as it was; the configuration
                            // objects themselves are shared with the record.
                            dailyrecSensorList = new List<DCXSensorCfg>(rec.AssociatedConfigRecord.SensorConfigs);
                            sensorEvents = rec.SensorEventList;
                            dailyEvents = rec.EventList;

                            // Adding Setpoint to the List.
                            dailyrecSensorList.Insert(0, setpoint);

                            //First Condition check to confirm that the Available Records in the List meeting the Dates parameters

                            if (rec.RecordDate >= StartRecord && rec.RecordDate <= EndRecord) 
                            {
                                
                                // Only daily records dated from StartRecord to EndRecord inclusive
                                // reach here; the event counter and previous timestamp restart for
                                // each such day.
                                logginginterval = 1;
                              
                                prevTimeStamp = DateTime.MinValue;
                                // A day with events adds real points; a day without them only
                                // moves the date tracking forward and pads earlier days, in the
                                // else branch further down.
                                if (sensorEvents.Count > 0)
                                {
                                    firstPass = false;
                                    int prevSecDiff = 0;
                                    int yyCount = 0;
                                    miniuteDiff = 0;
                                    
                                    /// <summary>
                                    /// Getting the Possible Number of Recrods generated for One day wrt Selected Time for Reports.
                                    /// </summary>
                                    foreach (EventInstance dailyrecordevent in sensorEvents)
                                    {
                                        // The interval is guessed from the minute part of
                                        // consecutive timestamps. Every second event the
                                        // difference is taken; once two differences in a row
                                        // agree, the value is snapped to 15, 30, 45 or 60 and the
                                        // scan stops. Example: 00:15, 00:30, 00:45 gives 15 and
                                        // then 15, so secDiff is 15; with secDiff still 0, hourly
                                        // events 00:00 and 01:00 give 0, which matches and becomes
                                        // 60.
                                        prevdate = eventTimeStamp;
                                        eventTimeStamp = dailyrecordevent.TimeStamp;
                                        miniuteDiff++;
                                        yyCount++;
                                        if (miniuteDiff == 2)
                                        {
                                            yyCount = 0;
                                            prevSecDiff = secDiff;
                                            // Only the minute fields are subtracted, so across an
                                            // hour boundary the result is negative or zero (00:45
                                            // to 01:00 gives -45), and the comparison starts
                                            // again.
                                            secDiff = eventTimeStamp.Minute - prevdate.Minute;
                                            if (prevSecDiff == secDiff)
                                            {
                                                switch (secDiff)
                                                {
                                                    case 60:
                                                    case 45:
                                                    case 30:
                                                    case 15:
                                                        break;

                                                    default:
                                                        secDiff = 60;
                                                        break;
                                                        
                                                }
                                                break;
                                            }
                                            else
                                            {
                                                // Set back to 1 so the very next event triggers
                                                // another comparison with this one.
                                                miniuteDiff = 1;
                                               
                                            }
                                        }
                                       
                                    }

                                    // yyCount is 1 when the scan ended on an event that was not
                                    // paired, such as a day with a single event. The interval is
                                    // then guessed from that event's minute: 15, 30 or 45 gives 15
                                    // and 00 gives 60, unless this date is already filled.
                                    if (yyCount == 1)
                                    {
                                        if (filledRecordDate != rec.RecordDate)
                                        {
                                       
                                                if (eventTimeStamp.Minute == 15 || eventTimeStamp.Minute == 30 || eventTimeStamp.Minute == 45)
                                                    secDiff = 15;
                                            
                                            else if (eventTimeStamp.Minute == 00)
                                                   secDiff = 60;
                                        }
                                       
                                     
                                    }
                                    // An interval still at 0, or off the 15-minute grid, falls
                                    // back to 60.
                                    if (secDiff == 0) secDiff = 60;      
                                    switch (secDiff)
                                    {
                                        case 60:
                                        case 45:
                                        case 30:
                                        case 15:
                                            break;

                                        default:
                                            secDiff = 60;
                                            break;

                                    }

                                    // Points per full day: 15 gives 96, 30 gives 48, 60 gives 24,
                                    // and 45 also gives 24 because 60/45 is 1 in integer division.
                                    if (secDiff != 0)
                                        iTotalNoofPoints = 24 * (60 / secDiff);
                                    else
                                        iTotalNoofPoints = 24;


                                    lastRecordDate = currentRecordDate;
                                    currentRecordDate = rec.RecordDate;
                                   
                                    // Times of day are built on the year-1 date; endTime 23:59 is
                                    // the limit when padding the rest of a day.
                                    starttime = new DateTime(1, 1, 1, 0, 0, 0);
                                    endTime= new DateTime(1, 1, 1, 23, 59, 0);

                                    // tempdt is the time at which the next point is expected; it
                                    // starts at midnight.
                                    tempdt = starttime;
                                    noofSplits = 0;
                                    /// <summary>
                                    ///These code chunk is used for Generating the Records to perfectly show the chart in the Graph View.
                                    /// </summary>
                                    if(currentRecordDate==lastRecordDate)
                                    {
                                        // A second record for the same date continues from the
                                        // last written time instead of starting again at midnight.
                                        tempdt = prevTime;
                                    }
                                    else if (prevTime.ToString("HHmm") != "0000")
                                    {
                                        // Pads the previous day from prevTime to the end of the
                                        // day with null points, one per interval. When both share
                                        // a date part, prevTime 22:00 with secDiff 60 gives 119
                                        // minutes and (119+1)/60 = 2 splits, so points at 23:00
                                        // and 00:00 are added under lastRecordDate.
                                        totalMinutes = (endTime - prevTime).TotalMinutes;
                                        if (totalMinutes > -1)
                                        {
                                            noofSplits = ( totalMinutes + 1)/ secDiff;
                                            if (noofSplits < 0)
                                                noofSplits = 1;
                                            
                                            if (bHeaderRecordsExist)
                                            {
                                                // Filler points carry no date label.
                                                bDisplayDate = false;
                                                for (iPos = 1; iPos <= noofSplits; iPos++)
                                                {

                                                    timeStamp = prevTime.AddMinutes(secDiff);
                                                    for (iSensorIndex = 0; iSensorIndex < UserSelectedSenList.Count; iSensorIndex++)
                                                    {
                                                        // fSensorValue is null here because the previous
                                                        // AddDataToSensor call cleared it, so each filler
                                                        // point is a gap in every series.
                                                        AddDataToSensor(UserSelectedSenList[iSensorIndex].SensorID,iDataIndex,ref fSensorValue,SeriesType.Line, lastRecordDate, timeStamp, bDisplayDate, UserSelectedSenList[iSensorIndex].Acronym, secDiff, "", UserSelectedSenList[iSensorIndex].IsTemp);
                                                    }
                                                    iDataIndex++;
                                                    // Filler points count toward the visible-point total
                                                    // just as real ones do.
                                                    CalculatePoints(lastRecordDate);
                                                    prevTime = timeStamp;
                                                }
                                            }
                                        }
                                    }
                                    // Only this day's setpoint-change events are kept; they update
                                    // setpointValue while the events are walked.
                                    eventlist = dailyEvents.FindAll(x => x.ID == (byte)CommonEvents.SetpointChange);
                                    
                                    
                                    ///This is the Foreach Loop is used for Looping throught the SensorEvents List and retrieving the Sensor Values and are
                                    ///converted into the Required Format.
                                    foreach (EventInstance record in sensorEvents)
                                    {
                                        // When the previous in-range record had no sensor events,
                                        // that empty day is padded with a full day of null points
                                        // before this day's first event. secondPass is cleared
                                        // right after, so this happens at most once per day.
                                        if (secondPass)
                                        {
                                            if (prevRecordDate != rec.RecordDate)
                                            {
                                              
                                              if (bHeaderRecordsExist)
                                                {
                                                    timeStamp = new DateTime(1, 1, 1, 0, 0, 0);
                                                    for (j = 1; j <= iTotalNoofPoints; j++)
                                                    {

                                                        // Stops at once if that date was already padded; the
                                                        // bookkeeping after the loop still moves
                                                        // prevRecordDate on to this day.
                                                        if (prevRecordDate == filledRecordDate)
                                                        {
                                                            break;
                                                        }
                                                        bDisplayDate = NeedToDisplayDate(prevRecordDate);
                                                        // Times start one interval after midnight, so with
                                                        // 60 the 24 points run from 01:00 through 00:00 of
                                                        // the next day.
                                                        timeStamp = timeStamp.AddMinutes(secDiff);
                                                        
                                                        for (iSensorIndex = 0; iSensorIndex < UserSelectedSenList.Count; iSensorIndex++)
                                                        {
                                                            AddDataToSensor(UserSelectedSenList[iSensorIndex].SensorID, iDataIndex, ref fSensorValue, SeriesType.Line, prevRecordDate, timeStamp, bDisplayDate, UserSelectedSenList[iSensorIndex].Acronym, secDiff, "", UserSelectedSenList[iSensorIndex].IsTemp);
                                                        }
                                                        iDataIndex++;
                                                        CalculatePoints(prevRecordDate);
                                                    }
                                                    // Marks the empty day as filled and moves the
                                                    // tracker to the current record's date.
                                                    filledRecordDate = (prevRecordDate);
                                                    actualRecordDate = prevRecordDate;
                                                    prevRecordDate = (rec.RecordDate);
                                                }
                                            }
                                      }

                                        secondPass = false;
                                        // tempdt moves forward one interval per event and is
                                        // compared with the event's time by hour and minute only.
                                        tempdt = tempdt.AddMinutes(secDiff);

                                        prevTime = record.TimeStamp;

                                        if (tempdt.ToString("HHmm") != prevTime.ToString("HHmm"))
                                        {
                                            // Missing readings are filled with null points at the
                                            // expected times. Example: secDiff 15, tempdt 00:15
                                            // and an event at 01:00 give 45 minutes and 3 splits,
                                            // so points at 00:15, 00:30 and 00:45 come before the
                                            // event. A negative difference adds no points.
                                            totalMinutes = (prevTime - tempdt).TotalMinutes;
                                            noofSplits = totalMinutes / secDiff;
                                            if (noofSplits < 0)
                                                noofSplits = 0;
                                            
                                            if (bHeaderRecordsExist)
                                            {
                                                for (iPos = 1; iPos <= noofSplits; iPos++)
                                                {
                                                    timeStamp = tempdt;
                                                    bDisplayDate = false;
                                                    for (iSensorIndex = 0; iSensorIndex < UserSelectedSenList.Count; iSensorIndex++)
                                                    {
                                                        AddDataToSensor(UserSelectedSenList[iSensorIndex].SensorID, iDataIndex, ref fSensorValue,SeriesType.Line, currentRecordDate, timeStamp, bDisplayDate, UserSelectedSenList[iSensorIndex].Acronym, secDiff, "",UserSelectedSenList[iSensorIndex].IsTemp);

                                                    }
                                                    iDataIndex++;
                                                    CalculatePoints(currentRecordDate);
                                                    tempdt = tempdt.AddMinutes(secDiff);
                                                }
                                            }
                                            // Moves the expected time back in step with this
                                            // event, so later gaps are measured from it.
                                            tempdt = record.TimeStamp;
                                        }
                                        
                                        ///Retrieving the Event message start with the Code Reference is ID: 1 and added to the Sensor collection
                                        foreach (EventInstance startLogging in eventlist)
                                        {
                                            // A setpoint change applies to this event when it
                                            // happened at or before the event and less than the
                                            // day's logging interval earlier.
                                            if ((startLogging.TimeStamp <= record.TimeStamp) && ((record.TimeStamp - startLogging.TimeStamp).TotalMinutes < rec.AssociatedConfigRecord.LoggingInterval))
                                            {
                                                string eventMsg = string.Empty;
                                                FormatEventMsg(true, eventMsg, ref eventMsg, startLogging);
                                                // The formatted message is trimmed of '=' and spaces
                                                // and then parsed with the invariant culture; text
                                                // that fails to parse leaves setpointValue as it
                                                // was.
                                                string setpointstring = eventMsg.Trim(new char[] { '=' }).Trim();
                                                if (setpointstring != string.Empty)
                                                {
                                                    try
                                                    {
                                                        setpointValue = float.Parse(setpointstring, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                                                    }
                                                    catch
                                                    {
                                                    }
                                                }
                                            }
                                        }






                                        ///This For Loop will collect all the Sensor Values and adds to the Sensor List to show in the Graph view.
                                        for (iSensorIndex = 0; iSensorIndex < UserSelectedSenList.Count; iSensorIndex++)
                                        {
                                            
                                            // Looks the selected sensor up by ID in this day's
                                            // configuration; index 0 always finds the inserted
                                            // setpoint entry, because it was put first.
                                            DCXSensorCfg listItem = dailyrecSensorList.Find(item => item.SensorID == UserSelectedSenList[iSensorIndex].SensorID);

                                            // A sensor missing from this day's configuration still
                                            // gets a point at this index, so its series stays
                                            // aligned. fSensorValue was cleared by the call for
                                            // index 0, so that point is null.
                                            if (listItem == null)
                                            {
                                                if (GraphRequest.IncludeControllerSetPoint && iSensorIndex==0)
                                                {
                                                    iSensorID = 0;
                                                    sSensorName = "SetPoint";
                                                    bIsTempSensor = true;
                                                    fSensorValue = setpointValue;
                                                }
                                                else
                                                {
                                                    iSensorID = UserSelectedSenList[iSensorIndex].SensorID;
                                                    sSensorName = "SensorId" + UserSelectedSenList[iSensorIndex].SensorID.ToString();
                                                    bIsTempSensor = false;
                                                }
                                                timeStamp = record.TimeStamp;
                                                recordDate = rec.RecordDate;
                                                filledRecordDate = recordDate;
                                                prevRecordDate = recordDate;
                                                actualRecordDate = recordDate;

                                                bDisplayDate = NeedToDisplayDate(recordDate);
                                                // CreateSensors adds a series only the first time an
                                                // ID is seen, so later calls for the same ID do
                                                // nothing.
                                                CreateSensors(iSensorIndex, iSensorID, sSensorName, bIsTempSensor);
                                                bHeaderRecordsExist = true;
                                                AddDataToSensor(UserSelectedSenList[iSensorIndex].SensorID, iDataIndex, ref fSensorValue, SeriesType.Line, recordDate, timeStamp, bDisplayDate, UserSelectedSenList[iSensorIndex].Acronym, secDiff, "", UserSelectedSenList[iSensorIndex].IsTemp);
                                                continue;
                                            }
                                            else
                                            {
                                                // With IncludeControllerSetPoint on, index 0 is
                                                // labelled SetPoint and takes setpointValue instead
                                                // of a reading from the event data.
                                                if (GraphRequest.IncludeControllerSetPoint && iSensorIndex == 0)
                                                {
                                                    iSensorID = 0;
                                                    sSensorName = "SetPoint";
                                                    bIsTempSensor = true;
                                                }
                                                else
                                                {
                                                    iSensorID = listItem.SensorID;
                                                    sSensorName = listItem.Acronym.Replace(" ", "");
                                                    bIsTempSensor = listItem.IsTemp;
                                                }
                                                
                                                CreateSensors(iSensorIndex, iSensorID, sSensorName, bIsTempSensor);
                                                bHeaderRecordsExist = true;
                                                
                                                if (GraphRequest.IncludeControllerSetPoint && iSensorIndex == 0)
                                                {
                                                    fSensorValue = setpointValue;
                                                }
                                                else
                                                {
                                                    int ret = 0;
                                                    // listItem.SensorValue is read after this call and
                                                    // compared against the sentinel values below; ret
                                                    // starts at 0.
                                                    GetSensorValue(record.Data, listItem, ref ret);
                                                    float? Off = null, OutRng = null;
                                                    // Configuration sentinels are mapped before
                                                    // comparing: an OffVal of -5555 compares against
                                                    // OFF_VALUEN, and an OutRngVal of -5000 compares
                                                    // against -50. For any sensor other than ID 0, a
                                                    // reading equal to either the mapped or the raw
                                                    // value becomes null, which leaves a gap.
                                                    if (listItem.OffVal == -5555) Off = OFF_VALUEN; else Off = (float)listItem.OffVal;
                                                    if (listItem.OutRngVal == -5000) OutRng = -50; else OutRng = (float)listItem.OutRngVal;
                                                    if ((listItem.SensorID != 0 && ((listItem.SensorValue == Off)
                                                        || (((listItem.SensorValue == listItem.OffVal))
                                                        || ((listItem.SensorValue == OutRng))
                                                        || (listItem.SensorValue == listItem.OutRngVal)))))
                                                    {
                                                        fSensorValue = null;

                                                    }
                                                    else
                                                    {
                                                        if (AppSettings.SelectedTemperatureUnits == TemperatureUnits.FAHRENHEIT)
                                                        {
                                                          if (listItem.IsTemp)
                                                           {
                                                                // The converted value is written back into the
                                                                // configuration object, which the record shares. It
                                                                // is then rounded to two decimals; in Celsius the
                                                                // reading is only rounded.
                                                                listItem.SensorValue = (float)Utilities.DataConversion.ConvertCtoF(listItem.SensorValue);
                                                           }
                                                        }
                                                        fSensorValue = (float)Math.Round(listItem.SensorValue, 2);
                                                    }
                                                }


                                                // All date trackers move to this day, marking it as
                                                // filled so later padding skips it.
                                                timeStamp = record.TimeStamp;                                  
                                                recordDate = rec.RecordDate;

                                                filledRecordDate = recordDate;
                                                prevRecordDate = recordDate;
                                                actualRecordDate = recordDate;
                                               
                                                bDisplayDate = NeedToDisplayDate(recordDate);
                                                // Every sensor of one event uses the same
                                                // iDataIndex, which moves forward once, after the
                                                // loop.
                                                AddDataToSensor(UserSelectedSenList[iSensorIndex].SensorID, iDataIndex, ref fSensorValue, SeriesType.Line, recordDate, timeStamp, bDisplayDate, UserSelectedSenList[iSensorIndex].Acronym, secDiff, eventMessage, UserSelectedSenList[iSensorIndex].IsTemp);
                                                continue;
                                            }
                                           
                                        }
                                        // After every sensor has its point, the event text for
                                        // this timestamp is built and stored at the same index.
                                        // Before that, messages is padded with empty strings over
                                        // the indices used by filler points.
                                        GetEventMessages(dailyEvents, timeStamp, prevTimeStamp, logginginterval, sensorEvents.Count, ref eventMessage);
                                        while (messages.Count <= iDataIndex)
                                        {
                                            messages.Add(string.Empty);
                                        }
                                        messages[iDataIndex] = eventMessage.Trim();
                                        prevTimeStamp = timeStamp;
                                        logginginterval++;
                                        iDataIndex++;
                                        // The point is counted against this day's date for the
                                        // visible-point total.
                                        CalculatePoints(recordDate);
                                    }
                                }
                                else
                                {
                                    // A daily record without sensor events adds no points of its
                                    // own; its day is padded later, when the next in-range record
                                    // is handled.
                                    recordDate = rec.RecordDate;
                                    // On the first in-range record, prevRecordDate starts at this
                                    // date, so no earlier day is padded.
                                    if (firstPass)
                                    {
                                        firstPass = false;
                                        prevRecordDate = recordDate;
                                    }
                                    secondPass = true;
                                    
                                    //This check to confirm that the Current record is not same as the Previous Record.
                                    if (recordDate != prevRecordDate)
                                    {
                                        // If the previous day already has points, only the part
                                        // after prevTime is padded, dated with lastRecordDate.
                                        // Otherwise the previous day was empty too and gets a full
                                        // day of null points below.
                                        if (prevRecordDate == filledRecordDate)
                                        {
                                            prevRecordDate = recordDate;
                                            if (prevTime.ToString("HHmm") != "0000")
                                            {
                                                // The minute count is cut to a whole number before
                                                // dividing by the interval.
                                                totalMinutes = (int)((endTime - prevTime).TotalMinutes);
                                                if (totalMinutes > -1)
                                                {
                                                    noofSplits = (totalMinutes + 1) / secDiff;
                                                    if (noofSplits < 0)
                                                        noofSplits = 1;

                                                    if (bHeaderRecordsExist)
                                                    {
                                                        bDisplayDate = false;
                                                        for (iPos = 1; iPos <= noofSplits; iPos++)
                                                        {
                                                            timeStamp = prevTime.AddMinutes(secDiff);
                                                            for (iSensorIndex = 0; iSensorIndex < UserSelectedSenList.Count; iSensorIndex++)
                                                            {
                                                                AddDataToSensor(UserSelectedSenList[iSensorIndex].SensorID, iDataIndex, ref fSensorValue, SeriesType.Line, lastRecordDate, timeStamp, bDisplayDate, UserSelectedSenList[iSensorIndex].Acronym, secDiff, "", UserSelectedSenList[iSensorIndex].IsTemp);
                                                            }
                                                            iDataIndex++;
                                                            CalculatePoints(lastRecordDate);
                                                            prevTime = timeStamp;

                                                        }
                                                    }
                                                }
                                            }
                                        
                                        }
                                        else
                                        {
                                            if (bHeaderRecordsExist)
                                            {
                                                // A full empty day gets iTotalNoofPoints null
                                                // points, using the interval of the last day with
                                                // events. prevTime then goes back to midnight, so
                                                // the next padding of a day's remainder is skipped.
                                                timeStamp = new DateTime(1, 1, 1, 0, 0, 0);
                                                for (int i = 1; i <= iTotalNoofPoints; i++)
                                                {

                                                    bDisplayDate = NeedToDisplayDate(prevRecordDate);

                                                    timeStamp = timeStamp.AddMinutes(secDiff);
                                                    for (iSensorIndex = 0; iSensorIndex < UserSelectedSenList.Count; iSensorIndex++)
                                                    {
                                                        AddDataToSensor(UserSelectedSenList[iSensorIndex].SensorID, iDataIndex, ref fSensorValue, SeriesType.Line, prevRecordDate, timeStamp, bDisplayDate, UserSelectedSenList[iSensorIndex].Acronym, secDiff, "", UserSelectedSenList[iSensorIndex].IsTemp);
                                                    }
                                                    iDataIndex++;
                                                    CalculatePoints(prevRecordDate);
                                                }
                                                filledRecordDate = (prevRecordDate);
                                                prevRecordDate = (recordDate);
                                                prevTime = starttime;
                                            }
                                        
                                        }
                                    
                                    }
                                }
                             
                             
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so the caller receives any points built
                // before the failure.
                MessageLogger.HandleException(ex, LoggingType.LOG_FILE);
            }
            finally
            {
                MessageLogger.LogMessage("ZZZZ >>Enter PopulateGraphReport");
            }
            /// <summary>
            /// Added the Sensor Messages to the collection of the sensors list.
            /// </summary>
            foreach (KeyValuePair<int, List<GraphSensors>> item in _FilteredGraphSensorDataDictonary)
            {
                // Each series takes messages by index. Points at or beyond messages.Count, such as
                // filler points after the final event, are not copied to sensordatacollection. The
                // output holds all points of one series before the next, in dictionary order.
                int iIndex = 0;
                foreach (GraphSensors sensorReadData in item.Value)
                {
                    if (iIndex < messages.Count)
                    {
                        sensorReadData.SensorMessage = messages[iIndex];
                        sensordatacollection.Add(sensorReadData);
                        iIndex++;
                    }
                }
            }
        }
        #endregion

        #region CalculatePoints
        /// <summary>
        /// Counts points that belong to the first _NumVisibleDates dates. _VisibleDateCounter goes
        /// up whenever the date differs from the previous call's, so coming back to an earlier date
        /// counts as a new one. Example: with _NumVisibleDates 2, the dates A, A, B, C count 3
        /// points.
        /// </summary>
        private void CalculatePoints(DateTime dateCurrentDate)
        {
            if (_PrevPointDate != dateCurrentDate)
            {
                _PrevPointDate = dateCurrentDate;
                _VisibleDateCounter++;
            }
            if (_VisibleDateCounter <= _NumVisibleDates)
            {
                _iNoOfVisiblePoints++;
            }
        }
        #endregion

        #region NeedToDisplayDate
        /// <summary>
        /// Returns true only when the date differs from the previous call's, so the date label
        /// shows on the first point of each run of one date; _PrevDate keeps its value between
        /// calls.
        /// </summary>
        private bool NeedToDisplayDate(DateTime dateCurrentDate)
        {
            bool ret;
            if (_PrevDate != dateCurrentDate)
            {
                _PrevDate = dateCurrentDate;
                ret = true;
            }
            else
            {
                ret = false;
            }
            return ret;

        }
        #endregion

        #region CreateSensors

        /// <summary>
        /// Creates the dictionary on first use and one empty series for each new sensor ID.
        /// Repeated IDs are ignored, so _TotalSensorCount counts the distinct IDs added.
        /// </summary>
        private void CreateSensors(int iIndex, int iSensorID, string sSensorName, bool bIsTempSensor)
        {
            if (_FilteredGraphSensorDataDictonary == null)
                _FilteredGraphSensorDataDictonary = new Dictionary<int, List<GraphSensors>>();

            if (!_FilteredGraphSensorDataDictonary.ContainsKey(iSensorID))
            {
                _FilteredGraphSensorDataDictonary.Add(iSensorID, new List<GraphSensors>());
                _TotalSensorCount++;
            }

        }
        #endregion

        #region AddDataToSensor
        /// <summary>
        /// Precondition: the series for iSensorID must already exist through CreateSensors, and
        /// iDataIndex must not exceed its length.
        /// </summary>
        private void AddDataToSensor(int iSensorID, int iDataIndex,ref float? fValue, SeriesType seriesType, DateTime recordDate,DateTime timeStamp, bool bDisplayDate, string sensorName, int loggingInterval, string eventMessage,bool isTemperature)
        {
            // Appends when iDataIndex equals the series length. Otherwise it replaces only date,
            // time, value and ID of the existing point, leaving name, message, flags and interval
            // as they were.
            if (_FilteredGraphSensorDataDictonary[iSensorID].Count == iDataIndex)
            {
                _FilteredGraphSensorDataDictonary[iSensorID].Add(new GraphSensors()
                {
                    SensorId = iSensorID,
                    SensorDt = recordDate,
                    SensorTimeStamp = timeStamp,
                    SensorValue = fValue == null? null:(double?)fValue,
                    TypeOfSeries = seriesType,
                    SensorName = sensorName,
                    LoggingInterval = loggingInterval,
                    SensorMessage = eventMessage,
                    SensorIsTemp = isTemperature,
                    DisplayDate = bDisplayDate,
                    SensorTempDate = (recordDate != DateTime.MinValue ? recordDate.ToShortDateString() : "") + " " + timeStamp.ToShortTimeString()
                });
            }
            else
            {
                _FilteredGraphSensorDataDictonary[iSensorID][iDataIndex].SensorDt = recordDate;
                _FilteredGraphSensorDataDictonary[iSensorID][iDataIndex].SensorTimeStamp = timeStamp;
                _FilteredGraphSensorDataDictonary[iSensorID][iDataIndex].SensorValue = fValue == null ? null : (double?)fValue;
                  _FilteredGraphSensorDataDictonary[iSensorID][iDataIndex].SensorId = iSensorID;
            }
            // Clearing the ref value means later calls that do not assign it add null points.
            fValue = null;
        }
        #endregion
        #region GetSensorExportDataSource
        /// <summary>
        /// GetSensorExportDataSource
        /// This method collect all the necessary information for printing the reports.
        /// It is called for every daily Record, based on the user selected dates
        /// </summary>
        /// <param name="record">DailyRecord</param>
        /// <param name="stsType">Type of the STS Instrument.</param>
        /// <param name="listSen">Connected System Sensor List.</param>
        /// <param name="swRev">Software Revision of the Instrument.</param>
        private void GetSensorExportDataSource(DailyRecordDCX record, SystemType stsType, List<DCXSensorCfg> listSen, int swRev,ref List<string> sensorcollection)
        {

            float offVal = 0.0f;
            float outRngVal = 0.0f;

            string recordDate = string.Empty;
           
            try
            {
                MessageLogger.LogMessage("ZZZZ >>Enter GetSensorDataSource");

                ///Fetching the every Records from the Daily SensorData List
                foreach (EventInstance indRecord in SensordataInDailyRec)
                {
                    // Builds the sensor cells of one output line for this event, in the order of
                    // listSen, reading values through the configurations in sensorConfigList.
                    StringBuilder builder = new StringBuilder();
                    int ret = 0;
                    DateTime utctimestamp = indRecord.TimeStamp;
                    bool sensorInfoFound = false;
                    // For each selected sensor, every configuration with the same ID appends a
                    // cell. A selected sensor without an Acronym or a matching configuration gets
                    // N.A instead.
                    for (int i = 0; i < listSen.Count; i++)
                    {
                        sensorInfoFound = false;

                        ///Retrieving the Sensor Information and assigning to foreach loop to display the selected sensor data in the report
                        foreach (DCXSensorCfg item in sensorConfigList)
                        {
                            if (listSen[i].Acronym != null)
                            {
                                if (item.SensorID == listSen[i].SensorID)
                                {
                                    sensorInfoFound = true;
                                    // ret goes up by one before each GetSensorValue call and is
                                    // not reset between the sensors of one event.
                                    ret = ret + 1;

                                    GetSensorValue(indRecord.Data, item, ref ret);
                                    
                                    // Uses the same sentinel mapping as the graph, but a match
                                    // prints OFF or OUTRNG text instead of leaving a gap.
                                    offVal = (item.OffVal == -5555) ? OFF_VALUEN : item.OffVal;
                                    outRngVal = (item.OutRngVal == -5000) ? -50 : item.OutRngVal;

                                    if (item.SensorValue == offVal||(item.SensorValue==item.OffVal))
                                    {
                                        _offSenVal = "OFF";
                                        // A numeric format pattern has no effect on a string
                                        // argument, so the cell text is OFF padded to 7 characters
                                        // before it is passed to AddBlankSpaceToString.
                                        builder.Append(AddBlankSpaceToString(string.Format("{0:0.00}", _offSenVal).PadRight(7, ' '), 10));
                                    }

                                    else if (item.SensorValue == outRngVal || (item.SensorValue == item.OutRngVal))
                                    {
                                        _outRngSenVal = "OUTRNG";
                                        builder.Append(AddBlankSpaceToString(string.Format("{0:0.00}", _outRngSenVal).PadRight(7, ' '), 10));
                                    }
                                    else
                                    {
                                        if (AppSettings.SelectedTemperatureUnits == TemperatureUnits.FAHRENHEIT)
                                        {
                                            if (item.IsTemp)
                                            {
                                                // As in the graph, the Fahrenheit value is written
                                                // back into the shared configuration object.
                                                item.SensorValue = (float)Utilities.DataConversion.ConvertCtoF(item.SensorValue);
                                            }
                                        }
                                        // Numbers are formatted with two decimals in the current
                                        // culture.
                                        builder.Append(AddBlankSpaceToString(string.Format("{0:0.00}", item.SensorValue).PadRight(7, ' '), 10));
                                    }
                                }
                           }

                        }
                        if (!sensorInfoFound)
                        {
                            // Add N.A for sensor values not found.
                            builder.Append(AddBlankSpaceToString(string.Format("{0:0.00}", "N.A").PadRight(7, ' '), 10));
                        }
                    }

                    //Retrieving the Recorded Date from Daily Event List.
                    recordDate = record.RecordDate.ToString(MessageResource.ViewData_DATEFORMAT);
                      
                        // Each line is the tagged date and 24-hour time, a tab, the Setpoint field
                        // with two decimals, then the sensor cells. A time equal to EVNT_MIN_TIME
                        // is printed as 24:00, except on LOX systems.
                        _formattingTime = String.Format("{0:HH:mm}", indRecord.TimeStamp);
                       
                        if (_formattingTime == EVNT_MIN_TIME)
                        {
                            if (!(stsType == SystemType.LOX))
                            {
                                _formattingTime = "24:00";
                            }
                        }

                        /// Attaching the Reocrded Data to List View.
                        _sensorExportDataColl.Add(AddBlankSpaceToString(string.Format("{0}\t{1}{2}",SENSOR_EXPORT_TAG + recordDate + " " + _formattingTime + SENSOR_EXPORT_TAG,
                         	"  " + string.Format("{0:0.00}", Setpoint),
                            "    " + builder?.ToString()),10));

                        
                }

            }
            catch (Exception ex)
            {
                // Unlike the graph method, errors here are logged and then rethrown to the caller.
                MessageLogger.HandleException(ex, LoggingType.ERROR_LOG);
                throw;
            }
            finally
            {
                MessageLogger.LogMessage("ZZZZ <<Exit GetSensorDataSource");
            }
        }
        #endregion
    }
}
