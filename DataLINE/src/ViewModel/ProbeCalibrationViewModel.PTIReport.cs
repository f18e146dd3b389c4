/*
 * Fills the view model's PTI report bindings from a downloaded ProbeCalibrationData snapshot.
 * GetProbeCalibrationPTIReportData copies the temperature setpoint and rescales the CO2 and O2
 * setpoints, mapping two particular scaled values to "OFF" or to the dashes placeholder. It then
 * passes all three setpoints to GetSetPointsHeader to build one header string. After that it
 * copies each Pri Trip program's timestamp parts, result and measurement values across unchanged.
 * It calls UpdatePriTripResults last, once every field holds the new download's values.
 */
using OnlineServices.ProbeCalibration;
using System.ComponentModel;

namespace DataLINE.ViewModel
{
    public partial class ProbeCalibrationViewModel : INotifyPropertyChanged
    {
        #region bindings for PTI reporting

        /// <summary>
        /// Builds the report's setpoint header from the temperature setpoint and the already
        /// converted gas setpoints, leaving out whichever gas value is absent. A gas setpoint
        /// counts as absent when it is null, empty, or already equal to dashes, because the
        /// converter upstream can emit dashes itself. When both gases are present, CO2 is listed
        /// before O2 even though O2 is the earlier parameter. For example, sp "2.0", o2SP "OFF",
        /// co2SP dashes gives "Setpoint: 2.0, O2: OFF". The sp value is concatenated as given, so a
        /// null sp yields "Setpoint: " with nothing after it.
        /// </summary>
        private string GetSetPointsHeader(string sp, string o2SP, string co2SP)
        {
            // Starts at dashes, but each of the four branches below overwrites it, so the method
            // never returns this initial value.
            var value = dashes;
            // Null and empty inputs are normalised to dashes here. The branch tests below then
            // need to compare against only one marker instead of three cases.
            if (string.IsNullOrEmpty(o2SP))
            { 
                o2SP = dashes;
            }

            if (string.IsNullOrEmpty(co2SP))
            {
                co2SP = dashes;
            }

            // Checks the case with both gases absent first. If this came later, one of the
            // single-gas branches would match first and print "CO2: " or "O2: " followed by the
            // dashes marker.
            if (o2SP == dashes && co2SP == dashes)
            {
                value = "Setpoint: " + sp;
            }
            else if (o2SP == dashes)
            {
                // Only O2 is absent, so only CO2 is shown.
                value = "Setpoint: " + sp + ", CO2: " + co2SP;
            }
            else if (co2SP == dashes)
            {
                // Only CO2 is absent, so only O2 is shown.
                value = "Setpoint: " + sp + ", O2: " + o2SP;
            }
            else
            { 
                // Both gases are present. The order is setpoint, then CO2, then O2.
                value = "Setpoint: " + sp + ", CO2: " + co2SP + ", O2: " + o2SP;
            }

            return value;
        }

