/*
 * Holds the text and flags that a calibration page and its PDF report show: header fields, set
 * points, a grid of Id/Year/Month/Date/Hour/Min strings for entries P0 through P10 and P20, a long
 * list of Result strings, and comment date, time and place fields for the USDA2, USDA3 and CARGO
 * groups. Each setter first stores the value in its backing field and then calls OnPropertyChanged
 * with the property's own name. No setter compares the new value with the old one, so assigning
 * the same value notifies again. Only four setters change their input: the hour and minute setters
 * of USDA3 and CARGO turn a single digit into two.
 */
using DataLINE.Model;
using OnlineServices;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Threading;

namespace DataLINE.ViewModel
{
    public partial class ProbeCalibrationViewModel : INotifyPropertyChanged
    {
        #region "Properties for the Page"

        #region "PDF HEADER PROPERTIES"

        /// <summary>
        /// The header date is kept as plain text. Nothing parses or checks its format, so a reader
        /// gets back exactly the string that was assigned.
        /// </summary>
        public string CalibrationHeaderDate
        {
            get { return calibrationHeaderDate; }
            // The order is store, then notify. A listener that reads the property inside the
            // notification then sees the new value. The string literal must match the property
            // name exactly, because INotifyPropertyChanged listeners match on that name, and a
            // rename that misses the literal leaves bindings stale.
            set { calibrationHeaderDate = value; OnPropertyChanged("CalibrationHeaderDate"); }
        }

        /// <summary>
        /// Flag stored as given and announced under its own name; this file reads it nowhere.
        /// </summary>
        public bool ShowUSDAHeaderReadings
        {
            get { return showUSDAHeaderReadings; }
            set { showUSDAHeaderReadings = value; OnPropertyChanged("ShowUSDAHeaderReadings"); }
        }

        /// <summary>
        /// First of four parallel offset strings, one each for USDA1, USDA2, USDA3 and Cargo. They
        /// share no state, so setting one notifies only its own name and leaves the other three
        /// unchanged.
        /// </summary>
        public string ProbeUSDA1UIHeaderDownloadOffset
        {
            get { return probeUSDA1UIHeaderDownloadOffset; }
            set { probeUSDA1UIHeaderDownloadOffset = value; OnPropertyChanged("ProbeUSDA1UIHeaderDownloadOffset"); }
        }

        /// <summary>
        /// Same store-then-notify pattern as the USDA1 offset, with its own field and name.
        /// </summary>
        public string ProbeUSDA2UIHeaderDownloadOffset
        {
            get { return probeUSDA2UIHeaderDownloadOffset; }
            set { probeUSDA2UIHeaderDownloadOffset = value; OnPropertyChanged("ProbeUSDA2UIHeaderDownloadOffset"); }
        }

        /// <summary>
        /// Independent of the other offsets; no cross-field check ties the three USDA values
        /// together.
        /// </summary>
        public string ProbeUSDA3UIHeaderDownloadOffset
        {
            get { return probeUSDA3UIHeaderDownloadOffset; }
            set { probeUSDA3UIHeaderDownloadOffset = value; OnPropertyChanged("ProbeUSDA3UIHeaderDownloadOffset"); }
        }

        /// <summary>
        /// Cargo offset, kept apart from the USDA offsets and stored as text without conversion.
        /// </summary>
        public string ProbeCargoUIHeaderDownloadOffset
        {
            get { return probeCargoUIHeaderDownloadOffset; }
            set { probeCargoUIHeaderDownloadOffset = value; OnPropertyChanged("ProbeCargoUIHeaderDownloadOffset"); }
        }

        /// <summary>
        /// Second boolean flag, stored and announced like ShowUSDAHeaderReadings and with no link
        /// to it; setting one never changes the other.
        /// </summary>
        public bool ShowPTIReportData
        {
            get { return showPTIReportData; }
            set { showPTIReportData = value; OnPropertyChanged("ShowPTIReportData"); }
        }

        /// <summary>
        /// Kept as text, unlike the split date parts of the grid below; no part of it is derived
        /// from those fields or written back to them.
        /// </summary>
        public string PreTripDate
        {
            get { return preTripDate; }
            set { preTripDate = value; OnPropertyChanged("PreTripDate"); }
        }

        /// <summary>
        /// Set points are strings, so any units or decimal format come from whoever assigns them;
        /// this setter does no numeric conversion.
        /// </summary>
        public string SetPoint
        {
            get { return setPoint; }
            set { setPoint = value; OnPropertyChanged("SetPoint"); }
        }

        /// <summary>
        /// Separate from SetPoint and O2SetPoint; each of the three set-point strings notifies only
        /// its own name.
        /// </summary>
        public string CO2SetPoint
        {
            get { return cO2SetPoint; }
            set { cO2SetPoint = value; OnPropertyChanged("CO2SetPoint"); }
        }

        /// <summary>
        /// Stored verbatim. An empty string and null are both kept as they are, with no
        /// substitution.
        /// </summary>
        public string O2SetPoint
        {
            get { return o2SetPoint; }
            set { o2SetPoint = value; OnPropertyChanged("O2SetPoint"); }
        }

        /// <summary>
        /// Header text for the set-point block, stored separately from the three values it heads,
        /// so changing it does not refresh them.
        /// </summary>
        public string SetPointsHeader
        {
            get { return setPointsHeader; }
            set { setPointsHeader = value; OnPropertyChanged("SetPointsHeader"); }
        }
        #endregion

