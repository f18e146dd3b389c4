/*
 * Builds, in code, the event, alarm, sensor and sensor-format tables for a fixed set of system
 * type codes. Each public method is static and rebuilds its list on every call, so callers share
 * no state and may change the lists they get. Events and alarms are made for every code and then
 * filtered against the asked SystemType with a bitwise AND. GetSensorList returns every code's
 * sensors unfiltered, and GetSensorFormat(SystemType) filters that list the same way. AddAlarms
 * fills numbered ranges, and NewFormat gives every sensor format the same size and sentinel
 * values.
 */
using System.Collections.Generic;
using Common;
using DomainObjects;

namespace DataPlugin
{
    /// <summary>
    /// The catalogue of the events, alarms and sensors of the .dcx files, written in code like
    /// ConfigData. Rows are made for each system type code that CommonData.GetSystemType reads; a
    /// list asked for a system type holds the rows whose type shares a bit with it, so a type of all
    /// bits (UnKnown) gets the rows of every system type.
    /// </summary>
    public class DCXDataPlugin
    {
        #region Constants

        /// <summary>
        /// Each catalogue loops over these seven codes in this order, so an unfiltered list is
        /// grouped by code. GetSensorList maps each code through CommonData.GetSystemType, while
        /// events and alarms pass the bare code to their constructors.
        /// </summary>
        private static readonly int[] SYSTEM_TYPE_CODES = { 5, 6, 7, 10, 11, 12, 13 };
        /// <summary>
        /// Passed, with OFF_VALUE, to every SensorFormat that NewFormat builds, so all formats
        /// share the same out-of-range and off values.
        /// </summary>
        private const int OUT_OF_RANGE_VALUE = -5000;
        private const int OFF_VALUE = -5555;
        /// <summary>
        /// These format codes are passed to SensorFormat twice by NewFormat, as its first and its
        /// last argument.
        /// </summary>
        private const byte FORMAT_WHOLE = 0;
        private const byte FORMAT_TENTHS = 1;
        private const byte FORMAT_HUNDREDTHS = 2;
        /// <summary>The .dcx format of a 2-byte value scaled by its log multiplier (ReportingEngine's TWO_BYTE_THERISTOR_FLOAT)</summary>
        private const byte DCX_FORMAT_TWO_BYTE = 4;

        #endregion

        #region Public Methods

