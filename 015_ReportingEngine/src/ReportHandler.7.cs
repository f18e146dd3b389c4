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
            StringBuilder temp = new StringBuilder();
            List<DCXAlarm> dcxalarmlist = new List<DCXAlarm>();
            AlarmSummary aSum = new AlarmSummary();
            try
            {
                if (_alarmsSummary == null)
                    _alarmsSummary = new List<AlarmSummary>();



                dcxalarmlist = DCXDataPlugin.GetAlarmList(type);
                string[] str = text.Trim().Split(':');
                int lastid = 0;
                if (str.Length > 1)
                {
                    string[] str2 = str[1].Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                    foreach (string s1 in str2)
                    {

                        if (!string.IsNullOrEmpty(s1))
                        {
                            string s = s1.Replace(",", "").Trim();
                            lastid = Convert.ToInt16(s);


                            DCXAlarm dcxalarm = null;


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
                                temp.Append(dcxalarm.AlarmID + "-" + dcxalarm.Desc);
                            }


                            AlarmSummary obj = null;
                            if (_alarmsSummary != null)
                                obj = _alarmsSummary.Find(item => item.AlarmId == lastid &&
                                          item.AlmSysType == type);
                            if (obj != null)
                            {
                                obj.AlamCount = ++obj.AlamCount;
                                obj.LastDate = new DateTime(recdate.Year, recdate.Month, recdate.Day,
                                    eventTime.Hour, eventTime.Minute, eventTime.Second);


                            }
                            else
                            {
                                aSum = new AlarmSummary();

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
                                if (dcxalarm != null)
                                    aSum.Alamtext = dcxalarm.Desc;
                                aSum.AlamCount = 1;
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
                MessageLogger.HandleException(e, LoggingType.Error);
                throw;
            }
        }
       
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
        private string AddBlankSpaceToString(string text, int length)
        {
            return text.PadRight(length, ' ');
        }

        private void GetColdTreatmentDataSource(List<OfflineServices.HeaderRecord> recordsList, DateTime startrecord, DateTime endrecord, DateTime Lasttrip, List<OfflineServices.DCXSensorCfg> ColdtrmntSenList, ref List<SensorList> datacollection, ref ReportHeader repheader, ref List<ReportTextViewObjects> gridDataCollection)
        {
            float USDA = 0.0f;
            DateTime currentdt = DateTime.MinValue, eventTime = DateTime.MinValue;
            List<EventInstance> evList = null;
            List<OfflineServices.DCXSensorCfg> senList = null;
            float dataOffval = 0; float dataOutRngVal = 0;
            bool isColdtrmnt = false;
            float tempOut;
            try
            {
                _ColdTrtmntCollection.Add(new SensorList() { ReportLine = MessageResource.Report_DAILY_REC_SEPARATOR });
                gridDataCollection.Add(new ReportTextViewObjects() { StringData = MessageResource.VD_Report_DAILY_REC_SEPARATOR, Style = StyleType.NewRecord.ToString() });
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

                InitializeColdTreatment();

                foreach (OfflineServices.HeaderRecord rec in recordsList)
                {
                    switch (rec.RecordType)
                    {
                        case RecTypes.DailyRecord:
                            OfflineServices.DailyRecordDCX data = (OfflineServices.DailyRecordDCX)rec;
                            if ((rec.RecordDate >= Lasttrip) && (rec.RecordDate <= _enddaterecord))
                            {
                                ColdtrmntLoggingInterval = data.AssociatedConfigRecord.LoggingInterval;
                                evList = data.SensorEventList;
                                senList = data.AssociatedConfigRecord.SensorConfigs;
                                if (evList.Count > 0)
                                {
                                    foreach (EventInstance ev in evList)
                                    {
                                        isColdtrmnt = false;
                                        int snsCount = 0;
                                        USDA = MIN_USDA;

                                        eventTime = ev.TimeStamp;
                                        string hm = ev.TimeStamp.ToShortTimeString();

                                        string dte = rec.RecordDate.ToShortDateString();
                                        currentdt = eventTime.ToString(MessageResource.ViewData_HOURFORMAT) == "00:00"
                                            ? Convert.ToDateTime(dte + " 23:59:59")
                                            : Convert.ToDateTime(dte + " " + hm);
                                        if (currentdt > Lasttrip)
                                        {
                                            for (int i = 0; i < ColdtrmntSenList.Count; i++)
                                            {
                                                OfflineServices.DCXSensorCfg sensorCfg = senList.Find(item => item.SensorID == ColdtrmntSenList[i].SensorID);
                                                if (sensorCfg != null)
                                                {
                                                    snsCount++;
                                                    GetSensorValue(ev.Data, sensorCfg, ref snsCount);
                                                    dataOffval = sensorCfg.OffVal == -5555 ? OFF_VALUEN : sensorCfg.OffVal;
                                                    dataOutRngVal = sensorCfg.OutRngVal == -5000 ? -50.0f : sensorCfg.OutRngVal;
                                                    if (!(sensorCfg.SensorValue != (sensorCfg.OffVal) && sensorCfg.SensorValue != (sensorCfg.OutRngVal) && sensorCfg.SensorValue != (dataOffval)) || sensorCfg.SensorValue == (dataOutRngVal))
                                                    {
                                                        isColdtrmnt = true;
                                                        sensorCfg.SensorValue = 0.0f;
                                                    }
                                                    if (AppSettings.SelectedTemperatureUnits == TemperatureUnits.English)
                                                    {
                                                        if (sensorCfg.IsTemp)
                                                        {
                                                            sensorCfg.SensorValue = (float)DataConversion.ConvertCtoF(sensorCfg.SensorValue);
                                                        }
                                                    }
                                                    tempOut = sensorCfg.SensorValue;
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
                                                    if (!(ColdtrmntSenList[i].SensorID != 202 && ColdtrmntSenList[i].SensorID != 203 && ColdtrmntSenList[i].SensorID != 204) || ColdtrmntSenList[i].SensorID == 209)
                                                    {
                                                        USDA = MAX_USDA;
                                                    }
                                                }
                                            }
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

                for (int i = 0; i < _coldtrmntlist.Count / 2; i++)
                {
                    item = string.Empty;
                    item1 = string.Empty;
                    if (_coldtrmntlist[i].MaxSpanMinutes != 0)
                    {
                        float maxmin = (float)Math.Round(_coldtrmntlist[i].MaxSpanMinutes) / 1440;
                        float hourcomp = (float)Math.Round(_coldtrmntlist[i].MaxSpanMinutes) % 1440;
                        int hr = (int)(hourcomp / 60);
                        float minutecomp = hourcomp % 60;
                        string time = string.Format("{0}{1}{2}{3}{4}", string.Format("{0:00}", (int)maxmin), ":", string.Format("{0:00}", hr), ":", string.Format("{0:00}", minutecomp));
                        string tempval = AddBlankSpaceToString(string.Format("{0}", string.Format("{0:0.00}", _coldtrmntlist[i].TempValue)), 4);
                        string tempmin = AddBlankSpaceToString(string.Format("{0}", time), 4);
                        string stdate = AddBlankSpaceToString(string.Format("{0}", _coldtrmntlist[i].MaxStartDate.ToString(Common.Resources.MessageResource.ViewData_COLDTRMNT_DATEFRMT)), 4);
                        string eddate = AddBlankSpaceToString(string.Format("{0}", _coldtrmntlist[i].MaxEndDate.ToString(Common.Resources.MessageResource.ViewData_COLDTRMNT_DATEFRMT)), 4);
                        string cmpstring = string.Format("{0,-6}{1,-9}{2,-12}{3,-11}", tempval, tempmin, stdate, eddate);
                        item = string.Format("{0}", cmpstring);
                    }
                    else
                    {
                        string tempval = AddBlankSpaceToString(string.Format("{0}", string.Format("{0:0.00}", _coldtrmntlist[i].TempValue)), 4);
                        string tempmin = AddBlankSpaceToString(string.Format("{0}", "00:00:00"), 4);
                        string stdate = AddBlankSpaceToString(string.Format("{0}", "           "), 4);
                        string eddate = AddBlankSpaceToString(string.Format("{0}", "           "), 4);
                        string cmpstring = string.Format("{0,-6}{1,-9}{2,-12}{3,-11}", tempval, tempmin, stdate, eddate);
                        item = string.Format("{0}", cmpstring);
                    }


                    if (_coldtrmntlist[i + 25].MaxSpanMinutes != 0)
                    {
                        float maxmin = (float)Math.Round(_coldtrmntlist[i + 25].MaxSpanMinutes) / 1440;
                        float hourcomp = (float)Math.Round(_coldtrmntlist[i + 25].MaxSpanMinutes) % 1440;
                        int hr = (int)(hourcomp / 60);
                        float minutecomp = hourcomp % 60;
                        string time = string.Format("{0}{1}{2}{3}{4}", string.Format("{0:00}", (int)maxmin), ":", string.Format("{0:00}", hr), ":", string.Format("{0:00}", minutecomp));

                        string tempval = AddBlankSpaceToString(string.Format("{0}", string.Format("{0:0.00}", _coldtrmntlist[i + 25].TempValue)), 4);
                        string tempmin = AddBlankSpaceToString(string.Format("{0}", time), 4);
                        string stdate = AddBlankSpaceToString(string.Format("{0}", _coldtrmntlist[i + 25].MaxStartDate.ToString(Common.Resources.MessageResource.ViewData_COLDTRMNT_DATEFRMT)), 4);
                        string eddate = AddBlankSpaceToString(string.Format("{0}", _coldtrmntlist[i + 25].MaxEndDate.ToString(Common.Resources.MessageResource.ViewData_COLDTRMNT_DATEFRMT)), 4);
                        string cmpstring1 = string.Format("{0,-6}{1,-9}{2,-12}{3,-11}", tempval, tempmin, stdate, eddate);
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
                    _ColdTrtmntCollection.Add(new SensorList() { ReportLine = item1 });
                    gridDataCollection.Add(new ReportTextViewObjects() { StringData = item1, Style = StyleType.None.ToString() });
                }

                repheader.ColdTreatmentDate = string.Format("{0}{1}", Lasttrip.ToString(Common.Resources.MessageResource.ViewData_DATETIMEFORMAT), MessageResource.ViewData_ColdTrmntIntialized);

                _ColdTrtmntCollection.Add(new SensorList() { ReportLine = MessageResource.Report_DAILY_REC_SEPARATOR });
                gridDataCollection.Add(new ReportTextViewObjects() { StringData = MessageResource.VD_Report_DAILY_REC_SEPARATOR, Style = StyleType.NewRecord.ToString() });

                datacollection = this._ColdTrtmntCollection;
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex, LoggingType.Error); throw;
            }
        }
        private void InitializeColdTreatment()
        {
            try
            {
                ColdTreatment coldTrtmnt = new ColdTreatment();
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
        private void SetUSDAToTempRange(float MaxUSDAValue, DateTime currentdt, ref List<ColdTreatment> _coldtrmntlist)
        {
            int i;
            float diff = 0;
            try
            {
                for (i = 0; i < 50; i++)
                {
                    if (MaxUSDAValue <= _coldtrmntlist[i].TempValue)
                    {
                        TimeSpan difference = currentdt - _coldtrmntlist[i].LastDate;
                        if (_coldtrmntlist[i].IsFirstTime != true)
                        {
                            difference = currentdt - _coldtrmntlist[i].LastDate;
                        }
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
                            diff = (float)(0.1 + difference.TotalSeconds) / 60.0f;    //Added 0.1 to round System.Math for added 1 min.
                            _coldtrmntlist[i].SpanMinutes += diff;
                            _coldtrmntlist[i].IsInColdTreatment = true;
                            _coldtrmntlist[i].LastDate = currentdt;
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
                            _coldtrmntlist[i].IsInColdTreatment = true;
                            _coldtrmntlist[i].LastDate = currentdt;
                            _coldtrmntlist[i].StartDate = currentdt;
                            _coldtrmntlist[i].SpanMinutes = 0.0f;

                        }
                    }
                    else
                    {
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
            string mesg = string.Empty;
            switch (eventId)
            {
                case (int)EventTypes.SetpointChange:
                    Event1.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.Alarm:
                    Event2.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.DiagAlarm:
                    Event3.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.SensorOffScale:
                    Event4.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.SensorOutOfRange:
                    Event5.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.PreTripFailure:
                    Event6.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.USDATempRecorded:
                    Event7.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.PowerCancelled:
                    Event8.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.ManualStopTrip:
                    Event9.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.CalPointCancel:
                    Event10.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.CalSensor:
                    Event11.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.MicroRestart:
                    Event12.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.SourceChanged:
                    Event13.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.FreshChanged:
                    Event14.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.ReturnChanged:
                    Event15.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.PretripP1Failure:
                    Event16.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.AutoStop:
                    Event17.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.Manual_Stop:
                    Event18.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.SetpointChange1:
                    Event19.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.High_Air_Test:
                    Event20.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.SupplyHtg_Status:
                    Event21.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.RtnHtg_Status:
                    Event22.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.CollectionStarted:
                    GetEvent24Text(Convert.ToInt32(EventTypes.CollectionStarted), data);
                    mesg = _eventText;
                    break;
                case (int)EventTypes.CollectionDeleted:
                    Event25.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.ModeChanged:
                    Event26.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.BoardConfigChanges:
                    Event27.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.ColdTreatmentOverride:
                    Event29.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.EnhancedDehumidification:
                    Event30.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.EDHSensorInvalid:
                    Event31.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.EDHOverrideUsed:
                    Event32.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.EDHRestarted:
                    Event33.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.FanState:
                    Event34.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.BulbMode:
                    Event35.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.SensorConfigChanges:
                    Event36.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.MicroAlarm:
                    Event37.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.Hosanna:
                    Event38.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.Invalid:
                    Event39.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.ControlPower:
                    Event40.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.PowerRestored:
                    Event41.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.RPS_CHANGED:
                    Event42.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.PRE_START_S0_REQD:
                    Event43.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.EDH_OVERRIDE_AUTO_ACITVATED:
                    Event44.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.Temporary_Disabled:
                    Event49.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.Untemporary_Disabled:
                    Event50.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.DC_Mode_Change:
                    Event51.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.Cold_Treatment:
                    Event52.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.Arrest_ON:
                    Event53.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.Arrest_OFF:
                    Event54.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.Controller_Pwr_OFF:
                    Event55.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.microConnected:
                    Event56.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.DefrostStatus:
                    Event57.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.Time_Reset:
                    Event58.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.Settemp_Updated:
                    Event59.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.Remote_Stop:
                    Event60.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.Auto_Start:
                    Event61.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.AutoStopReduced:
                    Event62.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.DC_NOT_FOUND:
                    Event63.ParseEvent(dataLen, data, out mesg);  
                    break;
                case (int)EventTypes.SENSOR_CONFIG:
                    Event64.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.RECORD_FILE:
                    Event65.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.Bad_Software:
                    Event66.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.SW_Invalid_REV:
                    Event67.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.WIRELESS_SENSOR_CONNECTION:
                    Event68.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.WARNING_STATUS:
                    Event69.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.Door_Status:
                    break;
                case (int)EventTypes.RANDOM_RESTART_STATUS:
                    Event72.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.PARTIAL_LOCATION_STRING:
                    Event73.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.USB_INSERTED:
                    Event75.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.USB_REMOVED:
                    Event76.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.DOWNLOAD_INCOMPLETE:
                    Event77.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.USB_DRIVE_REJECTED:
                    Event78.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.RTC_INSTALLED:
                    Event79.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.DC_LED_STATUS:
                    Event80.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.CHARGING_BATTERY_LEVEL_UPDATE:
                    Event81.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.CONTAINER_OPERATING_MODE:
                    Event82.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.FORCE_LOG_INITIATED:
                    Event83.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.RATE_CALCULATION_UPDATED:
                    Event84.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.QUICK_LOG_INFORMATION:
                    Event85.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.CLEAR_LOG_PERFORMED:
                    Event86.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.DC_CLOCK_CORRECTION:
                    Event87.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.TRACELESS_PTI_COMPLETE:
                    Event89.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.TRACELESS_PTI_ATTEMPT_FAILED:
                    Event90.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.TRACELESS_DYNO_TEST_COMPLETE:
                    Event91.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.TRACELESS_DYNO_TEST_ATTEMPT_FAILED:
                    Event92.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.RS_CPC_ADAPTIVE:
                    Event96.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.CONTAINER_TEMPERATURE_RATE_UPDATE:
                    Event98.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.CLOCK_CORRECTION_DETAIL:
                    Event99.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.DOWNLOAD_FAILED_PARAMETER_READ_ERROR:
                    Event101.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.DOWNLOAD_FAILED_RECORD_DATA_READ_ERROR:
                    Event102.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.DOWNLOAD_FAILED_EVENT_READ_ERROR:
                    Event103.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.CLOCK_ALARM:
                    Event110.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.DISMISS_ALARM:
                    Event111.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.ADD_COMMENT:
                    Event112.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.EDIT_COMMENT:
                    Event113.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.PTI_SUCCESSFUL_COMPLETE:
                    Event114.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.PTI_TEST_DETAIL:
                    Event115.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.ToF_REBASELINING_COMPLETE:
                    Event116.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.ADAPTIVE_CPC_DETAIL:
                    Event118.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.MANUAL_PTI_SUCCESSFUL_COMPLETE:
                    Event119.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.INVALID_CLOCK_RESET:
                    Event120.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.INVALID_SENSOR_REEQUEST:
                    Event121.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.PTI_CONDITIONAL_PASS:
                    Event123.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.DOWNLOAD_INCOMPLETE_DETAIL:
                    Event124.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.CONTAINER_DESCRIPTION_VALUE:
                    Event125.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.CONTAINER_IDLING_REDUCED:
                    Event127.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.PE48checksumFail:
                    Event136.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.PE48NotResponding:
                    Event137.ParseEvent(dataLen, data, out mesg);
                    break;
                case (int)EventTypes.PE48InvalidDeviceType:
                    Event138.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.PE48OperatingHoursFail:
                    Event140.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.PE48AtSetpointHoursFail:
                    Event141.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.PE48ColdTreatmentUpdateFail:
                    Event143.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.PE48TripEnd:
                    Event144.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.PE48TripStart:
                    Event145.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.PE48OperatingHoursStart:
                    Event146.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.PE48ResetAlarmCheck:
                    Event147.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.PE48ResetAlarmFail:
                    Event148.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.PE48ResetInvalidCode:
                    Event149.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.PE48RefreshFail:
                    Event151.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.PE48TurnOffLights:
                    Event152.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.PE48DbtUpdateFail:
                    Event154.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.PE48DbtUpdateSuccess:
                    Event155.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.EventPE48SoftwareRevisionFail:
                    Event156.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.EventPE48SoftwareRevisionPass:
                    Event157.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.CA_POWER_OUTAGE:
                    Event158.ParseEvent(dataLen, data, out mesg);
                    break;

                case (int)EventTypes.CMH_DISCONNECT:
                    Event159.ParseEvent(dataLen, data, out mesg);
                    break;

            }

            return mesg;
        }
    }
}