        #region "PDF VALUES"

        /// <summary>
        /// Opens the first six-string group: Id, Year, Month, Date, Hour and Min. The same shape
        /// repeats for P1 through P10 and then P20. Unlike the comment hour and minute setters
        /// further down, none of these pads or checks its value: "5" stays "5", not "05".
        /// </summary>
        public string PriTripP0Id
        {
            get { return priTripP0Id; }
            set { priTripP0Id = value; OnPropertyChanged("PriTripP0Id"); }
        }

        /// <summary>
        /// Year is text; no range or digit check, so "24" and "2024" are both kept as given.
        /// </summary>
        public string PriTripP0Year
        {
            get { return priTripP0Year; }
            set { priTripP0Year = value; OnPropertyChanged("PriTripP0Year"); }
        }

        /// <summary>
        /// Month text, stored unchanged; a value such as "13" is accepted because nothing parses
        /// it.
        /// </summary>
        public string PriTripP0Month
        {
            get { return priTripP0Month; }
            set { priTripP0Month = value; OnPropertyChanged("PriTripP0Month"); }
        }

        /// <summary>
        /// The day-of-month part; stored and announced like the other parts of the group.
        /// </summary>
        public string PriTripP0Date
        {
            get { return priTripP0Date; }
            set { priTripP0Date = value; OnPropertyChanged("PriTripP0Date"); }
        }

        /// <summary>
        /// Hour text without padding, which differs from the USDA3 and CARGO hour setters.
        /// </summary>
        public string PriTripP0Hour
        {
            get { return priTripP0Hour; }
            set { priTripP0Hour = value; OnPropertyChanged("PriTripP0Hour"); }
        }

        /// <summary>
        /// Minute text; "7" stays "7" here, while the CARGO minute setter would store "07".
        /// </summary>
        public string PriTripP0Min
        {
            get { return priTripP0Min; }
            set { priTripP0Min = value; OnPropertyChanged("PriTripP0Min"); }
        }

        /// <summary>
        /// P1 group, the same six-field layout as P0; its fields are separate from P0's, so filling
        /// one group never touches another.
        /// </summary>
        public string PriTripP1Id
        {
            get { return priTripP1Id; }
            set { priTripP1Id = value; OnPropertyChanged("PriTripP1Id"); }
        }

        /// <summary>
        /// Same unchecked text storage as PriTripP0Year.
        /// </summary>
        public string PriTripP1Year
        {
            get { return priTripP1Year; }
            set { priTripP1Year = value; OnPropertyChanged("PriTripP1Year"); }
        }

        public string PriTripP1Month
        {
            get { return priTripP1Month; }
            set { priTripP1Month = value; OnPropertyChanged("PriTripP1Month"); }
        }

        public string PriTripP1Date
        {
            get { return priTripP1Date; }
            set { priTripP1Date = value; OnPropertyChanged("PriTripP1Date"); }
        }

        /// <summary>
        /// Like every grid hour, stored without zero padding.
        /// </summary>
        public string PriTripP1Hour
        {
            get { return priTripP1Hour; }
            set { priTripP1Hour = value; OnPropertyChanged("PriTripP1Hour"); }
        }

        public string PriTripP1Min
        {
            get { return priTripP1Min; }
            set { priTripP1Min = value; OnPropertyChanged("PriTripP1Min"); }
        }


        /// <summary>
        /// P2 group; each of its six setters notifies only under its own name.
        /// </summary>
        public string PriTripP2Id
        {
            get { return priTripP2Id; }
            set { priTripP2Id = value; OnPropertyChanged("PriTripP2Id"); }
        }

        public string PriTripP2Year
        {
            get { return priTripP2Year; }
            set { priTripP2Year = value; OnPropertyChanged("PriTripP2Year"); }
        }

        public string PriTripP2Month
        {
            get { return priTripP2Month; }
            set { priTripP2Month = value; OnPropertyChanged("PriTripP2Month"); }
        }

        public string PriTripP2Date
        {
            get { return priTripP2Date; }
            set { priTripP2Date = value; OnPropertyChanged("PriTripP2Date"); }
        }

        public string PriTripP2Hour
        {
            get { return priTripP2Hour; }
            set { priTripP2Hour = value; OnPropertyChanged("PriTripP2Hour"); }
        }

        public string PriTripP2Min
        {
            get { return priTripP2Min; }
            set { priTripP2Min = value; OnPropertyChanged("PriTripP2Min"); }
        }


        /// <summary>
        /// P3 group, same pattern and the same lack of validation.
        /// </summary>
        public string PriTripP3Id
        {
            get { return priTripP3Id; }
            set { priTripP3Id = value; OnPropertyChanged("PriTripP3Id"); }
        }

        public string PriTripP3Year
        {
            get { return priTripP3Year; }
            set { priTripP3Year = value; OnPropertyChanged("PriTripP3Year"); }
        }

        public string PriTripP3Month
        {
            get { return priTripP3Month; }
            set { priTripP3Month = value; OnPropertyChanged("PriTripP3Month"); }
        }

        public string PriTripP3Date
        {
            get { return priTripP3Date; }
            set { priTripP3Date = value; OnPropertyChanged("PriTripP3Date"); }
        }

        public string PriTripP3Hour
        {
            get { return priTripP3Hour; }
            set { priTripP3Hour = value; OnPropertyChanged("PriTripP3Hour"); }
        }

        public string PriTripP3Min
        {
            get { return priTripP3Min; }
            set { priTripP3Min = value; OnPropertyChanged("PriTripP3Min"); }
        }