        /// <summary>
        /// The events that the EventN classes decode (events 24 and 122 ReportHandler decodes itself), with their
        /// source (0 DataCorder, 1 controller, 2 CA) and acronym.
        /// </summary>
        public static List<EventAcronym> GetEventList(SystemType sysType)
        {
            // One row per event for each code: 127 events times 7 codes gives 889 rows before the
            // filter at the end.
            List<EventAcronym> events = new List<EventAcronym>();
            foreach (int sysTypeCode in SYSTEM_TYPE_CODES)
            {
                // Arguments in order: event id, system type code, source, description, acronym,
                // then two numbers. Every row's last number is 0.
                events.Add(new EventAcronym(1, sysTypeCode, 1, @"Setpoint Changed", @"SP", 1, 0));
                events.Add(new EventAcronym(2, sysTypeCode, 1, @"Defrost Initiated", @"DI", 1, 0));
                events.Add(new EventAcronym(3, sysTypeCode, 1, @"Defrost Terminated", @"DT", 1, 0));
                events.Add(new EventAcronym(4, sysTypeCode, 1, @"Pre-Trip Initiated", @"PTI", 1, 0));
                events.Add(new EventAcronym(5, sysTypeCode, 1, @"Pre-Trip Termination", @"PTT", 1, 0));
                events.Add(new EventAcronym(6, sysTypeCode, 1, @"Dehumidification Initiated", @"DHI", 1, 0));
                events.Add(new EventAcronym(7, sysTypeCode, 1, @"Dehumidification Terminated", @"DHT", 1, 0));
                events.Add(new EventAcronym(8, sysTypeCode, 1, @"Humidification Initiated", @"HI", 1, 0));
                events.Add(new EventAcronym(9, sysTypeCode, 1, @"Humidification Terminated", @"HT", 1, 0));
                events.Add(new EventAcronym(10, sysTypeCode, 1, @"Container Alarm Activity", @"AL", 1, 0));
                events.Add(new EventAcronym(11, sysTypeCode, 1, @"Controller Software Changed", @"CSC", 1, 0));
                events.Add(new EventAcronym(12, sysTypeCode, 1, @"Container Control Replaced", @"CCR", 1, 0));
                events.Add(new EventAcronym(13, sysTypeCode, 1, @"Container ID Changed", @"CIC", 1, 0));
                events.Add(new EventAcronym(14, sysTypeCode, 1, @"Trip Start Entered", @"TSE", 1, 0));
                events.Add(new EventAcronym(15, sysTypeCode, 1, @"USDA Trip Comment Entered", @"UTC", 1, 0));
                events.Add(new EventAcronym(16, sysTypeCode, 1, @"Enhanced Pre-Trip Termination", @"EPT", 1, 0));
                events.Add(new EventAcronym(17, sysTypeCode, 1, @"Pre-Trip Test Results", @"PTR", 1, 0));
                events.Add(new EventAcronym(18, sysTypeCode, 1, @"Economy Mode Initiated", @"EMI", 1, 0));
                events.Add(new EventAcronym(19, sysTypeCode, 1, @"Economy Mode Terminated", @"EMT", 1, 0));
                events.Add(new EventAcronym(20, sysTypeCode, 1, @"ISO Trip Comment Entered", @"ITC", 1, 0));
                events.Add(new EventAcronym(21, sysTypeCode, 1, @"Bulb Mode Status Change", @"BMS", 1, 0));
                events.Add(new EventAcronym(22, sysTypeCode, 1, @"Bulb Mode Terminated", @"BMT", 1, 0));
                events.Add(new EventAcronym(23, sysTypeCode, 1, @"Controller Configuration Changed", @"CFG", 1, 0));
                // Events 24 and 122 are the only rows with 0 in the sixth argument; every other
                // row has 1.
                events.Add(new EventAcronym(24, sysTypeCode, 1, @"Pre-Trip Test Termination", @"PTTT", 0, 0));
                events.Add(new EventAcronym(25, sysTypeCode, 1, @"Operating Mode Changed", @"OMC", 1, 0));
                events.Add(new EventAcronym(26, sysTypeCode, 1, @"Power Management Initiated", @"PMI", 1, 0));
                events.Add(new EventAcronym(27, sysTypeCode, 1, @"Power Management Terminated", @"PMT", 1, 0));
                // Ids are not contiguous: 28, 45 to 48 and 128 to 135, among others, have no row,
                // so a lookup by id can find nothing.
                events.Add(new EventAcronym(29, sysTypeCode, 0, @"DataCorder Alarms", @"DAL", 1, 0));
                // Ids 29 to 41 take source 0; the only other source-0 row is 157.
                events.Add(new EventAcronym(30, sysTypeCode, 0, @"Power Down (Battery Present)", @"PDB", 1, 0));
                events.Add(new EventAcronym(31, sysTypeCode, 0, @"Power Down (Battery Not Present)", @"PD", 1, 0));
                events.Add(new EventAcronym(32, sysTypeCode, 0, @"Power On (Battery Present)", @"POB", 1, 0));
                events.Add(new EventAcronym(33, sysTypeCode, 0, @"Power On (Battery Not Present)", @"PO", 1, 0));
                events.Add(new EventAcronym(34, sysTypeCode, 0, @"Data Retrieval", @"DR", 1, 0));
                events.Add(new EventAcronym(35, sysTypeCode, 0, @"Clock Changed", @"CC", 1, 0));
                events.Add(new EventAcronym(36, sysTypeCode, 0, @"DataCorder Battery Low", @"DBL", 1, 0));
                events.Add(new EventAcronym(37, sysTypeCode, 0, @"RTC Battery Replaced", @"RBR", 1, 0));
                events.Add(new EventAcronym(38, sysTypeCode, 0, @"DC Software Changed", @"DSC", 1, 0));
                events.Add(new EventAcronym(39, sysTypeCode, 0, @"DC Communications Failure", @"DCF", 1, 0));
                events.Add(new EventAcronym(40, sysTypeCode, 0, @"DC Regained Communications", @"DRC", 1, 0));
                events.Add(new EventAcronym(41, sysTypeCode, 0, @"Discrete Inputs Event", @"DIE", 1, 0));
                // Source 2 covers 42, 43, 49 to 69 and 145; 44 between them is source 1.
                events.Add(new EventAcronym(42, sysTypeCode, 2, @"Communications with CA Controller Lost", @"CACL", 1, 0));
                events.Add(new EventAcronym(43, sysTypeCode, 2, @"Communications with CA Controller Restored", @"CACR", 1, 0));
                events.Add(new EventAcronym(44, sysTypeCode, 1, @"Probes Calibrated", @"PC", 1, 0));
                events.Add(new EventAcronym(49, sysTypeCode, 2, @"CA System Powered", @"CASP", 1, 0));
                events.Add(new EventAcronym(50, sysTypeCode, 2, @"CA Setpoint Changed", @"CASC", 1, 0));
                events.Add(new EventAcronym(51, sysTypeCode, 2, @"CA Alarm Reset", @"CAAR", 1, 0));
                events.Add(new EventAcronym(52, sysTypeCode, 2, @"CA Alarms", @"CAAL", 1, 0));
                events.Add(new EventAcronym(53, sysTypeCode, 2, @"CA Pre-Trip Initiated", @"CAPI", 1, 0));
                events.Add(new EventAcronym(54, sysTypeCode, 2, @"CA Pre-Trip Termination", @"CAPT", 1, 0));
                events.Add(new EventAcronym(55, sysTypeCode, 2, @"CA O2 Air Calibration Initiated", @"CAOA", 1, 0));
                events.Add(new EventAcronym(56, sysTypeCode, 2, @"CA CO2 Zero Calibration Initiated", @"CACZ", 1, 0));
                events.Add(new EventAcronym(57, sysTypeCode, 2, @"CA O2 Gas Calibration Initiated", @"CAOG", 1, 0));
                events.Add(new EventAcronym(58, sysTypeCode, 2, @"CA Lockout Initiated", @"CALI", 1, 0));
                events.Add(new EventAcronym(59, sysTypeCode, 2, @"CA Lockout (Standby) Termination", @"CALT", 1, 0));
                events.Add(new EventAcronym(60, sysTypeCode, 2, @"CA Configuration Changed", @"CACC", 1, 0));
                events.Add(new EventAcronym(61, sysTypeCode, 2, @"CA Nitrogen Test", @"CANT", 1, 0));
                events.Add(new EventAcronym(62, sysTypeCode, 2, @"CA Service Activity", @"CASA", 1, 0));
                events.Add(new EventAcronym(63, sysTypeCode, 2, @"CA Software Changed", @"CASW", 1, 0));
                events.Add(new EventAcronym(64, sysTypeCode, 2, @"CA Controller Changed", @"CACH", 1, 0));
                events.Add(new EventAcronym(65, sysTypeCode, 2, @"CA Monitor Mode", @"CAMM", 1, 0));
                events.Add(new EventAcronym(66, sysTypeCode, 2, @"CA Door Locked", @"CADL", 1, 0));
                events.Add(new EventAcronym(67, sysTypeCode, 2, @"CA Door Unlocked", @"CADU", 1, 0));
                events.Add(new EventAcronym(68, sysTypeCode, 2, @"CA Vent Initiated", @"CAVI", 1, 0));
                events.Add(new EventAcronym(69, sysTypeCode, 2, @"CA Vent Terminated", @"CAVT", 1, 0));
                events.Add(new EventAcronym(70, sysTypeCode, 1, @"Daily Record Problem", @"DRP", 1, 0));
                events.Add(new EventAcronym(72, sysTypeCode, 1, @"Power Switched", @"PS", 1, 0));
                events.Add(new EventAcronym(73, sysTypeCode, 1, @"Humidity Setpoint Changed", @"HSC", 1, 0));
                events.Add(new EventAcronym(75, sysTypeCode, 1, @"Autofresh Mode Changed", @"AFM", 1, 0));
                events.Add(new EventAcronym(76, sysTypeCode, 1, @"Fresh Air Vent Position", @"FAV", 1, 0));
                events.Add(new EventAcronym(77, sysTypeCode, 1, @"CO2/O2 Setpoint Changed", @"GSC", 1, 0));
                events.Add(new EventAcronym(78, sysTypeCode, 1, @"Sensor Failure Alarms", @"SFA", 1, 0));
                events.Add(new EventAcronym(79, sysTypeCode, 1, @"User Selectable Change", @"USC", 1, 0));
                events.Add(new EventAcronym(80, sysTypeCode, 1, @"Membrane Pressure", @"MP", 1, 0));
                events.Add(new EventAcronym(81, sysTypeCode, 1, @"Automatic Cold Treatment", @"ACT", 1, 0));
                events.Add(new EventAcronym(82, sysTypeCode, 1, @"Remote Setpoint Changed", @"RSP", 1, 0));
                events.Add(new EventAcronym(83, sysTypeCode, 1, @"Remote Defrost Initiated", @"RDI", 1, 0));
                events.Add(new EventAcronym(84, sysTypeCode, 1, @"Remote Defrost Terminated", @"RDT", 1, 0));
                events.Add(new EventAcronym(85, sysTypeCode, 1, @"Remote User Selectable Change", @"RUSC", 1, 0));
                events.Add(new EventAcronym(86, sysTypeCode, 1, @"Automatic Setpoint Change Initiated", @"ASC", 1, 0));
                events.Add(new EventAcronym(87, sysTypeCode, 1, @"Automatic Setpoint Change Disabled", @"ASCD", 1, 0));
                events.Add(new EventAcronym(89, sysTypeCode, 1, @"Remote Evaporator Operation Enabled", @"REOE", 1, 0));
                events.Add(new EventAcronym(90, sysTypeCode, 1, @"Remote Evaporator Operation Disabled", @"REOD", 1, 0));
                events.Add(new EventAcronym(91, sysTypeCode, 1, @"Air Circulation Mode Initiated", @"ACMI", 1, 0));
                events.Add(new EventAcronym(92, sysTypeCode, 1, @"QUEST Operation Disabled", @"QOD", 1, 0));
                events.Add(new EventAcronym(96, sysTypeCode, 1, @"Compressor & Unit Operating Hours", @"CUOH", 1, 0));
                events.Add(new EventAcronym(98, sysTypeCode, 1, @"Autofresh CO2 Zero Calibration Initiated", @"ACZC", 1, 0));
                events.Add(new EventAcronym(99, sysTypeCode, 1, @"High Speed Evaporator Fan Initiated", @"HSEI", 1, 0));
                events.Add(new EventAcronym(101, sysTypeCode, 1, @"Unknown (Bad) Event", @"UBE", 1, 0));
                events.Add(new EventAcronym(102, sysTypeCode, 1, @"All Sensors Out of Range - Start", @"ASOS", 1, 0));
                events.Add(new EventAcronym(103, sysTypeCode, 1, @"All Sensors Out of Range - End", @"ASOE", 1, 0));
                events.Add(new EventAcronym(110, sysTypeCode, 1, @"High Speed Evaporator Fan Terminated", @"HSET", 1, 0));
                events.Add(new EventAcronym(111, sysTypeCode, 1, @"VFD Communication Recovery Initiated", @"VCRI", 1, 0));
                events.Add(new EventAcronym(112, sysTypeCode, 1, @"Controller Alarms", @"CAL", 1, 0));
                events.Add(new EventAcronym(113, sysTypeCode, 1, @"Remote Reboot", @"RR", 1, 0));
                events.Add(new EventAcronym(114, sysTypeCode, 1, @"Controller Model Number/Configuration Database Change", @"MNC", 1, 0));
                events.Add(new EventAcronym(115, sysTypeCode, 1, @"Water Cooled Condensing", @"WCC", 1, 0));
                events.Add(new EventAcronym(116, sysTypeCode, 1, @"Water Cooled Condensing Terminated", @"WCCT", 1, 0));
                events.Add(new EventAcronym(118, sysTypeCode, 1, @"XtendFRESH", @"XF", 1, 0));
                events.Add(new EventAcronym(119, sysTypeCode, 1, @"XtendFRESH Status", @"XFS", 1, 0));
                events.Add(new EventAcronym(120, sysTypeCode, 1, @"FuelWise", @"FW", 1, 0));
                // Ids 120 and 121 carry the same description and acronym, so the acronym alone
                // does not identify which of the two events it came from.
                events.Add(new EventAcronym(121, sysTypeCode, 1, @"FuelWise", @"FW", 1, 0));
                events.Add(new EventAcronym(122, sysTypeCode, 1, @"TripWise Test Instance", @"TWT", 0, 0));
                events.Add(new EventAcronym(123, sysTypeCode, 1, @"Frozen Economy Mode", @"FEM", 1, 0));
                events.Add(new EventAcronym(124, sysTypeCode, 1, @"TripWise", @"TW", 1, 0));
                events.Add(new EventAcronym(125, sysTypeCode, 1, @"Controller Alarm List Cleared", @"CALC", 1, 0));
                events.Add(new EventAcronym(127, sysTypeCode, 1, @"Supply Air Temperature Probe Calibration", @"SPC", 1, 0));
                events.Add(new EventAcronym(136, sysTypeCode, 1, @"Return Air Temperature Probe Calibration", @"RPC", 1, 0));
                events.Add(new EventAcronym(137, sysTypeCode, 1, @"USDA/Cargo Probe Calibration", @"UPC", 1, 0));
                events.Add(new EventAcronym(138, sysTypeCode, 1, @"Calibration Performed", @"CP", 1, 0));
                events.Add(new EventAcronym(140, sysTypeCode, 1, @"Power State", @"PWR", 1, 0));
                events.Add(new EventAcronym(141, sysTypeCode, 1, @"CO2/O2 SP Change", @"GSP", 1, 0));
                events.Add(new EventAcronym(142, sysTypeCode, 1, @"Controller Backup Battery Status", @"CBB", 1, 0));
                events.Add(new EventAcronym(143, sysTypeCode, 1, @"XtendFRESH Mode Changed", @"XFM", 1, 0));
                events.Add(new EventAcronym(144, sysTypeCode, 1, @"XtendFRESH Scrubber Status", @"XSS", 1, 0));
                events.Add(new EventAcronym(145, sysTypeCode, 2, @"CA Fresh Air Vent Status", @"CFAV", 1, 0));
                events.Add(new EventAcronym(146, sysTypeCode, 1, @"Controller Software Changed", @"CSW", 1, 0));
                events.Add(new EventAcronym(147, sysTypeCode, 1, @"Temperature Set Point Lock Changed", @"TSPL", 1, 0));
                events.Add(new EventAcronym(148, sysTypeCode, 1, @"N2 Control Mode Status Change", @"N2", 1, 0));
                events.Add(new EventAcronym(149, sysTypeCode, 1, @"Serviceability Selftest Initiated", @"SST", 1, 0));
                events.Add(new EventAcronym(151, sysTypeCode, 1, @"EverFRESH Mode Changed", @"EFM", 1, 0));
                events.Add(new EventAcronym(152, sysTypeCode, 1, @"CSV Status", @"CSV", 1, 0));
                events.Add(new EventAcronym(154, sysTypeCode, 1, @"Time Based Defrost Changed", @"TBD", 1, 0));
                events.Add(new EventAcronym(155, sysTypeCode, 1, @"Pharma Mode Changed", @"PM", 1, 0));
                events.Add(new EventAcronym(156, sysTypeCode, 1, @"Air Compressor Runtime", @"ACR", 1, 0));
                events.Add(new EventAcronym(157, sysTypeCode, 0, @"Datacorder Configuration Changed", @"DCC", 1, 0));
                events.Add(new EventAcronym(158, sysTypeCode, 1, @"Communication Ports Enable Changed", @"CPE", 1, 0));
                events.Add(new EventAcronym(159, sysTypeCode, 1, @"CD41 Timer Event Changed", @"CD41", 1, 0));
            }
            // Keeps a row when its SysType and the asked type share at least one bit. A SysType of
            // 0 asked gives an empty list. An asked type that shares bits with several codes keeps
            // one copy of each matching event per code, so an event id can appear more than once.
            return events.FindAll(item => ((int)item.SysType & (int)sysType) != 0);
        }

