using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

using OfflineServices;
using OfflineServices.DCXParsing;
using Utilities;
using DataPlugin;
using Common;
using System.Globalization;
using Common.ReportClass;
using DomainObjects;
using Common.Resources;

namespace ReportingEngine
{
    public partial class ReportHandler
    {
        /// <summary>
        /// To Check whether the report is custom.
        /// </summary>
	    private bool isCustomReport;

        /// <summary>
        /// Contains the values to be inserted in phrase Dashes. 
        /// </summary>
        private const string Dashes = "----";

        /// <summary>
        /// To check whether a message has been written, at any time in a printable row
        /// </summary>
        private bool _evtMsgTimeLapse = false;

        /// <summary>
        /// The event messages like ALARM, ARRIVE etc.
        /// </summary>
        private string _eventText = string.Empty;

        /// <summary>
        /// To check whether the Sensor Configuration data is Visible.
        /// </summary>
        private bool _isSensorConfigVisible = false;

	/// <summary>
        /// The event message written in report.
        /// </summary>
        private string _evt24Message = string.Empty;

        /// <summary>
        /// Minimum event time is 12:00 am.
        /// </summary>
        private string EVNT_MIN_TIME = "00:00";

        /// <summary>
        /// To be written in the report corresponding to temperature units.
        /// </summary>
        private const float MAX_USDA = 32000.0F;

        /// <summary>
        /// To be written in the report corresponding to temperature units.
        /// </summary>
        private const float MIN_USDA = -32000.0F;

        /// <summary>
        /// The temperature value to be written in the report when sensor is off.
        /// </summary>
        private const float OFF_VALUE = 55.55F;

        /// <summary>
        /// The temperature value to be written in the report when sensor is off.
        /// </summary>
        private const float OFF_VALUEN = -55.55F;

        /// <summary>
        /// The digit to be written in the report in case any record contains a corrupt setpoint data or controller setpoint exported is not Celcius
        /// </summary>
        private float nonEverFreshSetpoint = 24.0F;

        /// <summary>
        /// Contains empty space
        /// </summary>
       private string emptyString = string.Empty;

        /// <summary>
        /// The data in a column in export file.
        /// </summary>
        private const string SENSOR_EXPORT_TAG = "\"";

        /// <summary>
        /// To check whether a new data is to be written in the row.
        /// </summary>
        private const int ISO_FIELD_DELIMITER_VAL = 170;

        /// <summary>
        /// The event message written in report.
        /// </summary>
        private string _formattingTime = string.Empty;

        /// <summary>
        /// Time at which sensor is off and it returns back.
        /// </summary>
        private TimeSpan EVNT_MAX_TIME = new TimeSpan(23, 59, 0);

        /// <summary>
        /// RTD status from logger.
        /// </summary>
        private string IntervalStatus = string.Empty;

        /// <summary>
        ///  The time of the event message.
        /// </summary>
        private DateTime _evtMsgTime = new DateTime();

        /// <summary>
        /// Message logged by the sensors in Zxx format.
        /// </summary>
        private string _offSenVal = string.Empty;

        /// <summary>
        /// Message logged by the sensors in Zxx format.
        /// </summary>
        private string _outRngSenVal = string.Empty;

        /// <summary>
        /// Temperature conversion exceeds the value stored the dll.
        /// </summary>
        private string _setpointdata = string.Empty;

        /// <summary>
        /// Interrogation date.
        /// </summary>
        private DateTime ReportIntervalDate = new DateTime();

        /// <summary>
        /// The date from which record has started.
        /// </summary>
        private DateTime RecordStartDate = new DateTime();

        /// <summary>
        /// Date from which report must start.
        /// </summary>
        private DateTime _startdaterecord = new DateTime();

        /// <summary>
        /// Date on which report must end.
        /// </summary>
        private DateTime _enddaterecord = new DateTime();

        /// <summary>
        /// Data which is to be written in the WordDocument.
        /// </summary>
        private string _containerserialdata = string.Empty;

        /// <summary>
        /// Contains thl UniqueID of Events which are needed to be written at the time of sensor off.
        /// </summary>
        private List<int> _eventIDList = new List<int>();

        /// <summary>
        /// Alarm event IDs.
        /// </summary>
        private ArrayList _alarmEvents;

        /// <summary>
        /// Summary list.
        /// </summary>
        private ArrayList lstSummary;

        /// <summary>
        /// The set of events known to the data plugin.
        /// </summary>
        private List<DataPlugin.EventAcronym> _eventAcrnymList { get; set; }

        /// <summary>
        /// Hidden events list.
        /// </summary>
        private List<DataPlugin.EventAcronym> hiddenEvents;

        /// <summary>
        /// Interrogation date.
        /// </summary>
        private DateTime _interrogationdate = new DateTime();