        /// <summary>
        /// P4 group; the Date field is the day part, while Year and Month are held in their own
        /// properties.
        /// </summary>
        public string PriTripP4Id
        {
            get { return priTripP4Id; }
            set { priTripP4Id = value; OnPropertyChanged("PriTripP4Id"); }
        }

        public string PriTripP4Year
        {
            get { return priTripP4Year; }
            set { priTripP4Year = value; OnPropertyChanged("PriTripP4Year"); }
        }

        public string PriTripP4Month
        {
            get { return priTripP4Month; }
            set { priTripP4Month = value; OnPropertyChanged("PriTripP4Month"); }
        }

        public string PriTripP4Date
        {
            get { return priTripP4Date; }
            set { priTripP4Date = value; OnPropertyChanged("PriTripP4Date"); }
        }

        public string PriTripP4Hour
        {
            get { return priTripP4Hour; }
            set { priTripP4Hour = value; OnPropertyChanged("PriTripP4Hour"); }
        }

        public string PriTripP4Min
        {
            get { return priTripP4Min; }
            set { priTripP4Min = value; OnPropertyChanged("PriTripP4Min"); }
        }


        /// <summary>
        /// P5 group. PriTripP5Id is its own field, distinct from PriTripP5ProbeResult and the other
        /// P5 result strings further down.
        /// </summary>
        public string PriTripP5Id
        {
            get { return priTripP5Id; }
            set { priTripP5Id = value; OnPropertyChanged("PriTripP5Id"); }
        }

        public string PriTripP5Year
        {
            get { return priTripP5Year; }
            set { priTripP5Year = value; OnPropertyChanged("PriTripP5Year"); }
        }

        public string PriTripP5Month
        {
            get { return priTripP5Month; }
            set { priTripP5Month = value; OnPropertyChanged("PriTripP5Month"); }
        }

        public string PriTripP5Date
        {
            get { return priTripP5Date; }
            set { priTripP5Date = value; OnPropertyChanged("PriTripP5Date"); }
        }

        public string PriTripP5Hour
        {
            get { return priTripP5Hour; }
            set { priTripP5Hour = value; OnPropertyChanged("PriTripP5Hour"); }
        }

        public string PriTripP5Min
        {
            get { return priTripP5Min; }
            set { priTripP5Min = value; OnPropertyChanged("PriTripP5Min"); }
        }


        /// <summary>
        /// P6 group, same six-field shape.
        /// </summary>
        public string PriTripP6Id
        {
            get { return priTripP6Id; }
            set { priTripP6Id = value; OnPropertyChanged("PriTripP6Id"); }
        }

        public string PriTripP6Year
        {
            get { return priTripP6Year; }
            set { priTripP6Year = value; OnPropertyChanged("PriTripP6Year"); }
        }

        public string PriTripP6Month
        {
            get { return priTripP6Month; }
            set { priTripP6Month = value; OnPropertyChanged("PriTripP6Month"); }
        }

        public string PriTripP6Date
        {
            get { return priTripP6Date; }
            set { priTripP6Date = value; OnPropertyChanged("PriTripP6Date"); }
        }

        public string PriTripP6Hour
        {
            get { return priTripP6Hour; }
            set { priTripP6Hour = value; OnPropertyChanged("PriTripP6Hour"); }
        }

        public string PriTripP6Min
        {
            get { return priTripP6Min; }
            set { priTripP6Min = value; OnPropertyChanged("PriTripP6Min"); }
        }


        /// <summary>
        /// P7 group; no setter in the group derives its value from another field.
        /// </summary>
        public string PriTripP7Id
        {
            get { return priTripP7Id; }
            set { priTripP7Id = value; OnPropertyChanged("PriTripP7Id"); }
        }

        public string PriTripP7Year
        {
            get { return priTripP7Year; }
            set { priTripP7Year = value; OnPropertyChanged("PriTripP7Year"); }
        }

        public string PriTripP7Month
        {
            get { return priTripP7Month; }
            set { priTripP7Month = value; OnPropertyChanged("PriTripP7Month"); }
        }

        public string PriTripP7Date
        {
            get { return priTripP7Date; }
            set { priTripP7Date = value; OnPropertyChanged("PriTripP7Date"); }
        }

        public string PriTripP7Hour
        {
            get { return priTripP7Hour; }
            set { priTripP7Hour = value; OnPropertyChanged("PriTripP7Hour"); }
        }

        public string PriTripP7Min
        {
            get { return priTripP7Min; }
            set { priTripP7Min = value; OnPropertyChanged("PriTripP7Min"); }
        }


        /// <summary>
        /// P8 group, stored and notified field by field.
        /// </summary>
        public string PriTripP8Id
        {
            get { return priTripP8Id; }
            set { priTripP8Id = value; OnPropertyChanged("PriTripP8Id"); }
        }

        public string PriTripP8Year
        {
            get { return priTripP8Year; }
            set { priTripP8Year = value; OnPropertyChanged("PriTripP8Year"); }
        }

        public string PriTripP8Month
        {
            get { return priTripP8Month; }
            set { priTripP8Month = value; OnPropertyChanged("PriTripP8Month"); }
        }

        public string PriTripP8Date
        {
            get { return priTripP8Date; }
            set { priTripP8Date = value; OnPropertyChanged("PriTripP8Date"); }
        }