        /// <summary>
        /// The alarm numbers that the alarm events carry: controller alarms (event 10), DataCorder
        /// alarms (event 29) and CA alarms (event 52).
        /// </summary>
        public static List<DCXAlarm> GetAlarmList(SystemType sysType)
        {
            // Each code gets four ranges, 18 + 21 + 21 + 20 = 80 alarms, so 560 rows are built
            // before filtering.
            List<DCXAlarm> alarms = new List<DCXAlarm>();
            foreach (int sysTypeCode in SYSTEM_TYPE_CODES)
            {
                // Two separate controller ranges; ids 29 to 50 are not controller alarms here.
                AddAlarms(alarms, sysTypeCode, 11, 28, MLComponents.COMP_CONT, "Controller Alarm");
                AddAlarms(alarms, sysTypeCode, 51, 71, MLComponents.COMP_CONT, "Controller Alarm");
                // This DataCorder range starts at 70, so ids 70 and 71 occur both as controller
                // and as DataCorder alarms, told apart only by the component value.
                AddAlarms(alarms, sysTypeCode, 70, 90, MLComponents.COMP_DC, "DataCorder Alarm");
                // Added after the DataCorder range, so the list per code is not in id order:
                // 11–28, 51–71, 70–90, then 30–49.
                AddAlarms(alarms, sysTypeCode, 30, 49, MLComponents.COMP_CA, "CA Alarm");
            }
            // Same bitwise filter as the event list. An alarm id shared by two ranges, like 70,
            // survives as two rows with different components.
            return alarms.FindAll(item => ((int)item.SysType & (int)sysType) != 0);
        }