        /// <summary>
        /// The list which contains all the alarm events.
        /// </summary>
        private List<AlarmSummary> _alarmsSummary;

        /// <summary>
        /// _arstrResult as a string Not Run,Failed,Skip,Pass with value as 0,1,2,3.
        /// </summary>
        private Event24Enums[] _arstrResult;

        /// <summary>
        ///  Contains all the Event Data read from database
        /// </summary>
        private List<EventInstance> Eventdata;

        /// <summary>
        ///  Contains Sensor Configurations Data read from Exisiting Configuration.
        /// </summary>
        private List<DCXSensorCfg> sensorConfigList;

        /// <summary>
        /// Read the Sensor Configuration during that record.
        /// </summary>
        private List<EventInstance> SensordataInDailyRec;

        /// <summary>
        /// List in which details of each trip and other record data is stored
        /// </summary>
        private List<ColdTreatment> _coldtrmntlist = new List<ColdTreatment>();

        /// <summary>
        /// To store the RTD intervel status from the logger for the Dashes.
        /// </summary>
        private static List<RTDStatusDetails> RTDSTATUSLIST;

        /// <summary>
        /// FIle path of an Offline Event Parser.
        /// </summary>
        private string sAssemblyPath;

        /// <summary>
        /// The ASsembly of Event Passer, to get the class of a particular event .
        /// </summary>
        private Assembly Assembly;

        /// <summary>
        /// Parser for the logger data.
        /// </summary>
        private DCXParser _dcxParser;

        /// <summary>
        /// Alarm IDs selected in a custom report.
        /// </summary>
        private int[] _customAlarmIds;

        /// <summary>
        /// Event IDs selected in a custom report.
        /// </summary>
        private int[] _customEventIds;

	/// <summary>
        /// To check whether data is available or not.
        /// </summary>
        private int _prevRecordConfigAdress = 0;

        /// <summary>
        /// System type.
        /// </summary>
        private SystemType _currentSysType;

        /// <summary>
        /// System type.
        /// </summary>
        private SystemType _eventSysType;

        /// <summary>
        /// Software revision number.
        /// </summary>
        private int _currentSWRev;

        /// <summary>
        /// Setpoint value.
        /// </summary>
        private float Setpoint = 0;

        /// <summary>
        /// Stores the sensors which to assign in each graph page.
        /// </summary>
        private Dictionary<int, double> Graphsensorslisted = new Dictionary<int, double>();

        /// <summary>
        /// Logging interval of the cold treatment data.
        /// </summary>
        private int ColdtrmntLoggingInterval = 0;

        /// <summary>
        /// The Sensor List containing sensor message.
        /// </summary>
        private List<SensorList> _senandeventcolle = new List<SensorList>();

        /// <summary>
        /// The Sensor List containing alarm summary rows to be written in report.
        /// </summary>
        private List<SensorList> _alarmsummcolle = new List<SensorList>();

        /// <summary>
        /// The Sensor List containing cold treatment rows to be written in report.
        /// </summary>
        private List<SensorList> _ColdTrtmntCollection = new List<SensorList>();

        /// <summary>
        /// The Sensor List containing grid trip wise report data.
        /// </summary>
        private List<SensorList> _TripWiseCollection = new List<SensorList>();

        private List<ReportTextViewObjects> _TripWisegridCollection = new List<ReportTextViewObjects>();

        /// <summary>
        /// To get the Custom Sensors
        /// </summary>
        private int _NoOfVisiblePoints = 0;

        /// <summary>
        /// Date Counter.
        /// </summary>
        private int _NumVisibleDates = 0;

        /// <summary>
        /// Date Counter.
        /// </summary>
        private DateTime _PrevPointDate = new DateTime();

        /// <summary>
        /// Date Counter.
        /// </summary>
        private int _VisibleDateCounter = 0;

        /// <summary>
        /// Gets the row height for each row of the report.
        /// </summary>
        private int _iNoOfVisiblePoints = 0;

        /// <summary>
        /// Date Counter.
        /// </summary>
        private DateTime _PrevDate = new DateTime();

        /// <summary>
        /// A Dictionary which contains graph sensor details and Height of each sensor.
        /// </summary>
        private Dictionary<int, List<GraphSensors>> _FilteredGraphSensorDataDictonary;

        /// <summary>
        /// The TotalSensorCount of all the Sensors.
        /// </summary>
        private int _TotalSensorCount = -1;

        /// <summary>
        /// The Sesnor Export file name containing path.
        /// </summary>
        public List<string> _sensorExportDataColl = new List<string>();

        List<string> SensorExportHeaderColl = new List<string>();