        public string PriTripP8Hour
        {
            get { return priTripP8Hour; }
            set { priTripP8Hour = value; OnPropertyChanged("PriTripP8Hour"); }
        }

        public string PriTripP8Min
        {
            get { return priTripP8Min; }
            set { priTripP8Min = value; OnPropertyChanged("PriTripP8Min"); }
        }


        /// <summary>
        /// P9 group; the Id and the date parts are independent strings.
        /// </summary>
        public string PriTripP9Id
        {
            get { return priTripP9Id; }
            set { priTripP9Id = value; OnPropertyChanged("PriTripP9Id"); }
        }

        public string PriTripP9Year
        {
            get { return priTripP9Year; }
            set { priTripP9Year = value; OnPropertyChanged("PriTripP9Year"); }
        }

        public string PriTripP9Month
        {
            get { return priTripP9Month; }
            set { priTripP9Month = value; OnPropertyChanged("PriTripP9Month"); }
        }

        public string PriTripP9Date
        {
            get { return priTripP9Date; }
            set { priTripP9Date = value; OnPropertyChanged("PriTripP9Date"); }
        }

        public string PriTripP9Hour
        {
            get { return priTripP9Hour; }
            set { priTripP9Hour = value; OnPropertyChanged("PriTripP9Hour"); }
        }

        public string PriTripP9Min
        {
            get { return priTripP9Min; }
            set { priTripP9Min = value; OnPropertyChanged("PriTripP9Min"); }
        }


        /// <summary>
        /// P10 group. PriTripP10Id and the other P10 date fields are separate from PriTripP10Result
        /// further down, so setting one does not notify the other.
        /// </summary>
        public string PriTripP10Id
        {
            get { return priTripP10Id; }
            set { priTripP10Id = value; OnPropertyChanged("PriTripP10Id"); }
        }

        public string PriTripP10Year
        {
            get { return priTripP10Year; }
            set { priTripP10Year = value; OnPropertyChanged("PriTripP10Year"); }
        }

        public string PriTripP10Month
        {
            get { return priTripP10Month; }
            set { priTripP10Month = value; OnPropertyChanged("PriTripP10Month"); }
        }

        public string PriTripP10Date
        {
            get { return priTripP10Date; }
            set { priTripP10Date = value; OnPropertyChanged("PriTripP10Date"); }
        }

        public string PriTripP10Hour
        {
            get { return priTripP10Hour; }
            set { priTripP10Hour = value; OnPropertyChanged("PriTripP10Hour"); }
        }

        public string PriTripP10Min
        {
            get { return priTripP10Min; }
            set { priTripP10Min = value; OnPropertyChanged("PriTripP10Min"); }
        }


        /// <summary>
        /// The group after P10 is P20. Its fields are distinct from PriTripP20Result, which has its
        /// own backing field and its own notification.
        /// </summary>
        public string PriTripP20Id
        {
            get { return priTripP20Id; }
            set { priTripP20Id = value; OnPropertyChanged("PriTripP20Id"); }
        }

        public string PriTripP20Year
        {
            get { return priTripP20Year; }
            set { priTripP20Year = value; OnPropertyChanged("PriTripP20Year"); }
        }

        public string PriTripP20Month
        {
            get { return priTripP20Month; }
            set { priTripP20Month = value; OnPropertyChanged("PriTripP20Month"); }
        }

        public string PriTripP20Date
        {
            get { return priTripP20Date; }
            set { priTripP20Date = value; OnPropertyChanged("PriTripP20Date"); }
        }

        public string PriTripP20Hour
        {
            get { return priTripP20Hour; }
            set { priTripP20Hour = value; OnPropertyChanged("PriTripP20Hour"); }
        }

        /// <summary>
        /// Last field of the grid; like the others it is text with no padding.
        /// </summary>
        public string PriTripP20Min
        {
            get { return priTripP20Min; }
            set { priTripP20Min = value; OnPropertyChanged("PriTripP20Min"); }
        }

        /// <summary>
        /// Result strings begin here. Each has its own field and notifies only its own name, with
        /// no aggregate or summary property recomputed when one changes.
        /// </summary>
        public string PriTripP00Result
        {
            get { return priTripP00Result; }
            set { priTripP00Result = value; OnPropertyChanged("PriTripP00Result"); }
        }


        /// <summary>
        /// Result for P10, separate from the P10 Id/date group above.
        /// </summary>
        public string PriTripP10Result
        {
            get { return priTripP10Result; }
            set { priTripP10Result = value; OnPropertyChanged("PriTripP10Result"); }
        }


        public string PriTripP11Result
        {
            get { return priTripP11Result; }
            set { priTripP11Result = value; OnPropertyChanged("PriTripP11Result"); }
        }


        public string PriTripP12Result
        {
            get { return priTripP12Result; }
            set { priTripP12Result = value; OnPropertyChanged("PriTripP12Result"); }
        }


        /// <summary>
        /// Result for P20, separate from the P20 Id/date group above.
        /// </summary>
        public string PriTripP20Result
        {
            get { return priTripP20Result; }
            set { priTripP20Result = value; OnPropertyChanged("PriTripP20Result"); }
        }


        public string PriTripP21Result
        {
            get { return priTripP21Result; }
            set { priTripP21Result = value; OnPropertyChanged("PriTripP21Result"); }
        }


        public string PriTripP30Result
        {
            get { return priTripP30Result; }
            set { priTripP30Result = value; OnPropertyChanged("PriTripP30Result"); }
        }