        /// <summary>
        /// The sensor value formats by raw format code: whole numbers, tenths and hundredths, each kept
        /// in 2 bytes in the raw and the .dcx file, the .dcx format scaled by the log multiplier 0, 1 or 2.
        /// </summary>
        public static List<SensorFormat> GetSensorFormat()
        {
            // Listed in format code order, so the index of each entry equals its format code (0,
            // 1, 2).
            return new List<SensorFormat>
            {
                NewFormat(FORMAT_WHOLE),
                NewFormat(FORMAT_TENTHS),
                NewFormat(FORMAT_HUNDREDTHS)
            };
        }

        /// <summary>
        /// The formats of each catalogued sensor number: tenths at normal resolution, hundredths at high
        /// resolution.
        /// </summary>
        public static List<SensorProperties> GetSensorFormat(SystemType sysType)
        {
            // Starts from the full sensor list and keeps the sensors whose mapped SysType shares a
            // bit with the asked type. Each kept sensor gets two fresh SensorFormat objects,
            // tenths and hundredths, so no formats are shared between entries. A type matching
            // several codes yields the same SensorID several times, one per code.
            return GetSensorList().FindAll(item => ((int)item.SysType & (int)sysType) != 0).ConvertAll(item => new SensorProperties(item.SensorID, NewFormat(FORMAT_TENTHS), NewFormat(FORMAT_HUNDREDTHS)));
        }