	/// <summary>
	/// ReportHandler Constructor.
	/// </summary>
	public ReportHandler()
	{
	    sAssemblyPath = AppDomain.CurrentDomain.BaseDirectory;
            Assembly = Assembly.LoadFrom(System.IO.Path.Combine(sAssemblyPath, "EventParser.dll"));
            _dcxParser = new DCXParser();
            _alarmEvents = new ArrayList();
            _alarmEvents.Add(10);//Passed Sensor Test End
            _alarmEvents.Add(11);//Failed Sensor Test End
            _alarmEvents.Add(29);//Cargo probe calibration fail
            _alarmEvents.Add(52);//Invalid trip header
            _alarmEvents.Add(78);//Sensor Failure
            _alarmEvents.Add(88);//Bad Readings
            _alarmEvents.Add(112);//Missing Readings

            _arstrResult = new Event24Enums[4];
            _arstrResult[0].iValue = 0;
            _arstrResult[0].strResult = "Not Run";
            _arstrResult[1].iValue = 1;
            _arstrResult[1].strResult = "Failed";
            _arstrResult[2].iValue = 2;
            _arstrResult[2].strResult = "Skip";
            _arstrResult[3].iValue = 3;
            _arstrResult[3].strResult = "Passed";

            _eventAcrnymList = DCXDataPlugin.GetEventList(SystemType.Undefined);
            hiddenEvents = _eventAcrnymList.FindAll(delegate(DataPlugin.EventAcronym evt) { return evt.Hidden; });
            _eventIDList.Add(1);
            _eventIDList.Add(2);
            _eventIDList.Add(3);
            _eventIDList.Add(4);

            //Logging interval change
            _eventIDList.Add(6);
            _eventIDList.Add(7);
            _eventIDList.Add(8);
            _eventIDList.Add(9);
            _eventIDList.Add(10);
            _eventIDList.Add(11);
            _eventIDList.Add(13);
            _eventIDList.Add(14);

            //Delay start
            _eventIDList.Add(18);
            _eventIDList.Add(19);

            //Power up test
            _eventIDList.Add(21);
            _eventIDList.Add(22);

            //Cargo Probe
            _eventIDList.Add(24);
            _eventIDList.Add(29);
            _eventIDList.Add(30);
            _eventIDList.Add(31);
            _eventIDList.Add(32);
            _eventIDList.Add(33);

            //Logging interval 1
            _eventIDList.Add(39);
            _eventIDList.Add(40);

            _eventIDList.Add(50);

            //Warning Messages and 6.2 events
            _eventIDList.Add(52);
            _eventIDList.Add(53);
            _eventIDList.Add(54);
            _eventIDList.Add(58);
            _eventIDList.Add(59);

            //Communction
            _eventIDList.Add(63);
            _eventIDList.Add(64);
            _eventIDList.Add(66);
            _eventIDList.Add(67);
            _eventIDList.Add(68);
            _eventIDList.Add(69);
            _eventIDList.Add(77);
            _eventIDList.Add(78);
            _eventIDList.Add(82);
            _eventIDList.Add(88);

            _eventIDList.Add(143);
            _eventIDList.Add(144);
            _eventIDList.Add(145);
            _eventIDList.Add(140);
            _eventIDList.Add(141);
            _eventIDList.Add(148);
            _eventIDList.Add(151);
            _eventIDList.Add(152);
        }

        #region User Defined Functions

