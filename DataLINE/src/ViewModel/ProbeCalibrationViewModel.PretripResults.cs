/*
 * Turns the pretrip test readings and probe calibration values held on this view model into the
 * text properties the UI shows. UpdatePriTripResults first rebuilds a list of twelve test dates
 * from day, month and year properties. It then reads that list through GetPriTripDate while it
 * builds one string per test or sub-test, leaving status, minute, validity and number formatting
 * to Utilities.PritripResults. The four download-offset helpers each show either a supplied offset
 * or a "--" placeholder, depending on that probe's download status. GetCalibStatus maps a numeric
 * calibration code to a label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Timers;
using CommEngine;

namespace DataLINE.ViewModel
{
    public partial class ProbeCalibrationViewModel:INotifyPropertyChanged
    {
        #region Private functions
        /// <summary>
        /// Rebuilds every pretrip display property from the current field and property values. It
        /// sets the result properties one by one and returns nothing, so calling it again after new
        /// readings arrive replaces all the text.
        /// </summary>
        private void UpdatePriTripResults()
        {
            // The list must be filled before any GetPriTripDate call below, because those calls
            // index into it. Entries 0 to 10 hold the P0 to P10 dates, and entry 11 holds the P20
            // date, so the P20 line uses GetPriTripDate(11), not 20.
            priTripDatesList = new List<DateTime>()
            {
                Utilities.PritripResults.GetDate(PriTripP0Date, PriTripP0Month, PriTripP0Year),
                Utilities.PritripResults.GetDate(PriTripP1Date, PriTripP1Month, PriTripP1Year),
                Utilities.PritripResults.GetDate(PriTripP2Date, PriTripP2Month, PriTripP2Year),
                Utilities.PritripResults.GetDate(PriTripP3Date, PriTripP3Month, PriTripP3Year),
                Utilities.PritripResults.GetDate(PriTripP4Date, PriTripP4Month, PriTripP4Year),
                Utilities.PritripResults.GetDate(PriTripP5Date, PriTripP5Month, PriTripP5Year),
                Utilities.PritripResults.GetDate(PriTripP6Date, PriTripP6Month, PriTripP6Year),
                Utilities.PritripResults.GetDate(PriTripP7Date, PriTripP7Month, PriTripP7Year),
                Utilities.PritripResults.GetDate(PriTripP8Date, PriTripP8Month, PriTripP8Year),
                Utilities.PritripResults.GetDate(PriTripP9Date, PriTripP9Month, PriTripP9Year),
                Utilities.PritripResults.GetDate(PriTripP10Date, PriTripP10Month, PriTripP10Year),
                Utilities.PritripResults.GetDate(PriTripP20Date, PriTripP20Month, PriTripP20Year)
            };

            // The minute is formatted by the helper, but the hour is added raw. Date, hour and
            // minute are joined with no separator added here, so any spacing comes from
            // GetPriTripDate's trailing space or from the helpers.
            string priTripP0Min = Utilities.PritripResults.UpdateMinFormat(PriTripP0Min);
            // P0 uses its own status formatter instead of UpdatePriTripsResult, so its status text
            // can differ from the other tests.
            string priTripP00ResultsString = Utilities.PritripResults.UpdatePriTripP0Result(priTripP00Results);

            // Only the first line of each test group (P0-0, P1-0, P2-0 and so on) gets the
            // date-and-time prefix. Sub-tests such as P1-1 are shown without a timestamp.
            PriTripP00Result = GetPriTripDate(0) + PriTripP0Hour + priTripP0Min + "  P0-0: RMU Detection status:  " + priTripP00ResultsString;

            string priTripP1Min = Utilities.PritripResults.UpdateMinFormat(PriTripP1Min);
            // The P1 to P5, P7 to P10 and P5 sub-test results pass false as the second argument,
            // while the P6 and P20 results pass true. Keep the same flag when adding a result to
            // one of these groups.
            string priTripP10ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP10Results, false);

            // Appends the three phase readings after the status. The values are joined as they
            // stand, so a null field becomes an empty segment and does not throw.
            PriTripP10Result = GetPriTripDate(1) + PriTripP1Hour + priTripP1Min + "  P1-0 Heaters On Test: " + priTripP10ResultsString +
                "- A: " + priTripP10PhaseA + ", B: " + priTripP10PhaseB + ", C: " + priTripP10PhaseC;

            // P1-1 and P1-2 share P1's timestamp line, so they carry no date of their own.
            string priTripP11ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP11Results, false);
            PriTripP11Result = "P1-1 Heaters Off Test: " + priTripP11ResultsString +
                "- A: " + priTripP11PhaseA + ", B: " + priTripP11PhaseB + ", C: " + priTripP11PhaseC;

            string priTripP12ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP12Results, false);
            PriTripP12Result = "P1-2 Remote Heater Test: " + priTripP12ResultsString +
                "- A: " + priTripP12PhaseA + ", B: " + priTripP12PhaseB + ", Voltage: " + priTripP12Voltage;

            string priTripP2Min = Utilities.PritripResults.UpdateMinFormat(PriTripP2Min);
            string priTripP20ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP20Results, false);
            // The WPS state shows "On" only when the field is exactly the string "1". Any other
            // value, including null or an empty string, shows "Off".
            PriTripP20Result = GetPriTripDate(2) + PriTripP2Hour + priTripP2Min + "  P2-0 Condenser On Test: " + priTripP20ResultsString +
                "- A: " + priTripP20PhaseA + ", B: " + priTripP20PhaseB + ", C: " + priTripP20PhaseC + ", WPS: " + (priTripP20WpsState == "1" ? "On" : "Off");

            string priTripP21ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP21Results, false);
            PriTripP21Result = "P2-1 Condenser Off Test: " + priTripP21ResultsString +
                "- A: " + priTripP21PhaseA + ", B: " + priTripP21PhaseB + ", C: " + priTripP21PhaseC;

            string priTripP3Min = Utilities.PritripResults.UpdateMinFormat(PriTripP3Min);
            string priTripP30ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP30Results, false);
            PriTripP30Result = GetPriTripDate(3) + PriTripP3Hour + priTripP3Min + "  P3-0 Low Evap On Test: " + priTripP30ResultsString +
                "- A: " + priTripP30PhaseA + ", B: " + priTripP30PhaseB + ", C: " + priTripP30PhaseC;

            string priTripP31ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP31Results, false);
            PriTripP31Result = "P3-1 Low Evap Off Test: " + priTripP31ResultsString +
                "- A: " + priTripP31PhaseA + ", B: " + priTripP31PhaseB + ", C: " + priTripP31PhaseC;

            string priTripP4Min = Utilities.PritripResults.UpdateMinFormat(PriTripP4Min);
            string priTripP40ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP40Results, false);
            PriTripP40Result = GetPriTripDate(4) + PriTripP4Hour + priTripP4Min + "  P4-0 High Evap On Test: " + priTripP40ResultsString +
                "- A: " + priTripP40PhaseA + ", B: " + priTripP40PhaseB + ", C: " + priTripP40PhaseC + ", Ratio: " + priTripP40Ratio;

            string priTripP41ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP41Results, false);
            PriTripP41Result = "P4-1 High Evap Off Test: " + priTripP41ResultsString +
                "- A: " + priTripP41PhaseA + ", B: " + priTripP41PhaseB + ", C: " + priTripP41PhaseC;

            string priTripP42ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP42Results, false);
            PriTripP42Result = "P4-2 Remote Evap Fans On Test: " + priTripP42ResultsString +
                "- A: " + priTripP42PhaseA + ", B: " + priTripP42PhaseB + ", Frequency: " + priTripLineFrequency + ", Voltage: " + priTripLineVoltage;


            // All three P5 probe statuses are formatted first, because they are joined into one
            // combined line after a single date prefix at index 5.
            string priTripP5Min = Utilities.PritripResults.UpdateMinFormat(PriTripP5Min);
            string priTripP50ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP50Results, false);
            string priTripP51ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP51Results, false);
            string priTripP52ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP52Results, false);
            // The P5 probe results are split into several properties: probe statuses,
            // supply/return temperatures, fan direction, the remote probes, P5-7 to P5-9 and the
            // humidity sensors. Each property is bound on its own.
            PriTripP5ProbeResult = GetPriTripDate(5) + PriTripP5Hour + priTripP5Min + "  P5 Probe Test: P5-0: " + priTripP50ResultsString + ", " +
                "P5-1: " + priTripP51ResultsString + ", " + "P5-2: " + priTripP52ResultsString;
            // This line has no status or timestamp. It only lists the primary and secondary supply
            // and return temperatures gathered during P5.
            PriTripSupplyReturnResult = "STS: " + priTripPrimarySupplyTemp + ", RTS: " + priTripPrimaryReturnTemp + ", " +
                "SRS: " + priTripSecondarySupplyTemp + ", RRS: " + priTripSecondaryReturnTemp;
            string priTripP53ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP53Results, false);
            PriTripP53Result = "P5-3 Evap Fan Dir Test: " + priTripP53ResultsString + "- Temp Delta:  " + priTripTempDelta;
            string priTripP54ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP54Results, false);
            string priTripP55ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP55Results, false);
            string priTripP56ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP56Results, false);
            // Embedded "\n" breaks split the remote probe text over three lines within one
            // property.
            PriTripP5RemoteProbeResult = "P5 Remote Probe Test: P5-4: " + priTripP54ResultsString + ", " + "P5-5: " + priTripP55ResultsString + ", " +
                "P5-6: " + priTripP56ResultsString + "\nRemote STS: " + priTripRemotePrimarySupplyTemp + ", " + "Remote RTS: " + priTripRemotePrimaryReturnTemp + ", " +
                "Remote SRS: " + priTripRemoteSecondarySupplyTemp + "\nRemote T Delta: " + priTripRemoteTempDelta;
            string priTripP57ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP57Results, false);
            PriTripP57Result = "P5-7: " + priTripP57ResultsString + "- Temp Delta: " + priTripP57TempDelta;
            // P5-8 uses a dedicated formatter rather than UpdatePriTripsResult, unlike its
            // neighbours P5-7 and P5-9.
            string priTripP58ResultsString = Utilities.PritripResults.UpdatePriTripP58Result(priTripP58Results);
            PriTripP58Result = "P5-8: " + priTripP58ResultsString + "- Pressure Delta: " + priTripP58PressureDelta;
            string priTripP59ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP59Results, false);
            PriTripP59Result = "P5-9: " + priTripP59ResultsString + "- Pressure Delta: " + priTripP59PressureDelta;
            string priTripP510ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP510Results, false);
            string priTripP511ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP511Results, false);
            string priTripP512ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP512Results, false);
            PriTripP5HumidityResult = "P5 Humidity Sensor Test: P5-10: " + priTripP510ResultsString + ", " +
                "P5-11: " + priTripP511ResultsString + ", " + "P5-12: " + priTripP512ResultsString;

            string priTripP6Min = Utilities.PritripResults.UpdateMinFormat(PriTripP6Min);
            // From here the P6 results read fields numbered 600 to 610 but set properties named
            // P60 to P610. The next result must be set on the matching property name.
            string priTripP600ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP600Results,true);
            PriTripP60Result = GetPriTripDate(6) + PriTripP6Hour + priTripP6Min + "  P6-0 Discharge Thermistor Test: " + priTripP600ResultsString;
            string priTripP601ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP601Results,true);
            PriTripP61Result = "P6-1 Suction Temperature Sensor Test: " + priTripP601ResultsString;
            string priTripP602ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP602Results,true);
            PriTripP62Result = "P6-2 Discharge Pressure Sensor Test: " + priTripP602ResultsString;
            string priTripP603ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP603Results,true);
            PriTripP63Result = "P6-3 Suction Pressure Sensor Test: " + priTripP603ResultsString;
            string priTripP604ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP604Results,true);
            // The P6 detail readings are stacked one per line with "\n" after the status, rather
            // than comma-separated like the other groups.
            PriTripP64Result = "P6-4 Compressor Current Draw Test: " + priTripP604ResultsString +
                               "\nComp Current 0: " + priTripP604Compressor0 + "\nComp Current 1: " + priTripP604Compressor1 +
                               "\nAmb: " + priTripP604AmbientTemperature + "\nBoard Temp: " + priTripP604BoardTemperature +
                               "\nRTS: " + priTripP604ReturnTemperature;
            string priTripP605ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP605Results,true);
            PriTripP65Result = "P6-5 Compressor Leak back Test: " + priTripP605ResultsString + "\nSuction Pressure Delta 0: " + priTripP605SuctionPressureDelta0 +
                               "\nSuction Pressure Delta 1: " + priTripP605SuctionPressureDelta1 + "\nSuction Pressure 0: " + priTripP605SuctionPressure0 +
                               "\nSuction Pressure 1: " + priTripP605SuctionPressure1 + "\nSuction Pressure 2: " + priTripP605SuctionPressure2;
            string priTripP606ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP606Results,true);
            PriTripP66Result = "P6-6 Economizer Valve Test: " + priTripP606ResultsString + 
                               "\nSuction Pressure Delta 0: " + priTripP606SuctionPressureDelta0 +
                               "\nSuction Pressure 0: " + priTripP606SuctionPressure0 + "\nSuction Pressure 1: " + priTripP606SuctionPressure1;
            string priTripP607ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP607Results,true);
            PriTripP67Result = "P6-7 Unloader Valve Test: " + priTripP607ResultsString +
                               "\nSuction Pressure 0: " + priTripP607SuctionPressure0 + "\nSuction Pressure 1: " + priTripP607SuctionPressure1;
            string priTripP608ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP608Results,true);
            PriTripP68Result = "P6-8 TXV Boost/Bypass Circuit Test: " + priTripP608ResultsString +  
                              "\nSuction Ratio 0: " + priTripP608Suction0 + "\nSuction Ratio 1: " + priTripP608Suction1 + "\nSuction Ratio 2: " + priTripP608Suction2 +
                              "\nSuction Ratio 3: " + priTripP608Suction3 + "\nSuction Ratio 4: " + priTripP608SuctionRatio4 + "\nSuction Ratio 5: " + priTripP608SuctionRatio5;
            string priTripP609ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP609Results,true);
            PriTripP69Result = "P6-9 LIV Test: " + priTripP609ResultsString + 
                              "\nChange Rate Suction Pressure 0: " + priTripP609SuctionPressure0 + "\nChange Rate Suction Pressure 1: " + priTripP609SuctionPressure1;
            string priTripP610ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP610Results,true);
            PriTripP610Result = "P6-10 EVXV Test: " + priTripP610ResultsString + 
                              "\nSuction Pressure 0: " + priTripP610SuctionPressure0 + "\nSuction Pressure 1: " + priTripP610SuctionPressure1;

            // P7 shows the ambient temperature and pressure for both the closed and open switch
            // results.
            string priTripP7Min = Utilities.PritripResults.UpdateMinFormat(PriTripP7Min);
            string priTripP70ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP70Results, false);
            PriTripP70Result = GetPriTripDate(7) + PriTripP7Hour + priTripP7Min + "  P7-0 HPS Closed Test: " + priTripP70ResultsString + "- Amb: " +
                priTripP70AmbientTemp + ", Pressure: " + priTripP70Pressure;

            string priTripP71ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP71Results, false);
            PriTripP71Result = "P7-1 HPS Open Test: " + priTripP71ResultsString + "- Amb: " + priTripP71AmbientTemp + ", Pressure: " +
                priTripP71Pressure;

            string priTripP8Min = Utilities.PritripResults.UpdateMinFormat(PriTripP8Min);
            string priTripP80ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP80Results, false);
            // The time value is followed by the literal " min", so the field is expected to hold
            // minutes already.
            PriTripP80Result = GetPriTripDate(8) + PriTripP8Hour + priTripP8Min + "  P8-0 Perishable Heat Test: " + priTripP80ResultsString + "- STS: " +
                priTripP80SupplyTemp + ", Time: " + priTripP80TimeInHeat + " min";

            string priTripP81ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP81Results, false);
            PriTripP81Result = "P8-1 Perishable Pulldown Test: " + priTripP81ResultsString + "- STS: " + priTripP81SupplyTemp + ", Time: " +
                priTripP81PullDownTimer + " min";

            string priTripP82ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP82Results, false);
            PriTripP82Result = "P8-2 Perishable Control Test: " + priTripP82ResultsString + "- SRS: " + priTripP82DatacoderSupplyTemp;

            // P9 has a single status line. Its defrost details go into a separate property,
            // PriTripP9DTTResult.
            string priTripP9Min = Utilities.PritripResults.UpdateMinFormat(PriTripP9Min);
            string priTripP90ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP90Results, false);
            PriTripP90Result = GetPriTripDate(9) + PriTripP9Hour + priTripP9Min + "  P9-0 DTT/Closed Test: " + priTripP90ResultsString;
            // Defrost termination, voltage, frequency, minutes and return temperatures are joined
            // with commas and no status.
            PriTripP9DTTResult = "DTT: " + priTripP90DefrostTermination + ", Volts: " + priTripP90Voltage + ", Freq: " +
                priTripP90PTFrequency + ", Minutes: " + priTripP90MinutesInDefrost + ", RTS: " + priTripP90PrimaryReturnTemp + ", RRS:" + priTripP90SecondaryReturnTemp;

            string priTripP10Min = Utilities.PritripResults.UpdateMinFormat(PriTripP10Min);
            string priTripP100ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP100Results,false);
            // P10 reuses the P8 layout, with heat, pulldown and control results. The separators
            // here have no space after "STS:" and "RRS:".
            PriTripP100Result = GetPriTripDate(10) + PriTripP10Hour + priTripP10Min + "  P10-0 Frozen Heat Test: " + priTripP100ResultsString +
                "- STS:" + priTripP100SupplyTemp + ", Time: " + priTripP100TimeInHeat + " min";
            string priTripP101ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP101Results,false);
            PriTripP101Result = "P10-1 Frozen Pulldown Test: " + priTripP101ResultsString + "- STS:" + priTripP101ReturnTemp + ", Time: " + priTripP101PullDownTimer +
                " min";
            string priTripP102ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP102Results,false);
            PriTripP102Result = "P10-2 Frozen Control Test: " + priTripP102ResultsString + "- RRS:" + priTripP102DataCoderReturnTemp;

            // The P20 group is dated from list index 11, the last entry built at the top of this
            // method.
            string priTripP20Min = Utilities.PritripResults.UpdateMinFormat(PriTripP20Min);
            string priTripP2001ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP2001Results,true);
            PriTripP2001Result = GetPriTripDate(11) + PriTripP20Hour + priTripP20Min + "  P20-0 Membrane Pressure Transducer Test: " + priTripP2001ResultsString;
            // Transducer validity flags go through UpdatePriTripsIsValid instead of the pass/fail
            // formatter, so they render differently from the test statuses.
            string priTripP2002ResultsString = Utilities.PritripResults.UpdatePriTripsIsValid(priTripP2002TransducerIsValid);
            PriTripP2002TransducerValidResult = "P20-0 Transducer is valid: " + priTripP2002ResultsString;
            string priTripP2003ResultsString = Utilities.PritripResults.UpdatePriTripsIsValid(priTripP2003TransducerReads);
            PriTripP2003TransducerReadsResult = "P20-0 Transducer reads close to 0 to PSIG: " + priTripP2003ResultsString;
            string priTripP2011ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP2011Results,true);
            PriTripP2011Result = "P20-1 Air Compressor Test: " + priTripP2011ResultsString;
            // Numeric P20 readings are passed through GetFloatData, rather than concatenated raw
            // like the readings in the earlier groups.
            PriTripP2012CurrentResult = "P20-1 Current (Amps) : " + Utilities.PritripResults.GetFloatData(priTripP2012Current);
            PriTripP2013SystemPressureResult = "P20-1 System Pressure (PSI) : " + Utilities.PritripResults.GetFloatData(priTripP2013SystemPressure);
            PriTripP2014ContactorCurrentResult = "P20-1 Contractor Current (Amps) : " + Utilities.PritripResults.GetFloatData(priTripP2014ContactorCurrent);
            string priTripP2021ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP2021Results, true);
            PriTripP2021Result = "P20-2 Fresh Air Solenoid Test: " + priTripP2021ResultsString;
            PriTripP2022EACurrentResult = "P20-2 EA Current (Amps) : " + Utilities.PritripResults.GetFloatData(priTripP2022EACurrent); 
            PriTripP2023SystemPressureDeltaResult = "P20-2 System Pressure Delta (PSI) : " + Utilities.PritripResults.GetFloatData(priTripP2023SystemPressureDelta);
            string priTripP2031ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP2031Results, true);
            PriTripP2031Result = "P20-3 Water Drain Valve Test:" + priTripP2031ResultsString;
            PriTripP2032WDVCurrentResult = "P20-3 WDV Current (Amps) : " + Utilities.PritripResults.GetFloatData(priTripP2032WDVCurrent);
            PriTripP2033SystemPressureDeltaResult = "P20-3 System Pressure Delta (PSI) : " + Utilities.PritripResults.GetFloatData(priTripP2033SystemPressureDelta);
            string priTripP2041ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP2041Results, true);
            PriTripP2041Result = "P20-4 CO2 and O2 Sendor Calibration Test:" + priTripP2041ResultsString;
            PriTripP2042O2CalibVoltageResult = "P20-4 O2 Calibration Span Voltage (Volts) : " + Utilities.PritripResults.GetFloatData(priTripP2042O2CalibVoltage);
            string priTripP2051N2ResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP2051N2Results, true);
            PriTripP2051N2Result = "P20-5 N2 Check Test:" + priTripP2051N2ResultsString;
            PriTripP2052ENCurrentResult = "P20-5 EN Current (Amps) : " + Utilities.PritripResults.GetFloatData(priTripP2052ENCurrent);
            // The P20-5 and P20-6 results pair one status line with one current reading, following
            // the same two-property pattern used for P20-1 to P20-3.
            string priTripP2061CSVResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP2061CSVResults, true);
            PriTripP2061CSVResult = "P20-6 CSV Test:" + priTripP2061CSVResultsString;
            PriTripP2062CSVCurrentResult = "P20-6 CSV Current (Amps) : " + Utilities.PritripResults.GetFloatData(priTripP2062CSVCurrent);
            string priTripP2071IPTResultsString = Utilities.PritripResults.UpdatePriTripsResult(priTripP2071IPTResults, true);
            PriTripP2071IPTResult = "P20-7 IPT Test: " + priTripP2071IPTResultsString;
            string priTripP2072ResultsString = Utilities.PritripResults.UpdatePriTripsIsValid(priTripP2072TransducerIsValid);
            PriTripP2072TransducerIsValidResult = "P20-7 Transducer is valid: " + priTripP2072ResultsString;
            string priTripP2073ResultsString = Utilities.PritripResults.UpdatePriTripsIsValid(priTripP2073TransducerReads);
            PriTripP2073TransducerReadsResult = "P20-7 Transducer reads close to 0 to PSIG: " + priTripP2073ResultsString;

        }

        /// <summary>
        /// Returns the formatted date stored for one pretrip group, for use as a line prefix.
        /// </summary>
        private string GetPriTripDate(int position)
        {
            // If the list is null or shorter than position + 1, it returns an empty string, so the
            // line simply starts with the hour. Otherwise the "MMM dd, yyyy " format gives an
            // abbreviated month, a two-digit day and a four-digit year with a trailing space,
            // using the current culture's month names.
            return ((priTripDatesList != null) && (priTripDatesList.Count > position)) ? priTripDatesList[position].ToString("MMM dd, yyyy ") : string.Empty;
        }

        /// <summary>
        /// Chooses the USDA1 header offset text from that probe's download status.
        /// </summary>
        private void UpdateProbeUSDA1UIHeaderDownloadOffset(string usda1Offset)
        {
            // The lifted nullable logic shows the offset only when the status is non-null and not
            // "0". A null status makes ?.Equals yield null, and both !null == true and !true ==
            // true are false. For example, status "1" shows usda1Offset, while status "0" or null
            // shows "--".
            if (!ProbeUSDA1DownloadStatus?.Equals("0") == true)
            {
                ProbeUSDA1UIHeaderDownloadOffset = usda1Offset;
            }

            else
            {
                // The placeholder covers both the "0" status and a missing status.
                ProbeUSDA1UIHeaderDownloadOffset = "--";
            }            
        }

        /// <summary>
        /// Same rule as the USDA1 helper, applied to USDA2's status and header property.
        /// </summary>
        private void UpdateProbeUSDA2UIHeaderDownloadOffset(string usda2Offset)
        {
            if (!ProbeUSDA2DownloadStatus?.Equals("0") == true)
            {
                ProbeUSDA2UIHeaderDownloadOffset = usda2Offset;
            }

            else
            {
                ProbeUSDA2UIHeaderDownloadOffset = "--";
            }
        }

        /// <summary>
        /// Same rule, applied to USDA3.
        /// </summary>
        private void UpdateProbeUSDA3UIHeaderDownloadOffset(string usda3Offset)
        {
            if (!ProbeUSDA3DownloadStatus?.Equals("0") == true)
            {
                ProbeUSDA3UIHeaderDownloadOffset = usda3Offset;
            }

            else
            {
                ProbeUSDA3UIHeaderDownloadOffset = "--";
            }
        }

        /// <summary>
        /// Same rule for the cargo probe, which reads ProbeCARGODownloadStatus.
        /// </summary>
        private void UpdateProbeCargoUIHeaderDownloadOffset(string cargoOffset)
        {
            if (!ProbeCARGODownloadStatus?.Equals("0") == true)
            {
                ProbeCargoUIHeaderDownloadOffset = cargoOffset;
            }

            else
            {
                ProbeCargoUIHeaderDownloadOffset = "--";
            }
        }


        /// <summary>
        /// Get value
        /// </summary>
        public string GetCalibStatus(int calibval, bool isSupplyReturn = false)
        {
            // Starts empty, so a code outside 0 to 3 returns an empty string rather than throwing.
            string calibrval = string.Empty;

            // For example, calibval 1 with isSupplyReturn true gives "Pass", while calibval 1 with
            // the default false gives the prefixed pass label on the next line. Calibval 2 gives
            // "No Cal" whatever the flag is.
            switch (calibval)
            {

                case 0:
                    calibrval = "Fail";
                    break;
                case 1:
                    // isSupplyReturn only changes the text for code 1. Codes 0, 2 and 3 give the
                    // same label for both kinds of probe.
                    calibrval = isSupplyReturn == true ? "Pass" : "Contoso Pass";
                    break;

                case 2:
                    calibrval = "No Cal";
                    break;
                case 3:
                    calibrval = "Contoso External";
                    break;
            }

            // Returns the mapped label, or the empty string set above when no case matched.
            return calibrval;
        }
        #endregion
    }
}