        /// <summary>
        /// The sensors of every system type: the local sensors (supply, return, USDA 1-3, cargo) and
        /// the O2 and CO2 sensors that the reports read.
        /// </summary>
        public static List<Sensor> GetSensorList()
        {
            // 8 sensors times 7 codes gives 56 entries, returned with no filter, unlike the event
            // and alarm lists.
            List<Sensor> sensors = new List<Sensor>();
            foreach (int sysTypeCode in SYSTEM_TYPE_CODES)
            {
                // Unlike events and alarms, sensors store the SystemType value that
                // CommonData.GetSystemType returns for the code, and GetSensorFormat(SystemType)
                // filters on that value.
                SystemType sysType = CommonData.GetSystemType(sysTypeCode);
                // The sixth argument runs 1 to 8 in list order, while the sensor ids are 200 to
                // 204, then 209, 46 and 47.
                sensors.Add(new Sensor(sysType, 200, true, true, 1, "Supply", "SRS"));
                sensors.Add(new Sensor(sysType, 201, true, true, 2, "Return", "RRS"));
                sensors.Add(new Sensor(sysType, 202, true, true, 3, "USDA1", "USDA1"));
                sensors.Add(new Sensor(sysType, 203, true, true, 4, "USDA2", "USDA2"));
                sensors.Add(new Sensor(sysType, 204, true, true, 5, "USDA3", "USDA3"));
                sensors.Add(new Sensor(sysType, 209, true, true, 6, "Cargo", "CARGO"));
                // Differs from the six local sensors in both boolean arguments, which are false
                // here and true above.
                sensors.Add(new Sensor(sysType, 46, false, false, 7, "O2", "O2"));
                sensors.Add(new Sensor(sysType, 47, false, false, 8, "CO2", "CO2"));
            }
            // The list is grouped by code in SYSTEM_TYPE_CODES order, eight sensors per group.
            return sensors;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Appends one alarm per id from firstId to lastId, both inclusive; 11 to 28 adds 18
        /// alarms. If firstId is greater than lastId, nothing is added.
        /// </summary>
        private static void AddAlarms(List<DCXAlarm> alarms, int sysTypeCode, int firstId, int lastId, MLComponents alarmType, string desc)
        {
            for (int alarmId = firstId; alarmId <= lastId; alarmId++)
            {
                // The component enum is stored as its int value, every alarm in a range shares the
                // same description, and the last argument is always the empty string.
                alarms.Add(new DCXAlarm(alarmId, (int)alarmType, sysTypeCode, desc, string.Empty));
            }
        }

        /// <summary>
        /// Returns a new SensorFormat on every call, so the lists never share format objects.
        /// </summary>
        private static SensorFormat NewFormat(byte format)
        {
            // Only the format code varies: the .dcx format, the two sizes of 2 and the two
            // sentinels are the same for every format, and the code is passed both first and last.
            return new SensorFormat(format, DCX_FORMAT_TWO_BYTE, 2, 2, OUT_OF_RANGE_VALUE, OFF_VALUE, format);
        }

        #endregion
    }
}