        /// <summary>
        /// To Generate Report which contain all report titles and header information.
        /// </summary>
        /// <param name="request">Report request with report type, date range, records and header information.</param>
        /// <param name="datacollection">Rows to be written in the report.</param>
        /// <param name="repheader">Header of the report.</param>
        /// <param name="gridDataCollection">Rows to be shown in the grid.</param>
        /// <param name="isgrid">Whether the report is shown in the grid.</param>
        public void GenerateReport(GrenerateReportRequest request, ref List<SensorList> datacollection, ref ReportHeader repheader, ref List<ReportTextViewObjects> gridDataCollection, Boolean isgrid)
        {
            try
            {
                bool isIncludeNTCSetpoint = request.IncludeControllerSetPoint;
                ReportTypeTempalte repType = request.Rpttype;
                DateTime startdaterecord = request.Startrecord;
                DateTime enddaterecord = request.Endrecord;
                DateTime reportLastTripStartDate = request.LastTripStartDateref;
                DateTime ReportInterrogationDate = request.Intrgdate;
                List<DCXSensorCfg> SelecSenlist = request.SelecSenlist;
                List<HeaderRecord> RecordsList = request.RecordsList;
                ReportHeaderFooterInfo ReportHeaderFooterInfo = request.ReportHeaderFooterInfo;

                // Property to check whether custom report or not and get the record type
                if (!isgrid || CommonData.IsGridCustom)
                {
                    isCustomReport = request.ReportTemplate.ReportType == ReportType.CUSTOM;
                    if (isCustomReport)
                    {
                        _customAlarmIds = ((CustomReportTemplate)request.ReportTemplate).selectedAlarmIds;
                        _customEventIds = ((CustomReportTemplate)request.ReportTemplate).selectedEventIds;
                    }
                }
                MessageLogger.LogMessage("ZZZZ >>Enter GenerateReport " + repType.ToString());
                _startdaterecord = startdaterecord;
                _enddaterecord = enddaterecord;
                _interrogationdate = ReportInterrogationDate;
                repheader.SysConfiguration = Common.Resources.MessageResource.Report_HDR_SYS;
                //--Check for each item in report format screen.
                if (request.ReportTemplate != null)
                {
                    if (request.ReportTemplate.InclInterrDate)
                        repheader.InterrogatedOn = string.Format("{0}{1}", MessageResource.Report_HDR_INTEROGATED,
                            _interrogationdate.ToString(MessageResource.ViewData_DATEFORMAT));
                    repheader.ExtractedBy = string.Format("{0}{1}", MessageResource.Report_HDR_EXTRD, request.ReportHeaderFooterInfo.ExtractedBy.TrimEnd(new char[] { '\0' }));
                    if (request.ReportTemplate.InclContSwRev)
                        repheader.CntrlSW = string.Format("{0}{1}", MessageResource.Report_HDR_CNTRLSW, request.ReportHeaderFooterInfo.ContSWVersion);
                    if (request.ReportTemplate.InclContSerialNum)
                        repheader.CntrlSerial = string.Format("{0}{1}", MessageResource.Report_HDR_CNTRLSERIAL, request.ReportHeaderFooterInfo.ContSerNum);
                    if (request.ReportTemplate.InclDCSwRev)
                        repheader.DCSW = string.Format("{0}{1}", MessageResource.Report_HDR_DCSW, request.ReportHeaderFooterInfo.DCSWVersion);
                    if (request.ReportTemplate.InclDCSerialNum)
                        repheader.DCSerial = string.Format("{0}{1}", MessageResource.Report_HDR_DCSERIAL, request.ReportHeaderFooterInfo.DCSerNum);
                    if (request.ReportTemplate.InclInterrComment)
                        repheader.Comment = request.ReportHeaderFooterInfo.InterrogationComment.TrimEnd(new char[] { '\0', 'ÿ' });
                    repheader.TempUnits = string.Format("{0}{1}", MessageResource.Report_HDR_TMPUNITS, AppSettings.SelectedTemperatureUnits);

                    if (request.ReportTemplate.InclProbeCalData)
                    {
                        if (AppSettings.SelectedTemperatureUnits == TemperatureUnits.Celsius)
                        {
                            float fUSDA1 = ReportHeaderFooterInfo.USDA1Reading;
                            float fUSDA2 = ReportHeaderFooterInfo.USDA2Reading;
                            float fUSDA3 = ReportHeaderFooterInfo.USDA3Reading;
                            float fCargo = ReportHeaderFooterInfo.CargoReading;

			    repheader.ProbeCalib = string.Format("{0}{1} {2} {3} {4} {5} {6} {7} {8}",
                            MessageResource.Report_HDR_PROBE, "USDA1", ((fUSDA1 > -51.00) && (fUSDA1 < 51.00)) ? string.Format("{0:0.0}", fUSDA1) : "OUTRNG",
                            "USDA2", ((fUSDA2 > -51.00) && (fUSDA2 < 51.00)) ? string.Format("{0:0.0}", fUSDA2) : "OUTRNG",
                            "USDA3", ((fUSDA3 > -51.00) && (fUSDA3 < 51.00)) ? string.Format("{0:0.0}", fUSDA3) : "OUTRNG",
                            "Cargo", ((fCargo > -51.00) && (fCargo < 51.00)) ? string.Format("{0:0.0}", fCargo) : "OUTRNG");
                        }
                        else
                        {
                            float fb4USDA1 = 0;
                            float fb4USDA2 = 0;
                            float fb4USDA3 = 0;
                            float fb4Cargo = 0;

                            UsdaConversion(ReportHeaderFooterInfo.USDA1Reading, ref fb4USDA1);
                            UsdaConversion(ReportHeaderFooterInfo.USDA2Reading, ref fb4USDA2);
                            UsdaConversion(ReportHeaderFooterInfo.USDA3Reading, ref fb4USDA3);
                            UsdaConversion(ReportHeaderFooterInfo.CargoReading, ref fb4Cargo);
			    repheader.ProbeCalib = string.Format("{0}{1} {2} {3} {4} {5} {6} {7} {8}",
                            MessageResource.Report_HDR_PROBE, "USDA1", ((fb4USDA1 > -59.8) && (fb4USDA1 < 124.0)) ? string.Format("{0:0.0}", fb4USDA1) : "OUTRNG",
                            "USDA2", ((fb4USDA2 > -59.8) && (fb4USDA2 < 124.0)) ? string.Format("{0:0.0}", fb4USDA2) : "OUTRNG",
                            "USDA3", ((fb4USDA3 > -59.8) && (fb4USDA3 < 124.0)) ? string.Format("{0:0.0}", fb4USDA3) : "OUTRNG",
                            "Cargo", ((fb4Cargo > -59.8) && (fb4Cargo < 124.0)) ? string.Format("{0:0.0}", fb4Cargo) : "OUTRNG");
                        }
                    }
                }
                switch (repType)
                {
                    case ReportTypeTempalte.SENSOR_RPT:
                    case ReportTypeTempalte.EVENT_RPT:
                    case ReportTypeTempalte.CNTRLPRETRIPS_RPT:
                    case ReportTypeTempalte.RAWDATA_RPT:
                    case ReportTypeTempalte.SENSORDATA_RPT:
                    case ReportTypeTempalte.SENSOREVENT_RPT:
                        PopulateData(request, RecordsList, repType, SelecSenlist, ref datacollection, ref repheader, ref gridDataCollection);
                        break;
                    case ReportTypeTempalte.COLDTRTMNT_RPT:
                        repheader.ReportTitle = String.Format("{0} {1}", MessageResource.ViewData_Header_ColdTrmnt, ReportHeaderFooterInfo.ContainerID);
                        GetColdTreatmentDataSource(RecordsList, startdaterecord, enddaterecord, reportLastTripStartDate, SelecSenlist, ref datacollection, ref repheader, ref gridDataCollection);
                        break;
                    case ReportTypeTempalte.ALARM_RPT:
                        repheader.ReportTitle = String.Format("{0} {1}", MessageResource.ViewData_Header_AlarmSummry, ReportHeaderFooterInfo.ContainerID);
                        PopulateAlramSummaryReport(RecordsList, startdaterecord, enddaterecord, ref datacollection, ref repheader, ref gridDataCollection);
                        break;
                    case ReportTypeTempalte.CUSTOM_RPT:
                        break;
                }
                if (isCustomReport)
                    repheader.ReportTitle = String.Format("{0} {1}", request.ReportTemplate.RptTitle, ReportHeaderFooterInfo.ContainerID);
                if (request.ReportTemplate != null)
                {
                    if (request.ReportTemplate.InclDateRange)
                        repheader.ReportDate = string.Format("{0} {1} {2}", _startdaterecord.ToString(MessageResource.ViewData_DATEFORMAT), "to", _enddaterecord.ToString(MessageResource.ViewData_DATEFORMAT));
                }
                if (repType != ReportTypeTempalte.TRIPWISE_RPT)
                {
                    repheader.HeaderTitle = string.Format("{0}({1})", repheader.ReportTitle.Replace("For " + request.ReportHeaderFooterInfo.ContainerID, string.Empty), repheader.ReportDate);
                }
                //For Export Sensor Data.
                SensorExportHeaderColl.Add(string.Format("{0}{1}{2}", SENSOR_EXPORT_TAG, request.ReportHeaderFooterInfo.ContainerID, SENSOR_EXPORT_TAG));
                SensorExportHeaderColl.Add(string.Format("{0}{1}{2}", SENSOR_EXPORT_TAG, repheader.ReportDate, SENSOR_EXPORT_TAG));
                SensorExportHeaderColl.Add(Environment.NewLine);
                SensorExportHeaderColl.Add(string.Format("{0}{1}{2}", SENSOR_EXPORT_TAG, repheader.SysConfiguration, SENSOR_EXPORT_TAG));
                SensorExportHeaderColl.Add(Environment.NewLine);
                SensorExportHeaderColl.Add(string.Format("{0}{1}{2}", SENSOR_EXPORT_TAG, repheader.InterrogatedOn, SENSOR_EXPORT_TAG));
                SensorExportHeaderColl.Add(string.Format("{0}{1}{2}", SENSOR_EXPORT_TAG, repheader.ExtractedBy, SENSOR_EXPORT_TAG));
                SensorExportHeaderColl.Add(Environment.NewLine);
                SensorExportHeaderColl.Add(string.Format("{0}{1}{2}", SENSOR_EXPORT_TAG, repheader.CntrlSW, SENSOR_EXPORT_TAG));
                SensorExportHeaderColl.Add(string.Format("{0}{1}{2}", SENSOR_EXPORT_TAG, repheader.CntrlSerial, SENSOR_EXPORT_TAG));
                SensorExportHeaderColl.Add(Environment.NewLine);
                SensorExportHeaderColl.Add(string.Format("{0}{1}{2}", SENSOR_EXPORT_TAG, repheader.Comment, SENSOR_EXPORT_TAG));
                SensorExportHeaderColl.Add(Environment.NewLine);
                SensorExportHeaderColl.Add(string.Format("{0}{1}{2}", SENSOR_EXPORT_TAG, repheader.ProbeCalib, SENSOR_EXPORT_TAG));
                SensorExportHeaderColl.Add(Environment.NewLine);
                SensorExportHeaderColl.Add(string.Format("{0}{1}{2}", SENSOR_EXPORT_TAG, repheader.TempUnits, SENSOR_EXPORT_TAG));
                SensorExportHeaderColl.Add(Environment.NewLine);
                _sensorExportDataColl.InsertRange(0, SensorExportHeaderColl);

            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex, LoggingType.Error);
                throw;
            }
            finally
            {
                MessageLogger.LogMessage("ZZZZ <<Exit GenerateReport");
            }
        }