        public string PriTripP31Result
        {
            get { return priTripP31Result; }
            set { priTripP31Result = value; OnPropertyChanged("PriTripP31Result"); }
        }


        public string PriTripP40Result
        {
            get { return priTripP40Result; }
            set { priTripP40Result = value; OnPropertyChanged("PriTripP40Result"); }
        }


        public string PriTripP41Result
        {
            get { return priTripP41Result; }
            set { priTripP41Result = value; OnPropertyChanged("PriTripP41Result"); }
        }


        public string PriTripP42Result
        {
            get { return priTripP42Result; }
            set { priTripP42Result = value; OnPropertyChanged("PriTripP42Result"); }
        }

        /// <summary>
        /// Named result in the P5 series, stored as text like the numbered results next to it.
        /// </summary>
        public string PriTripP5ProbeResult
        {
            get { return priTripP5ProbeResult; }
            set { priTripP5ProbeResult = value; OnPropertyChanged("PriTripP5ProbeResult"); }
        }

        /// <summary>
        /// Result stored verbatim; nothing compares supply with return values in this setter.
        /// </summary>
        public string PriTripSupplyReturnResult
        {
            get { return priTripSupplyReturnResult; }
            set { priTripSupplyReturnResult = value; OnPropertyChanged("PriTripSupplyReturnResult"); }
        }

        /// <summary>
        /// Numbered result between the named P5 results; stored as given, with no check on the
        /// other P5 entries.
        /// </summary>
        public string PriTripP53Result
        {
            get { return priTripP53Result; }
            set { priTripP53Result = value; OnPropertyChanged("PriTripP53Result"); }
        }

        /// <summary>
        /// Named P5 result kept apart from PriTripP5ProbeResult; each keeps its own field.
        /// </summary>
        public string PriTripP5RemoteProbeResult
        {
            get { return priTripP5RemoteProbeResult; }
            set { priTripP5RemoteProbeResult = value; OnPropertyChanged("PriTripP5RemoteProbeResult"); }
        }

        public string PriTripP57Result
        {
            get { return priTripP57Result; }
            set { priTripP57Result = value; OnPropertyChanged("PriTripP57Result"); }
        }

        public string PriTripP58Result
        {
            get { return priTripP58Result; }
            set { priTripP58Result = value; OnPropertyChanged("PriTripP58Result"); }
        }

        public string PriTripP59Result
        {
            get { return priTripP59Result; }
            set { priTripP59Result = value; OnPropertyChanged("PriTripP59Result"); }
        }

        /// <summary>
        /// Humidity result in the P5 series; any format or units come from the caller.
        /// </summary>
        public string PriTripP5HumidityResult
        {
            get { return priTripP5HumidityResult; }
            set { priTripP5HumidityResult = value; OnPropertyChanged("PriTripP5HumidityResult"); }
        }

        /// <summary>
        /// Start of the P6 results, which run from 60 through 69 and then 610, each its own string.
        /// </summary>
        public string PriTripP60Result
        {
            get { return priTripP60Result; }
            set { priTripP60Result = value; OnPropertyChanged("PriTripP60Result"); }
        }

        public string PriTripP61Result
        {
            get { return priTripP61Result; }
            set { priTripP61Result = value; OnPropertyChanged("PriTripP61Result"); }
        }

        public string PriTripP62Result
        {
            get { return priTripP62Result; }
            set { priTripP62Result = value; OnPropertyChanged("PriTripP62Result"); }
        }

        public string PriTripP63Result
        {
            get { return priTripP63Result; }
            set { priTripP63Result = value; OnPropertyChanged("PriTripP63Result"); }
        }

        public string PriTripP64Result
        {
            get { return priTripP64Result; }
            set { priTripP64Result = value; OnPropertyChanged("PriTripP64Result"); }
        }

        public string PriTripP65Result
        {
            get { return priTripP65Result; }
            set { priTripP65Result = value; OnPropertyChanged("PriTripP65Result"); }
        }

        public string PriTripP66Result
        {
            get { return priTripP66Result; }
            set { priTripP66Result = value; OnPropertyChanged("PriTripP66Result"); }
        }

        public string PriTripP67Result
        {
            get { return priTripP67Result; }
            set { priTripP67Result = value; OnPropertyChanged("PriTripP67Result"); }
        }

        public string PriTripP68Result
        {
            get { return priTripP68Result; }
            set { priTripP68Result = value; OnPropertyChanged("PriTripP68Result"); }
        }

        public string PriTripP69Result
        {
            get { return priTripP69Result; }
            set { priTripP69Result = value; OnPropertyChanged("PriTripP69Result"); }
        }

        /// <summary>
        /// Name used as it stands. It follows PriTripP69Result but, as a string name, it is its own
        /// property and not the tenth of a shared list.
        /// </summary>
        public string PriTripP610Result
        {
            get { return priTripP610Result; }
            set { priTripP610Result = value; OnPropertyChanged("PriTripP610Result"); }
        }

        /// <summary>
        /// P7 results, 70 and 71, same pattern.
        /// </summary>
        public string PriTripP70Result
        {
            get { return priTripP70Result; }
            set { priTripP70Result = value; OnPropertyChanged("PriTripP70Result"); }
        }

        public string PriTripP71Result
        {
            get { return priTripP71Result; }
            set { priTripP71Result = value; OnPropertyChanged("PriTripP71Result"); }
        }

        /// <summary>
        /// P8 results, 80 through 82.
        /// </summary>
        public string PriTripP80Result
        {
            get { return priTripP80Result; }
            set { priTripP80Result = value; OnPropertyChanged("PriTripP80Result"); }
        }

