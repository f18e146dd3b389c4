/*
 * Builds and refreshes four lists of controller points (analog inputs, analog outputs, discrete
 * inputs and discrete outputs) that a monitor view reads from. The constructor creates the empty
 * lists. InitializeMonitorSensorList picks a fixed table of entries for the given system type and
 * passes each one to AddSensor. AddSensor looks up the matching attribute for the running software
 * revision, sets units, texts, precision, range and value names, and files the sensor by its type.
 * ReadMonitorInfo then walks the filled lists in insertion order: it reads each sensor, clears the
 * display of sensors that cannot be reached, and writes a trace line per sensor, so initialization
 * must run before reads give anything.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DataPlugin;
using Communication;
using Utilities;
using Common;


using Common.Resources;
using DomainObjects;
using System.Diagnostics;


namespace OnlineServices.Monitor
{
    /// <summary>
    /// Holds the four sensor lists and the code that fills and reads them. A MonitorSensor only
    /// reaches a list once its MonitorAttribute lookup succeeded, so every listed item has a
    /// non-null MonitorAttribute; the read loops depend on that. The lists are public fields, so
    /// callers can also add or remove items directly.
    /// </summary>
    public class MonitorSensorInfo
    {
        /// <summary>
        /// A TO read sensor
        /// </summary>
        private MonitorSensor monSensor;

        /// <summary>
        /// Initializes the Collections as Generic .NET Lists.
        /// </summary>
        public MonitorSensorInfo()
        {
            // The lists are created here and nowhere else, so ReadMonitorInfo can run its loops
            // over empty lists before initialization instead of throwing. Because
            // InitializeMonitorSensorList never clears them, calling it a second time appends a
            // second set of sensors after the first.
            AnalogInputs = new List<MonitorSensor>();
            AnalogOutputs = new List<MonitorSensor>();
            DescreteInputs = new List<MonitorSensor>();
            DescreteOutputs = new List<MonitorSensor>();
        }

        /// <summary>
        /// Initializes these lists using Sensor object, with the following details,
        /// 1) It uses the Table, Block, Offset, Label and Length to identify a attribute in the Attributes object.
        /// 2) By using overrideAttr ; it uses the same attribute to write a value.
        /// 3) AttributeSource either the PrimaryController(1) or SecondaryController(2)
        /// </summary>
        public void InitializeMonitorSensorList(SystemType sysType)
        {
            // This try has no catch. An exception thrown outside AddSensor, for example by the
            // logger, goes to the caller. AddSensor catches and logs its own failures, so one bad
            // entry does not stop the rest of the table.
            try
            {
                // Start and end messages bracket the build, so a log that has the start message
                // without the end message shows that the table build was cut short.
                MessageLogger.LogMessage("Start of InitializeMonitorSensorList..");

                // EcoProXL and EcoProXL10 share this table. The three top-level ifs test different
                // SystemType members, so at most one table is used per call. A system type that
                // matches none of them adds nothing, and the lists stay as they were.
                if ((sysType == SystemType.EcoProXL) || (sysType == SystemType.EcoProXL10))
                {
                    //	1. Analog Input Sensors.
                    AddSensor(5, 200, 703, SensorType.AI, 0, string.Empty, string.Empty, 759, "Sup Line Freq", 0, "HZ", 1, 40, 70);
                    // Argument order is: attribute ID second, sensor type fourth, unit kind fifth,
                    // then off/on texts, override attribute, acronym, decimals, units, a source
                    // number, and an optional min and max. Here unit kind 3 becomes
                    // UnitType.Percent, "%" is kept as the units, and 2 and 100 both differ from
                    // the sentinels, so MinValue=2 and MaxValue=100 are set.
                    AddSensor(5, 201, 704, SensorType.AI, 3, string.Empty, string.Empty, 760, "Humidity", 2, "%", 1, 2, 100);
                    // Unit kind 1 becomes UnitType.Temperature, so AddSensor replaces the empty
                    // units argument with "C" or "F". The choice follows
                    // AppSettings.SelectedTemperatureUnits at the moment this runs. Changing the
                    // setting later does not relabel sensors that are already built.
                    AddSensor(5, 202, 705, SensorType.AI, 1, string.Empty, string.Empty, 761, "Ambient Temp", 2, string.Empty, 1, -50, 70);
                    AddSensor(5, 203, 706, SensorType.AI, 1, string.Empty, string.Empty, 762, "Comp Suct Temp", 2, string.Empty, 1, -40, 40);
                    AddSensor(5, 204, 707, SensorType.AI, 1, string.Empty, string.Empty, 763, "Comp Dsch Temp", 2, string.Empty, 1, 0, 200);
                    AddSensor(5, 206, 708, SensorType.AI, 1, string.Empty, string.Empty, 764, "RTS", 2, string.Empty, 1, -50, 70);
                    AddSensor(5, 207, 709, SensorType.AI, 1, string.Empty, string.Empty, 765, "STS", 2, string.Empty, 1, -50, 70);
                    AddSensor(5, 209, 710, SensorType.AI, 0, string.Empty, string.Empty, 766, "Phase A", 2, "A", 1, 0, 60);
                    AddSensor(5, 210, 711, SensorType.AI, 0, string.Empty, string.Empty, 767, "Phase B", 2, "A", 1, 0, 60);
                    AddSensor(5, 211, 712, SensorType.AI, 0, string.Empty, string.Empty, 768, "Phase C", 2, "A", 1, 0, 60);
                    AddSensor(5, 212, 713, SensorType.AI, 0, string.Empty, string.Empty, 769, "Sup Line Volts", 2, "V", 1, 0, 600);
                    AddSensor(5, 213, 714, SensorType.AI, 1, string.Empty, string.Empty, 770, "DTS Temp", 2, string.Empty, 1, -40, 40);
                    AddSensor(5, 214, 715, SensorType.AI, 0, string.Empty, string.Empty, 771, "Battery Volt", 2, "V", 1, 0, 10);
                    AddSensor(5, 215, 716, SensorType.AI, 0, string.Empty, string.Empty, 772, "Power Sup DC", 2, "V", 1, 0, 38);
                    // Unit kind 2 becomes UnitType.Pressure. The bounds are float literals because
                    // minValue and maxValue are float parameters. Integer bounds elsewhere convert
                    // to float implicitly.
                    AddSensor(5, 218, 717, SensorType.AI, 2, string.Empty, string.Empty, 773, "Disch Press", 2, "PSI", 1, 0.1F, 470.26F);
                    AddSensor(5, 219, 718, SensorType.AI, 2, string.Empty, string.Empty, 774, "Suct Press", 2, "PSI", 1, 0.1F, 470.26F);
                    AddSensor(5, 223, 719, SensorType.AI, 2, string.Empty, string.Empty, 775, "CPC Press", 2, "PSI", 1, 0.1F, 470.26F);
                    AddSensor(5, 224, 720, SensorType.AI, 1, string.Empty, string.Empty, 776, "SRS", 2, string.Empty, 1, -30, 30);
                    AddSensor(5, 225, 721, SensorType.AI, 1, string.Empty, string.Empty, 777, "RRS", 2, string.Empty, 1, -30, 30);
                    AddSensor(5, 226, 722, SensorType.AI, 1, string.Empty, string.Empty, 778, "USDA1 Temp", 2, string.Empty, 1, -50, 70);
                    AddSensor(5, 227, 723, SensorType.AI, 1, string.Empty, string.Empty, 779, "USDA2 Temp", 2, string.Empty, 1, -50, 70);
                    AddSensor(5, 228, 724, SensorType.AI, 1, string.Empty, string.Empty, 780, "USDA3 Temp", 2, string.Empty, 1, -50, 70);
                    AddSensor(5, 229, 725, SensorType.AI, 1, string.Empty, string.Empty, 781, "Cargo Temp", 2, string.Empty, 1, -50, 70);
                    AddSensor(5, 230, 726, SensorType.AI, 1, string.Empty, string.Empty, 782, "Int Therm Temp", 2, string.Empty, 1, -50, 70);
                    AddSensor(5, 231, 727, SensorType.AI, 0, string.Empty, string.Empty, 783, "RTC Battery", 2, "V", 1, 0, 5);
                    AddSensor(5, 232, 728, SensorType.AI, 1, string.Empty, string.Empty, 784, "Humid H2O/Sec Evap Temp", 2, string.Empty, 1, -50, 70);
                    AddSensor(5, 233, 729, SensorType.AI, 1, string.Empty, string.Empty, 785, "Composite Sup", 2, string.Empty, 1, -30, 30);
                    AddSensor(5, 234, 730, SensorType.AI, 1, string.Empty, string.Empty, 786, "Composite Ret", 2, string.Empty, 1, -30, 30);
                    // AddSensor tries the attribute against the datacorder revision first. If that
                    // finds nothing, it tries again against the CA controller revision. An entry
                    // like this one can therefore still be listed when only the second revision
                    // matches.
                    AddSensor(5, 241, 1008, SensorType.AI, 0, string.Empty, string.Empty, 1036, "CA Sup Ln Freq", 2, "HZ", 2, 40, 70);
                    AddSensor(5, 242, 1009, SensorType.AI, 1, string.Empty, string.Empty, 1037, "CA Memb Temp", 2, string.Empty, 2, -40, 40);
                    AddSensor(5, 244, 1011, SensorType.AI, 0, string.Empty, string.Empty, 1039, "O2 Sensor", 2, "V", 2, 0, 25);
                    AddSensor(5, 245, 1012, SensorType.AI, 0, string.Empty, string.Empty, 1040, "CO2 Sensor", 2, "V", 2, 0, 25);
                    AddSensor(5, 246, 1013, SensorType.AI, 0, string.Empty, string.Empty, 1041, "CA Batt Volt", 2, "V", 2, 0, 10);
                    AddSensor(5, 247, 1014, SensorType.AI, 0, string.Empty, string.Empty, 1042, "CA Bus Volt", 2, "V", 2, 0, 38);
                    AddSensor(5, 248, 1015, SensorType.AI, 2, string.Empty, string.Empty, 1043, "CA Memb Press", 2, "PSI", 2, 0.1F, 470.26F);
                    AddSensor(5, 251, 1018, SensorType.AI, 1, string.Empty, string.Empty, 1046, "CA RTS", 2, string.Empty, 2, -3, 30);
                    AddSensor(5, 252, 1019, SensorType.AI, 3, string.Empty, string.Empty, 1047, "O2 Conc", 2, "%", 2, 0, 100);
                    AddSensor(5, 253, 1020, SensorType.AI, 3, string.Empty, string.Empty, 1048, "CO2 Conc", 2, "%", 2, 0, 30);
                    AddSensor(5, 254, 1021, SensorType.AI, 3, string.Empty, string.Empty, 1049, "N2 Conc", 2, "%", 2, 0, 30);
                    AddSensor(5, 255, 1243, SensorType.AI, 0, string.Empty, string.Empty, 1245, "AF CO2 Sensor", 2, "V", 1, 0, 25);
                    AddSensor(5, 256, 1246, SensorType.AI, 0, string.Empty, string.Empty, 1248, "AF O2 Calc", 2, "V", 1, 0, 25);
                    // Unit kind 4 becomes UnitType.Flow, and since that is not a temperature the
                    // "CMH" units argument is stored unchanged.
                    AddSensor(5, 257, 1273, SensorType.AI, 4, string.Empty, string.Empty, 1275, "VPS", 2, "CMH", 1, 0, 5);

                    //	2. Descrete Inputs Sensors.
                    AddSensor(5, 320, 328, SensorType.DI, 0, "OFF", "ON", 350, "Trans/Evap2 IP", 0, string.Empty, 1);
                    // For a discrete entry, AddSensor stores "OFF" and "ON" in Text_0 and Text_1
                    // and forces Units to empty. No bounds are passed, so the -9999 and 9999
                    // defaults leave MinValue and MaxValue as the new MonitorSensor set them.
                    AddSensor(5, 321, 329, SensorType.DI, 0, "OFF", "ON", 351, "Comp IP", 0, string.Empty, 1);
                    AddSensor(5, 322, 330, SensorType.DI, 0, "OFF", "ON", 352, "Comp HPS", 0, string.Empty, 1);
                    AddSensor(5, 323, 331, SensorType.DI, 0, "OFF", "ON", 353, "Cond IP", 0, string.Empty, 1);
                    AddSensor(5, 324, 332, SensorType.DI, 0, "OFF", "ON", 354, "Evap IP", 0, string.Empty, 1);
                    AddSensor(5, 325, 333, SensorType.DI, 0, "OFF", "ON", 355, "MDS", 0, string.Empty, 1);
                    AddSensor(5, 326, 334, SensorType.DI, 0, "OFF", "ON", 356, "WPS", 0, string.Empty, 1);
                    AddSensor(5, 327, 335, SensorType.DI, 0, "OFF", "ON", 357, "Contact Fuse", 0, string.Empty, 1);
                    AddSensor(5, 328, 336, SensorType.DI, 0, "OFF", "ON", 358, "HTT", 0, string.Empty, 1);
                    AddSensor(5, 329, 337, SensorType.DI, 0, "OFF", "ON", 359, "24VAC/Evap1 IP", 0, string.Empty, 1);
                    AddSensor(5, 330, 338, SensorType.DI, 0, "OFF", "ON", 360, "Config Jumper", 0, string.Empty, 1);
                    // Discrete inputs go into DescreteInputs in call order, so these entries
                    // follow the ones above in both the list and the read loop.
                    AddSensor(5, 341, 945, SensorType.DI, 0, "OFF", "ON", 957, "CA Comp IP", 0, string.Empty, 2);
                    AddSensor(5, 342, 946, SensorType.DI, 0, "OFF", "ON", 958, "CA Heater IP", 0, string.Empty, 2);
                    AddSensor(5, 343, 947, SensorType.DI, 0, "OFF", "ON", 959, "CA Ctrl InRng", 0, string.Empty, 2);
                    AddSensor(5, 344, 948, SensorType.DI, 0, "OFF", "ON", 960, "CA Cntct Fuse", 0, string.Empty, 2);
                    AddSensor(5, 345, 949, SensorType.DI, 0, "OFF", "ON", 961, "24 VAC", 0, string.Empty, 2);
                    AddSensor(5, 346, 950, SensorType.DI, 0, "OFF", "ON", 962, "CA Config Jump", 0, string.Empty, 2);

                    //	3. Analog Output Sensors.
                    AddSensor(5, 400, 913, SensorType.AO, 3, string.Empty, string.Empty, 921, "Humid Pump Spd", 0, "%", 1, 3, 100);
                    AddSensor(5, 402, 915, SensorType.AO, 3, string.Empty, string.Empty, 923, "Battery Chrgr", 0, "%", 1, 3, 100);
                    AddSensor(5, 406, 916, SensorType.AO, 3, string.Empty, string.Empty, 924, "SMV/DUV Percent", 2, "%", 1, 3, 100);
                    // An override attribute of -1 is stored as given in OverRideAttribute;
                    // AddSensor does not check it. Unit kind 1 makes the units "C" or "F", as for
                    // the other temperature entries.
                    AddSensor(5, 410, 1204, SensorType.AO, 1, string.Empty, string.Empty, -1, "Setpoint", 2, string.Empty, 1, -30, 30);
                    AddSensor(5, 411, 1050, SensorType.AO, 3, string.Empty, string.Empty, 1052, "CA HW Heater", 0, "%", 2, 0, 100);
                    AddSensor(5, 412, 1240, SensorType.AO, 4, string.Empty, string.Empty, 1242, "AF Vent", 2, "CMH", 1, 0, 100);

                    //	4. Descrete Outputs Sensors.
                    AddSensor(5, 500, 490, SensorType.DO, 0, "OFF", "ON", 536, "Evap Fan Low", 0, string.Empty, 1);
                    AddSensor(5, 501, 491, SensorType.DO, 0, "OFF", "ON", 537, "Evap Fan Hi", 0, string.Empty, 1);
                    AddSensor(5, 502, 492, SensorType.DO, 0, "OFF", "ON", 538, "Cond Fan", 0, string.Empty, 1);
                    AddSensor(5, 503, 493, SensorType.DO, 0, "OFF", "ON", 539, "Comp Hi/1 Spd", 0, string.Empty, 1);
                    AddSensor(5, 504, 494, SensorType.DO, 0, "OFF", "ON", 540, "Electric Heat", 0, string.Empty, 1);
                    AddSensor(5, 505, 495, SensorType.DO, 0, "OFF", "ON", 541, "Unloader", 0, string.Empty, 1);
                    AddSensor(5, 506, 496, SensorType.DO, 0, "OFF", "ON", 542, "Comp Low", 0, string.Empty, 1);
                    AddSensor(5, 507, 497, SensorType.DO, 0, "OFF", "ON", 543, "Comp Shorting", 0, string.Empty, 1);
                    AddSensor(5, 508, 498, SensorType.DO, 0, "OFF", "ON", 544, "Defrost Relay", 0, string.Empty, 1);
                    AddSensor(5, 509, 499, SensorType.DO, 0, "OFF", "ON", 545, "In-Rng Relay", 0, string.Empty, 1);
                    AddSensor(5, 510, 500, SensorType.DO, 0, "OFF", "ON", 546, "SSV", 0, string.Empty, 1);
                    AddSensor(5, 511, 501, SensorType.DO, 0, "OFF", "ON", 547, "Quench Valve/LIV", 0, string.Empty, 1);
                    AddSensor(5, 513, 502, SensorType.DO, 0, "OFF", "ON", 548, "Evap Hi Effic", 0, string.Empty, 1);
                    AddSensor(5, 514, 503, SensorType.DO, 0, "OFF", "ON", 549, "Alarm Relay", 0, string.Empty, 1);
                    AddSensor(5, 515, 504, SensorType.DO, 0, "OFF", "ON", 550, "Status LED", 0, string.Empty, 1);
                    AddSensor(5, 516, 505, SensorType.DO, 0, "OFF", "ON", 551, "Battery Sw", 0, string.Empty, 1);
                    AddSensor(5, 517, 506, SensorType.DO, 0, "OFF", "ON", 552, "Battery Dsch", 0, string.Empty, 1);
                    AddSensor(5, 518, 507, SensorType.DO, 0, "OFF", "ON", 553, "RTC Battery Sw", 0, string.Empty, 1);
                    AddSensor(5, 519, 508, SensorType.DO, 0, "OFF", "ON", 554, "Sup Tank Htr", 0, string.Empty, 1);
                    AddSensor(5, 520, 509, SensorType.DO, 0, "OFF", "ON", 555, "Pump Direction", 0, string.Empty, 1);
                    AddSensor(5, 521, 510, SensorType.DO, 0, "OFF", "ON", 556, "Pump/Atomizer", 0, string.Empty, 1);
                    AddSensor(5, 522, 511, SensorType.DO, 0, "OFF", "ON", 557, "QBPV", 0, string.Empty, 1);
                    AddSensor(5, 523, 512, SensorType.DO, 0, "OFF", "ON", 558, "Display Blank", 0, string.Empty, 1);
                    // The attribute IDs in this group skip from 523 to 533. Each call stands
                    // alone, so a gap just means nothing is listed for the missing IDs.
                    AddSensor(5, 533, 1164, SensorType.DO, 0, "OFF", "ON", 1166, "Stepper1", 0, string.Empty, 1);
                    AddSensor(5, 534, 1167, SensorType.DO, 0, "OFF", "ON", 1169, "Stepper2", 0, string.Empty, 1);
                    AddSensor(5, 535, 1170, SensorType.DO, 0, "OFF", "ON", 1172, "Stepper3", 0, string.Empty, 1);
                    AddSensor(5, 536, 1173, SensorType.DO, 0, "OFF", "ON", 1175, "Stepper4", 0, string.Empty, 1);
                    AddSensor(5, 537, 1270, SensorType.DO, 0, "OFF", "ON", 1272, "Cool Relay", 0, string.Empty, 1);
                    AddSensor(5, 540, 963, SensorType.DO, 0, "OFF", "ON", 993, "CA Comp", 0, string.Empty, 2);
                    AddSensor(5, 541, 964, SensorType.DO, 0, "OFF", "ON", 994, "CA N2 Pure Sol", 0, string.Empty, 2);
                    AddSensor(5, 542, 965, SensorType.DO, 0, "OFF", "ON", 995, "CA Drain Sol", 0, string.Empty, 2);
                    AddSensor(5, 543, 966, SensorType.DO, 0, "OFF", "ON", 996, "CA Gas Cal Sol", 0, string.Empty, 2);
                    AddSensor(5, 544, 967, SensorType.DO, 0, "OFF", "ON", 997, "CA Air Cal Sol", 0, string.Empty, 2);
                    AddSensor(5, 545, 968, SensorType.DO, 0, "OFF", "ON", 998, "Nitrogen Sol", 0, string.Empty, 2);
                    AddSensor(5, 546, 969, SensorType.DO, 0, "OFF", "ON", 999, "CA Sample Sol", 0, string.Empty, 2);
                    AddSensor(5, 547, 970, SensorType.DO, 0, "OFF", "ON", 1000, "CA Status LED", 0, string.Empty, 2);
                    AddSensor(5, 548, 971, SensorType.DO, 0, "OFF", "ON", 1001, "Oxygen Sol", 0, string.Empty, 2);
                    // This discrete output passes bounds. Because 0 is not -9999 and 25 is not
                    // 9999, MinValue=0 and MaxValue=25 are set on it even though its texts are
                    // OFF/ON.
                    AddSensor(5, 549, 972, SensorType.DO, 0, "OFF", "ON", 1002, "CO2 Cntrl Sol", 0, string.Empty, 2, 0, 25);
                    AddSensor(5, 550, 973, SensorType.DO, 0, "OFF", "ON", 1003, "CO2 Z Cal Pls", 0, string.Empty, 2, 0, 25);
                    AddSensor(5, 551, 974, SensorType.DO, 0, "OFF", "ON", 1004, "CA Battery Sw", 0, string.Empty, 2);
                    AddSensor(5, 552, 975, SensorType.DO, 0, "OFF", "ON", 1005, "Dr Lk/Unlk Ctl", 0, string.Empty, 2);
                    AddSensor(5, 553, 976, SensorType.DO, 0, "OFF", "ON", 1006, "Dr Lk/Unlk Pls", 0, string.Empty, 2);
                    AddSensor(5, 554, 977, SensorType.DO, 0, "OFF", "ON", 1007, "CA Disp Blank", 0, string.Empty, 2);
                    // As above, this discrete output gets MinValue 0 and MaxValue 25 from its
                    // explicit bounds.
                    AddSensor(5, 556, 1237, SensorType.DO, 0, "OFF", "ON", 1239, "AF CO2 Cal", 0, string.Empty, 1, 0, 25);

                    //7535 ADDRESSES
                    //	1. Rail mount evap Descrete inputs.
                    AddSensor(5, 750, 1298, SensorType.DI, 0, "OFF", "ON", 1300, "RM Evap Fan Mt", 0, string.Empty, 1);
                    AddSensor(5, 751, 1301, SensorType.DI, 0, "OFF", "ON", 1303, "RM Heat Term", 0, string.Empty, 1);

                    //2. Rail mount evap on/off control
                    AddSensor(5, 754, 1304, SensorType.DO, 0, "OFF", "ON", 1306, "Host Evap Liq", 0, string.Empty, 1);
                    AddSensor(5, 755, 1307, SensorType.DO, 0, "OFF", "ON", 1309, "RM Evap Liq", 0, string.Empty, 1);
                    AddSensor(5, 756, 1311, SensorType.DO, 0, "OFF", "ON", 1313, "RM Evap Fan", 0, string.Empty, 1);
                    AddSensor(5, 757, 1314, SensorType.DO, 0, "OFF", "ON", 1316, "RM Evap Heater", 0, string.Empty, 1);

                    //3. Rail mount evap analog inputs
                    AddSensor(5, 762, 1279, SensorType.AI, 1, string.Empty, string.Empty, 1281, "RM Rt Temp", 2, string.Empty, 1, -30, 30);
                    AddSensor(5, 763, 1283, SensorType.AI, 1, string.Empty, string.Empty, 1285, "RM Def Ther Tm", 2, string.Empty, 1, -30, 30);
                    AddSensor(5, 764, 1286, SensorType.AI, 1, string.Empty, string.Empty, 1288, "RM Supp Tm 1", 2, string.Empty, 1, -30, 30);
                    AddSensor(5, 765, 1289, SensorType.AI, 1, string.Empty, string.Empty, 1291, "RM Supp Tm 2", 2, string.Empty, 1, -30, 30);
                    AddSensor(5, 766, 1292, SensorType.AI, 1, string.Empty, string.Empty, 1294, "RM Comp Ret", 2, string.Empty, 1, -30, 30);
                    AddSensor(5, 767, 1295, SensorType.AI, 1, string.Empty, string.Empty, 1297, "RM Comp Sup", 2, string.Empty, 1, -30, 30);


                    //4. Rail mount evap analog outputs
                    AddSensor(5, 774, 1317, SensorType.AO, 3, string.Empty, string.Empty, -1, "RM SMV Percent", 2, "%", 1, 0, 100);
                    // Unit kind 3 is not temperature, so the "RPS" units stay. Decimals 0 here,
                    // while the Magnum table's entry for the same attribute ID passes 2.
                    AddSensor(5, 872, 5299, SensorType.AO, 3, string.Empty, string.Empty, -1, "XF Scrubber", 0, "RPS", 1, 3, 100);
                }

                //6600 ADDRESSES
                if ((sysType == SystemType.MagnumXL) || (sysType == SystemType.MagnumXLE) || (sysType == SystemType.MagnumXLE_LH) || (sysType == SystemType.SuperGenset))
                {
                    //	1. Analog Input Sensors.
                    AddSensor(6, 200, 601, SensorType.AI, 0, string.Empty, string.Empty, 669, "Sup Line Freq", 0, "HZ", 1, 40, 70);
                    AddSensor(6, 201, 602, SensorType.AI, 3, string.Empty, string.Empty, 670, "Humidity", 2, "%", 1, 2, 100);
                    AddSensor(6, 202, 603, SensorType.AI, 1, string.Empty, string.Empty, 671, "Ambient Temp", 2, string.Empty, 1, -50, 70);
                    AddSensor(6, 203, 604, SensorType.AI, 1, string.Empty, string.Empty, 672, "Comp Suct Temp", 2, string.Empty, 1, -40, 40);
                    AddSensor(6, 204, 605, SensorType.AI, 1, string.Empty, string.Empty, 673, "Comp Dsch Temp", 2, string.Empty, 1, 0, 200);
                    AddSensor(6, 206, 606, SensorType.AI, 1, string.Empty, string.Empty, 674, "RTS", 2, string.Empty, 1, -50, 70);
                    AddSensor(6, 207, 607, SensorType.AI, 1, string.Empty, string.Empty, 675, "STS", 2, string.Empty, 1, -50, 70);
                    AddSensor(6, 209, 608, SensorType.AI, 0, string.Empty, string.Empty, 676, "Phase A", 2, "A", 1, 0, 60);
                    AddSensor(6, 210, 609, SensorType.AI, 0, string.Empty, string.Empty, 677, "Phase B", 2, "A", 1, 0, 60);
                    AddSensor(6, 211, 610, SensorType.AI, 0, string.Empty, string.Empty, 678, "Phase C", 2, "A", 1, 0, 60);
                    AddSensor(6, 212, 611, SensorType.AI, 0, string.Empty, string.Empty, 679, "Sup Line Volts", 2, "V", 1, 0, 600);
                    AddSensor(6, 213, 612, SensorType.AI, 1, string.Empty, string.Empty, 680, "DTS Temp", 2, string.Empty, 1, -40, 40);
                    AddSensor(6, 214, 613, SensorType.AI, 0, string.Empty, string.Empty, 681, "Battery Volt", 2, "V", 1, 0, 10);
                    AddSensor(6, 215, 614, SensorType.AI, 0, string.Empty, string.Empty, 682, "Power Sup DC", 2, "V", 1, 0, 38);
                    AddSensor(6, 218, 615, SensorType.AI, 2, string.Empty, string.Empty, 683, "Disch Press", 2, "PSI", 1, 0.1F, 470.26F);
                    AddSensor(6, 219, 616, SensorType.AI, 2, string.Empty, string.Empty, 684, "Suct Press", 2, "PSI", 1, 0.1F, 470.26F);
                    // Unit kind 2 gives Pressure and "PSI" is kept. The bounds 0..38 are set
                    // because both differ from the sentinels.
                    AddSensor(6, 222, 617, SensorType.AI, 2, string.Empty, string.Empty, 685, "No Func (CPC)", 2, "PSI", 1, 0, 38);
                    AddSensor(6, 224, 618, SensorType.AI, 1, string.Empty, string.Empty, 686, "SRS", 2, string.Empty, 1, -30, 30);
                    AddSensor(6, 225, 619, SensorType.AI, 1, string.Empty, string.Empty, 687, "RRS", 2, string.Empty, 1, -30, 30);
                    AddSensor(6, 226, 620, SensorType.AI, 1, string.Empty, string.Empty, 688, "USDA1 Temp", 2, string.Empty, 1, -50, 70);
                    AddSensor(6, 227, 621, SensorType.AI, 1, string.Empty, string.Empty, 689, "USDA2 Temp", 2, string.Empty, 1, -50, 70);
                    AddSensor(6, 228, 622, SensorType.AI, 1, string.Empty, string.Empty, 690, "USDA3 Temp", 2, string.Empty, 1, -50, 70);
                    AddSensor(6, 229, 623, SensorType.AI, 1, string.Empty, string.Empty, 691, "Cargo Temp", 2, string.Empty, 1, -50, 70);
                    AddSensor(6, 230, 624, SensorType.AI, 1, string.Empty, string.Empty, 692, "Int Therm Temp", 2, string.Empty, 1, -50, 70);
                    AddSensor(6, 231, 625, SensorType.AI, 0, string.Empty, string.Empty, 693, "RTC Battery", 2, "V", 1, 0, 5);
                    AddSensor(6, 232, 626, SensorType.AI, 1, string.Empty, string.Empty, 694, "Humid H2O/Sec Evap Temp", 2, string.Empty, 1, -50, 70);
                    AddSensor(6, 233, 627, SensorType.AI, 1, string.Empty, string.Empty, 695, "Composite Sup", 2, string.Empty, 1, -30, 30);
                    AddSensor(6, 234, 628, SensorType.AI, 1, string.Empty, string.Empty, 696, "Composite Ret", 2, string.Empty, 1, -30, 30);
                    AddSensor(6, 235, 629, SensorType.AI, 0, string.Empty, string.Empty, 697, "Comp Current", 2, "A", 1, 0, 60);
                    AddSensor(6, 236, 630, SensorType.AI, 1, string.Empty, string.Empty, 698, "Sat Suct Temp", 2, string.Empty, 1, -40, 40);
                    // Unit kind 0 leaves UnitType.Any, so "A" is stored as given. A negative
                    // minimum of -40 is accepted, since AddSensor only compares it against -9999.
                    AddSensor(6, 237, 631, SensorType.AI, 0, string.Empty, string.Empty, 699, "Sys Curr Lim", 2, "A", 1, -40, 40);
                    AddSensor(6, 238, 632, SensorType.AI, 0, string.Empty, string.Empty, 700, "Comp Curr Lim", 2, "A", 1, -40, 40);
                    AddSensor(6, 239, 633, SensorType.AI, 2, string.Empty, string.Empty, 701, "Press Lim", 2, "PSI", 1, 0.1F, 470.26F);
                    AddSensor(6, 240, 634, SensorType.AI, 1, string.Empty, string.Empty, 702, "Dome Temp", 2, string.Empty, 1, -40, 40);
                    AddSensor(6, 255, 1258, SensorType.AI, 0, string.Empty, string.Empty, 1257, "AF CO2 Sensor", 2, "V", 1, 0, 25);
                    AddSensor(6, 256, 1260, SensorType.AI, 0, string.Empty, string.Empty, 1262, "AF O2 Calc", 2, "V", 1, 0, 25);
                    // "VPS" takes unit kind 4 (Flow) with units "CMH" and bounds 0..5, the same as
                    // the matching EcoProXL entry.
                    AddSensor(6, 257, 1251, SensorType.AI, 4, string.Empty, string.Empty, 1253, "VPS", 2, "CMH", 1, 0, 5);

                    //	2. Descrete Inputs Sensors.
                    AddSensor(6, 320, 267, SensorType.DI, 0, "OFF", "ON", 308, "Trans/Evap2 IP", 0, string.Empty, 1);
                    AddSensor(6, 321, 268, SensorType.DI, 0, "OFF", "ON", 309, "Comp IP", 0, string.Empty, 1);
                    AddSensor(6, 322, 269, SensorType.DI, 0, "OFF", "ON", 310, "Comp HPS", 0, string.Empty, 1);
                    AddSensor(6, 323, 270, SensorType.DI, 0, "OFF", "ON", 311, "Cond IP", 0, string.Empty, 1);
                    AddSensor(6, 324, 271, SensorType.DI, 0, "OFF", "ON", 312, "Evap IP", 0, string.Empty, 1);
                    AddSensor(6, 325, 272, SensorType.DI, 0, "OFF", "ON", 313, "MDS", 0, string.Empty, 1);
                    AddSensor(6, 326, 273, SensorType.DI, 0, "OFF", "ON", 314, "WPS", 0, string.Empty, 1);
                    AddSensor(6, 327, 274, SensorType.DI, 0, "OFF", "ON", 315, "Contact Fuse", 0, string.Empty, 1);
                    AddSensor(6, 328, 275, SensorType.DI, 0, "OFF", "ON", 316, "HTT", 0, string.Empty, 1);
                    AddSensor(6, 329, 276, SensorType.DI, 0, "OFF", "ON", 317, "24VAC/Evap1 IP", 0, string.Empty, 1);
                    AddSensor(6, 330, 277, SensorType.DI, 0, "OFF", "ON", 318, "Config Jumper", 0, string.Empty, 1);
                    AddSensor(6, 332, 279, SensorType.DI, 0, "OFF", "ON", 319, "Evap1 IP", 0, string.Empty, 1);
                    AddSensor(6, 333, 280, SensorType.DI, 0, "OFF", "ON", 320, "Evap2 IP", 0, string.Empty, 1);
                    // MagnumXLE_LH skips these four inputs. MagnumXL, MagnumXLE and SuperGenset
                    // add them.
                    if (sysType != SystemType.MagnumXLE_LH)
                    {
                        AddSensor(6, 334, 281, SensorType.DI, 0, "OFF", "ON", 321, "IOE Ph B Pres", 0, string.Empty, 1);
                        AddSensor(6, 335, 282, SensorType.DI, 0, "OFF", "ON", 322, "IOE Ph C Pres", 0, string.Empty, 1);
                        AddSensor(6, 336, 283, SensorType.DI, 0, "OFF", "ON", 323, "IOE Freq InRng", 0, string.Empty, 1);
                        AddSensor(6, 337, 284, SensorType.DI, 0, "OFF", "ON", 324, "IOE Ph A Lds B", 0, string.Empty, 1);
                    }
                    // Outside the skip block, so these inputs are added for every type in this
                    // branch.
                    AddSensor(6, 338, 285, SensorType.DI, 0, "OFF", "ON", 325, "Oil Sep Low Sw", 0, string.Empty, 1);
                    AddSensor(6, 339, 286, SensorType.DI, 0, "OFF", "ON", 326, "Oil Sep Hi Sw", 0, string.Empty, 1);
                    AddSensor(6, 340, 1192, SensorType.DI, 0, "OFF", "ON", 327, "Comp Running", 0, string.Empty, 1);

                    //	3. Analog Output Sensors.
                    AddSensor(6, 400, 892, SensorType.AO, 3, string.Empty, string.Empty, 906, "Humid Pump Spd", 0, "%", 1, 3, 100);
                    AddSensor(6, 402, 894, SensorType.AO, 3, string.Empty, string.Empty, 908, "Battery Chrgr", 0, "%", 1, 3, 100);
                    AddSensor(6, 406, 895, SensorType.AO, 3, string.Empty, string.Empty, 909, "SMV/DUV Percent", 2, "%", 1, 3, 100);
                    AddSensor(6, 407, 896, SensorType.AO, 3, string.Empty, string.Empty, 910, "EEV", 2, "%", 1, 3, 100);
                    AddSensor(6, 408, 897, SensorType.AO, 3, string.Empty, string.Empty, 911, "Stepper2 Spare", 2, "%", 1, 3, 100);
                    AddSensor(6, 409, 898, SensorType.AO, 3, string.Empty, string.Empty, 912, "Stepper3 Spare", 2, "%", 1, 3, 100);
                    // Setpoint passes -1 as its override attribute, like the matching entries in
                    // the other tables, and gets "C"/"F" units.
                    AddSensor(6, 410, 1206, SensorType.AO, 1, string.Empty, string.Empty, -1, "Setpoint", 2, string.Empty, 1, -30, 30);
                    AddSensor(6, 412, 1264, SensorType.AO, 4, string.Empty, string.Empty, 1263, "AF Vent", 2, "CMH", 1, 3, 100);

                    //	4. Descrete Outputs Sensors.
                    AddSensor(6, 500, 397, SensorType.DO, 0, "OFF", "ON", 459, "Evap Fan Low", 0, string.Empty, 1);
                    AddSensor(6, 501, 398, SensorType.DO, 0, "OFF", "ON", 460, "Evap Fan Hi", 0, string.Empty, 1);
                    AddSensor(6, 502, 399, SensorType.DO, 0, "OFF", "ON", 461, "Cond Fan", 0, string.Empty, 1);
                    AddSensor(6, 503, 400, SensorType.DO, 0, "OFF", "ON", 462, "Comp Hi/1 Spd", 0, string.Empty, 1);
                    AddSensor(6, 504, 401, SensorType.DO, 0, "OFF", "ON", 463, "Electric Heat", 0, string.Empty, 1);
                    AddSensor(6, 505, 402, SensorType.DO, 0, "OFF", "ON", 464, "Unloader", 0, string.Empty, 1);
                    AddSensor(6, 506, 403, SensorType.DO, 0, "OFF", "ON", 465, "Comp Low", 0, string.Empty, 1);
                    AddSensor(6, 507, 404, SensorType.DO, 0, "OFF", "ON", 466, "Comp Shorting", 0, string.Empty, 1);
                    AddSensor(6, 508, 405, SensorType.DO, 0, "OFF", "ON", 467, "Defrost Relay", 0, string.Empty, 1);
                    AddSensor(6, 509, 406, SensorType.DO, 0, "OFF", "ON", 468, "In-Rng Relay", 0, string.Empty, 1);
                    AddSensor(6, 510, 407, SensorType.DO, 0, "OFF", "ON", 469, "SSV", 0, string.Empty, 1);
                    AddSensor(6, 511, 408, SensorType.DO, 0, "OFF", "ON", 470, "Quench Valve/LIV", 0, string.Empty, 1);
                    AddSensor(6, 513, 409, SensorType.DO, 0, "OFF", "ON", 471, "Evap Hi Effic", 0, string.Empty, 1);
                    AddSensor(6, 514, 410, SensorType.DO, 0, "OFF", "ON", 472, "Alarm Relay", 0, string.Empty, 1);
                    AddSensor(6, 515, 411, SensorType.DO, 0, "OFF", "ON", 473, "Status LED", 0, string.Empty, 1);
                    AddSensor(6, 516, 412, SensorType.DO, 0, "OFF", "ON", 474, "Battery Sw", 0, string.Empty, 1);
                    AddSensor(6, 517, 413, SensorType.DO, 0, "OFF", "ON", 475, "Battery Dsch", 0, string.Empty, 1);
                    AddSensor(6, 518, 414, SensorType.DO, 0, "OFF", "ON", 476, "RTC Battery Sw", 0, string.Empty, 1);
                    AddSensor(6, 519, 415, SensorType.DO, 0, "OFF", "ON", 477, "Sup Tank Htr", 0, string.Empty, 1);
                    AddSensor(6, 520, 416, SensorType.DO, 0, "OFF", "ON", 478, "Pump Direction", 0, string.Empty, 1);
                    AddSensor(6, 521, 417, SensorType.DO, 0, "OFF", "ON", 479, "Pump/Atomizer", 0, string.Empty, 1);
                    AddSensor(6, 523, 419, SensorType.DO, 0, "OFF", "ON", 481, "Display Blank", 0, string.Empty, 1);
                    AddSensor(6, 524, 420, SensorType.DO, 0, "OFF", "ON", 482, "Econ Circuit/ESV", 0, string.Empty, 1);
                    AddSensor(6, 525, 421, SensorType.DO, 0, "OFF", "ON", 483, "CA Enable", 0, string.Empty, 1);
                    AddSensor(6, 526, 422, SensorType.DO, 0, "OFF", "ON", 484, "Comp Ph SeqACB", 0, string.Empty, 1);
                    AddSensor(6, 527, 423, SensorType.DO, 0, "OFF", "ON", 485, "Oil Sep Drain", 0, string.Empty, 1);
                    AddSensor(6, 528, 424, SensorType.DO, 0, "OFF", "ON", 486, "Spare Rly K1", 0, string.Empty, 1);
                    AddSensor(6, 529, 425, SensorType.DO, 0, "OFF", "ON", 487, "Spare Rly K2", 0, string.Empty, 1);
                    AddSensor(6, 530, 426, SensorType.DO, 0, "OFF", "ON", 488, "Spare Rly K11", 0, string.Empty, 1);
                    AddSensor(6, 531, 427, SensorType.DO, 0, "OFF", "ON", 489, "Comp Enable", 0, string.Empty, 1);
                    AddSensor(6, 537, 1176, SensorType.DO, 0, "OFF", "ON", 1187, "Cool Relay", 0, string.Empty, 1);
                    // The override attribute passed here is 99. AddSensor stores it as given.
                    AddSensor(6, 538, 1179, SensorType.DO, 0, "OFF", "ON", 99, "Spare Rly K4", 0, string.Empty, 1);
                    AddSensor(6, 556, 1254, SensorType.DO, 0, "OFF", "ON", 1256, "AF CO2 Cal", 0, string.Empty, 1, 0, 25);


                    //	5. SPARE Sensors
                    AddSensor(6, 776, 2411, SensorType.DO, 0, "OFF", "ON", 2413, "TXV Boost Crct", 0, string.Empty, 1);


                    //MXLE_LH ADDRESSES
                    //	1. Digital Output Sensors
                    AddSensor(6, 781, 3565, SensorType.DO, 0, "OFF", "ON", 3609, "Defrost Rly K1", 0, string.Empty, 1);
                    AddSensor(6, 782, 3567, SensorType.DO, 0, "OFF", "ON", 3610, "Alarm Rly K2", 0, string.Empty, 1);
                    AddSensor(6, 783, 3569, SensorType.DO, 0, "OFF", "ON", 3611, "Unloader Circuit K3", 0, string.Empty, 1);
                    AddSensor(6, 784, 3571, SensorType.DO, 0, "OFF", "ON", 3612, "Economizer K4", 0, string.Empty, 1);
                    AddSensor(6, 785, 3573, SensorType.DO, 0, "OFF", "ON", 3613, "K5 OPEN", 0, string.Empty, 1);
                    AddSensor(6, 786, 3575, SensorType.DO, 0, "OFF", "ON", 3614, "Comp Contactor K6", 0, string.Empty, 1);
                    AddSensor(6, 787, 3577, SensorType.DO, 0, "OFF", "ON", 3615, "Triac Cond K7", 0, string.Empty, 1);
                    AddSensor(6, 788, 3579, SensorType.DO, 0, "OFF", "ON", 3616, "Electric Heat K8", 0, string.Empty, 1);
                    AddSensor(6, 789, 3581, SensorType.DO, 0, "OFF", "ON", 3617, "Evap Fan Hi K9", 0, string.Empty, 1);
                    AddSensor(6, 790, 3583, SensorType.DO, 0, "OFF", "ON", 3618, "Evap Fan Low K10", 0, string.Empty, 1);
                    AddSensor(6, 791, 3585, SensorType.DO, 0, "OFF", "ON", 3619, "K11 OPEN", 0, string.Empty, 1);
                    AddSensor(6, 792, 3587, SensorType.DO, 0, "OFF", "ON", 3620, "H/L Speed Cond Fan K12", 0, string.Empty, 1);
                    AddSensor(6, 793, 3589, SensorType.DO, 0, "OFF", "ON", 3621, "K13 OPEN", 0, string.Empty, 1);
                    AddSensor(6, 794, 3591, SensorType.DO, 0, "OFF", "ON", 3622, "K14 OPEN", 0, string.Empty, 1);
                    AddSensor(6, 795, 3593, SensorType.DO, 0, "OFF", "ON", 3623, "K15 OPEN", 0, string.Empty, 1);
                    AddSensor(6, 796, 3595, SensorType.DO, 0, "OFF", "ON", 3624, "Phase Sequence K16", 0, string.Empty, 1);
                    AddSensor(6, 797, 3597, SensorType.DO, 0, "OFF", "ON", 3625, "Status LED", 0, string.Empty, 1);
                    AddSensor(6, 798, 3599, SensorType.DO, 0, "OFF", "ON", 3626, "Batt Pack Switch", 0, string.Empty, 1);
                    AddSensor(6, 799, 3601, SensorType.DO, 0, "OFF", "ON", 3627, "Batt Pack Discharge", 0, string.Empty, 1);
                    AddSensor(6, 800, 3603, SensorType.DO, 0, "OFF", "ON", 3628, "ECK1 Stepper Pack On", 0, string.Empty, 1);
                    AddSensor(6, 801, 3605, SensorType.DO, 0, "OFF", "ON", 3629, "Display Blank", 0, string.Empty, 1);

                    //	2. Analog Input Sensors
                    AddSensor(6, 825, 3631, SensorType.AI, 1, string.Empty, string.Empty, 3633, "Gas Cooler Exit Temp", 2, string.Empty, 1);
                    AddSensor(6, 827, 3634, SensorType.AI, 2, string.Empty, string.Empty, 3636, "Flash Tank Press", 2, "PSI", 1, 0.1F, 470.26F);


                    //	3. OOGTC Additions
                    AddSensor(6, 829, 3637, SensorType.AI, 3, string.Empty, string.Empty, 3639, "Actual VFD Percent", 2, "%", 1, 1, 100);
                    AddSensor(6, 831, 3640, SensorType.AI, 3, string.Empty, string.Empty, 3642, "Actual EEV Percent", 2, "%", 1, 1, 100);

                    AddSensor(6, 835, 3646, SensorType.AI, 3, string.Empty, string.Empty, 3648, "Autoslide Vent Percent", 2, "%", 1, 1, 100);
                    AddSensor(6, 837, 3649, SensorType.AI, 0, string.Empty, string.Empty, 3651, "VFD Feedback Current", 2, "A", 1, 1, 10);
                    // An analog output placed among analog inputs. SensorType.AO sends it to
                    // AnalogOutputs, so its position in this sequence does not affect which list
                    // it joins.
                    AddSensor(6, 839, 3652, SensorType.AO, 3, string.Empty, string.Empty, 3654, "VFD", 2, "%", 1, 1, 100);
                    AddSensor(6, 841, 3655, SensorType.AO, 3, string.Empty, string.Empty, 3657, "HPXV", 2, "%", 1, 1, 100);

                    AddSensor(6, 843, 3658, SensorType.AO, 3, string.Empty, string.Empty, 3660, "Autoslide Vent", 2, "%", 1, 1, 100);
                    AddSensor(6, 845, 3661, SensorType.AO, 3, string.Empty, string.Empty, 3663, "EEV", 2, "%", 1, 1, 100);

                    // Temperature inputs with bounds -30..30 and unit "C" or "F". The empty units
                    // argument is ignored.
                    AddSensor(6, 847, 3664, SensorType.AI, 1, string.Empty, string.Empty, 3666, "Suct Saturation Temp", 2, string.Empty, 1, -30, 30);
                    AddSensor(6, 849, 3667, SensorType.AI, 1, string.Empty, string.Empty, 3669, "Suct Superheat Temp", 2, string.Empty, 1, -30, 30);
                    AddSensor(6, 851, 3670, SensorType.AI, 1, string.Empty, string.Empty, 3672, "Comp Sup Temp", 2, string.Empty, 1, -30, 30);
                    AddSensor(6, 853, 3673, SensorType.AI, 1, string.Empty, string.Empty, 3675, "Comp Ret Temp", 2, string.Empty, 1, -30, 30);




                    //7500 ADDRESSES 
                    //   1. Spare Digital Output Sensors
                    if (sysType != SystemType.SuperGenset)
                    {
                        // SuperGenset skips these two outputs. The other three types in the branch
                        // add them.
                        AddSensor(6, 859, 5301, SensorType.DO, 0, "OFF", "ON", 5303, "XF Scrubber", 0, string.Empty, 1);
                        AddSensor(6, 861, 5304, SensorType.DO, 0, "OFF", "ON", 5306, "XF Fresh Air Vent", 0, string.Empty, 1);
                    }

                    // Outside the SuperGenset check, so every type in this branch adds this
                    // output.
                    AddSensor(6, 863, 5307, SensorType.DO, 0, "OFF", "ON", 5309, "O2/UVPS Switch Control", 0, string.Empty, 1);



                    //	2. Spare Analog Input Sensors
                    List<SensorValueEnum> vals = new List<SensorValueEnum>();
                    // Raw-value names for the sensor presence input below. Keys 0..3 are paired
                    // with display texts and handed to AddSensor as its Values list.
                    vals.Add(new SensorValueEnum(0, "Detecting"));
                    vals.Add(new SensorValueEnum(1, "Present"));
                    vals.Add(new SensorValueEnum(2, "Was Present"));
                    vals.Add(new SensorValueEnum(3, "Not Present"));

                    // Validity names with explicit keys 0, 1, 2, 3, 4 and 8. The key list jumps
                    // from 4 to 8. This one list object is passed to two sensors below, so both
                    // share the same instance.
                    List<SensorValueEnum> vals2 = new List<SensorValueEnum>();
                    vals2.Add(new SensorValueEnum(0, "Installed"));
                    vals2.Add(new SensorValueEnum(1, "Not Installed"));
                    vals2.Add(new SensorValueEnum(2, "Not Enabled"));
                    vals2.Add(new SensorValueEnum(3, "Not Installed"));
                    vals2.Add(new SensorValueEnum(4, "OutofRangeH"));
                    vals2.Add(new SensorValueEnum(8, "OutofRangeL"));

                    // The explicit -9999 and 9999 equal the sentinels, so neither bound is set.
                    // Only the Values list is attached to this sensor.
                    AddSensor(6, 865, 5310, SensorType.AI, 0, string.Empty, string.Empty, -1, "CO2 Sensor Present", 2, string.Empty, 1, -9999, 9999, vals);
                    // This sensor gets the shared vals2 list. The O2 validity entry below holds
                    // the same reference, so a change through one sensor's Values shows in the
                    // other.
                    AddSensor(6, 866, 5311, SensorType.AI, 0, string.Empty, string.Empty, -1, "CO2 Sensor Validity", 2, string.Empty, 1, -9999, 9999, vals2);
                    // No bounds and no Values are passed, so MinValue and MaxValue keep their
                    // defaults and Values is set to null.
                    AddSensor(6, 867, 5312, SensorType.AI, 0, string.Empty, string.Empty, -1, "CO2 Concentration", 2, "%", 1);
                    AddSensor(6, 868, 5313, SensorType.AI, 0, string.Empty, string.Empty, -1, "O2 Sensor Validity", 2, string.Empty, 1, -9999, 9999, vals2);
                    AddSensor(6, 869, 5314, SensorType.AI, 0, string.Empty, string.Empty, -1, "O2 Concentration", 2, "%", 1);
                    // Unit kind 0 keeps UnitType.Any, and "CMH" is stored unchanged with zero
                    // decimals.
                    AddSensor(6, 870, 5315, SensorType.AI, 0, string.Empty, string.Empty, -1, "Vent Opening", 0, "CMH", 1);
                    if (sysType != SystemType.SuperGenset)
                    {
                        // Skipped for SuperGenset. This analog output has the same attribute ID as
                        // the EcoProXL "XF Scrubber" output, but passes 2 decimals instead of 0.
                        AddSensor(6, 872, 5299, SensorType.AO, 3, string.Empty, string.Empty, -1, "XF Scrubber", 2, "RPS", 1, 3, 100);
                    }
                    // Unit kind 0 keeps UnitType.Any, and "PSI" is still stored because only
                    // Temperature replaces the units. The bounds -14.7F and 185.3F are both set.
                    AddSensor(6, 894, 5316, SensorType.AI, 0, string.Empty, string.Empty, 5317, "EF Membrane Pressure", 2, "PSI", 1, -14.7F, 185.3F);
                    AddSensor(6, 895, 5318, SensorType.AI, 0, string.Empty, string.Empty, 5318, "O2 Sensor", 2, "V", 1);
                    // A discrete input whose override attribute equals its attribute number.
                    // AddSensor stores it as passed.
                    AddSensor(6, 896, 5319, SensorType.DI, 0, "OFF", "ON", 5319, "EF Air Compressor IP", 0, string.Empty, 1);
                    AddSensor(6, 897, 5320, SensorType.DO, 0, "OFF", "ON", 5325, "EF Air Compressor", 0, string.Empty, 1);
                    AddSensor(6, 898, 5321, SensorType.DO, 0, "OFF", "ON", 5326, "EF Water Drain Valve (WDV)", 0, string.Empty, 1);
                    AddSensor(6, 899, 5322, SensorType.DO, 0, "OFF", "ON", 5327, "EF Air Valve (EAV)", 0, string.Empty, 1);


                    // The maximum is written as a hexadecimal int literal, which converts to the
                    // float parameter like any other integer bound.
                    AddSensor(6, 900, 5323, SensorType.AO, 0, string.Empty, string.Empty, 5323, "CO2 Setpoint", 2, "%", 1, 2, 0x13);
                    // Setpoint output with bounds 3..17, both set because neither matches a
                    // sentinel.
                    AddSensor(6, 901, 5324, SensorType.AO, 0, string.Empty, string.Empty, 5324, "O2 Setpoint", 2, "%", 1, 3, 17);
                }
                
				//7200 ADDRESSES
                if ((sysType == SystemType.Genset))
                {
                    //	1. Analog Input Sensors.
                    AddSensor(7, 200, 829, SensorType.AI, 0, string.Empty, string.Empty, 871, "Sup Line Freq", 0, "HZ", 1, 40, 70);
                    // Humidity passes 1 decimal here, while the other two tables pass 2.
                    // NoOfDecPlaces follows what is passed.
                    AddSensor(7, 201, 830, SensorType.AI, 3, string.Empty, string.Empty, 872, "Humidity", 1, "%", 1, 2, 100);
                    AddSensor(7, 202, 831, SensorType.AI, 1, string.Empty, string.Empty, 873, "Ambient Temp", 2, string.Empty, 1, -50, 70);
                    AddSensor(7, 203, 832, SensorType.AI, 1, string.Empty, string.Empty, 874, "Comp Suct Temp", 2, string.Empty, 1, -40, 40);
                    AddSensor(7, 204, 833, SensorType.AI, 1, string.Empty, string.Empty, 875, "Comp Dsch Temp", 2, string.Empty, 1, 0, 200);
                    // Return and supply temperatures use bounds -30..30 in this table, where the
                    // other two tables use -50..70.
                    AddSensor(7, 206, 834, SensorType.AI, 1, string.Empty, string.Empty, 876, "RTS", 2, string.Empty, 1, -30, 30);
                    AddSensor(7, 207, 835, SensorType.AI, 1, string.Empty, string.Empty, 877, "STS", 2, string.Empty, 1, -30, 30);
                    AddSensor(7, 208, 836, SensorType.AI, 1, string.Empty, string.Empty, 878, "SRS", 2, string.Empty, 1, -30, 30);
                    AddSensor(7, 209, 837, SensorType.AI, 0, string.Empty, string.Empty, 879, "Phase A", 2, "A", 1, 0, 60);
                    AddSensor(7, 210, 838, SensorType.AI, 0, string.Empty, string.Empty, 880, "Phase B", 2, "A", 1, 0, 60);
                    AddSensor(7, 211, 839, SensorType.AI, 0, string.Empty, string.Empty, 881, "Phase C", 2, "A", 1, 0, 60);
                    AddSensor(7, 212, 840, SensorType.AI, 0, string.Empty, string.Empty, 882, "Sup Line Volts", 2, "V", 1, 0, 600);
                    AddSensor(7, 213, 841, SensorType.AI, 1, string.Empty, string.Empty, 883, "DTS Temp", 2, string.Empty, 1, -40, 40);
                    AddSensor(7, 214, 842, SensorType.AI, 0, string.Empty, string.Empty, 884, "Battery Volt", 2, "V", 1, 0, 10);
                    AddSensor(7, 215, 843, SensorType.AI, 0, string.Empty, string.Empty, 885, "Power Sup DC", 2, "V", 1, 0, 38);
                    AddSensor(7, 216, 844, SensorType.AI, 1, string.Empty, string.Empty, 886, "Spare1", 2, string.Empty, 1, -30, 30);
                    AddSensor(7, 217, 845, SensorType.AI, 1, string.Empty, string.Empty, 887, "Spare2", 2, string.Empty, 1, -30, 30);
                    AddSensor(7, 218, 846, SensorType.AI, 2, string.Empty, string.Empty, 888, "Disch Press", 2, "PSI", 1, 0.1F, 470.26F);
                    AddSensor(7, 219, 847, SensorType.AI, 2, string.Empty, string.Empty, 889, "Suct Press", 2, "PSI", 1, 0.1F, 470.26F);
                    // Unit kind 0 leaves UnitType.Any with empty units, yet the bounds -30..30 are
                    // still applied.
                    AddSensor(7, 220, 848, SensorType.AI, 0, string.Empty, string.Empty, 890, "Exp1 Connector", 2, string.Empty, 1, -30, 30);
                    AddSensor(7, 221, 849, SensorType.AI, 0, string.Empty, string.Empty, 891, "Exp2 Connector", 2, string.Empty, 1, -30, 30);
                    AddSensor(7, 241, 1116, SensorType.AI, 0, string.Empty, string.Empty, 1144, "CA Sup Ln Freq", 2, "HZ", 2, 40, 70);
                    AddSensor(7, 242, 1117, SensorType.AI, 1, string.Empty, string.Empty, 1145, "CA Memb Temp", 2, string.Empty, 2, -50, 70);
                    AddSensor(7, 244, 1119, SensorType.AI, 0, string.Empty, string.Empty, 1147, "O2 Sensor", 2, "V", 2, 0, 25);
                    AddSensor(7, 245, 1120, SensorType.AI, 0, string.Empty, string.Empty, 1148, "CO2 Sensor", 2, "V", 2, 0, 25);
                    AddSensor(7, 246, 1121, SensorType.AI, 0, string.Empty, string.Empty, 1149, "CA Batt Volt", 2, "V", 2, 0, 10);
                    AddSensor(7, 247, 1122, SensorType.AI, 0, string.Empty, string.Empty, 1150, "CA Bus Volt", 2, "V", 2, 0, 38);
                    AddSensor(7, 248, 1123, SensorType.AI, 2, string.Empty, string.Empty, 1151, "CA Memb Press", 2, "PSI", 2, 0.1F, 470.26F);
                    AddSensor(7, 251, 1126, SensorType.AI, 1, string.Empty, string.Empty, 1154, "CA RTS", 2, string.Empty, 2, -3, 30);
                    AddSensor(7, 252, 1127, SensorType.AI, 3, string.Empty, string.Empty, 1155, "O2 Conc", 2, "%", 2, 0, 100);
                    AddSensor(7, 253, 1128, SensorType.AI, 3, string.Empty, string.Empty, 1156, "CO2 Conc", 2, "%", 2, 0, 30);
                    AddSensor(7, 254, 1129, SensorType.AI, 3, string.Empty, string.Empty, 1157, "N2 Conc", 2, "%", 2, 0, 30);

                    //	2. Descrete Inputs Sensors.
                    AddSensor(7, 320, 361, SensorType.DI, 0, "OFF", "ON", 385, "Trans/Evap2 IP", 0, string.Empty, 1);
                    AddSensor(7, 321, 362, SensorType.DI, 0, "OFF", "ON", 386, "Comp IP", 0, string.Empty, 1);
                    AddSensor(7, 322, 363, SensorType.DI, 0, "OFF", "ON", 387, "Comp HPS", 0, string.Empty, 1);
                    AddSensor(7, 323, 364, SensorType.DI, 0, "OFF", "ON", 388, "Cond IP", 0, string.Empty, 1);
                    AddSensor(7, 324, 365, SensorType.DI, 0, "OFF", "ON", 389, "Evap IP", 0, string.Empty, 1);
                    AddSensor(7, 325, 366, SensorType.DI, 0, "OFF", "ON", 390, "MDS", 0, string.Empty, 1);
                    AddSensor(7, 326, 367, SensorType.DI, 0, "OFF", "ON", 391, "WPS", 0, string.Empty, 1);
                    AddSensor(7, 327, 368, SensorType.DI, 0, "OFF", "ON", 392, "Contact Fuse", 0, string.Empty, 1);
                    AddSensor(7, 328, 369, SensorType.DI, 0, "OFF", "ON", 393, "HTT", 0, string.Empty, 1);
                    AddSensor(7, 329, 370, SensorType.DI, 0, "OFF", "ON", 394, "24VAC/Evap1 IP", 0, string.Empty, 1);
                    AddSensor(7, 330, 371, SensorType.DI, 0, "OFF", "ON", 395, "Config Jumper", 0, string.Empty, 1);
                    AddSensor(7, 331, 372, SensorType.DI, 0, "OFF", "ON", 396, "Phase Input", 0, string.Empty, 1);
                    AddSensor(7, 341, 1053, SensorType.DI, 0, "OFF", "ON", 1065, "CA Comp IP", 0, string.Empty, 2);
                    AddSensor(7, 342, 1054, SensorType.DI, 0, "OFF", "ON", 1066, "CA Heater IP", 0, string.Empty, 2);
                    AddSensor(7, 343, 1055, SensorType.DI, 0, "OFF", "ON", 1067, "CA Ctrl InRng", 0, string.Empty, 2);
                    AddSensor(7, 344, 1056, SensorType.DI, 0, "OFF", "ON", 1068, "CA Cntct Fuse", 0, string.Empty, 2);
                    AddSensor(7, 345, 1057, SensorType.DI, 0, "OFF", "ON", 1069, "24 VAC", 0, string.Empty, 2);
                    AddSensor(7, 346, 1058, SensorType.DI, 0, "OFF", "ON", 1070, "CA Config Jump", 0, string.Empty, 2);

                    //	3. Analog Output Sensors.
                    AddSensor(7, 403, 934, SensorType.AO, 3, string.Empty, string.Empty, 1199, "SMV", 0, "%", 1, 0, 100);
                    AddSensor(7, 404, 933, SensorType.AO, 3, string.Empty, string.Empty, 941, "PWM1", 0, "%", 1, 0, 100);
                    AddSensor(7, 405, 935, SensorType.AO, 3, string.Empty, string.Empty, 1200, "PWM2", 0, "%", 1, 0, 100);
                    AddSensor(7, 406, 936, SensorType.AO, 3, string.Empty, string.Empty, 944, "Analog SMV", 2, "%", 1, 0, 100);
                    // Setpoint with an override attribute of -1, as in the other two tables.
                    AddSensor(7, 410, 1205, SensorType.AO, 1, string.Empty, string.Empty, -1, "Setpoint", 2, string.Empty, 1, -30, 30);
                    AddSensor(7, 411, 1158, SensorType.AO, 3, string.Empty, string.Empty, 1160, "CA HW Heater", 0, "%", 2, 0, 100);

                    //	4. Descrete Outputs Sensors.
                    AddSensor(7, 500, 559, SensorType.DO, 0, "OFF", "ON", 587, "Evap Fan Low", 0, string.Empty, 1);
                    AddSensor(7, 501, 560, SensorType.DO, 0, "OFF", "ON", 588, "Evap Fan Hi", 0, string.Empty, 1);
                    AddSensor(7, 502, 561, SensorType.DO, 0, "OFF", "ON", 589, "Cond Fan", 0, string.Empty, 1);
                    AddSensor(7, 503, 562, SensorType.DO, 0, "OFF", "ON", 590, "Comp Hi/1 Spd", 0, string.Empty, 1);
                    AddSensor(7, 504, 563, SensorType.DO, 0, "OFF", "ON", 591, "Electric Heat", 0, string.Empty, 1);
                    AddSensor(7, 505, 564, SensorType.DO, 0, "OFF", "ON", 592, "Unloader", 0, string.Empty, 1);
                    AddSensor(7, 508, 565, SensorType.DO, 0, "OFF", "ON", 593, "Defrost Relay", 0, string.Empty, 1);
                    AddSensor(7, 509, 566, SensorType.DO, 0, "OFF", "ON", 594, "In-Rng Relay", 0, string.Empty, 1);
                    AddSensor(7, 510, 567, SensorType.DO, 0, "OFF", "ON", 595, "SSV", 0, string.Empty, 1);
                    AddSensor(7, 511, 568, SensorType.DO, 0, "OFF", "ON", 596, "Quench Valve/LIV", 0, string.Empty, 1);
                    AddSensor(7, 512, 569, SensorType.DO, 0, "OFF", "ON", 597, "Quench Valve2", 0, string.Empty, 1);
                    AddSensor(7, 514, 570, SensorType.DO, 0, "OFF", "ON", 598, "Alarm Relay", 0, string.Empty, 1);
                    AddSensor(7, 515, 571, SensorType.DO, 0, "OFF", "ON", 599, "Status LED", 0, string.Empty, 1);
                    AddSensor(7, 516, 572, SensorType.DO, 0, "OFF", "ON", 600, "Battery Sw", 0, string.Empty, 1);
                    // The attribute IDs here jump from 516 to 532 and then 540. Each call stands
                    // alone.
                    AddSensor(7, 532, 1161, SensorType.DO, 0, "OFF", "ON", 1163, "Trim Heat", 0, string.Empty, 1);
                    AddSensor(7, 540, 1071, SensorType.DO, 0, "OFF", "ON", 1101, "CA Comp", 0, string.Empty, 2);
                    AddSensor(7, 541, 1072, SensorType.DO, 0, "OFF", "ON", 1102, "CA N2 Pure Sol", 0, string.Empty, 2);
                    AddSensor(7, 542, 1073, SensorType.DO, 0, "OFF", "ON", 1103, "CA Drain Sol", 0, string.Empty, 2);
                    AddSensor(7, 543, 1074, SensorType.DO, 0, "OFF", "ON", 1104, "CA Gas Cal Sol", 0, string.Empty, 2);
                    AddSensor(7, 544, 1075, SensorType.DO, 0, "OFF", "ON", 1105, "CA Air Cal Sol", 0, string.Empty, 2);
                    AddSensor(7, 545, 1076, SensorType.DO, 0, "OFF", "ON", 1106, "Nitrogen Sol", 0, string.Empty, 2);
                    AddSensor(7, 546, 1077, SensorType.DO, 0, "OFF", "ON", 1107, "CA Sample Sol", 0, string.Empty, 2);
                    AddSensor(7, 547, 1078, SensorType.DO, 0, "OFF", "ON", 1108, "CA Status LED", 0, string.Empty, 2);
                    AddSensor(7, 548, 1079, SensorType.DO, 0, "OFF", "ON", 1109, "Oxygen Sol", 0, string.Empty, 2);
                    AddSensor(7, 549, 1080, SensorType.DO, 0, "OFF", "ON", 1110, "CO2 Cntrl Sol", 0, string.Empty, 2);
                    AddSensor(7, 550, 1081, SensorType.DO, 0, "OFF", "ON", 1111, "CO2 Z Cal Pls", 0, string.Empty, 2);
                    AddSensor(7, 551, 1082, SensorType.DO, 0, "OFF", "ON", 1112, "CA Battery Sw", 0, string.Empty, 2);
                    AddSensor(7, 552, 1083, SensorType.DO, 0, "OFF", "ON", 1113, "Dr Lk/Unlk Ctl", 0, string.Empty, 2);
                    AddSensor(7, 553, 1084, SensorType.DO, 0, "OFF", "ON", 1114, "Dr Lk/Unlk Pls", 0, string.Empty, 2);
                    AddSensor(7, 554, 1085, SensorType.DO, 0, "OFF", "ON", 1115, "CA Disp Blank", 0, string.Empty, 2);
                }
                // Reached whenever no exception escaped. AddSensor swallows its own failures, so a
                // missing end message points to a failure outside AddSensor.
                MessageLogger.LogMessage("End of InitializeMonitorSensorList..");
            }
            finally
            {
            }
        }

        /// <summary>
        /// Adds the sensor From Controller to List.
        /// </summary>
        /// <param name="SysType">Type of the sys.</param>
        /// <param name="attrID">The attr ID.</param>
        /// <param name="attrAutoNo">The attr auto no.</param>
        /// <param name="sensorType">Type of the sensor.</param>
        /// <param name="paramType">Type of the param.</param>
        /// <param name="text0">The text 0.</param>
        /// <param name="text1">The text 1.</param>
        /// <param name="overrideAttr">The override attr.</param>
        /// <param name="acronym">The acronym.</param>
        /// <param name="decimals">The decimals.</param>
        /// <param name="units">The units.</param>
        /// <param name="attrSource">The attr source.</param>
        private void AddSensor(int SysType, int attrID, int attrAutoNo, SensorType sensorType, int paramType, string text0, string text1, int overrideAttr, string acronym, int decimals, string units, int attrSource, float minValue = -9999, float maxValue = 9999, List<SensorValueEnum> Vals = null)
        {
            // Any exception in the steps below is logged and then dropped. If it happens before
            // the list Add, the sensor is left out. If it happens after, the sensor stays listed
            // with its later fields unset.
            try
            {
                // A fresh MonitorSensor is built on every call and kept in the shared monSensor
                // field. That field is overwritten each time, so after initialization it holds the
                // last sensor built, listed or not.
                monSensor = new MonitorSensor();
                // The lookup matches on attribute ID, requires the revision to lie inclusively
                // between FirstRelease and LastRelease, and requires a monitorable attribute that
                // is not write-only. For example, an attribute with releases 3..7 matches when
                // DatacorderSoftwareRev is 3, 5 or 7, and fails at 8.
                monSensor.MonitorAttribute = ServiceFactory.ActiveStrategy.Attributes.Find(delegate(MLAttribute item) { return (item.AttributeID == attrID) && (item.FirstRelease <= CommonData.DatacorderSoftwareRev && CommonData.DatacorderSoftwareRev <= item.LastRelease) && item.IsMonitorable && item.ReadWrite != Accessbility.WriteOnly; });

                // Only when the datacorder-revision search yields null is the same search repeated
                // against the CA controller revision. The datacorder match therefore wins whenever
                // both exist.
                if (monSensor.MonitorAttribute == null)
                    monSensor.MonitorAttribute = ServiceFactory.ActiveStrategy.Attributes.Find(delegate(MLAttribute item) { return (item.AttributeID == attrID) && (item.FirstRelease <= CommonData.CAControllerSoftwareRev && CommonData.CAControllerSoftwareRev <= item.LastRelease) && item.IsMonitorable && item.ReadWrite != Accessbility.WriteOnly; });

                // Maps the numeric unit kind: 0 to Any, 1 to Temperature, 2 to Pressure, 3 to
                // Percent and 4 to Flow. Any other number leaves UnitsType as the new
                // MonitorSensor set it.
                switch (paramType)
                {
                    case 0:
                        monSensor.UnitsType = UnitType.Any;
                        break;
                    case 1:
                        monSensor.UnitsType = UnitType.Temperature;
                        break;
                    case 2:
                        monSensor.UnitsType = UnitType.Pressure;
                        break;
                    case 3:
                        monSensor.UnitsType = UnitType.Percent;
                        break;
                    case 4:
                        monSensor.UnitsType = UnitType.Flow;
                        break;
                }
                // The override attribute is stored unchanged, including -1.
                monSensor.OverRideAttribute = overrideAttr;
                monSensor.Acronym = acronym;
                // The cast to byte runs unchecked by default, so a value above 255 or below 0
                // wraps. For example, -1 would become 255. The tables only pass 0, 1 and 2.
                monSensor.NoOfDecPlaces = (byte)decimals;

                // Analog points carry units but no on/off texts. Discrete points carry texts but
                // no units. The branch is picked from the sensor type, not from the unit kind.
                if (sensorType == SensorType.AI || sensorType == SensorType.AO)
                {
                    // For analog temperature points the units argument is ignored and the unit
                    // comes from the current application setting. For analog points of any other
                    // kind, the units argument is stored as given.
                    if (monSensor.UnitsType == UnitType.Temperature)
                        monSensor.Units = AppSettings.SelectedTemperatureUnits == TemperatureUnits.C ? "C" : "F";
                    else
                        monSensor.Units = units;

                    // Analog points get empty texts even if text arguments were passed, so only
                    // discrete points ever show the OFF/ON labels.
                    monSensor.Text_0 = string.Empty;
                    monSensor.Text_1 = string.Empty;
                }
                else
                {
                    // Discrete points take the passed texts. Their units are forced empty, which
                    // makes the trace line for a discrete point end right after its display text.
                    monSensor.Text_0 = text0;
                    monSensor.Text_1 = text1;
                    monSensor.Units = string.Empty;
                }

                // Adding only when an attribute was found keeps MonitorAttribute non-null for
                // every listed sensor. ReadMonitorInfo dereferences it without a check. A sensor
                // whose lookup failed is dropped and never read.
                if (monSensor.MonitorAttribute != null)
                {
                    // TypeofSensor is set only for sensors that are actually listed.
                    monSensor.TypeofSensor = sensorType;

                    // Files the sensor into the list matching its type. A SensorType value other
                    // than these four is not added anywhere.
                    switch (sensorType)
                    {
                        case SensorType.AI:
                            AnalogInputs.Add(monSensor);
                            break;
                        case SensorType.DI:
                            DescreteInputs.Add(monSensor);
                            break;
                        case SensorType.AO:
                            AnalogOutputs.Add(monSensor);
                            break;
                        case SensorType.DO:
                            DescreteOutputs.Add(monSensor);
                            break;
                    }
                }

                // -9999 and 9999 are the parameter defaults and act as "not given" markers. The
                // exact float comparison holds because the default and the test use the same
                // literal. Example: -14.7F differs from -9999, so MinValue is set. An explicit
                // -9999 is treated as absent.
                if (minValue != -9999)
                    monSensor.MinValue = minValue;

                if (maxValue != 9999)
                    monSensor.MaxValue = maxValue;

                // Values is assigned even when it is null, so it overwrites whatever the new
                // MonitorSensor held. The list reference is stored directly, which is why the
                // validity sensors end up sharing one list.
                monSensor.Values = Vals;
            }
            catch (CCNException ex)
            {
                // CCNException is caught before the general Exception, as C# requires for the more
                // specific type. Both handlers only log the error and skip this entry.
                MessageLogger.HandleException(ex, LoggingType.Debug | LoggingType.Error);
            }
            catch (Exception ex)
            {
                // Any other failure is logged the same way, so table building continues with the
                // next entry.
                MessageLogger.HandleException(ex, LoggingType.Error | LoggingType.Debug);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reads the monitor sensor info in these collections.
        /// </summary>
        public void ReadMonitorInfo()
        {

            // A single try wraps all four read loops. An exception on one sensor stops the reads
            // for that sensor, for every remaining sensor, and for every remaining list in this
            // call.
            try
            {
                // The controller's system type is refreshed before the connection check, so this
                // call runs even when the controller is not connected.
                MLControllerInfo.RefreshSystemType();

                // With no controller connection, every sensor in all four lists has its display
                // and override state cleared. No Read is attempted.
                if (CommonData.ConnState != ConnectionState.Connected)
                {
                    // Setting DisplayText to null marks the value as unknown. Clearing
                    // OverrideEnabledState turns off override for sensors that cannot be reached.
                    foreach (MonitorSensor item in AnalogInputs)
                    {
                        item.DisplayText = null;
                        item.OverrideEnabledState = false;
                    }

                    foreach (MonitorSensor item in AnalogOutputs)
                    {
                        item.DisplayText = null;
                        item.OverrideEnabledState = false;
                    }

                    foreach (MonitorSensor item in DescreteInputs)
                    {
                        item.DisplayText = null;
                        item.OverrideEnabledState = false;
                    }

                    foreach (MonitorSensor item in DescreteOutputs)
                    {
                        item.DisplayText = null;
                        item.OverrideEnabledState = false;
                    }

                    // The failure is logged and not thrown, so callers see only the cleared
                    // displays and get no exception.
                    MessageLogger.LogMessage("Not Connected to the Controller; please check the COMPort and connections");

                    // Returning here skips all four read loops. Nothing is traced for this cycle.
                    return;
                }


                //Reads the Analog Inputs.
                #region Reads the Analog Inputs.
                MessageLogger.LogMessage(string.Format("--------> {0} : Reading AnalogInputs", DateTime.Now.ToLongTimeString()));
                // Analog inputs are read in the order they were added during initialization.
                foreach (MonitorSensor item in AnalogInputs)
                {
                    // A sensor whose attribute belongs to the secondary controller is treated as
                    // unreachable when the CA controller is not connected, even while the main
                    // controller is up. This relies on MonitorAttribute never being null for
                    // listed sensors.
                    if (item.MonitorAttribute.AttributeSrc == AttrSRC.SecondaryCntrl
                        && CommonData.CACTRLConnState != ConnectionState.Connected)
                    {
                        // An unreachable secondary sensor is cleared the same way as in the fully
                        // disconnected case. The continue skips its Read and its trace line.
                        item.DisplayText = null;
                        item.OverrideEnabledState = false;
                        continue;
                    }

                    // A new builder per sensor keeps each trace line separate.
                    StringBuilder traceBld = new StringBuilder();
                    // The force flag is passed to this read and then reset, so a true value set
                    // elsewhere takes effect for one read only.
                    item.Read(item.ForceInNextRead);
                    item.ForceInNextRead = false;

                    // Produces a line such as "Table:3 , Block:1 , Offset:8 , Length:2 - RTS\t\t:
                    // 4.5C" followed by a newline. The display text is the value just read, and
                    // the units follow it directly with no space.
                    traceBld.Append("Table:");
                    traceBld.Append(item.MonitorAttribute.TableNo);
                    traceBld.Append(" , ");
                    traceBld.Append("Block:");
                    traceBld.Append(item.MonitorAttribute.BlockNo);
                    traceBld.Append(" , ");
                    traceBld.Append("Offset:");
                    traceBld.Append(item.MonitorAttribute.ByteOffset);
                    traceBld.Append(" , ");
                    traceBld.Append("Length:");
                    traceBld.Append(item.MonitorAttribute.ByteLength);
                    traceBld.Append(" - ");
                    traceBld.Append(item.Acronym);
                    traceBld.Append("\t\t: ");
                    traceBld.Append(item.DisplayText); traceBld.Append(item.Units);
                    traceBld.Append(Environment.NewLine);

                    // The line goes to System.Diagnostics trace listeners with a "-------->"
                    // prefix. It is only seen if a listener is configured.
                    System.Diagnostics.Trace.Write("-------->" + traceBld.ToString());
                }
                #endregion Reads the Analog Inputs.

                //Reads the Analog Outputs.
                #region Reads the Analog Outputs.
                MessageLogger.LogMessage(string.Format("--------> {0} : Reading AnalogOutputs", DateTime.Now.ToLongTimeString()));
                // Analog outputs follow the same skip, read, reset and trace steps as the analog
                // inputs.
                foreach (MonitorSensor item in AnalogOutputs)
                {
                    // The same secondary-controller check as for the inputs: CA-sourced outputs
                    // are cleared and skipped while the CA controller is not connected.
                    if (item.MonitorAttribute.AttributeSrc == AttrSRC.SecondaryCntrl
                        && CommonData.CACTRLConnState != ConnectionState.Connected)
                    {
                        item.DisplayText = null;
                        item.OverrideEnabledState = false;
                        continue;
                    }

                    StringBuilder traceBld = new StringBuilder();

                    // As for the inputs, a pending force request is used once and then cleared.
                    item.Read(item.ForceInNextRead);
                    item.ForceInNextRead = false;

                    traceBld.Append("Table:");
                    traceBld.Append(item.MonitorAttribute.TableNo);
                    traceBld.Append(" , ");
                    traceBld.Append("Block:");
                    traceBld.Append(item.MonitorAttribute.BlockNo);
                    traceBld.Append(" , ");
                    traceBld.Append("Offset:");
                    traceBld.Append(item.MonitorAttribute.ByteOffset);
                    traceBld.Append(" , ");
                    traceBld.Append("Length:");
                    traceBld.Append(item.MonitorAttribute.ByteLength);
                    traceBld.Append(" - ");
                    traceBld.Append(item.Acronym);
                    traceBld.Append("\t\t: ");
                    traceBld.Append(item.DisplayText); traceBld.Append(item.Units);
                    traceBld.Append(Environment.NewLine);

                    System.Diagnostics.Trace.Write("-------->" + traceBld.ToString());
                }
                #endregion Reads the Analog Outputs.

                //Reads the Descrete Inputs.
                #region Reads the Descrete Inputs.
                MessageLogger.LogMessage(string.Format("--------> {0} : Reading DescreteInputs", DateTime.Now.ToLongTimeString()));
                // Discrete inputs use the same skip rule, but handle the force flag differently
                // after reading.
                foreach (MonitorSensor item in DescreteInputs)
                {
                    // The secondary-source check matches the analog loops, so CA discrete inputs
                    // go blank while the CA controller is not connected.
                    if (item.MonitorAttribute.AttributeSrc == AttrSRC.SecondaryCntrl
                        && CommonData.CACTRLConnState != ConnectionState.Connected)
                    {
                        item.DisplayText = null;
                        item.OverrideEnabledState = false;
                        continue;
                    }

                    StringBuilder traceBld = new StringBuilder();

                    item.Read(item.ForceInNextRead);
                    // A discrete input keeps the force flag while its reading is null or "XXXX",
                    // so the next cycle reads it with force again. For example, a read that shows
                    // "XXXX" sets the flag true, and a later read that shows "ON" sets it back to
                    // false.
                    item.ForceInNextRead = (item.DisplayText == null || item.DisplayText == "XXXX");

                    traceBld.Append("Table:");
                    traceBld.Append(item.MonitorAttribute.TableNo);
                    traceBld.Append(" , ");
                    traceBld.Append("Block:");
                    traceBld.Append(item.MonitorAttribute.BlockNo);
                    traceBld.Append(" , ");
                    traceBld.Append("Offset:");
                    traceBld.Append(item.MonitorAttribute.ByteOffset);
                    traceBld.Append(" , ");
                    traceBld.Append("Length:");
                    traceBld.Append(item.MonitorAttribute.ByteLength);
                    traceBld.Append(" - ");
                    traceBld.Append(item.Acronym);
                    traceBld.Append("\t\t: ");
                    traceBld.Append(item.DisplayText); traceBld.Append(item.Units);
                    traceBld.Append(Environment.NewLine);
                    // Written after the force flag has been updated, so the traced display text is
                    // the same value that decided the flag.
                    System.Diagnostics.Trace.Write("-------->" + traceBld.ToString());
                }

                #endregion Reads the Descrete Inputs.

                //Reads the Descrete Outputs.
                #region Reads the Descrete Outputs.
                MessageLogger.LogMessage(string.Format("--------> {0} : Reading DescreteOutputs", DateTime.Now.ToLongTimeString()));
                // Discrete outputs follow the analog pattern: skip when the source is unreachable,
                // read once with the pending force flag, then clear the flag.
                foreach (MonitorSensor item in DescreteOutputs)
                {
                    // The same secondary-controller check as the other loops.
                    if (item.MonitorAttribute.AttributeSrc == AttrSRC.SecondaryCntrl
                        && CommonData.CACTRLConnState != ConnectionState.Connected)
                    {
                        item.DisplayText = null;
                        item.OverrideEnabledState = false;
                        continue;
                    }

                    StringBuilder traceBld = new StringBuilder();
                    // The force flag is reset right after this read, whatever the result.
                    item.Read(item.ForceInNextRead);
                    item.ForceInNextRead = false;

                    traceBld.Append("Table:");
                    traceBld.Append(item.MonitorAttribute.TableNo);
                    traceBld.Append(" , ");
                    traceBld.Append("Block:");
                    traceBld.Append(item.MonitorAttribute.BlockNo);
                    traceBld.Append(" , ");
                    traceBld.Append("Offset:");
                    traceBld.Append(item.MonitorAttribute.ByteOffset);
                    traceBld.Append(" , ");
                    traceBld.Append("Length:");
                    traceBld.Append(item.MonitorAttribute.ByteLength);
                    traceBld.Append(" - ");
                    // Discrete outputs have empty units, so their trace line ends with the display
                    // text.
                    traceBld.Append(item.Acronym); traceBld.Append("\t\t: ");
                    traceBld.Append(item.DisplayText); traceBld.Append(item.Units);
                    traceBld.Append(Environment.NewLine);

                    System.Diagnostics.Trace.Write("-------->" + traceBld.ToString());
                }
                #endregion Reads the Descrete Outputs.
            }
            catch (CCNException ex)
            {
                // A CCNException is logged and also turned into a user-facing communication
                // message, since the read loop has been cut short.
                MessageLogger.HandleException(ex, LoggingType.Debug | LoggingType.Error);
                // CommunicationMessage gets the CCN-specific text, which tells this failure apart
                // from the general case below.
                CommonData.CommunicationMessage = MessageResource.MO_CCNErrorinitializingContainerInfoMessage;
            }
            catch (Exception ex)
            {
                // Any other exception is logged with the same logging flags.
                MessageLogger.HandleException(ex, LoggingType.Error | LoggingType.Debug);
                // The general failure gets its own message text, so
                // CommonData.CommunicationMessage shows which kind of error stopped the read.
                CommonData.CommunicationMessage = MessageResource.MO_UnknownErrorinitializingContainerInfoMessage;
            }
            finally
            {
            }

        }

        /// <summary>
        /// [Analog] Input sensors from Controller List.
        /// </summary>
        public List<MonitorSensor> AnalogInputs;

        /// <summary>
        /// [Analog]  Output sensors from Controller List.
        /// </summary>
        public List<MonitorSensor> AnalogOutputs;

        /// <summary>
        /// Descrete Input sensors from Controller List.
        /// </summary>
        public List<MonitorSensor> DescreteInputs;

        /// <summary>
        /// Descrete Output sensors from Controller List.
        /// </summary>
        public List<MonitorSensor> DescreteOutputs;
    }
}