        /// <summary>
        /// Converts a probe reading from celcius to fahrenheit and subtracts 32 from it.
        /// </summary>
        /// <param name="beforeConversion"> - Temperature before conversion </param>
        /// <param name="afterConversion"> - temperature reference after conversion </param>
        private void UsdaConversion(float beforeConversion, ref float afterConversion)
        {
            try
            {
                double conversionVal = DataConversion.ConvertCtoF(beforeConversion);
                afterConversion = (float)(conversionVal - 32.0);
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex, LoggingType.Error);
            }
        }

        /// <summary>
        /// Generates the temperature graph data including the controller setpoint.
        /// </summary>
        /// <param name="GraphRequest"></param>
        /// <param name="GraphSensorsList"></param>
        public void GenerateTemperatureGraph(GrenerateReportRequest GraphRequest, ref List<GraphSensors> GraphSensorsList)
        {
            try
            {
                MessageLogger.LogMessage("ZZZZ >>Enter GenerateGraph");
                GraphRequest.IncludeControllerSetPoint = true;
                PopulateTempGraphReport(GraphRequest, GraphRequest.RecordsList, GraphRequest.Rpttype, GraphRequest.SelecSenlist, GraphRequest.Startrecord, GraphRequest.Endrecord, ref GraphSensorsList);
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex, LoggingType.Error);
                throw;
            }
            finally
            {
                MessageLogger.LogMessage("ZZZZ <<Exit GenerateGraph");
            }
        }

        public void GenerateGraph(GrenerateReportRequest GraphRequest, ref List<GraphSensors> GraphSensorsList, ref List<BarSensors> GraphBarSensorsList)
        {
            List<EventInstance> EventList;
            List<DCXSensorCfg> SensorConfigsList;
            List<EventInstance> SensorEventList;
            GraphSensors GraphSensor = null;
            GraphSensors GraphSensorNotFound = null;
            List<GraphSensors> GraphSensorsListloc = null;
            string strEventMessage = string.Empty;
            float SetpointValue = 0.0f;
            float sensorOff = 0.0f;
            float sensorOutOfRng = 0.0f; 
            double typeId = 0;

            try
            {
                MessageLogger.LogMessage("ZZZZ >>Enter PopulateGraphReport");

                foreach (HeaderRecord record in GraphRequest.RecordsList)
                {

                    switch (record.RecordType)
                    {
                        case RecTypes.FreshSetPointRecord:
                            SetPointRecordDCX setPointRecordDcx = (SetPointRecordDCX)record;
                            SetpointValue = AppSettings.SelectedTemperatureUnits == TemperatureUnits.Fahrenheit ? (float)DataConversion.ConvertCtoF(setPointRecordDcx.Setpoint) : setPointRecordDcx.Setpoint;
                            break;
                        case RecTypes.DailyRecord:

                            DailyRecordDCX dailyRecordDCX = (DailyRecordDCX)record;
                            SensorConfigsList = dailyRecordDCX.AssociatedConfigRecord.SensorConfigs;
                            SensorEventList = dailyRecordDCX.SensorEventList;
                            EventList = dailyRecordDCX.EventList;
                            GraphSensorsListloc = new List<GraphSensors>();

                            if (record.RecordDate >= GraphRequest.Startrecord
                                    && record.RecordDate <= GraphRequest.Endrecord)
                            {
                                //--For the first time set the date and time(12:00:00 AM) to read the task for settings the event
                                //--For the next time the date and time(12:00:01AM) read from the chart and it calculates 
                                //--the task for the events to be printed.
                                DateTime prevEvtDateTime = new DateTime(1, 1, 1, record.RecordDate.Hour, record.RecordDate.Minute, record.RecordDate.Second);
                                int evtCount = 1;
                                string strMessage = string.Empty;
                                int? setpointEventOrder;
                                List<EventInstance> setpointEvents;

                                foreach (EventInstance evt in EventList)
                                {
                                    if (evt.ID == 1)
                                    {
                                        string strDoubleValue = string.Empty;
                                        byte[] dbl = new byte[2];
                                        if (evt.Data.Length > 2)
                                        {
                                            Buffer.BlockCopy(evt.Data, 0, dbl, 0, 2);
                                            GetUnsignedtwoByteValue(dbl, ref typeId);
                                        }
                                    }
                                }

                                setpointEventOrder = null;
                                setpointEvents = EventList.FindAll(x => x.ID == 1);

                                foreach (EventInstance evt in SensorEventList)
                                {
                                    setpointEventOrder = null;
                                    int counter = 0;
                                    DateTime evtTime = evt.TimeStamp;
                                    DateTime arrivedEvt;
                                    if ((int)DCXUtils.DCXSysType == 0x100 || (int)DCXUtils.DCXSysType == 0x200)
                                        arrivedEvt = (evtTime.Hour == 0 && evtTime.Minute == 0 && evtTime.Second == 0) ?
                                            new DateTime(1, 1, 1, 0, 0, 0) : evt.TimeStamp;
                                    else
                                        arrivedEvt = (evtTime.Hour == 0 && evtTime.Minute == 0 && evtTime.Second == 0) ?
                                            new DateTime(1899, 12, 31, 0, 0, 0) : evt.TimeStamp;

                                    GetEventMessages(EventList, arrivedEvt, prevEvtDateTime, evtCount, SensorEventList.Count, ref strEventMessage);
                                    strMessage = strEventMessage;
                                    prevEvtDateTime = arrivedEvt;
                                    evtCount++;
                                    bool sensorFound = false;

                                    foreach (EventInstance regSchedule1Event in setpointEvents)
                                    {
                                        if (regSchedule1Event.TimeStamp <= evt.TimeStamp &&
                                            (evt.TimeStamp - regSchedule1Event.TimeStamp).TotalMinutes < dailyRecordDCX.AssociatedConfigRecord.LoggingInterval)
                                        {
                                            string evtFullString = string.Empty;
                                            FormatEventMsg(true, evtFullString, ref evtFullString, regSchedule1Event);
                                            string evtSp = evtFullString.Trim(new char[] { '=' }).Trim();
                                            if (evtSp != string.Empty)
                                            {
                                                try
                                                {
                                                    SetpointValue = float.Parse(evtSp, CultureInfo.InvariantCulture.NumberFormat);
                                                    setpointEventOrder = regSchedule1Event.TimeStampOrder;
                                                }
                                                catch
                                                {
                                                    // do nothing. Set point remains the same.
                                                }
                                            }
                                        }

                                    }
                                    for (int indexS = 0; indexS < GraphRequest.SelecSenlist.Count; indexS++)
                                    {
                                        sensorFound = false;
                                        foreach (DCXSensorCfg sensorCfg in SensorConfigsList)
                                        {
                                            if (sensorCfg.SensorID == GraphRequest.SelecSenlist[indexS].SensorID)
                                            {
                                                sensorFound = true;
                                                GraphSensor = new GraphSensors();

                                                counter++;
                                                GetSensorValue(evt.Data, sensorCfg, ref counter);

                                                if (sensorCfg.OffVal == -5555)
                                                    sensorOff = OFF_VALUEN;
                                                else
                                                    sensorOff = sensorCfg.OffVal;

                                                if (sensorCfg.OutRngVal == -5000)
                                                    sensorOutOfRng = -50;
                                                else
                                                    sensorOutOfRng = sensorCfg.OutRngVal;

                                                GraphSensor.TypeOfSeries = SeriesType.Line;
                                                GraphSensor.SensorId = sensorCfg.SensorID;
                                                GraphSensor.SensorName = sensorCfg.Acronym;



                                                if (sensorCfg.SensorID != 0 && ((sensorCfg.SensorValue == sensorOff)
                                                    || (sensorCfg.SensorValue == sensorOutOfRng)
                                                    || (sensorCfg.SensorValue == sensorCfg.OffVal)
                                                    || (sensorCfg.SensorValue == sensorCfg.OutRngVal)))
                                                {
                                                    GraphSensor.SensorValue = null;
                                                }
                                                else
                                                {
                                                    if (AppSettings.SelectedTemperatureUnits == TemperatureUnits.Fahrenheit)
                                                    {
                                                        if (sensorCfg.IsTemp)
                                                        {
                                                            sensorCfg.SensorValue = (float)DataConversion.ConvertCtoF(sensorCfg.SensorValue);
                                                        }
                                                    }
                                                    GraphSensor.SensorValue = Math.Round(sensorCfg.SensorValue, 2);
                                                }
                                                GraphSensor.SensorDt = record.RecordDate;
                                                GraphSensor.SensorTempDate = record.RecordDate.ToShortDateString() + " " + evt.TimeStamp.ToShortTimeString();
                                                GraphSensor.SensorIsTemp = sensorCfg.IsTemp;
                                                GraphSensor.SensorTimeStamp = evt.TimeStamp;
                                                GraphSensor.LoggingInterval = dailyRecordDCX.AssociatedConfigRecord.LoggingInterval;
                                                GraphSensor.SensorMessage = strMessage;
                                                GraphSensor.SensorOrder = evt.TimeStampOrder;
                                                GraphSensorsListloc.Add(GraphSensor);
                                            }
                                        }
                                        if (!sensorFound)
                                        {
                                            GraphSensorNotFound = new GraphSensors();
                                            GraphSensorNotFound.SensorId = GraphRequest.SelecSenlist[indexS].SensorID;
                                            GraphSensorNotFound.SensorName = GraphRequest.SelecSenlist[indexS].Desc;
                                            GraphSensorNotFound.SensorValue = null;
                                            GraphSensorNotFound.SensorDt = record.RecordDate;
                                            GraphSensorNotFound.SensorTempDate = record.RecordDate.ToShortDateString() + " " + evt.TimeStamp.ToShortTimeString();
                                            GraphSensorNotFound.SensorIsTemp = GraphRequest.SelecSenlist[indexS].IsTemp;
                                            GraphSensorNotFound.SensorTimeStamp = evt.TimeStamp;
                                            GraphSensorNotFound.LoggingInterval = dailyRecordDCX.AssociatedConfigRecord.LoggingInterval;
                                            GraphSensorNotFound.SensorMessage = strMessage;
                                            GraphSensorNotFound.SensorOrder = evt.TimeStampOrder;
                                            GraphSensorsListloc.Add(GraphSensorNotFound);
                                        }
                                    }
                                    if (SensorEventList.Count > 0 && GraphRequest.ReportTemplate.InclSetpoint)
                                    {
                                        GraphSensor = new GraphSensors();
                                        GraphSensor.TypeOfSeries = SeriesType.Line;
                                        GraphSensor.SensorName = "SetPoint";
                                        GraphSensor.SensorId = 0;
                                        GraphSensor.SensorMessage = strMessage;
                                        if (strMessage.Contains("SP") && !setpointEventOrder.HasValue)
                                        {
                                            string[] splits = strMessage.Trim().Split(new char[] { ',' });
                                            foreach (string split in splits)
                                            {
                                                if (split.Contains("SP"))
                                                {
                                                    string setPoint = split.Trim().Remove(0, 3);
                                                    float setpnt = 0;
                                                    if (float.TryParse(setPoint, out setpnt))
                                                    {
                                                        SetpointValue = setpnt;
                                                    }
                                                }
                                            }
                                        }

                                        GraphSensor.SensorValue = Math.Round(SetpointValue, 2);
                                        GraphSensor.SensorTimeStamp = evt.TimeStamp;
                                        GraphSensor.SensorDt = record.RecordDate;
                                        GraphSensor.SensorIsTemp = true;
                                        GraphSensor.SensorOrder = evt.TimeStampOrder;
                                        GraphSensorsListloc.Add(GraphSensor);
                                    }
                                }

                                if (EventList.Count > 0)
                                {
                                    foreach (EventInstance temp in EventList)
                                    {
                                        if (temp.ID == 31)
                                        {
                                            GraphSensor = new GraphSensors();
                                            GraphSensor.SensorId = 999;
                                            GraphSensor.TypeOfSeries = SeriesType.Bar;
                                            GraphSensor.SensorDt = record.RecordDate;
                                            GraphSensor.SensorIsTemp = true;
                                            GraphSensor.SensorMessage = "OFF";
                                            GraphSensor.SensorTimeStamp = temp.TimeStamp;
                                            GraphSensor.SensorOrder = temp.TimeStampOrder;
                                            GraphSensorsListloc.Add(GraphSensor);
                                        }
                                        if (temp.ID == 140)
                                        {
                                            if (temp.Data[0] == 0x0)
                                            {
                                                GraphSensor = new GraphSensors();
                                                GraphSensor.SensorId = 999;
                                                GraphSensor.TypeOfSeries = SeriesType.Bar;
                                                GraphSensor.SensorDt = record.RecordDate;
                                                GraphSensor.SensorIsTemp = true;
                                                GraphSensor.SensorMessage = "OFF";
                                                GraphSensor.SensorTimeStamp = temp.TimeStamp;
                                                GraphSensor.SensorOrder = temp.TimeStampOrder;
                                                GraphSensorsListloc.Add(GraphSensor);
                                            }
                                        }

                                    }
                                }

                                if (GraphSensorsListloc.Count > 0)
                                {
                                    GraphSensorsListloc = GraphSensorsListloc.OrderBy(x => x.SensorOrder).ToList();
                                    GraphSensorsList.AddRange(GraphSensorsListloc);
                                }
                            }
                            break;
                    }
                
                    
                }
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex, LoggingType.All);
                throw;
            }
            finally
            {
                MessageLogger.LogMessage("ZZZZ >>Enter PopulateGraphReport");
            }
        }

        #endregion
    }
}