        public string PriTripP81Result
        {
            get { return priTripP81Result; }
            set { priTripP81Result = value; OnPropertyChanged("PriTripP81Result"); }
        }

        public string PriTripP82Result
        {
            get { return priTripP82Result; }
            set { priTripP82Result = value; OnPropertyChanged("PriTripP82Result"); }
        }

        /// <summary>
        /// P9 result; the DTT result below is separate from it.
        /// </summary>
        public string PriTripP90Result
        {
            get { return priTripP90Result; }
            set { priTripP90Result = value; OnPropertyChanged("PriTripP90Result"); }
        }

        /// <summary>
        /// Name kept as it stands; stored and announced like every other result.
        /// </summary>
        public string PriTripP9DTTResult
        {
            get { return priTripP9DTTResult; }
            set { priTripP9DTTResult = value; OnPropertyChanged("PriTripP9DTTResult"); }
        }

        /// <summary>
        /// P10 results, 100 through 102; none of them relates to PriTripP10Result, which has its
        /// own field.
        /// </summary>
        public string PriTripP100Result
        {
            get { return priTripP100Result; }
            set { priTripP100Result = value; OnPropertyChanged("PriTripP100Result"); }
        }

        public string PriTripP101Result
        {
            get { return priTripP101Result; }
            set { priTripP101Result = value; OnPropertyChanged("PriTripP101Result"); }
        }

        public string PriTripP102Result
        {
            get { return priTripP102Result; }
            set { priTripP102Result = value; OnPropertyChanged("PriTripP102Result"); }
        }

        /// <summary>
        /// Start of the 2000-series results. Some names carry a suffix, but every one is still a
        /// plain string set the same way.
        /// </summary>
        public string PriTripP2001Result
        {
            get { return priTripP2001Result; }
            set { priTripP2001Result = value; OnPropertyChanged("PriTripP2001Result"); }
        }

        /// <summary>
        /// Suffix kept as in the name; no type conversion, so the value is whatever text is
        /// assigned.
        /// </summary>
        public string PriTripP2002TransducerValidResult
        {
            get { return priTripP2002TransducerValidResult; }
            set { priTripP2002TransducerValidResult = value; OnPropertyChanged("PriTripP2002TransducerValidResult"); }
        }

        /// <summary>
        /// Independent of the 2002 result; setting one does not refresh the other.
        /// </summary>
        public string PriTripP2003TransducerReadsResult
        {
            get { return priTripP2003TransducerReadsResult; }
            set { priTripP2003TransducerReadsResult = value; OnPropertyChanged("PriTripP2003TransducerReadsResult"); }
        }

        /// <summary>
        /// First of the 2010-series results, followed by the current, system pressure and contactor
        /// current entries.
        /// </summary>
        public string PriTripP2011Result
        {
            get { return priTripP2011Result; }
            set { priTripP2011Result = value; OnPropertyChanged("PriTripP2011Result"); }
        }

        /// <summary>
        /// Stored as text; no numeric parsing of the current value occurs here.
        /// </summary>
        public string PriTripP2012CurrentResult
        {
            get { return priTripP2012CurrentResult; }
            set { priTripP2012CurrentResult = value; OnPropertyChanged("PriTripP2012CurrentResult"); }
        }

        /// <summary>
        /// Same store-then-notify pattern, its own field.
        /// </summary>
        public string PriTripP2013SystemPressureResult
        {
            get { return priTripP2013SystemPressureResult; }
            set { priTripP2013SystemPressureResult = value; OnPropertyChanged("PriTripP2013SystemPressureResult"); }
        }

        /// <summary>
        /// Last of the 2010-series results.
        /// </summary>
        public string PriTripP2014ContactorCurrentResult
        {
            get { return priTripP2014ContactorCurrentResult; }
            set { priTripP2014ContactorCurrentResult = value; OnPropertyChanged("PriTripP2014ContactorCurrentResult"); }
        }

        /// <summary>
        /// First of the 2020-series results, followed by the EA current and pressure-delta entries.
        /// </summary>
        public string PriTripP2021Result
        {
            get { return priTripP2021Result; }
            set { priTripP2021Result = value; OnPropertyChanged("PriTripP2021Result"); }
        }

        /// <summary>
        /// Name kept as it stands; its value is stored unchanged.
        /// </summary>
        public string PriTripP2022EACurrentResult
        {
            get { return priTripP2022EACurrentResult; }
            set { priTripP2022EACurrentResult = value; OnPropertyChanged("PriTripP2022EACurrentResult"); }
        }

        /// <summary>
        /// Stored as given; no subtraction is done in this setter despite the name.
        /// </summary>
        public string PriTripP2023SystemPressureDeltaResult
        {
            get { return priTripP2023SystemPressureDeltaResult; }
            set { priTripP2023SystemPressureDeltaResult = value; OnPropertyChanged("PriTripP2023SystemPressureDeltaResult"); }
        }

        /// <summary>
        /// Last result string before the comment fields.
        /// </summary>
        public string PriTripP2031Result
        {
            get { return priTripP2031Result; }
            set { priTripP2031Result = value; OnPropertyChanged("PriTripP2031Result"); }
        }

