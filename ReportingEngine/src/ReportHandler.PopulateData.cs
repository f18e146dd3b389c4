/*
 * Turns an ordered list of decoded header records into report content for a date range.
 * Configuration records set the current system type and software revision. Setpoint records
 * rebuild the setpoint text. Each daily record inside the range adds separator and date lines to
 * the text and grid collections, then a helper chosen by report type adds its detail lines. State
 * such as Setpoint, _setpointdata and previousRecord carries from one record to the next, so list
 * order decides which setpoint and configuration apply to each day. PopulateGraphReport builds
 * chart points instead: one empty time slot per logging interval for each selected sensor, filled
 * where a sensor event has the slot's exact timestamp.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using DataPlugin;
using Common;
using Utilities;
using OnlineServices;
using DomainObjects;
using ReportClass = Common.ReportClass;
using Common.Resources;
using EventParser;
using static EventParser.CommonEventParsing;
using CommonPlugin = DataPlugin;
 
namespace ReportingEngine
{
    public partial class ReportHandler
    {
        /// <summary>
        /// PopulateData - Public Method
        /// </summary>
        /// <param name="populaterequest">GrenerateReportRequest populaterequest</param>
        /// <param name="recordsList">List<OfflineServices.HeaderRecord> recordsList</param>
        /// <param name="reportType">ReportTypeTempalte reportType</param>
        /// <param name="SelecSenlist">List<DataPlugin.DCXSensorCfg> SelecSenlist</param>
        /// <param name="datacollection">List<ReportClass.SensorList> datacollection</param>
        /// <param name="repheader">ReportHeader repheader</param>
        /// <param name="gridDataCollection">List<ReportTextViewObjects> gridDataCollection</param>
        /// <returns>int retvalue 0 sucess else failure</returns>
        InterrMgrErrCodes PopulateData(GrenerateReportRequest populaterequest, List<OfflineServices.HeaderRecord> recordsList, ReportTypeTempalte reportType, List<OfflineServices.DCXSensorCfg> SelecSenlist, ref List<ReportClass.SensorList> datacollection, ref ReportHeader repheader, 
            ref List<ReportTextViewObjects> gridDataCollection)
        {
            // Every exception from the body is logged and rethrown, and the finally block logs the
            // exit message on both paths.
            try
            {
            MessageLogger.LogMessage("ZZZZ >>Enter PopulateData");
            
            // Nothing below changes retvalue, so a return always reports success and any failure
            // reaches the caller as the rethrown exception.
            InterrMgrErrCodes retvalue = InterrMgrErrCodes.RPT_SUCCESS;


            #region Declarations
           
                                                                // sp_o2 and sp_co2 start at 0 and are replaced by
                                                                // each setpoint record, becoming null when that gas
                                                                // is off or above 25. They keep their values across
                                                                // records so the WINPAC branch can rebuild the
                                                                // setpoint text later. sp_co2 is an object, and
                                                                // GetFilteredSetpoint accepts object.
                                                                float? sp_o2 = 0f;
                                                                object sp_co2 = 0;
                                              // These defaults stay in effect until an
                                              // ENHANCED_CFG record arrives; daily records that
                                              // come earlier are passed scdver 0.
                                              SystemType scd = SystemType.CCPU;
            int scdver = 0;


            // Builds the first row of the sensor export: the tagged heading, the tagged setpoint
            // heading, then one padded, tagged acronym for each selected sensor, in list order.
            var str = new StringBuilder();
            str.Append(string.Format(@"{0}{1},{2}", SENSOR_EXPORT_TAG, MessageResource.ViewData_SensorExportHeading, SENSOR_EXPORT_TAG));
            str.Append(string.Format(@"{0}{1}{2}{3}{4}", "  ", SENSOR_EXPORT_TAG, MessageResource.ViewData_SensorSPExportHeading, SENSOR_EXPORT_TAG, "  "));

            // A sensor with no acronym is looked up by ID and system type and its acronym is
            // written back into SelecSenlist, so the caller's list is changed and later helpers
            // get a filled-in acronym.
            for (int i = 0; i < SelecSenlist.Count; i++)
            {
                if (SelecSenlist[i].Acronym == null)
                {
                    DomainObjects.Sensor _sensor = _dcxParser.GetSensorbyID(SelecSenlist[i].SensorID, populaterequest.ReportHeaderFooterInfo.SysType);
                    
                    SelecSenlist[i].Acronym = _sensor.Acronym;
                    // PadRight(7) only lengthens tagged strings shorter than 7 characters and
                    // leaves longer ones as they are; AddBlankSpaceToString then applies its own
                    // width of 10.
                    str.Append(AddBlankSpaceToString(string.Format(@"{0}{1}{2}", SENSOR_EXPORT_TAG, _sensor.Acronym, SENSOR_EXPORT_TAG).PadRight(7, ' '), 10));
                }
                else
                {
                    str.Append(AddBlankSpaceToString(string.Format("{0}{1}{2}", SENSOR_EXPORT_TAG, SelecSenlist[i].Acronym, SENSOR_EXPORT_TAG).PadRight(7, ' '), 10));
                }
            }

            // Add the Sensor Column Export Data as the first record in _sensorExportDataColl.
            _sensorExportDataColl.Add(str.ToString());

            // True when the most recent kept daily record, or a skipped one whose events were all
            // hidden, contained a CONTAINER_INFO event. When true, the next in-range record may be
            // skipped.
            bool infoEvent13 = false;
          
            // The last daily record that was kept; only the WINPAC branch reads its events to
            // recover a setpoint.
            OfflineServices.DailyRecordDCX previousRecord = null;
            
            #endregion Declarations

        #region PopulateDataLogic
            // Record types other than configuration, setpoint and daily records fall through the
            // switch and change nothing.
            foreach (OfflineServices.HeaderRecord rec in recordsList)
            {
                switch (rec.RecordType)
                {
                    case RecTypes.ENHANCED_CFG:
                        OfflineServices.EnhHdrRecord enhHdrRec = (OfflineServices.EnhHdrRecord)rec;
                        // The type and revision are copied into fields so the per-type helpers
                        // below get _currentSysType together with the local revision.
                        scd = enhHdrRec.SysType;
                        scdver = enhHdrRec.DCSWRev;
                        _currentSWRev = scdver;
                        _currentSysType = scd;
                        _eventSysType = enhHdrRec.SysType;

                        break;
                    case RecTypes.SET_POINT:
                        OfflineServices.SetPointRecordDCX setptRec = (OfflineServices.SetPointRecordDCX)rec;
                        // Setpoint is kept in the user's selected unit, converted from Celsius
                        // when Fahrenheit is chosen.
                        if (Utilities.AppSettings.SelectedTemperatureUnits == TemperatureUnits.Temp_F)
                        {
                            Setpoint = (float)Utilities.DataConversion.ConvertCtoF(setptRec.Setpoint);
                        }
                        else
                            Setpoint = setptRec.Setpoint;

                        // A gas setpoint is kept only if it matches neither off marker and is at
                        // most 25; otherwise it becomes null, which GetFilteredSetpoint shows as
                        // "OFF". Example: 21 is kept, and 30 becomes null and shows as "O2:OFF".
                        if (setptRec.O2Setpoint != OFF_VALUE && setptRec.O2Setpoint != OFF_VALUEN && setptRec.O2Setpoint <= 25)
                            sp_o2 = (setptRec.O2Setpoint);
                        else
                            sp_o2 = null;
                        if (setptRec.CO2Setpoint != OFF_VALUE && setptRec.CO2Setpoint != OFF_VALUEN && setptRec.CO2Setpoint <= 25)
                            sp_co2 = (setptRec.CO2Setpoint);
                        else
                            sp_co2 = null;

                        // Each gas setpoint becomes "OFF", Dashes, or a two-digit number such as
                        // "05.00".
                        var o2Setpoint = GetFilteredSetpoint(sp_o2);
                        var co2Setpoint = GetFilteredSetpoint(sp_co2);

                        // Any gas whose text equals Dashes is left out; "OFF" is not Dashes, so it
                        // is still printed. Example: Setpoint 2.5, O2 "05.00", CO2 Dashes gives
                        // "Setpoint:2.50, O2:05.00".
                        if (o2Setpoint == Dashes && co2Setpoint == Dashes)
                        {
                            _setpointdata = string.Format("{0}{1}", "Setpoint:", string.Format("{0:0.00}", Setpoint));
                        }
                        else if (o2Setpoint == Dashes)
                        {
                            _setpointdata = string.Format("{0}{1}{2}{3}{4}", "Setpoint:", string.Format("{0:0.00}", Setpoint), ", ", "  CO2:", co2Setpoint);
                        }
                        else if (co2Setpoint == Dashes)
                        {
                            _setpointdata = string.Format("{0}{1}{2}{3}{4}", "Setpoint:", string.Format("{0:0.00}", Setpoint), ", ", "O2:", o2Setpoint);
                        }
                        else
                        {
                            _setpointdata = string.Format("{0}{1}{2}{3}{4}{5}{6}{7}", "Setpoint:", string.Format("{0:0.00}", Setpoint), ", ", "O2:", o2Setpoint, ", ", "  CO2:", co2Setpoint);
                        }
                        
                        break;
                    case RecTypes.RECORD_DCX:
                        // Reset for each record; only the hidden-event check below can set it.
                        bool BypassDailyRecord = false;
                        // Both ends of the range are inclusive. A record outside it writes nothing
                        // and leaves infoEvent13 and previousRecord unchanged.
                        if (rec.RecordDate >= _startdaterecord && rec.RecordDate <= _enddaterecord)
                        {
                            OfflineServices.DailyRecordDCX crec = (OfflineServices.DailyRecordDCX)rec;
                            int hiddeneventcount = 0;
                            bool hiddenevent = false;
                            bool hiddensenevent = false;
                            // The skip check runs only after a container-info record and only for
                            // these four report types; sensor and sensor-data reports never skip a
                            // record.
                            if (infoEvent13 && (reportType == ReportTypeTempalte.SENSOREVENT_RPT || reportType == ReportTypeTempalte.RAWDATA_RPT || reportType == ReportTypeTempalte.EVENT_RPT || reportType == ReportTypeTempalte.CNTRLPRETRIPS_RPT))
                            {
                                // For sensor-event and raw-data reports, a record that has any
                                // sensor events sets hiddensenevent, which prevents the skip. For
                                // event and pretrip reports, sensor events are not considered.
                                if (reportType == ReportTypeTempalte.SENSOREVENT_RPT || reportType == ReportTypeTempalte.RAWDATA_RPT)
                                { 
                                    if (crec.SensorEventList.Count > 0)
                                    {
                                        hiddensenevent = true;
                                    }                                 
                                }
                                // Counts the events whose ID matches the EventCode of an entry in
                                // hiddenEvents.
                                foreach (OfflineServices.EventInstance evt in crec.EventList)
                                {
                                    if (hiddenEvents.Find(e => e.EventCode == evt.ID) != null)
                                    {
                                        hiddenevent = true;
                                        hiddeneventcount = hiddeneventcount + 1;
                                    }

                                }
                                // hiddenevent is only true when the count is above zero, so this
                                // test depends on hiddenevent alone. Example: 3 events, all 3
                                // hidden, no sensor events: the record is skipped and infoEvent13
                                // is recomputed from it. With 3 events of which 2 are hidden, the
                                // record is kept.
                                if (hiddenevent && (crec.EventList.Count < 1 || hiddeneventcount > 0))
                                {
                                    if (crec.EventList.Count == hiddeneventcount && !hiddensenevent)
                                    {
                                        infoEvent13 = (crec.EventList.Find(item => item.ID == (int)MessageIndex.CONTAINER_INFO)) != null;
                                        BypassDailyRecord = true;
                                    }
                                }
                                else if (crec.EventList.Count == 0 && !hiddenevent && !hiddensenevent)
                                {
                                    // A record with no events and no sensor events is skipped
                                    // without touching infoEvent13, so the next record is checked
                                    // the same way.
                                    BypassDailyRecord = true;
                                }
                            }
                            if (!BypassDailyRecord)
                            {
                                // Both outputs get a separator and the date; the grid also gets a
                                // blank NewRecord row between them.
                                _senandeventcolle.Add(new ReportClass.SensorList() { ReportLine = MessageResource.Report_DAILY_REC_SEPARATOR });

                                _senandeventcolle.Add(new ReportClass.SensorList() { ReportLine = rec.RecordDate.ToString(MessageResource.ViewData_DATEFORMAT) });

                                gridDataCollection.Add(new ReportTextViewObjects() { StringData = MessageResource.VD_Report_DAILY_REC_SEPARATOR, Style = StyleType.NewRecord.ToString() });

                                gridDataCollection.Add(new ReportTextViewObjects() { StringData = string.Empty, Style = StyleType.NewRecord.ToString() });

                                gridDataCollection.Add(new ReportTextViewObjects() { StringData = rec.RecordDate.ToString(MessageResource.ViewData_DATEFORMAT), Style = StyleType.None.ToString() });

                                // Stores this record's sensor configuration, sensor events and
                                // events in class fields for the helpers that run next.
                                sensorConfigList = crec.AssociatedConfigRecord.SensorConfigs;
                                SensordataInDailyRec = crec.SensorEventList;
                                int[] sensordataindex = new int[sensorConfigList.Count];
                                Eventdata = crec.EventList;

                                // Any exception while recovering the WINPAC setpoint is caught and
                                // discarded, so the record is processed with the setpoint text
                                // already in place.
                                try
                                {
                                // For WINPAC, the temperature setpoint is taken from the last ID 1
                                // event of the previous kept record, which overrides the value
                                // from any setpoint record in between.
                                if (populaterequest.ReportHeaderFooterInfo.SysType == SystemType.WINPAC)
                                {
                                    //Graphical Report : Inserting previous file day record setpoint which can be later insert 
                                    if (previousRecord != null && previousRecord.EventList.Count > 0)
                                        {
                                            List<OfflineServices.EventInstance> setpointEvents = previousRecord.EventList.Where(instance => instance.ID == 1).ToList<OfflineServices.EventInstance>();

                                            //If another dcx is uploaded after that, there will be multiple setpoint events logged in subsequent dcx files. The last event is actually the most recent setpoint.
                                            if (setpointEvents != null && setpointEvents.Count > 0)
                                            {
                                                var lastSetpointEvent = setpointEvents[setpointEvents.Count - 1];
                                                if (lastSetpointEvent != null && lastSetpointEvent.Data != null)
                                                {
                                                    // The value read from the event data is cast to
                                                    // short and divided by 100, then rounded to two
                                                    // places. Example: 250 gives 2.50, and a value that
                                                    // casts to -500 gives -5.00.
                                                    var tempsetpointValue = (short)EventParser.CommonEventParsing.GetValue(lastSetpointEvent.Data, 0, 0, 16);
                                                    Setpoint = (float)Math.Round((tempsetpointValue / 100F), 2);
                                                    if (Utilities.AppSettings.SelectedTemperatureUnits == TemperatureUnits.Temp_F)
                                                        Setpoint = (float)Utilities.DataConversion.ConvertCtoF(Setpoint);

                                                    // The event supplies only the temperature, so the
                                                    // gas parts reuse sp_o2 and sp_co2 from the last
                                                    // setpoint record and follow the same four-way text
                                                    // choice as above.
                                                    o2Setpoint = GetFilteredSetpoint(sp_o2);
                                                    co2Setpoint = GetFilteredSetpoint(sp_co2);

                                                    if (o2Setpoint == Dashes && co2Setpoint == Dashes)
                                                    {
                                                        _setpointdata = string.Format("{0}{1}", "Setpoint:", string.Format("{0:0.00}", Setpoint));
                                                    }
                                                    else if (o2Setpoint == Dashes)
                                                    {
                                                        _setpointdata = string.Format("{0}{1}{2}{3}{4}", "Setpoint:", string.Format("{0:0.00}", Setpoint), ", ", "  CO2:", co2Setpoint);
                                                    }
                                                    else if (co2Setpoint == Dashes)
                                                    {
                                                        _setpointdata = string.Format("{0}{1}{2}{3}{4}", "Setpoint:", string.Format("{0:0.00}", Setpoint), ", ", "O2:", o2Setpoint);
                                                    }
                                                    else
                                                    {
                                                        _setpointdata = string.Format("{0}{1}{2}{3}{4}{5}{6}{7}", "Setpoint:", string.Format("{0:0.00}", Setpoint), ", ", "O2:", o2Setpoint, ", ", "  CO2:", co2Setpoint);
                                                    }
                                                }
                                            }                                        
                                        }
                                }
                                }
                                catch (Exception)
                                {
                                }

                                // Recomputed from every kept record, so it decides whether the
                                // next in-range record is checked for skipping.
                                infoEvent13 = Eventdata.Find(item => item.ID == (int)MessageIndex.CONTAINER_INFO) != null;
                                string containerID = crec.AssociatedConfigRecord.ContainerID;
                                string controllerSer = crec.AssociatedConfigRecord.ControllerSerial;

                                // The container and serial text starts with a comma separator.
                                _containerserialdata = string.Format("{0}{1}{2}{3}{4}{5}", ", ", "Container: ", containerID, ", ", "Serial: ", controllerSer);

                                // Only the six text report types have a helper; any other type
                                // gets just the separator and date lines for each kept record.
                                switch (reportType)
                                {
                                    case ReportTypeTempalte.SENSOR_RPT:
                                    case ReportTypeTempalte.SENSORDATA_RPT:
                                        // After each helper, datacollection is reassigned to
                                        // _senandeventcolle, so once any record is kept, the
                                        // caller's reference points at that field list and not at
                                        // the list it passed in.
                                        GetSensorDataSource((OfflineServices.DailyRecordDCX)rec, _currentSysType, SelecSenlist, scdver, reportType, ref datacollection, ref gridDataCollection);
                                        datacollection = _senandeventcolle;
                                        // Only sensor and sensor-data reports add rows to
                                        // _sensorExportDataColl, after the heading row built
                                        // above.
                                        GetSensorExportDataSource((OfflineServices.DailyRecordDCX)rec, _currentSysType, SelecSenlist, scdver, ref _sensorExportDataColl);
                                        break;
                                    case ReportTypeTempalte.EVENT_RPT:
                                    case ReportTypeTempalte.CNTRLPRETRIPS_RPT:
                                        GetEventDataSource(populaterequest, (OfflineServices.DailyRecordDCX)rec, _currentSysType, scdver, reportType, ref datacollection, ref gridDataCollection);
                                        datacollection = _senandeventcolle;
                                        break;
                                    case ReportTypeTempalte.RAWDATA_RPT:
                                    case ReportTypeTempalte.SENSOREVENT_RPT:
                                        GetRawDataDataSource((OfflineServices.DailyRecordDCX)rec, _currentSysType, SelecSenlist, scdver, reportType, ref datacollection, ref gridDataCollection);
                                        datacollection = _senandeventcolle;
                                        break;
                                }
                                _prevRecordConfigAdress = crec.AssociatedConfigRecord.ConfigHdrAddress;

                                // Updated only for kept records, so skipped days never supply the
                                // WINPAC setpoint.
                                previousRecord = (OfflineServices.DailyRecordDCX)rec;
                            }
                        }
                        break;
                }
            }
            // A closing separator is always added, even when no record was kept; in that case it
            // goes into the caller's original list.
            datacollection.Add(new ReportClass.SensorList() { ReportLine = MessageResource.Report_DAILY_REC_SEPARATOR });
            gridDataCollection.Add(new ReportTextViewObjects() { StringData = MessageResource.VD_Report_DAILY_REC_SEPARATOR, Style = StyleType.NewRecord.ToString() });
            
            // The title is the resource title, a space, then the container ID from the request;
            // other report types leave the title unchanged.
            switch (reportType)
            {
                case ReportTypeTempalte.SENSOR_RPT:
                    repheader.ReportTitle = string.Format("{0} {1}",MessageResource.ViewData_SensorReportTitle,populaterequest.ReportHeaderFooterInfo.ContainerID);
                    break;
                case ReportTypeTempalte.SENSORDATA_RPT:
                    repheader.ReportTitle = string.Format("{0} {1}", MessageResource.ViewData_SensorDataReportTitle, populaterequest.ReportHeaderFooterInfo.ContainerID);
                    break;
                case ReportTypeTempalte.EVENT_RPT:
                    repheader.ReportTitle = string.Format("{0} {1}", MessageResource.ViewData_EventReportTitle, populaterequest.ReportHeaderFooterInfo.ContainerID);
                    break;
                case ReportTypeTempalte.CNTRLPRETRIPS_RPT:
                    repheader.ReportTitle = string.Format("{0} {1}", MessageResource.ViewData_PretripsReportTitle, populaterequest.ReportHeaderFooterInfo.ContainerID);
                    break;
                case ReportTypeTempalte.SENSOREVENT_RPT:
                    repheader.ReportTitle = string.Format("{0} {1}", MessageResource.ViewData_SenEventReportTitle, populaterequest.ReportHeaderFooterInfo.ContainerID);
                    break;
                case ReportTypeTempalte.RAWDATA_RPT:
                    repheader.ReportTitle = string.Format("{0} {1}", MessageResource.ViewData_RawDataReportTitle, populaterequest.ReportHeaderFooterInfo.ContainerID);
                    break;
            }

            return retvalue;
            #endregion PopulateDataLogic
            }
            catch (Exception exp)
            {
                // The error is logged before the rethrow, and throw keeps the original stack
                // trace.
                MessageLogger.HandleException(exp, LoggingType.Error);
                throw;
            }
            finally
            {
                MessageLogger.LogMessage("ZZZZ <<Exit PopulateData");
            }
        }

    /// <summary>
    /// Maps a gas setpoint to display text: null gives "OFF", a value equal to nonEverFreshSetpoint
    /// gives Dashes, and anything else is formatted with two integer and two decimal digits.
    /// Example: 5.5 gives "05.50" and 21 gives "21.00". Convert.ToSingle lets both a boxed float
    /// and other boxed numbers be compared.
    /// </summary>
    private string GetFilteredSetpoint(object setpoint)
    {
        string retValue;
        if (setpoint == null)
        {
            retValue = "OFF";
        }
        else if (Convert.ToSingle(setpoint) == nonEverFreshSetpoint)
        {
            retValue = Dashes;
        }
        else
        {
            retValue = string.Format("{0:00.00}", setpoint);
        }

        return retValue;
    }

    /// <summary>
    /// Exceptions are logged and swallowed, so the caller keeps whatever points were added before a
    /// failure.
    /// </summary>
    void PopulateGraphReport(List<OfflineServices.HeaderRecord> GraphrecordsList, ReportTypeTempalte reptype, List<OfflineServices.DCXSensorCfg> UserSelectedSenList, System.DateTime StartRecord, System.DateTime EndRecord, ref List<GraphSensors> sensordatacollection)
    {
        List<OfflineServices.EventInstance> eventList;
        List<OfflineServices.DCXSensorCfg> sensorList;
        List<OfflineServices.EventInstance> slist;
        string messagedata = string.Empty;
        GraphSensors sensorPoint = null;
        DateTime prevStartDate = DateTime.Now;
        bool firstentry = true;
        bool matchFound = false;
        bool whilebreak = false;
        List<GraphSensors> sensorplotcoll = null;
        float localsetpoint = 0;
        System.Collections.ArrayList SortedSensorData = null;
        float positiveOffVal = 0;
        float positiveOutRangeVal = 0;
        try
        {
            // A synthetic sensor with ID 0 stands for the setpoint. It is inserted at index 0 of
            // the caller's list, so the first slot series is always the setpoint and the caller
            // sees the extra entry afterwards.
            OfflineServices.DCXSensorCfg dcxsensor = new OfflineServices.DCXSensorCfg();
            dcxsensor.SensorID = 0;
            dcxsensor.Acronym = "SetPoint";
            dcxsensor.Desc = "SetPoint";
            UserSelectedSenList.Insert(0, dcxsensor);
            MessageLogger.LogMessage("ZZZZ >>Enter PopulateGraphReport");

            foreach (OfflineServices.HeaderRecord rec in GraphrecordsList)
            {

                switch (rec.RecordType)
                {
                    // localsetpoint keeps the raw setpoint; conversion to Fahrenheit happens only
                    // when a point is filled.
                    case RecTypes.SET_POINT:
                        OfflineServices.SetPointRecordDCX setptRec = (OfflineServices.SetPointRecordDCX)rec;
                        sensorPoint = new GraphSensors();
                        localsetpoint = setptRec.Setpoint;
                        break;
                    case RecTypes.RECORD_DCX:
                        OfflineServices.DailyRecordDCX crec = (OfflineServices.DailyRecordDCX)rec;
                        // prevStartDate takes the date of the first daily record seen, even one
                        // outside the range, because firstentry is cleared only by an in-range
                        // record.
                        if (firstentry) prevStartDate = rec.RecordDate;

                        #region SetSensorPlotCollection
                        sensorList = crec.AssociatedConfigRecord.SensorConfigs;
                        slist = crec.SensorEventList; //try to pick the up the sensor event list
                        eventList = crec.EventList;

                        // The same setpoint object is inserted into each record's configuration
                        // list so the ID 0 lookup below finds it; its SensorValue is overwritten
                        // each time it is filled.
                        sensorList.Insert(0, dcxsensor);
                        #endregion SetSensorPlotCollection

                        if (rec.RecordDate >= StartRecord && rec.RecordDate <= EndRecord)
                        {
                            Eventdata = crec.EventList;

                            DateTime dt1 = new DateTime(1, 1, 1, 0, 0, 0);
                            // Times are placed on 1/1/1 so that only the time of day is compared.
                            DateTime prevTime = new DateTime(1, 1, 1, rec.RecordDate.Hour, rec.RecordDate.Minute, rec.RecordDate.Second);
                            int rowNum = 1;

                            matchFound = false;
                            // matchFound is true when this record falls on the same calendar day
                            // as the previous in-range record. On such days the slot lists already
                            // built are refilled but not added to the output again.
                            if (prevStartDate.Year == rec.RecordDate.Year && prevStartDate.Month == rec.RecordDate.Month && prevStartDate.Day == rec.RecordDate.Day)
                            {
                                matchFound = true;
                            }

                            int Loginginterval = crec.AssociatedConfigRecord.LoggingInterval;

                            DateTime sensorTimeNext = new DateTime(1, 1, 1, 0, 0, 0);

                            if (slist.Count > 0 || !matchFound || firstentry)
                            {
                                // Slots start at the first sensor event's timestamp, or at
                                // midnight when there are no sensor events, and run to 23:59 plus
                                // 3 minutes.
                                sensorTimeNext = slist.Count > 0 ? slist[0].TimeStamp : new DateTime(1, 1, 1, 0, 0, 0);
                                DateTime sensorTimeToAdd = new DateTime(1, 1, 1, 23, 59, 0);

                                #region GenerateSensorPoints

                                if (!matchFound || firstentry)
                                {
                                    whilebreak = false;
                                    SortedSensorData = new System.Collections.ArrayList();
                                    for (int colsindex = 0; colsindex < UserSelectedSenList.Count; colsindex++)
                                    {
                                        sensorplotcoll = new List<GraphSensors>();
                                        // dt moves forward by the logging interval only at the end
                                        // of the loop body. Example: start 00:00 with interval 15
                                        // gives 96 slots from 00:00 to 23:45. Then 00:00 of the
                                        // next day is still before the 00:02 limit, so a 97th slot
                                        // with time 00:00 is added.
                                        for (DateTime dt = sensorTimeNext; dt <= sensorTimeToAdd.AddMinutes(3); dt.AddMinutes(Loginginterval))
                                        {
                                            GraphSensors newplotpoint = new GraphSensors();
                                            sensorPoint = new GraphSensors();
                                            newplotpoint.SensorTimeStamp = new DateTime(1, 1, 1, dt.Hour, dt.Minute, dt.Second);
                                            newplotpoint.SensorValue = null;

                                            sensorplotcoll.Add(newplotpoint);
                                            dt = dt.AddMinutes(Loginginterval);
                                        }
                                        // One slot list for each selected sensor, at the same
                                        // index as in UserSelectedSenList.
                                        SortedSensorData.Add(sensorplotcoll);
                                    }
                                }
                                #endregion GenerateSensorPoints
                            }

                            DateTime sensorTime = sensorTimeNext;
                            DateTime sensorTimeCorrected = new DateTime();

                            // A start exactly at midnight is replaced by 31 Dec 1899 00:00 before
                            // it is passed to GetEventMessages.
                            sensorTimeCorrected = sensorTime.Hour == 00 && sensorTime.Minute == 00 && sensorTime.Second == 00
                                                          ? new DateTime(1899, 12, 31, 0, 0, 0)
                                                          : sensorTimeNext;



                            for (int sensind = 0; sensind < UserSelectedSenList.Count; sensind++)
                            {
                                sensorplotcoll = null;
                                if (SortedSensorData != null) sensorplotcoll = (List<GraphSensors>)SortedSensorData[sensind];
                                if (sensorplotcoll != null)
                                {

                                    foreach (GraphSensors sensorPointToList in sensorplotcoll)
                                    {
                                        int whilecount = 0;
                                        // A slot is filled only by a sensor event whose timestamp
                                        // matches it exactly, and only if this record's
                                        // configuration has the sensor.
                                        OfflineServices.EventInstance evStruc = slist.Find(sensorevnt => sensorevnt.TimeStamp == sensorPointToList.SensorTimeStamp);
                                        OfflineServices.DCXSensorCfg senscfg = sensorList.Find(item => item.SensorID == UserSelectedSenList[sensind].SensorID);
                                        if (senscfg != null && evStruc != null)
                                        {
                                            whilebreak = true;

                                            sensorTimeCorrected = evStruc.TimeStamp;
                                            dt1 = evStruc.TimeStamp;

                                            whilecount++;

                                            // The setpoint series uses localsetpoint, converted to
                                            // Fahrenheit when selected. It skips the invalid-value
                                            // test below because that test excludes ID 0.
                                            if (UserSelectedSenList[sensind].SensorID == 0)
                                            {
                                                senscfg.SensorValue = Utilities.AppSettings.SelectedTemperatureUnits == TemperatureUnits.Temp_F ? (float)Utilities.DataConversion.ConvertCtoF(localsetpoint) : localsetpoint;
                                            }
                                            else
                                            {
                                                GetSensorValue(evStruc.Data, senscfg, ref whilecount);
                                                // The sentinels -5555 and -5000 are mapped to
                                                // OFF_VALUEN and -50. A reading equal to either the
                                                // mapped value or the configured OffVal or OutRngVal
                                                // counts as invalid.
                                                positiveOffVal = senscfg.OffVal == -5555 ? OFF_VALUEN : senscfg.OffVal;
                                                positiveOutRangeVal = senscfg.OutRngVal == -5000 ? -50 : senscfg.OutRngVal;
                                            }
                                            // Invalid readings become a gap (null) on the linear
                                            // chart and 0 on the circular chart; other report
                                            // types leave the slot's earlier value.
                                            if (senscfg.SensorID != 0 && (senscfg.SensorValue == positiveOffVal ||
                                               senscfg.SensorValue == positiveOutRangeVal ||
                                                senscfg.SensorValue == senscfg.OffVal ||
                                                senscfg.SensorValue == senscfg.OutRngVal))
                                            {
                                                //Invalid Sensor Values --- START
                                                if (reptype == ReportTypeTempalte.GRAPHICAL_LINEAR_TEMP_CHART_RPT)
                                                {
                                                    sensorPointToList.SensorValue = null;
                                                }
                                                else if (reptype == ReportTypeTempalte.GRAPHICAL_CIRCULAR_TEMP_CHART_RPT)
                                                {
                                                    sensorPointToList.SensorValue = 0;
                                                }
                                            }//Invalid Sensor Values --- END
                                            else
                                            {
                                                if (Utilities.AppSettings.SelectedTemperatureUnits == TemperatureUnits.Temp_F)
                                                {
                                                    if (senscfg.IsTemp)
                                                    {
                                                        // Only temperature sensors are converted; the result
                                                        // is stored back into the configuration object and
                                                        // then rounded to two decimals for the point.
                                                        senscfg.SensorValue = (float)Utilities.DataConversion.ConvertCtoF(senscfg.SensorValue);
                                                    }
                                                }
                                                sensorPointToList.SensorValue = System.Math.Round((double)senscfg.SensorValue, 2);
                                            }

                                            sensorPointToList.SensorId = senscfg.SensorID;
                                            sensorPointToList.SensorName = senscfg.Acronym;
                                            sensorPointToList.SensorDt = rec.RecordDate;
                                            // Combines the record date with the event time, using
                                            // the current culture's short formats.
                                            sensorPointToList.SensorTempDate = rec.RecordDate.ToShortDateString() + " " + evStruc.TimeStamp.ToShortTimeString();
                                            sensorPointToList.SensorIsTemp = senscfg.IsTemp;
                                            sensorPointToList.LoggingInterval = crec.AssociatedConfigRecord.LoggingInterval;


                                            // Points are added to the output only on a new day or
                                            // the first in-range record; on later same-day records
                                            // these same objects are updated in place.
                                            if (!matchFound || firstentry) sensordatacollection.Add(sensorPointToList);

                                        }
                                        else
                                        {
                                            // Without a matching event the point gets only its
                                            // identity and date; its value stays null, or keeps
                                            // the value it was given earlier.
                                            if (senscfg != null)
                                            {
                                                sensorPointToList.SensorId = senscfg.SensorID;
                                                sensorPointToList.SensorName = senscfg.Acronym;
                                                sensorPointToList.SensorDt = rec.RecordDate;
                                                if (!matchFound || firstentry) sensordatacollection.Add(sensorPointToList);
                                            }

                                        }


                                        if (sensorPointToList != null)
                                        {
                                            // Each point gets the event message text that
                                            // GetEventMessages builds from this record's events.
                                            // prevTime and rowNum advance on every slot, since
                                            // sensorPointToList is never null here.
                                            GetEventMessages(eventList, sensorTimeCorrected, prevTime, rowNum, slist.Count, ref messagedata);
                                            sensorPointToList.SensorMessage = messagedata;
                                            prevTime = sensorTimeCorrected;
                                            rowNum++;
                                        }

                                    }
                                }
                            }
                            // Marks this day as processed so later records on the same date reuse
                            // the existing slots.
                            prevStartDate = rec.RecordDate;
                            firstentry = false;

                        }
                        break;
                }

            }
        }
        catch (Exception exp)
        {
            // Logged with LoggingType.All and not rethrown.
            MessageLogger.HandleException(exp, LoggingType.All);
        }
        finally { MessageLogger.LogMessage("ZZZZ >>Enter PopulateGraphReport"); }
    }

    }
}