        /// <summary>
        /// Copies one downloaded calibration record into the view model's PTI report state. It
        /// converts only the CO2 and O2 setpoints; every other value is assigned exactly as
        /// received. The header is built after both gas setpoints are converted, so it reflects the
        /// "OFF" and dashes substitutions. UpdatePriTripResults runs at the very end so it sees the
        /// complete set of program results from this download rather than a mix of old and new
        /// values. If downloadCalibData is null, the first member access throws before any field
        /// changes.
        /// </summary>
        private void GetProbeCalibrationPTIReportData(ProbeCalibrationData downloadCalibData)
        {
            // The temperature setpoint is stored unchanged. Its only later use in this method is
            // as the leading part of the header.
            SetPoint = downloadCalibData.Setpoint;

            // The raw CO2 setpoint is stored first and then overwritten in place, so CO2SetPoint
            // briefly holds the unscaled value.
            CO2SetPoint = downloadCalibData.CO2Setpoint;
            // A null CO2 setpoint is left null. GetSetPointsHeader later treats it as absent and
            // omits CO2 from the header.
            if (CO2SetPoint != null)
            { 
                // If the text does not parse as a float, the raw downloaded string is kept as is,
                // with no scaling or substitution.
                bool success = float.TryParse(CO2SetPoint, out float result);
                if (success)
                {
                    // The raw number is in tenths. Invariant culture guarantees a '.' decimal
                    // separator, so the string comparisons with "25.5" below match on any UI
                    // culture. Worked examples: "210" becomes 21 and prints as "21"; "255" becomes
                    // 25.5; "240" becomes 24 and prints as "24", not "24.0".
                    CO2SetPoint = (result / 10f).ToString(System.Globalization.CultureInfo.InvariantCulture);
                    // A scaled value of exactly 25.5 (raw 255) is shown as "OFF" instead of a
                    // number.
                    CO2SetPoint = CO2SetPoint == "25.5" ? "OFF" : CO2SetPoint;
                    // A scaled value of exactly 24 (raw 240) becomes the dashes placeholder.
                    // GetSetPointsHeader then treats CO2 as absent and leaves it out of the
                    // header. The two checks are independent because a value cannot equal both
                    // strings.
                    CO2SetPoint = CO2SetPoint == "24" ? dashes : CO2SetPoint;
                }
            }

            // Same conversion as for CO2: raw tenths are scaled, 25.5 becomes "OFF" and 24 becomes
            // dashes, while null or unparsable text is kept unchanged.
            O2SetPoint = downloadCalibData.O2Setpoint;
            if (O2SetPoint != null)
            {
                bool success = float.TryParse(O2SetPoint, out float result);
                if (success)
                {
                    // For example, raw "50" becomes "5", and raw "255" becomes "25.5" and then
                    // "OFF" on the next line.
                    O2SetPoint = (result / 10f).ToString(System.Globalization.CultureInfo.InvariantCulture);
                    O2SetPoint = O2SetPoint == "25.5" ? "OFF" : O2SetPoint;
                    O2SetPoint = O2SetPoint == "24" ? dashes : O2SetPoint;
                }
            }

            // The arguments go in the order setpoint, O2, CO2 to match the parameter order, even
            // though the header text lists CO2 first. Swapping them here would label each gas with
            // the other's value.
            SetPointsHeader = GetSetPointsHeader(SetPoint, O2SetPoint, CO2SetPoint);
            // Each Pri Trip program's run time is stored as separate Id, Year, Month, Date, Hour
            // and Min parts. They are copied without validation or combining, so any formatting is
            // left to whatever binds to them.
            PriTripP0Id = downloadCalibData.PriTripP0Id;
            PriTripP0Year = downloadCalibData.PriTripP0Year;
            PriTripP0Month = downloadCalibData.PriTripP0Month;
            PriTripP0Date = downloadCalibData.PriTripP0Date;
            PriTripP0Hour = downloadCalibData.PriTripP0Hour;
            PriTripP0Min = downloadCalibData.PriTripP0Min;
            
            // The same six-part timestamp pattern repeats for each program in turn from P1 through
            // P10.
            PriTripP1Id = downloadCalibData.PriTripP1Id;
            PriTripP1Year = downloadCalibData.PriTripP1Year;
            PriTripP1Month = downloadCalibData.PriTripP1Month;
            PriTripP1Date = downloadCalibData.PriTripP1Date;
            PriTripP1Hour = downloadCalibData.PriTripP1Hour;
            PriTripP1Min = downloadCalibData.PriTripP1Min;

            PriTripP2Id = downloadCalibData.PriTripP2Id;
            PriTripP2Year = downloadCalibData.PriTripP2Year;
            PriTripP2Month = downloadCalibData.PriTripP2Month;
            PriTripP2Date = downloadCalibData.PriTripP2Date;
            PriTripP2Hour = downloadCalibData.PriTripP2Hour;
            PriTripP2Min = downloadCalibData.PriTripP2Min;

            PriTripP3Id = downloadCalibData.PriTripP3Id;
            PriTripP3Year = downloadCalibData.PriTripP3Year;
            PriTripP3Month = downloadCalibData.PriTripP3Month;
            PriTripP3Date = downloadCalibData.PriTripP3Date;
            PriTripP3Hour = downloadCalibData.PriTripP3Hour;
            PriTripP3Min = downloadCalibData.PriTripP3Min;

            PriTripP4Id = downloadCalibData.PriTripP4Id;
            PriTripP4Year = downloadCalibData.PriTripP4Year;
            PriTripP4Month = downloadCalibData.PriTripP4Month;
            PriTripP4Date = downloadCalibData.PriTripP4Date;
            PriTripP4Hour = downloadCalibData.PriTripP4Hour;
            PriTripP4Min = downloadCalibData.PriTripP4Min;

            PriTripP5Id = downloadCalibData.PriTripP5Id;
            PriTripP5Year = downloadCalibData.PriTripP5Year;
            PriTripP5Month = downloadCalibData.PriTripP5Month;
            PriTripP5Date = downloadCalibData.PriTripP5Date;
            PriTripP5Hour = downloadCalibData.PriTripP5Hour;
            PriTripP5Min = downloadCalibData.PriTripP5Min;

            PriTripP6Id = downloadCalibData.PriTripP6Id;
            PriTripP6Year = downloadCalibData.PriTripP6Year;
            PriTripP6Month = downloadCalibData.PriTripP6Month;
            PriTripP6Date = downloadCalibData.PriTripP6Date;
            PriTripP6Hour = downloadCalibData.PriTripP6Hour;
            PriTripP6Min = downloadCalibData.PriTripP6Min;

            PriTripP7Id = downloadCalibData.PriTripP7Id;
            PriTripP7Year = downloadCalibData.PriTripP7Year;
            PriTripP7Month = downloadCalibData.PriTripP7Month;
            PriTripP7Date = downloadCalibData.PriTripP7Date;
            PriTripP7Hour = downloadCalibData.PriTripP7Hour;
            PriTripP7Min = downloadCalibData.PriTripP7Min;

            PriTripP8Id = downloadCalibData.PriTripP8Id;
            PriTripP8Year = downloadCalibData.PriTripP8Year;
            PriTripP8Month = downloadCalibData.PriTripP8Month;
            PriTripP8Date = downloadCalibData.PriTripP8Date;
            PriTripP8Hour = downloadCalibData.PriTripP8Hour;
            PriTripP8Min = downloadCalibData.PriTripP8Min;

            PriTripP9Id = downloadCalibData.PriTripP9Id;
            PriTripP9Year = downloadCalibData.PriTripP9Year;
            PriTripP9Month = downloadCalibData.PriTripP9Month;
            PriTripP9Date = downloadCalibData.PriTripP9Date;
            PriTripP9Hour = downloadCalibData.PriTripP9Hour;
            PriTripP9Min = downloadCalibData.PriTripP9Min;

            PriTripP10Id = downloadCalibData.PriTripP10Id;
            PriTripP10Year = downloadCalibData.PriTripP10Year;
            PriTripP10Month = downloadCalibData.PriTripP10Month;
            PriTripP10Date = downloadCalibData.PriTripP10Date;
            PriTripP10Hour = downloadCalibData.PriTripP10Hour;
            PriTripP10Min = downloadCalibData.PriTripP10Min;
            
            // After P10, the final timestamp block copied is P20. It follows the same six-part
            // layout as the others.
            PriTripP20Id = downloadCalibData.PriTripP20Id;
            PriTripP20Year = downloadCalibData.PriTripP20Year;
            PriTripP20Month = downloadCalibData.PriTripP20Month;
            PriTripP20Date = downloadCalibData.PriTripP20Date;
            PriTripP20Hour = downloadCalibData.PriTripP20Hour;
            PriTripP20Min = downloadCalibData.PriTripP20Min;
            
            // Pri Trip Program 00
            priTripP00Results = downloadCalibData.PriTripP00Results;

            // Pri Trip Program 10
            priTripP10Results = downloadCalibData.PriTripP10Results;
            // Programs 10 and 11 each carry a result plus three phase readings, A, B and C, copied
            // as downloaded.
            priTripP10PhaseA = downloadCalibData.PriTripP10PhaseA;
            priTripP10PhaseB = downloadCalibData.PriTripP10PhaseB;
            priTripP10PhaseC = downloadCalibData.PriTripP10PhaseC;

            // Pri Trip Program 11
            priTripP11Results = downloadCalibData.PriTripP11Results;
            priTripP11PhaseA = downloadCalibData.PriTripP11PhaseA;
            priTripP11PhaseB = downloadCalibData.PriTripP11PhaseB;
            priTripP11PhaseC = downloadCalibData.PriTripP11PhaseC;

            // Pri Trip Program 12
            priTripP12Results = downloadCalibData.PriTripP12Results;
            // Program 12 carries two phase readings plus a voltage instead of a third phase.
            priTripP12PhaseA = downloadCalibData.PriTripP12PhaseA;
            priTripP12PhaseB = downloadCalibData.PriTripP12PhaseB;
            priTripP12Voltage = downloadCalibData.PriTripP12Voltage;

            // Pri Trip Program 20
            priTripP20Results = downloadCalibData.PriTripP20Results;
            // Program 20 adds a WPS state value alongside its result and three phase readings.
            priTripP20WpsState = downloadCalibData.PriTripP20WpsState;
            priTripP20PhaseA = downloadCalibData.PriTripP20PhaseA;
            priTripP20PhaseB = downloadCalibData.PriTripP20PhaseB;
            priTripP20PhaseC = downloadCalibData.PriTripP20PhaseC;

            // Pri Trip Program 21
            priTripP21Results = downloadCalibData.PriTripP21Results;
            priTripP21PhaseA = downloadCalibData.PriTripP21PhaseA;
            priTripP21PhaseB = downloadCalibData.PriTripP21PhaseB;
            priTripP21PhaseC = downloadCalibData.PriTripP21PhaseC;
            // The fan speed value is assigned within the program 21 group, and its name carries no
            // program number.
            priTripFanSpeed = downloadCalibData.PriTripFanSpeed;

            // Pri Trip Program 30
            priTripP30Results = downloadCalibData.PriTripP30Results;
            priTripP30PhaseA = downloadCalibData.PriTripP30PhaseA;
            priTripP30PhaseB = downloadCalibData.PriTripP30PhaseB;
            priTripP30PhaseC = downloadCalibData.PriTripP30PhaseC;

            // Pri Trip Program 31
            priTripP31Results = downloadCalibData.PriTripP31Results;
            priTripP31PhaseA = downloadCalibData.PriTripP31PhaseA;
            priTripP31PhaseB = downloadCalibData.PriTripP31PhaseB;
            priTripP31PhaseC = downloadCalibData.PriTripP31PhaseC;

            // Pri Trip Program 40
            priTripP40Results = downloadCalibData.PriTripP40Results;
            priTripP40PhaseA = downloadCalibData.PriTripP40PhaseA;
            priTripP40PhaseB = downloadCalibData.PriTripP40PhaseB;
            priTripP40PhaseC = downloadCalibData.PriTripP40PhaseC;
            // Program 40 adds a ratio value to its three phase readings.
            priTripP40Ratio = downloadCalibData.PriTripP40Ratio;

            // Pri Trip Program 41
            priTripP41Results = downloadCalibData.PriTripP41Results;
            priTripP41PhaseA = downloadCalibData.PriTripP41PhaseA;
            priTripP41PhaseB = downloadCalibData.PriTripP41PhaseB;
            priTripP41PhaseC = downloadCalibData.PriTripP41PhaseC;

            // Pri Trip Program 42
            priTripP42Results = downloadCalibData.PriTripP42Results;
            priTripP42PhaseA = downloadCalibData.PriTripP42PhaseA;
            priTripP42PhaseB = downloadCalibData.PriTripP42PhaseB;
            // Line frequency and line voltage are assigned within the program 42 group. Like the
            // fan speed, their names carry no program number.
            priTripLineFrequency = downloadCalibData.PriTripLineFrequency;
            priTripLineVoltage = downloadCalibData.PriTripLineVoltage;

            // Pri Trip Program 50
            priTripP50Results = downloadCalibData.PriTripP50Results;

            // Pri Trip Program 51
            priTripP51Results = downloadCalibData.PriTripP51Results;

            // Pri Trip Program 52
            priTripP52Results = downloadCalibData.PriTripP52Results;
            // Program 52 carries primary and secondary supply and return temperatures, four values
            // in all.
            priTripPrimarySupplyTemp = downloadCalibData.PriTripPrimarySupplyTemp;
            priTripPrimaryReturnTemp = downloadCalibData.PriTripPrimaryReturnTemp;
            priTripSecondarySupplyTemp = downloadCalibData.PriTripSecondarySupplyTemp;
            priTripSecondaryReturnTemp = downloadCalibData.PriTripSecondaryReturnTemp;

            // Pri Trip Program 53
            priTripP53Results = downloadCalibData.PriTripP53Results;
            // Program 53 adds a single temperature delta to its result.
            priTripTempDelta = downloadCalibData.PriTripTempDelta;

            // Pri Trip Program 54
            priTripP54Results = downloadCalibData.PriTripP54Results;

            // Pri Trip Program 55
            priTripP55Results = downloadCalibData.PriTripP55Results;

            // Pri Trip Program 56
            priTripP56Results = downloadCalibData.PriTripP56Results;
            // Program 56 carries remote sensor readings: primary supply, primary return, secondary
            // supply, and a remote temperature delta.
            priTripRemotePrimarySupplyTemp = downloadCalibData.PriTripRemotePrimarySupplyTemp;
            priTripRemotePrimaryReturnTemp = downloadCalibData.PriTripRemotePrimaryReturnTemp;
            priTripRemoteSecondarySupplyTemp = downloadCalibData.PriTripRemoteSecondarySupplyTemp;
            priTripRemoteTempDelta = downloadCalibData.PriTripRemoteTempDelta;

            // Pri Trip Program 57
            priTripP57Results = downloadCalibData.PriTripP57Results;
            // Programs 57 to 59 each add one delta value: a temperature delta for 57 and a
            // pressure delta for 58 and 59.
            priTripP57TempDelta = downloadCalibData.PriTripP57TempDelta;

            // Pri Trip Program 58
            priTripP58Results = downloadCalibData.PriTripP58Results;
            priTripP58PressureDelta = downloadCalibData.PriTripP58PressureDelta;

            // Pri Trip Program 59
            priTripP59Results = downloadCalibData.PriTripP59Results;
            priTripP59PressureDelta = downloadCalibData.PriTripP59PressureDelta;

            // Pri Trip Program 510
            priTripP510Results = downloadCalibData.PriTripP510Results;

            // Pri Trip Program 511
            priTripP511Results = downloadCalibData.PriTripP511Results;

            // Pri Trip Program 512
            priTripP512Results = downloadCalibData.PriTripP512Results;

            // Pri Trip Program 600
            priTripP600Results = downloadCalibData.PriTripP600Results;

            // Pri Trip Program 601
            priTripP601Results = downloadCalibData.PriTripP601Results;

            // Pri Trip Program 602
            priTripP602Results = downloadCalibData.PriTripP602Results;

            // Pri Trip Program 603
            priTripP603Results = downloadCalibData.PriTripP603Results;

            // Pri Trip Program 604
            priTripP604Results = downloadCalibData.PriTripP604Results;
            // Program 604 carries two compressor values plus ambient, board and return
            // temperatures.
            priTripP604Compressor0 = downloadCalibData.PriTripP604Compressor0;
            priTripP604Compressor1 = downloadCalibData.PriTripP604Compressor1;
            priTripP604AmbientTemperature = downloadCalibData.PriTripP604AmbientTemperature;
            priTripP604BoardTemperature = downloadCalibData.PriTripP604BoardTemperature;
            priTripP604ReturnTemperature = downloadCalibData.PriTripP604ReturnTemperature;

            // Pri Trip Program 605
            priTripP605Results = downloadCalibData.PriTripP605Results;
            // Programs 605, 606, 607, 609 and 610 each carry two suction pressure values. The
            // extra values for 605 and 606 are assigned further down.
            priTripP605SuctionPressure0 = downloadCalibData.PriTripP605SuctionPressure0;
            priTripP605SuctionPressure1 = downloadCalibData.PriTripP605SuctionPressure1;

            // Pri Trip Program 606
            priTripP606Results = downloadCalibData.PriTripP606Results;
            priTripP606SuctionPressure0 = downloadCalibData.PriTripP606SuctionPressure0;
            priTripP606SuctionPressure1 = downloadCalibData.PriTripP606SuctionPressure1;

            // Pri Trip Program 607
            priTripP607Results = downloadCalibData.PriTripP607Results;
            priTripP607SuctionPressure0 = downloadCalibData.PriTripP607SuctionPressure0;
            priTripP607SuctionPressure1 = downloadCalibData.PriTripP607SuctionPressure1;

            // Pri Trip Program 608
            priTripP608Results = downloadCalibData.PriTripP608Results;
            // Program 608 carries four suction values, indexed 0 to 3. Its ratio values 4 and 5
            // are assigned after the program 610 group.
            priTripP608Suction0 = downloadCalibData.PriTripP608Suction0;
            priTripP608Suction1 = downloadCalibData.PriTripP608Suction1;
            priTripP608Suction2 = downloadCalibData.PriTripP608Suction2;
            priTripP608Suction3 = downloadCalibData.PriTripP608Suction3;

            // Pri Trip Program 609
            priTripP609Results = downloadCalibData.PriTripP609Results;
            priTripP609SuctionPressure0 = downloadCalibData.PriTripP609SuctionPressure0;
            priTripP609SuctionPressure1 = downloadCalibData.PriTripP609SuctionPressure1;

            // Pri Trip Program 610
            priTripP610Results = downloadCalibData.PriTripP610Results;
            priTripP610SuctionPressure0 = downloadCalibData.PriTripP610SuctionPressure0;
            priTripP610SuctionPressure1 = downloadCalibData.PriTripP610SuctionPressure1;

            // These P608 ratio assignments sit apart from the rest of their group. Position does
            // not matter here because every statement in this method is an independent copy.
            priTripP608SuctionRatio4 = downloadCalibData.PriTripP608SuctionRatio4;
            priTripP608SuctionRatio5 = downloadCalibData.PriTripP608SuctionRatio5;

            // A failure reason covering programs 605 and 607, plus extra 605 and 606 suction
            // pressure and delta values, completes the program 605–607 data.
            priTripP605607FailureReason = downloadCalibData.PriTripP605607FailureReason;
            priTripP605SuctionPressure2 = downloadCalibData.PriTripP605SuctionPressure2;
            priTripP605SuctionPressureDelta0 = downloadCalibData.PriTripP605SuctionPressureDelta0;
            priTripP605SuctionPressureDelta1 = downloadCalibData.PriTripP605SuctionPressureDelta1;
            priTripP606SuctionPressureDelta0 = downloadCalibData.PriTripP606SuctionPressureDelta0;

            // Pri Trip Program 70
            priTripP70Results = downloadCalibData.PriTripP70Results;
            // Programs 70 and 71 each carry an ambient temperature and a pressure.
            priTripP70AmbientTemp = downloadCalibData.PriTripP70AmbientTemp;
            priTripP70Pressure = downloadCalibData.PriTripP70Pressure;

            // Pri Trip Program 71
            priTripP71Results = downloadCalibData.PriTripP71Results;
            priTripP71AmbientTemp = downloadCalibData.PriTripP71AmbientTemp;
            priTripP71Pressure = downloadCalibData.PriTripP71Pressure;

            // Pri Trip Program 80
            priTripP80Results = downloadCalibData.PriTripP80Results;
            // Programs 80 and 100 pair a supply temperature with time in heat. Programs 81 and 101
            // pair a temperature with a pull-down timer.
            priTripP80SupplyTemp = downloadCalibData.PriTripP80SupplyTemp;
            priTripP80TimeInHeat = downloadCalibData.PriTripP80TimeInHeat;

            // Pri Trip Program 81
            priTripP81Results = downloadCalibData.PriTripP81Results;
            priTripP81SupplyTemp = downloadCalibData.PriTripP81SupplyTemp;
            priTripP81PullDownTimer = downloadCalibData.PriTripP81PullDownTimer;

            // Pri Trip Program 82
            priTripP82Results = downloadCalibData.PriTripP82Results;
            // Programs 82 and 102 each carry one data-coder temperature, supply for 82 and return
            // for 102.
            priTripP82DatacoderSupplyTemp = downloadCalibData.PriTripP82DatacoderSupplyTemp;

            // Pri Trip Program 90
            priTripP90Results = downloadCalibData.PriTripP90Results;
            // Program 90 carries defrost termination, voltage, PT frequency, minutes in defrost,
            // and primary and secondary return temperatures.
            priTripP90DefrostTermination = downloadCalibData.PriTripP90DefrostTermination;
            priTripP90Voltage = downloadCalibData.PriTripP90Voltage;
            priTripP90PTFrequency = downloadCalibData.PriTripP90PTFrequency;
            priTripP90MinutesInDefrost = downloadCalibData.PriTripP90MinutesInDefrost;
            priTripP90PrimaryReturnTemp = downloadCalibData.PriTripP90PrimaryReturnTemp;
            priTripP90SecondaryReturnTemp = downloadCalibData.PriTripP90SecondaryReturnTemp;

            // Pri Trip Program 100
            priTripP100Results = downloadCalibData.PriTripP100Results;
            priTripP100SupplyTemp = downloadCalibData.PriTripP100SupplyTemp;
            priTripP100TimeInHeat = downloadCalibData.PriTripP100TimeInHeat;

            // Pri Trip Program 101
            priTripP101Results = downloadCalibData.PriTripP101Results;
            priTripP101ReturnTemp = downloadCalibData.PriTripP101ReturnTemp;
            priTripP101PullDownTimer = downloadCalibData.PriTripP101PullDownTimer;

            // Pri Trip Program 102
            priTripP102Results = downloadCalibData.PriTripP102Results;
            priTripP102DataCoderReturnTemp = downloadCalibData.PriTripP102DataCoderReturnTemp;

            // Pri Trip Program 2000
            priTripP2001Results = downloadCalibData.PriTripP2001Results;
            // In the program 2000 to 2007 groups, the members are numbered by program digits plus
            // an item index rather than by the program number in the preceding comment. They are
            // referenced here as named.
            priTripP2002TransducerIsValid = downloadCalibData.PriTripP2002TransducerIsValid;
            priTripP2003TransducerReads = downloadCalibData.PriTripP2003TransducerReads;

            // Pri Trip Program 2001
            priTripP2011Results = downloadCalibData.PriTripP2011Results;
            // Program 2001 carries a current, a system pressure and a contactor current.
            priTripP2012Current = downloadCalibData.PriTripP2012Current;
            priTripP2013SystemPressure = downloadCalibData.PriTripP2013SystemPressure;
            priTripP2014ContactorCurrent = downloadCalibData.PriTripP2014ContactorCurrent;

            // Pri Trip Program 2002
            priTripP2021Results = downloadCalibData.PriTripP2021Results;
            // Programs 2002 and 2003 each pair a current reading with a system pressure delta.
            priTripP2022EACurrent = downloadCalibData.PriTripP2022EACurrent;
            priTripP2023SystemPressureDelta = downloadCalibData.PriTripP2023SystemPressureDelta;

            // Pri Trip Program 2003
            priTripP2031Results = downloadCalibData.PriTripP2031Results;
            priTripP2032WDVCurrent = downloadCalibData.PriTripP2032WDVCurrent;
            priTripP2033SystemPressureDelta = downloadCalibData.PriTripP2033SystemPressureDelta;

            // Pri Trip Program 2004
            priTripP2041Results = downloadCalibData.PriTripP2041Results;
            // Program 2004 carries an O2 calibration voltage. Programs 2005 and 2006 each add one
            // current reading.
            priTripP2042O2CalibVoltage = downloadCalibData.PriTripP2042O2CalibVoltage;

            // Pri Trip Program 2005
            priTripP2051N2Results = downloadCalibData.PriTripP2051N2Results;
            priTripP2052ENCurrent = downloadCalibData.PriTripP2052ENCurrent;

            // Pri Trip Program 2006
            priTripP2061CSVResults = downloadCalibData.PriTripP2061CSVResults;
            priTripP2062CSVCurrent = downloadCalibData.PriTripP2062CSVCurrent;

            // Pri Trip Program 2007
            priTripP2071IPTResults = downloadCalibData.PriTripP2071IPTResults;
            // Program 2007 repeats the transducer valid flag and readings pattern of the program
            // 2000 group.
            priTripP2072TransducerIsValid = downloadCalibData.PriTripP2072TransducerIsValid;
            priTripP2073TransducerReads = downloadCalibData.PriTripP2073TransducerReads;

            // Runs only after every result and measurement above has been assigned, so it works
            // from the complete data of this download.
            UpdatePriTripResults();
        }
        #endregion
    }
}