        /// <summary>
        /// USDA2 comment date parts are stored unchanged: month "3" stays "3". Only the USDA3 and
        /// CARGO hour and minute setters pad.
        /// </summary>
        public string ProbeSecINTVUSDA2CommentMonth
        {
            get
            {
                return probeSecINTVUSDA2CommentMonth;
            }
            set
            {
                probeSecINTVUSDA2CommentMonth = value;
                OnPropertyChanged("ProbeSecINTVUSDA2CommentMonth");
            }
        }

        /// <summary>
        /// Day text, with no padding or range check.
        /// </summary>
        public string ProbeSecINTVUSDA2CommentDay
        {
            get
            {
                return probeSecINTVUSDA2CommentDay;
            }
            set
            {
                probeSecINTVUSDA2CommentDay = value;
                OnPropertyChanged("ProbeSecINTVUSDA2CommentDay");
            }
        }

        /// <summary>
        /// Year text, stored verbatim and then announced.
        /// </summary>
        public string ProbeSecINTVUSDA2CommentYear
        {
            get
            {
                return probeSecINTVUSDA2CommentYear;
            }
            set
            {

                probeSecINTVUSDA2CommentYear = value;
                OnPropertyChanged("ProbeSecINTVUSDA2CommentYear");
            }
        }

        /// <summary>
        /// Free text for the service center; empty and null values are kept as assigned.
        /// </summary>
        public string ProbeSecINTVUSDA2ServiceCenter
        {
            get
            {
                return probeSecINTVUSDA2ServiceCenter;
            }
            set
            {

                probeSecINTVUSDA2ServiceCenter = value;
                OnPropertyChanged("ProbeSecINTVUSDA2ServiceCenter");
            }
        }

        /// <summary>
        /// Free text location, with the same storage and notification as ServiceCenter.
        /// </summary>
        public string ProbeSecINTVUSDA2Location
        {
            get
            {
                return probeSecINTVUSDA2Location;
            }
            set
            {
                probeSecINTVUSDA2Location = value;
                OnPropertyChanged("ProbeSecINTVUSDA2Location");
            }
        }

        /// <summary>
        /// Hour text for the USDA3 comment, normalized to two digits when a single digit is
        /// assigned.
        /// </summary>
        public string ProbeSecINTVUSDA3CommentHour
        {
            get
            {
                return probeSecINTVUSDA3CommentHour;
            }
            set
            {
                // The raw value is stored before the check. If Convert.ToInt32 throws, the field
                // already holds the raw text and OnPropertyChanged is not reached.
                probeSecINTVUSDA3CommentHour = value;
                // The IsNullOrEmpty test short-circuits, so null or "" skips the parse and is
                // stored as is. Any other value is parsed before the length test, so non-numeric
                // text such as "ab" throws FormatException, and a number beyond Int32 range throws
                // OverflowException. Examples: "7" gives 7 < 10 and length 1, so it is padded;
                // "07" has length 2 and is kept; "12" fails < 10 and is kept; "-3" parses below 10
                // but has length 2 and is kept.
                if (!string.IsNullOrEmpty(probeSecINTVUSDA3CommentHour) && Convert.ToInt32(probeSecINTVUSDA3CommentHour) < 10 && probeSecINTVUSDA3CommentHour.Length < 2)
                {
                    // "7" becomes "07" and "0" becomes "00". A second set of the padded value does
                    // not pad again, because its length is then 2.
                    probeSecINTVUSDA3CommentHour = "0" + probeSecINTVUSDA3CommentHour;
                }
                // The notification comes after the padding, so a listener reading the property
                // gets "07" and not the "7" that was assigned.
                OnPropertyChanged("ProbeSecINTVUSDA3CommentHour");
            }
        }

        /// <summary>
        /// Minute text for the USDA3 comment, padded by the same rule as the hour.
        /// </summary>
        public string ProbeSecINTVUSDA3CommentMinute
        {
            get
            {
                return probeSecINTVUSDA3CommentMinute;
            }
            set
            {
                // Raw value first, so a parse failure leaves the unpadded text in the field with
                // no notification.
                probeSecINTVUSDA3CommentMinute = value;
                // Same three-part test as the hour: non-empty, parses to less than 10, and length
                // under 2. "5" becomes "05", "30" is kept, "" is kept without parsing, and "x"
                // throws from Convert.ToInt32.
                if (!string.IsNullOrEmpty(probeSecINTVUSDA3CommentMinute) && Convert.ToInt32(probeSecINTVUSDA3CommentMinute) < 10 && probeSecINTVUSDA3CommentMinute.Length < 2)
                {
                    probeSecINTVUSDA3CommentMinute = "0" + probeSecINTVUSDA3CommentMinute;
                }
                // The padded value is the one announced.
                OnPropertyChanged("ProbeSecINTVUSDA3CommentMinute");
            }
        }

        /// <summary>
        /// Month is not padded, unlike the hour and minute above it: "4" stays "4".
        /// </summary>
        public string ProbeSecINTVUSDA3CommentMonth
        {
            get
            {
                return probeSecINTVUSDA3CommentMonth;
            }
            set
            {
                probeSecINTVUSDA3CommentMonth = value;
                OnPropertyChanged("ProbeSecINTVUSDA3CommentMonth");
            }
        }

        /// <summary>
        /// Day is stored unchanged; only hour and minute go through the padding rule.
        /// </summary>
        public string ProbeSecINTVUSDA3CommentDay
        {
            get
            {
                return probeSecINTVUSDA3CommentDay;
            }
            set
            {
                probeSecINTVUSDA3CommentDay = value;
                OnPropertyChanged("ProbeSecINTVUSDA3CommentDay");
            }
        }

        /// <summary>
        /// Year is stored verbatim, with no parse and so no exception path.
        /// </summary>
        public string ProbeSecINTVUSDA3CommentYear
        {
            get
            {
                return probeSecINTVUSDA3CommentYear;
            }
            set
            {

                probeSecINTVUSDA3CommentYear = value;
                OnPropertyChanged("ProbeSecINTVUSDA3CommentYear");
            }
        }

        /// <summary>
        /// Free text service center for the USDA3 comment.
        /// </summary>
        public string ProbeSecINTVUSDA3ServiceCenter
        {
            get
            {
                return probeSecINTVUSDA3ServiceCenter;
            }
            set
            {

                probeSecINTVUSDA3ServiceCenter = value;
                OnPropertyChanged("ProbeSecINTVUSDA3ServiceCenter");
            }
        }

        /// <summary>
        /// Free text location for the USDA3 comment.
        /// </summary>
        public string ProbeSecINTVUSDA3Location
        {
            get
            {
                return probeSecINTVUSDA3Location;
            }
            set
            {
                probeSecINTVUSDA3Location = value;
                OnPropertyChanged("ProbeSecINTVUSDA3Location");
            }
        }

        /// <summary>
        /// CARGO comment hour, with the same padding and failure behavior as the USDA3 hour but its
        /// own field.
        /// </summary>
        public string ProbeSecINTVCARGOCommentHour
        {
            get
            {
                return probeSecINTVCARGOCommentHour;
            }
            set
            {
                // Storing before checking means that when Convert.ToInt32 throws, this field keeps
                // the raw text and no notification is raised.
                probeSecINTVCARGOCommentHour = value;
                // The empty check guards the parse. "3" is padded to "03", "03" and "15" are kept,
                // "-1" is kept because its length is 2, and a non-numeric string of any length
                // throws before the length test is reached.
                if (!string.IsNullOrEmpty(probeSecINTVCARGOCommentHour) && Convert.ToInt32(probeSecINTVCARGOCommentHour) < 10 && probeSecINTVCARGOCommentHour.Length < 2)
                {
                    // Prefixing a single "0" yields exactly two characters, since only length-1
                    // values reach this line.
                    probeSecINTVCARGOCommentHour = "0" + probeSecINTVCARGOCommentHour;
                }
                // Raised after padding, so listeners see the two-digit form.
                OnPropertyChanged("ProbeSecINTVCARGOCommentHour");
            }
        }

        /// <summary>
        /// CARGO comment minute, padded like the other minute setter.
        /// </summary>
        public string ProbeSecINTVCARGOCommentMinute
        {
            get
            {
                return probeSecINTVCARGOCommentMinute;
            }
            set
            {
                // Raw assignment comes first; a parse failure leaves it unpadded and unannounced.
                probeSecINTVCARGOCommentMinute = value;
                // Values of two or more characters are parsed but never changed; only a single
                // digit 0 through 9 gets a leading zero, e.g. "9" becomes "09".
                if (!string.IsNullOrEmpty(probeSecINTVCARGOCommentMinute) && Convert.ToInt32(probeSecINTVCARGOCommentMinute) < 10 && probeSecINTVCARGOCommentMinute.Length < 2)
                {
                    probeSecINTVCARGOCommentMinute = "0" + probeSecINTVCARGOCommentMinute;
                }
                // Notifies with the final, possibly padded value.
                OnPropertyChanged("ProbeSecINTVCARGOCommentMinute");
            }
        }

        /// <summary>
        /// CARGO month, stored as given without padding.
        /// </summary>
        public string ProbeSecINTVCARGOCommentMonth
        {
            get
            {
                return probeSecINTVCARGOCommentMonth;
            }
            set
            {
                probeSecINTVCARGOCommentMonth = value;
                OnPropertyChanged("ProbeSecINTVCARGOCommentMonth");
            }
        }

        /// <summary>
        /// CARGO day, stored unchanged.
        /// </summary>
        public string ProbeSecINTVCARGOCommentDay
        {
            get
            {
                return probeSecINTVCARGOCommentDay;
            }
            set
            {
                probeSecINTVCARGOCommentDay = value;
                OnPropertyChanged("ProbeSecINTVCARGOCommentDay");
            }
        }

        /// <summary>
        /// CARGO year, stored verbatim.
        /// </summary>
        public string ProbeSecINTVCARGOCommentYear
        {
            get
            {
                return probeSecINTVCARGOCommentYear;
            }
            set
            {

                probeSecINTVCARGOCommentYear = value;
                OnPropertyChanged("ProbeSecINTVCARGOCommentYear");
            }
        }

        /// <summary>
        /// CARGO service center text, announced under its own name only.
        /// </summary>
        public string ProbeSecINTVCARGOServiceCenter
        {
            get
            {
                return probeSecINTVCARGOServiceCenter;
            }
            set
            {

                probeSecINTVCARGOServiceCenter = value;
                OnPropertyChanged("ProbeSecINTVCARGOServiceCenter");
            }
        }

        /// <summary>
        /// CARGO location text. This is the last comment field, with the same store-then-notify
        /// setter as the others.
        /// </summary>
        public string ProbeSecINTVCARGOLocation
        {
            get
            {
                return probeSecINTVCARGOLocation;
            }
            set
            {
                probeSecINTVCARGOLocation = value;
                OnPropertyChanged("ProbeSecINTVCARGOLocation");
            }
        }

        #endregion

        #endregion
    }
}
