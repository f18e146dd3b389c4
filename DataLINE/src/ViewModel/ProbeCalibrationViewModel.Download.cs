/*
 * Fills the probe calibration view model from one calibration record: DownloadCalibration reads a
 * ProbeCalibrationData object, copies its string fields into bindable properties, turns day, month
 * and year strings into "MMM dd, yyyy" text, rounds offsets to one decimal and maps status codes
 * through GetCalibStatus. The main download time is kept in the shared currentDateTime field.
 * Later blocks compare the supply, return, USDA3 and CARGO times against it to set visibility
 * within a 24-hour window. Each section ends with four ProbeResult rows. Interval data is handled
 * only when IntervalIndex is 1 or 2, the second interval only for 2, and the record goes to
 * GetProbeCalibrationPTIReportData last.
 */
using System;
using System.ComponentModel;


using System.Runtime.ExceptionServices;


using Utilities;

using DataLINE.Model;

using OnlineServices;
using OnlineServices.ProbeCalibration;

using CommEngine;



using System.Windows;




namespace DataLINE.ViewModel
{
    /// <summary>
    /// View Model class for the Probe Calibration view
    /// </summary>
    public partial class ProbeCalibrationViewModel : INotifyPropertyChanged
    {

        /// <summary>
        /// Works in one pass and takes no lock. Convert.ToInt32 and Convert.ToDecimal throw
        /// FormatException on non-numeric text, and the DateTime constructor throws
        /// ArgumentOutOfRangeException on an impossible date. Nothing here catches either
        /// exception. A bad value partway through therefore leaves some properties holding new data
        /// and others holding values from the previous call, and the result lists and the report
        /// call that follow are not reached.
        /// </summary>
        public void DownloadCalibration(object context)
        {
            // The second-interval panels start collapsed on every call. They become Visible again
            // only on the IntervalIndex 2 path, and only when a second-interval supply or return
            // time falls within 24 hours of currentDateTime. So a previous call's second-interval
            // panels cannot stay on screen when the index changes.
            ProbeSecINTVReturnVisible = Visibility.Collapsed;
            ProbeSecINTVSupplyVisible = Visibility.Collapsed;

            // A new data object is created on each call, so it starts empty. The view-model
            // properties are different: wherever a guard below skips an assignment, they keep the
            // values set by an earlier call.
            OnlineServices.ProbeCalibration.ProbeCalibrationData downloadCalibData = new OnlineServices.ProbeCalibration.ProbeCalibrationData();

            // Both interval lists are emptied before anything else happens, while ProbeResults is
            // cleared only just before its rows are rebuilt. When IntervalIndex is neither 1 nor
            // 2, these two lists stay empty after the call because no rows are added to them.
            ProbeINTVResults.Clear();

            ProbeSecINTVResults.Clear();

            // Read receives the intervalIndex field, while the branches further down test the
            // IntervalIndex property. Every assignment below reads values that Read left on
            // downloadCalibData, so this call has to come before any copying or parsing.
            downloadCalibData.Read(intervalIndex);

            // The main download timestamp is copied as raw strings. Its parsed form becomes
            // currentDateTime, the reference point for the 24-hour checks further on.
            ProbeDownloadHour = downloadCalibData.ProbeDownloadHour;
            ProbeDownloadMinute = downloadCalibData.ProbeDownloadMinute;
            ProbeDownloadMonth = downloadCalibData.ProbeDownloadMonth;
            // The main year always gets YearDecade prefixed by concatenation, without the "0"
            // exception used for the probe years. For example, if YearDecade held "20" and the
            // record held "23", the property becomes "2023", which Convert.ToInt32 later parses as
            // 2023.
            ProbeDownloadYear = YearDecade + downloadCalibData.ProbeDownloadYear;
            ProbeDownloadDay = downloadCalibData.ProbeDownloadDay;

            // Each probe has seven raw strings copied across unchanged except the year. The offset
            // is rounded later, after all four probes' dates have been processed, and the status
            // is mapped to a display value separately.
            ProbeUSDA1DownloadHour = downloadCalibData.ProbeUSDA1DownloadHour;
            ProbeUSDA1DownloadMinute = downloadCalibData.ProbeUSDA1DownloadMinute;
            ProbeUSDA1DownloadMonth = downloadCalibData.ProbeUSDA1DownloadMonth;
            // A year of exactly "0" is kept as "0" instead of being prefixed. Convert.ToInt32 then
            // yields 0 and the zero test below blanks the display text. Prefixing would turn "0"
            // into a nonzero year that passes that test. Any other value, including an empty
            // string, gets YearDecade in front.
            ProbeUSDA1DownloadYear = (downloadCalibData.ProbeUSDA1DownloadYear == "0" ? downloadCalibData.ProbeUSDA1DownloadYear : YearDecade + downloadCalibData.ProbeUSDA1DownloadYear);
            ProbeUSDA1DownloadDay = downloadCalibData.ProbeUSDA1DownloadDay;
            ProbeUSDA1DownloadStatus = downloadCalibData.ProbeUSDA1DownloadStatus;
            // The offset is stored raw here and replaced by its one-decimal rounded form further
            // down. The ProbeResult row reads the property after that rounding.
            ProbeUSDA1DownloadOffset = downloadCalibData.ProbeUSDA1DownloadOffset;

            // The USDA2 fields follow the same pattern as USDA1: raw copies, and an unprefixed
            // year only when it is exactly "0".
            ProbeUSDA2DownloadHour = downloadCalibData.ProbeUSDA2DownloadHour;
            ProbeUSDA2DownloadMinute = downloadCalibData.ProbeUSDA2DownloadMinute;
            ProbeUSDA2DownloadMonth = downloadCalibData.ProbeUSDA2DownloadMonth;
            ProbeUSDA2DownloadYear = (downloadCalibData.ProbeUSDA2DownloadYear == "0" ? downloadCalibData.ProbeUSDA2DownloadYear : YearDecade + downloadCalibData.ProbeUSDA2DownloadYear);
            ProbeUSDA2DownloadDay = downloadCalibData.ProbeUSDA2DownloadDay;
            ProbeUSDA2DownloadStatus = downloadCalibData.ProbeUSDA2DownloadStatus;
            ProbeUSDA2DownloadOffset = downloadCalibData.ProbeUSDA2DownloadOffset;

            // USDA3's parsed time is one of the two probe times compared against currentDateTime.
            // The comparison decides ShowUSDA3.
            ProbeUSDA3DownloadHour = downloadCalibData.ProbeUSDA3DownloadHour;
            ProbeUSDA3DownloadMinute = downloadCalibData.ProbeUSDA3DownloadMinute;
            ProbeUSDA3DownloadMonth = downloadCalibData.ProbeUSDA3DownloadMonth;
            ProbeUSDA3DownloadYear = (downloadCalibData.ProbeUSDA3DownloadYear == "0" ? downloadCalibData.ProbeUSDA3DownloadYear : YearDecade + downloadCalibData.ProbeUSDA3DownloadYear);
            ProbeUSDA3DownloadDay = downloadCalibData.ProbeUSDA3DownloadDay;
            ProbeUSDA3DownloadStatus = downloadCalibData.ProbeUSDA3DownloadStatus;
            ProbeUSDA3DownloadOffset = downloadCalibData.ProbeUSDA3DownloadOffset;

            // CARGO's parsed time is compared against currentDateTime in the same way as USDA3's,
            // and the result drives ShowCARGO.
            ProbeCARGODownloadHour = downloadCalibData.ProbeCARGODownloadHour;
            ProbeCARGODownloadMinute = downloadCalibData.ProbeCARGODownloadMinute;
            ProbeCARGODownloadMonth = downloadCalibData.ProbeCARGODownloadMonth;
            ProbeCARGODownloadYear = (downloadCalibData.ProbeCARGODownloadYear == "0" ? downloadCalibData.ProbeCARGODownloadYear : YearDecade + downloadCalibData.ProbeCARGODownloadYear);
            ProbeCARGODownloadDay = downloadCalibData.ProbeCARGODownloadDay;
            ProbeCARGODownloadStatus = downloadCalibData.ProbeCARGODownloadStatus;
            ProbeCARGODownloadOffset = downloadCalibData.ProbeCARGODownloadOffset;



            // All three date parts must be non-empty before parsing. This block has no zero test,
            // unlike the per-probe blocks, so a day or month of 0 makes the DateTime constructor
            // throw ArgumentOutOfRangeException.
            if ((!string.IsNullOrEmpty(ProbeDownloadDay)) &&
                (!string.IsNullOrEmpty(ProbeDownloadMonth)) &&
                (!string.IsNullOrEmpty(ProbeDownloadYear)))
            {
                int day = Convert.ToInt32(ProbeDownloadDay);
                int month = Convert.ToInt32(ProbeDownloadMonth);
                int year = Convert.ToInt32(ProbeDownloadYear);

                // Example: day "5", month "6" and year "2023" give June 5, 2023. Because the
                // format string uses the current culture's month names, an English culture shows
                // "Jun 05, 2023".
                DateTime date = new DateTime(year, month, day);

                ProbeCalibrationDateTime = date.ToString("MMM dd, yyyy");

                // Hour and minute are appended as the raw strings, without padding. Hour "9" and
                // minute "5" therefore give "Jun 05, 2023 9:5". If either part is missing, the
                // text stays date-only and currentDateTime is not updated.
                if ((!string.IsNullOrEmpty(ProbeDownloadHour)) &&
                    (!string.IsNullOrEmpty(ProbeDownloadMinute)))
                {
                    ProbeCalibrationDateTime = ProbeCalibrationDateTime + " " + ProbeDownloadHour + ":" + ProbeDownloadMinute;

                    // currentDateTime is the reference for every 24-hour visibility check later in
                    // this method. This block must therefore run before the USDA3, CARGO, supply
                    // and return blocks. When hour or minute is missing, the field keeps whatever
                    // value it held before this call.
                    currentDateTime = new DateTime(year, month, day, Convert.ToInt32(ProbeDownloadHour), Convert.ToInt32(ProbeDownloadMinute), 0);
                    
                    // The same moment is built a second time as ProbeCalibrationTime, the DateTime
                    // form of the main download time, alongside the text form in
                    // ProbeCalibrationDateTime.
                    ProbeCalibrationTime  = new DateTime(year, month, day, Convert.ToInt32(ProbeDownloadHour), Convert.ToInt32(ProbeDownloadMinute), 0);
                    
                }
            }





            // USDA1 gets its display date and DateTime here. None of its values is used in a
            // 24-hour comparison, so no visibility flag depends on it.
            if ((!string.IsNullOrEmpty(ProbeUSDA1DownloadDay)) &&
                (!string.IsNullOrEmpty(ProbeUSDA1DownloadMonth)) &&
                (!string.IsNullOrEmpty(ProbeUSDA1DownloadYear)))
            {
                int day = Convert.ToInt32(ProbeUSDA1DownloadDay);
                int month = Convert.ToInt32(ProbeUSDA1DownloadMonth);
                int year = Convert.ToInt32(ProbeUSDA1DownloadYear);

                // A zero in any part marks an unset calibration. The test runs after parsing, so
                // each part must still be a numeric string. A year stored as "0" above parses to 0
                // and lands in the else branch rather than producing a date in year
                // YearDecade-plus-zero.
                if ((day != 0) && (month != 0) && (year != 0))
                {
                    DateTime date = new DateTime(year, month, day);

                    // The date-only text is written first. The time is appended only when both
                    // hour and minute exist, so the property can end up with or without a time.
                    ProbeUSDA1CalibrationDateTime = date.ToString("MMM dd, yyyy");

                    if ((!string.IsNullOrEmpty(ProbeUSDA1DownloadHour)) &&
                        (!string.IsNullOrEmpty(ProbeUSDA1DownloadMinute)))
                    {
                        ProbeUSDA1CalibrationDateTime = ProbeUSDA1CalibrationDateTime + " " + ProbeUSDA1DownloadHour + ":" + ProbeUSDA1DownloadMinute;
                        // The DateTime constructor rejects an hour outside 0 to 23 or a minute
                        // outside 0 to 59 by throwing ArgumentOutOfRangeException. The
                        // concatenated display string above has already been assigned by then.
                        DateTime calTime = new DateTime(year, month, day, Convert.ToInt32(ProbeUSDA1DownloadHour), Convert.ToInt32(ProbeUSDA1DownloadMinute), 0);

                        // ProbeUSDA1CalibrationTime becomes the Time of the USDA1 row in
                        // ProbeResults. It is updated only on this path, with a nonzero date and
                        // both hour and minute present.
                        ProbeUSDA1CalibrationTime = calTime;
                        
                    }
                }
                else
                {
                    // Only the display text is cleared. ProbeUSDA1CalibrationTime is not touched,
                    // so the ProbeResult row built later carries whatever time that property held
                    // before this call.
                    ProbeUSDA1CalibrationDateTime = string.Empty;
                }
            }


            // The status is mapped only when present. With an empty or null string,
            // ProbeUSDA1DownloadStatusValue keeps its previous value. The four probe rows pass
            // false as the second argument, while the supply and return statuses pass true.
            if (!string.IsNullOrEmpty(ProbeUSDA1DownloadStatus))
            {
                ProbeUSDA1DownloadStatusValue = GetCalibStatus(Convert.ToInt32(ProbeUSDA1DownloadStatus), false);
            }


            // USDA2's status is mapped before its date. The two steps share no values, so their
            // order does not affect the result.
            if (!string.IsNullOrEmpty(ProbeUSDA2DownloadStatus))
            {
                ProbeUSDA2DownloadStatusValue = GetCalibStatus(Convert.ToInt32(ProbeUSDA2DownloadStatus), false);
            }


            // USDA2's date handling matches USDA1's: an empty part skips the block, a zero part
            // blanks the text, and a full time also fills ProbeUSDA2CalibrationTime.
            if ((!string.IsNullOrEmpty(ProbeUSDA2DownloadDay)) &&
                (!string.IsNullOrEmpty(ProbeUSDA2DownloadMonth)) &&
                (!string.IsNullOrEmpty(ProbeUSDA2DownloadYear)))
            {
                int day = Convert.ToInt32(ProbeUSDA2DownloadDay);
                int month = Convert.ToInt32(ProbeUSDA2DownloadMonth);
                int year = Convert.ToInt32(ProbeUSDA2DownloadYear);

                if ((day != 0) && (month != 0) && (year != 0))
                {
                    DateTime date = new DateTime(year, month, day);

                    ProbeUSDA2CalibrationDateTime = date.ToString("MMM dd, yyyy");

                    if ((!string.IsNullOrEmpty(ProbeUSDA2DownloadHour)) &&
                        (!string.IsNullOrEmpty(ProbeUSDA2DownloadMinute)))
                    {
                        ProbeUSDA2CalibrationDateTime = ProbeUSDA2CalibrationDateTime + " " + ProbeUSDA2DownloadHour + ":" + ProbeUSDA2DownloadMinute;
                        DateTime calTime = new DateTime(year, month, day, Convert.ToInt32(ProbeUSDA2DownloadHour), Convert.ToInt32(ProbeUSDA2DownloadMinute), 0);

                        ProbeUSDA2CalibrationTime = calTime;
                        
                    }
                }
                else
                {
                    // Clearing the text leaves ProbeUSDA2CalibrationTime unchanged, as on the
                    // USDA1 path.
                    ProbeUSDA2CalibrationDateTime = string.Empty;
                }
            }


            // USDA3's status uses the same probe flag, false, as the other probe rows.
            if (!string.IsNullOrEmpty(ProbeUSDA3DownloadStatus))
            {
                ProbeUSDA3DownloadStatusValue = GetCalibStatus(Convert.ToInt32(ProbeUSDA3DownloadStatus), false);
            }


            // USDA3 differs from USDA1 and USDA2 in one way: once its full time is known, it is
            // also compared against currentDateTime to set ShowUSDA3.
            if ((!string.IsNullOrEmpty(ProbeUSDA3DownloadDay)) &&
                (!string.IsNullOrEmpty(ProbeUSDA3DownloadMonth)) &&
                (!string.IsNullOrEmpty(ProbeUSDA3DownloadYear)))
            {
                int day = Convert.ToInt32(ProbeUSDA3DownloadDay);
                int month = Convert.ToInt32(ProbeUSDA3DownloadMonth);
                int year = Convert.ToInt32(ProbeUSDA3DownloadYear);

                if ((day != 0) && (month != 0) && (year != 0))
                {
                    DateTime date = new DateTime(year, month, day);

                    ProbeUSDA3CalibrationDateTime = date.ToString("MMM dd, yyyy");

                    if ((!string.IsNullOrEmpty(ProbeUSDA3DownloadHour)) &&
                        (!string.IsNullOrEmpty(ProbeUSDA3DownloadMinute)))
                    {
                        ProbeUSDA3CalibrationDateTime = ProbeUSDA3CalibrationDateTime + " " + ProbeUSDA3DownloadHour + ":" + ProbeUSDA3DownloadMinute;

                        DateTime calTime = new DateTime(year, month, day, Convert.ToInt32(ProbeUSDA3DownloadHour), Convert.ToInt32(ProbeUSDA3DownloadMinute), 0);

                        // The time is stored before the comparison. ProbeUSDA3CalibrationTime is
                        // therefore set even when the result hides USDA3.
                        ProbeUSDA3CalibrationTime = calTime;

                        // TotalHours is positive when the calibration comes before the reference
                        // time. Example: a download at 10:00 on Jun 2 and a USDA3 calibration at
                        // 14:00 on Jun 1 give a diff of 20, so ShowUSDA3 becomes true. A diff of
                        // 30 makes it false, and so does a calibration after the download, which
                        // gives a negative diff.
                        double diff = (currentDateTime - calTime).TotalHours;

                        // Both bounds are inclusive, so exactly 24 hours or exactly 0 hours still
                        // shows USDA3. If hour or minute is missing, or the date part is zero, the
                        // comparison never runs and ShowUSDA3 keeps its earlier value.
                        if(diff <= 24 && diff >= 0)
                            ShowUSDA3 = true;
                        else
                            ShowUSDA3 = false;

                    }
                }
                else
                {
                    // A zero date blanks the text but leaves both ShowUSDA3 and
                    // ProbeUSDA3CalibrationTime unchanged.
                    ProbeUSDA3CalibrationDateTime = string.Empty;
                }
            }



            // CARGO's status is mapped on its own, with the same probe flag and the same
            // keep-old-value behaviour when the string is empty.
            if (!string.IsNullOrEmpty(ProbeCARGODownloadStatus))
            {
                ProbeCARGODownloadStatusValue = GetCalibStatus(Convert.ToInt32(ProbeCARGODownloadStatus), false);
            }


            // CARGO follows the USDA3 pattern: it parses, formats, stores the time, then sets
            // ShowCARGO from the 24-hour window around currentDateTime.
            if ((!string.IsNullOrEmpty(ProbeCARGODownloadDay)) &&
                (!string.IsNullOrEmpty(ProbeCARGODownloadMonth)) &&
                (!string.IsNullOrEmpty(ProbeCARGODownloadYear)))
            {
                int day = Convert.ToInt32(ProbeCARGODownloadDay);
                int month = Convert.ToInt32(ProbeCARGODownloadMonth);
                int year = Convert.ToInt32(ProbeCARGODownloadYear);

                if ((day != 0) && (month != 0) && (year != 0))
                {
                    DateTime date = new DateTime(year, month, day);

                    ProbeCARGOCalibrationDateTime = date.ToString("MMM dd, yyyy");


                    if ((!string.IsNullOrEmpty(ProbeCARGODownloadHour)) &&
                        (!string.IsNullOrEmpty(ProbeCARGODownloadMinute)))
                    {
                        ProbeCARGOCalibrationDateTime = ProbeCARGOCalibrationDateTime + " " + ProbeCARGODownloadHour + ":" + ProbeCARGODownloadMinute;

                        DateTime calTime = new DateTime(year, month, day, Convert.ToInt32(ProbeCARGODownloadHour), Convert.ToInt32(ProbeCARGODownloadMinute), 0);

                        ProbeCARGOCalibrationTime = calTime;

                        // As with USDA3, 10:00 on Jun 2 against a CARGO time of 09:00 on Jun 1
                        // gives 25 hours, which is outside the window and sets ShowCARGO to false.
                        double diff = (currentDateTime - calTime).TotalHours;

                        // The window is 0 to 24 hours inclusive. Any negative difference, meaning
                        // a calibration later than the reference time, also hides CARGO.
                        if(diff <= 24 && diff >= 0)
                            ShowCARGO = true;
                        else
                            ShowCARGO = false;
                    }
                }
                else
                {
                    // Only the text is cleared. ShowCARGO and ProbeCARGOCalibrationTime keep the
                    // values from earlier.
                    ProbeCARGOCalibrationDateTime = string.Empty;
                }
            }



            // Math.Round on a decimal with one digit uses banker's rounding
            // (MidpointRounding.ToEven): "1.25" becomes 1.2, "1.35" becomes 1.4 and "2.157"
            // becomes 2.2. A value such as "3" stays "3", because rounding never adds digits.
            // Convert.ToDecimal and ToString both follow the current culture, so the decimal
            // separator depends on the machine.
            if (!string.IsNullOrEmpty(ProbeUSDA1DownloadOffset))
            {
                ProbeUSDA1DownloadOffset = Math.Round(Convert.ToDecimal(ProbeUSDA1DownloadOffset), 1).ToString();
            }

            // The same one-decimal rounding is applied to USDA2. An empty offset stays empty and
            // reaches the ProbeResult row as is.
            if (!string.IsNullOrEmpty(ProbeUSDA2DownloadOffset))
            {
                ProbeUSDA2DownloadOffset = Math.Round(Convert.ToDecimal(ProbeUSDA2DownloadOffset), 1).ToString();
            }

            // USDA3's offset is rounded before its ProbeResult row reads it. The rows are built
            // only after all four offsets are done.
            if (!string.IsNullOrEmpty(ProbeUSDA3DownloadOffset))
            {
                ProbeUSDA3DownloadOffset = Math.Round(Convert.ToDecimal(ProbeUSDA3DownloadOffset), 1).ToString();
            }

            // CARGO's offset is the last of the four probe offsets rounded before the rows are
            // built.
            if (!string.IsNullOrEmpty(ProbeCARGODownloadOffset))
            {
                ProbeCARGODownloadOffset = Math.Round(Convert.ToDecimal(ProbeCARGODownloadOffset), 1).ToString();
            }




            // The supply comment timestamp, service centre and location are copied raw. Only the
            // comment year gets the "0" rule, and the comment date is formatted further down.
            ProbeSupplyCommentHour = downloadCalibData.ProbeSupplyCommentHour;
            ProbeSupplyCommentMinute = downloadCalibData.ProbeSupplyCommentMinute;
            ProbeSupplyCommentMonth = downloadCalibData.ProbeSupplyCommentMonth;
            ProbeSupplyCommentDay = downloadCalibData.ProbeSupplyCommentDay;
            // A comment year of "0" stays "0", so the comment-date block below leaves
            // ProbeSupplyCommentDate empty.
            ProbeSupplyCommentYear = (downloadCalibData.ProbeSupplyCommentYear == "0" ? downloadCalibData.ProbeSupplyCommentYear : YearDecade + downloadCalibData.ProbeSupplyCommentYear);
            ProbeSupplyServiceCenter = downloadCalibData.ProbeSupplyServiceCenter;
            ProbeSupplyLocation = downloadCalibData.ProbeSupplyLocation;

            // The supply calibration time is copied separately from the supply comment time. Only
            // this one takes part in the 24-hour visibility check.
            ProbeSupplyHour = downloadCalibData.ProbeSupplyHour;
            ProbeSupplyMinute = downloadCalibData.ProbeSupplyMinute;
            ProbeSupplyDay = downloadCalibData.ProbeSupplyDay;
            ProbeSupplyMonth = downloadCalibData.ProbeSupplyMonth;
            // Same year rule as the probes: "0" stays unprefixed so the zero test can recognise an
            // unset supply date.
            ProbeSupplyYear = (downloadCalibData.ProbeSupplyYear == "0" ? downloadCalibData.ProbeSupplyYear : YearDecade + downloadCalibData.ProbeSupplyYear);

            // Primary and secondary supply statuses and their two offsets come across raw. The
            // statuses are mapped later with the true flag, and the offsets are rounded just
            // below.
            ProbePrimarySupplyStatus = downloadCalibData.ProbePrimarySupplyStatus;
            ProbeSTSOffset = downloadCalibData.ProbeSTSOffset;
            ProbeSecondarySupplyStatus = downloadCalibData.ProbeSecondarySupplyStatus;
            ProbeSRSOffset = downloadCalibData.ProbeSRSOffset;


            // The supply offsets use the same banker's rounding to one decimal as the probe
            // offsets. For example, "-0.85" becomes -0.8.
            if (!string.IsNullOrEmpty(ProbeSTSOffset))
            {
                ProbeSTSOffset = Math.Round(Convert.ToDecimal(ProbeSTSOffset), 1).ToString();
            }

            if (!string.IsNullOrEmpty(ProbeSRSOffset))
            {
                ProbeSRSOffset = Math.Round(Convert.ToDecimal(ProbeSRSOffset), 1).ToString();
            }


            // Return fields mirror the supply fields: a comment timestamp with its service centre
            // and location, then the return calibration time, statuses and offsets.
            ProbeReturnCommentHour = downloadCalibData.ProbeReturnCommentHour;
            ProbeReturnCommentMinute = downloadCalibData.ProbeReturnCommentMinute;
            ProbeReturnCommentMonth = downloadCalibData.ProbeReturnCommentMonth;
            ProbeReturnCommentDay = downloadCalibData.ProbeReturnCommentDay;
            // A return comment year of "0" stays "0", which leads the comment-date block below to
            // blank ProbeReturnCommentDate.
            ProbeReturnCommentYear = (downloadCalibData.ProbeReturnCommentYear == "0" ? downloadCalibData.ProbeReturnCommentYear : YearDecade + downloadCalibData.ProbeReturnCommentYear);
            ProbeReturnServiceCenter = downloadCalibData.ProbeReturnServiceCenter;
            ProbeReturnLocation = downloadCalibData.ProbeReturnLocation;

            ProbeReturnHour = downloadCalibData.ProbeReturnHour;
            ProbeReturnMinute = downloadCalibData.ProbeReturnMinute;
            ProbeReturnMonth = downloadCalibData.ProbeReturnMonth;
            ProbeReturnDay = downloadCalibData.ProbeReturnDay;
            // The return year follows the same "0" rule, so an unset return date ends in the else
            // branch and collapses the return panel.
            ProbeReturnYear = (downloadCalibData.ProbeReturnYear == "0" ? downloadCalibData.ProbeReturnYear : YearDecade + downloadCalibData.ProbeReturnYear);

            // Return statuses are stored raw and mapped later with the true flag. The two return
            // offsets are rounded next.
            ProbePrimaryReturnStatus = downloadCalibData.ProbePrimaryReturnStatus;
            ProbeRTSOffset = downloadCalibData.ProbeRTSOffset;
            ProbeSecondaryReturnStatus = downloadCalibData.ProbeSecondaryReturnStatus;
            ProbeRRSOffset = downloadCalibData.ProbeRRSOffset;


            // The return offsets are rounded to one decimal with banker's rounding, as the supply
            // offsets were.
            if (!string.IsNullOrEmpty(ProbeRTSOffset))
            {
                ProbeRTSOffset = Math.Round(Convert.ToDecimal(ProbeRTSOffset), 1).ToString();
            }

            if (!string.IsNullOrEmpty(ProbeRRSOffset))
            {
                ProbeRRSOffset = Math.Round(Convert.ToDecimal(ProbeRRSOffset), 1).ToString();
            }



            // Comment dates are only formatted for display. No DateTime is kept from them and no
            // visibility depends on them.
            if ((!string.IsNullOrEmpty(ProbeSupplyCommentDay)) &&
                (!string.IsNullOrEmpty(ProbeSupplyCommentMonth)) &&
                (!string.IsNullOrEmpty(ProbeSupplyCommentYear)))
            {
                int day = Convert.ToInt32(ProbeSupplyCommentDay);
                int month = Convert.ToInt32(ProbeSupplyCommentMonth);
                int year = Convert.ToInt32(ProbeSupplyCommentYear);

                if ((day != 0) && (month != 0) && (year != 0))
                {
                    DateTime date = new DateTime(year, month, day);

                    ProbeSupplyCommentDate = date.ToString("MMM dd, yyyy");

                    if ((!string.IsNullOrEmpty(ProbeSupplyCommentHour)) &&
                        (!string.IsNullOrEmpty(ProbeSupplyCommentMinute)))
                    {
                        // The comment time is appended only when both its parts exist. It uses the
                        // raw strings, so "7" and "30" give "... 7:30".
                        ProbeSupplyCommentDate = ProbeSupplyCommentDate + " " + ProbeSupplyCommentHour + ":"  + ProbeSupplyCommentMinute;
                    }
                }
                else
                {
                    // A zero part clears the comment text; nothing else depends on it.
                    ProbeSupplyCommentDate = string.Empty;
                }
            }


            // This guard tests only day and year, not month. Convert.ToInt32 returns 0 for a null
            // month, which then fails the zero test and collapses the supply panel. An empty month
            // string instead makes Convert.ToInt32 throw FormatException.
            if ((!string.IsNullOrEmpty(ProbeSupplyDay)) &&
                (!string.IsNullOrEmpty(ProbeSupplyYear)))
            {
                int day = Convert.ToInt32(ProbeSupplyDay);
                int month = Convert.ToInt32(ProbeSupplyMonth);
                int year = Convert.ToInt32(ProbeSupplyYear);

                if ((day != 0) && (month != 0) && (year != 0))
                {
                    DateTime date = new DateTime(year, month, day);

                    ProbeSupplyDate = date.ToString("MMM dd, yyyy");

                    if ((!string.IsNullOrEmpty(ProbeSupplyHour)) &&
                        (!string.IsNullOrEmpty(ProbeSupplyMinute)))
                    {
                        ProbeSupplyDate = ProbeSupplyDate + " " + ProbeSupplyHour + ":" + ProbeSupplyMinute;

                        // The supply time becomes ProbeSupplyCalibrationTime before the window
                        // check, so it is stored whether or not the panel ends up visible.
                        DateTime calTime = new DateTime(year, month, day, Convert.ToInt32(ProbeSupplyHour), Convert.ToInt32(ProbeSupplyMinute), 0);

                        ProbeSupplyCalibrationTime = calTime;

                        // The difference is measured from the supply time to the main download
                        // time held in currentDateTime. A supply calibration 3 hours before the
                        // download gives 3 and shows the panel.
                        double diff = (currentDateTime - calTime).TotalHours;

                        // ProbeSupplyVisible and IsProbeSupplyVisible are set together in every
                        // branch here, one as a WPF Visibility value and one as a bool. Bindings
                        // on either form therefore agree.
                        if(diff <= 24 && diff >= 0)
                        {
                            ProbeSupplyVisible = Visibility.Visible;
                            IsProbeSupplyVisible = true;

                        }
                        else
                        {
                            IsProbeSupplyVisible = false;
                            ProbeSupplyVisible = Visibility.Collapsed;
                        }
                    }
                }
                else
                {
                    // A zero date blanks the supply text and hides the panel in both forms. If the
                    // date is valid but hour or minute is missing, neither visibility property
                    // changes.
                    ProbeSupplyDate = string.Empty;
                    IsProbeSupplyVisible = false;
                    ProbeSupplyVisible = Visibility.Collapsed;
                }
            }


            // Supply and return statuses pass true to GetCalibStatus, while the four probe rows
            // pass false. The value is mapped only when the raw status is non-empty.
            if (!string.IsNullOrEmpty(ProbePrimarySupplyStatus))
            {
                ProbePrimarySupplyStatusValue = GetCalibStatus(Convert.ToInt32(ProbePrimarySupplyStatus), true);
            }


            // The secondary supply status is mapped the same way as the primary. An empty string
            // leaves ProbeSecondarySupplyStatusValue unchanged.
            if (!string.IsNullOrEmpty(ProbeSecondarySupplyStatus))
            {
                ProbeSecondarySupplyStatusValue = GetCalibStatus(Convert.ToInt32(ProbeSecondarySupplyStatus), true);
            }


            // The return comment date is formatted like the supply comment date, checking all
            // three parts, including month, for emptiness.
            if ((!string.IsNullOrEmpty(ProbeReturnCommentDay)) &&
                (!string.IsNullOrEmpty(ProbeReturnCommentMonth)) &&
                (!string.IsNullOrEmpty(ProbeReturnCommentYear)))
            {
                int day = Convert.ToInt32(ProbeReturnCommentDay);
                int month = Convert.ToInt32(ProbeReturnCommentMonth);
                int year = Convert.ToInt32(ProbeReturnCommentYear);

                if ((day != 0) && (month != 0) && (year != 0))
                {
                    DateTime date = new DateTime(year, month, day);

                    ProbeReturnCommentDate = date.ToString("MMM dd, yyyy");


                    if ((!string.IsNullOrEmpty(ProbeReturnCommentHour)) &&
                        (!string.IsNullOrEmpty(ProbeReturnCommentMinute)))
                    {
                        ProbeReturnCommentDate = ProbeReturnCommentDate + " " + ProbeReturnCommentHour + ":" + ProbeReturnCommentMinute;
                    }
                }
                else
                {
                    ProbeReturnCommentDate = string.Empty;
                }
            }


            // Unlike the supply guard, this return guard checks month for emptiness too. An empty
            // month therefore skips the block instead of reaching Convert.ToInt32.
            if ((!string.IsNullOrEmpty(ProbeReturnDay)) &&
                (!string.IsNullOrEmpty(ProbeReturnMonth)) &&
                (!string.IsNullOrEmpty(ProbeReturnYear)))
            {
                int day = Convert.ToInt32(ProbeReturnDay);
                int month = Convert.ToInt32(ProbeReturnMonth);
                int year = Convert.ToInt32(ProbeReturnYear);

                if ((day != 0) && (month != 0) && (year != 0))
                {
                    DateTime date = new DateTime(year, month, day);

                    ProbeReturnDate = date.ToString("MMM dd, yyyy");

                    if ((!string.IsNullOrEmpty(ProbeReturnHour)) &&
                        (!string.IsNullOrEmpty(ProbeReturnMinute)))
                    {
                        ProbeReturnDate = ProbeReturnDate + " " + ProbeReturnHour + ":" + ProbeReturnMinute;

                        DateTime calTime = new DateTime(year, month, day, Convert.ToInt32(ProbeReturnHour), Convert.ToInt32(ProbeReturnMinute), 0);

                        // The return time is stored before the comparison. The panel flags below
                        // depend only on the difference from currentDateTime.
                        ProbeReturnCalibrationTime = calTime;

                        // Example: a download at 08:00 on Mar 4 and a return calibration at 08:00
                        // on Mar 3 give exactly 24 hours, which still counts as inside the window
                        // and shows the return panel.
                        double diff = (currentDateTime - calTime).TotalHours;

                        // IsProbeReturnVisible and ProbeReturnVisible are kept in step, a bool and
                        // a Visibility value for the same panel.
                        if(diff <= 24 && diff >= 0)
                        {
                            IsProbeReturnVisible = true;
                            ProbeReturnVisible = Visibility.Visible;

                        }
                        else
                        {
                            IsProbeReturnVisible = false;
                            ProbeReturnVisible = Visibility.Collapsed;
                        }
                    }
                }
                else
                {
                    // A zero return date blanks the text and hides the panel.
                    // ProbeReturnCalibrationTime keeps its earlier value.
                    ProbeReturnDate = string.Empty;
                    IsProbeReturnVisible = false;
                    ProbeReturnVisible = Visibility.Collapsed;
                }
            }


            // The return statuses are mapped with the true flag, as the supply statuses were, and
            // only when present.
            if (!string.IsNullOrEmpty(ProbePrimaryReturnStatus))
            {
                ProbePrimaryReturnStatusValue = GetCalibStatus(Convert.ToInt32(ProbePrimaryReturnStatus), true);
            }

            if (!string.IsNullOrEmpty(ProbeSecondaryReturnStatus))
            {
                ProbeSecondaryReturnStatusValue = GetCalibStatus(Convert.ToInt32(ProbeSecondaryReturnStatus), true);
            }


            // The per-probe comment fields are copied only now, after the probe dates and offsets
            // are done. They are used only for the comment dates below and the ProbeResult rows.
            ProbeUSDA1CommentHour = downloadCalibData.ProbeUSDA1CommentHour;
            ProbeUSDA1CommentMinute = downloadCalibData.ProbeUSDA1CommentMinute;
            ProbeUSDA1CommentMonth = downloadCalibData.ProbeUSDA1CommentMonth;
            ProbeUSDA1CommentDay = downloadCalibData.ProbeUSDA1CommentDay;
            // The "0" year rule means an unset USDA1 comment date yields an empty
            // ProbeUSDA1CommentDate in the block below.
            ProbeUSDA1CommentYear = (downloadCalibData.ProbeUSDA1CommentYear == "0" ? downloadCalibData.ProbeUSDA1CommentYear : YearDecade + downloadCalibData.ProbeUSDA1CommentYear);
            ProbeUSDA1ServiceCenter = downloadCalibData.ProbeUSDA1ServiceCenter;
            ProbeUSDA1Location = downloadCalibData.ProbeUSDA1Location;

            // USDA2 comment fields are copied raw, with the same year rule as USDA1.
            ProbeUSDA2CommentHour = downloadCalibData.ProbeUSDA2CommentHour;
            ProbeUSDA2CommentMinute = downloadCalibData.ProbeUSDA2CommentMinute;
            ProbeUSDA2CommentMonth = downloadCalibData.ProbeUSDA2CommentMonth;
            ProbeUSDA2CommentDay = downloadCalibData.ProbeUSDA2CommentDay;
            ProbeUSDA2CommentYear = (downloadCalibData.ProbeUSDA2CommentYear == "0" ? downloadCalibData.ProbeUSDA2CommentYear : YearDecade + downloadCalibData.ProbeUSDA2CommentYear);
            ProbeUSDA2ServiceCenter = downloadCalibData.ProbeUSDA2ServiceCenter;
            ProbeUSDA2Location = downloadCalibData.ProbeUSDA2Location;

            // USDA3 comment fields are copied the same way. The comment date has no influence on
            // ShowUSDA3.
            ProbeUSDA3CommentHour = downloadCalibData.ProbeUSDA3CommentHour;
            ProbeUSDA3CommentMinute = downloadCalibData.ProbeUSDA3CommentMinute;
            ProbeUSDA3CommentMonth = downloadCalibData.ProbeUSDA3CommentMonth;
            ProbeUSDA3CommentDay = downloadCalibData.ProbeUSDA3CommentDay;
            ProbeUSDA3CommentYear = (downloadCalibData.ProbeUSDA3CommentYear == "0" ? downloadCalibData.ProbeUSDA3CommentYear : YearDecade + downloadCalibData.ProbeUSDA3CommentYear);
            ProbeUSDA3ServiceCenter = downloadCalibData.ProbeUSDA3ServiceCenter;
            ProbeUSDA3Location = downloadCalibData.ProbeUSDA3Location;

            // CARGO comment fields are copied the same way. Service centre and location go
            // straight into the CARGO row.
            ProbeCARGOCommentHour = downloadCalibData.ProbeCARGOCommentHour;
            ProbeCARGOCommentMinute = downloadCalibData.ProbeCARGOCommentMinute;
            ProbeCARGOCommentMonth = downloadCalibData.ProbeCARGOCommentMonth;
            ProbeCARGOCommentDay = downloadCalibData.ProbeCARGOCommentDay;
            ProbeCARGOCommentYear = (downloadCalibData.ProbeCARGOCommentYear == "0" ? downloadCalibData.ProbeCARGOCommentYear : YearDecade + downloadCalibData.ProbeCARGOCommentYear);
            ProbeCARGOServiceCenter = downloadCalibData.ProbeCARGOServiceCenter;
            ProbeCARGOLocation = downloadCalibData.ProbeCARGOLocation;


            // A probe comment date needs all three parts non-empty and nonzero. Otherwise
            // ProbeUSDA1CommentDate is blanked, or left unchanged when a part is empty.
            if ((!string.IsNullOrEmpty(ProbeUSDA1CommentDay)) &&
                (!string.IsNullOrEmpty(ProbeUSDA1CommentMonth)) &&
                (!string.IsNullOrEmpty(ProbeUSDA1CommentYear)))
            {
                int day = Convert.ToInt32(ProbeUSDA1CommentDay);
                int month = Convert.ToInt32(ProbeUSDA1CommentMonth);
                int year = Convert.ToInt32(ProbeUSDA1CommentYear);

                if ((day != 0) && (month != 0) && (year != 0))
                {
                    DateTime date = new DateTime(year, month, day);

                    ProbeUSDA1CommentDate = date.ToString("MMM dd, yyyy");


                    if ((!string.IsNullOrEmpty(ProbeUSDA1CommentHour)) &&
                        (!string.IsNullOrEmpty(ProbeUSDA1CommentMinute)))
                    {
                        ProbeUSDA1CommentDate = ProbeUSDA1CommentDate + " " + ProbeUSDA1CommentHour + ":" + ProbeUSDA1CommentMinute;
                    }
                }
                else
                {
                    ProbeUSDA1CommentDate = string.Empty;
                }
            }

            // USDA2's comment date follows the same two guards: empty parts skip the block, and
            // zero parts blank the text.
            if ((!string.IsNullOrEmpty(ProbeUSDA2CommentDay)) &&
                (!string.IsNullOrEmpty(ProbeUSDA2CommentMonth)) &&
                (!string.IsNullOrEmpty(ProbeUSDA2CommentYear)))
            {
                int day = Convert.ToInt32(ProbeUSDA2CommentDay);
                int month = Convert.ToInt32(ProbeUSDA2CommentMonth);
                int year = Convert.ToInt32(ProbeUSDA2CommentYear);

                if ((day != 0) && (month != 0) && (year != 0))
                {
                    DateTime date = new DateTime(year, month, day);

                    ProbeUSDA2CommentDate = date.ToString("MMM dd, yyyy");


                    if ((!string.IsNullOrEmpty(ProbeUSDA2CommentHour)) &&
                        (!string.IsNullOrEmpty(ProbeUSDA2CommentMinute)))
                    {
                        ProbeUSDA2CommentDate = ProbeUSDA2CommentDate + " " + ProbeUSDA2CommentHour + ":" + ProbeUSDA2CommentMinute;
                    }
                }
                else
                {
                    ProbeUSDA2CommentDate = string.Empty;
                }
            }

            // USDA3's comment date is formatted the same way and feeds only the USDA3 row's
            // CommentDate.
            if ((!string.IsNullOrEmpty(ProbeUSDA3CommentDay)) &&
                (!string.IsNullOrEmpty(ProbeUSDA3CommentMonth)) &&
                (!string.IsNullOrEmpty(ProbeUSDA3CommentYear)))
            {
                int day = Convert.ToInt32(ProbeUSDA3CommentDay);
                int month = Convert.ToInt32(ProbeUSDA3CommentMonth);
                int year = Convert.ToInt32(ProbeUSDA3CommentYear);

                if ((day != 0) && (month != 0) && (year != 0))
                {
                    DateTime date = new DateTime(year, month, day);

                    ProbeUSDA3CommentDate = date.ToString("MMM dd, yyyy");


                    if ((!string.IsNullOrEmpty(ProbeUSDA3CommentHour)) &&
                        (!string.IsNullOrEmpty(ProbeUSDA3CommentMinute)))
                    {
                        ProbeUSDA3CommentDate = ProbeUSDA3CommentDate + " " + ProbeUSDA3CommentHour + ":" + ProbeUSDA3CommentMinute;
                    }
                }
                else
                {
                    ProbeUSDA3CommentDate = string.Empty;
                }
            }


            // CARGO's comment date is the last value prepared before the main rows are built.
            if ((!string.IsNullOrEmpty(ProbeCARGOCommentDay)) &&
                (!string.IsNullOrEmpty(ProbeCARGOCommentMonth)) &&
                (!string.IsNullOrEmpty(ProbeCARGOCommentYear)))
            {
                int day = Convert.ToInt32(ProbeCARGOCommentDay);
                int month = Convert.ToInt32(ProbeCARGOCommentMonth);
                int year = Convert.ToInt32(ProbeCARGOCommentYear);

                if ((day != 0) && (month != 0) && (year != 0))
                {
                    DateTime date = new DateTime(year, month, day);

                    ProbeCARGOCommentDate = date.ToString("MMM dd, yyyy");


                    if ((!string.IsNullOrEmpty(ProbeCARGOCommentHour)) &&
                        (!string.IsNullOrEmpty(ProbeCARGOCommentMinute)))
                    {
                        ProbeCARGOCommentDate = ProbeCARGOCommentDate + " " + ProbeCARGOCommentHour + ":" + ProbeCARGOCommentMinute;
                    }
                }
                else
                {
                    ProbeCARGOCommentDate = string.Empty;
                }
            }




            // ProbeResults is rebuilt from scratch with four rows in a fixed order: USDA1, USDA2,
            // USDA3, CARGO. Each row reads properties set above, so this must come after the date,
            // status, offset and comment blocks. A property that a guard skipped contributes the
            // value it held from an earlier call.
            ProbeResults.Clear();
            // Time takes the DateTime property rather than the display string. Offset takes the
            // already rounded text, and Status takes the mapped status value.
            ProbeResults.Add(new ProbeResult()
                             {
                             	ProbeName="USDA1 Temp: ",
                             	Time=ProbeUSDA1CalibrationTime,
                             	Offset = ProbeUSDA1DownloadOffset,
                             	Status = ProbeUSDA1DownloadStatusValue,
                             	CommentDate = ProbeUSDA1CommentDate,
                             	ServiceCenterName = ProbeUSDA1ServiceCenter,
                             	Location = ProbeUSDA1Location

                             });




            // The USDA2 row has the same shape as the USDA1 row, with values read from the USDA2
            // properties.
            ProbeResults.Add(new ProbeResult()
                             {
                             	ProbeName="USDA2 Temp: ",
                             	Time=ProbeUSDA2CalibrationTime,
                             	Offset = ProbeUSDA2DownloadOffset,
                             	Status = ProbeUSDA2DownloadStatusValue,
                             	CommentDate = ProbeUSDA2CommentDate,
                             	ServiceCenterName = ProbeUSDA2ServiceCenter,
                             	Location = ProbeUSDA2Location

                             });


            // The USDA3 row is added whatever ShowUSDA3 is. That flag is a separate property, and
            // the row list itself always holds four entries.
            ProbeResults.Add(new ProbeResult()
                             {
                             	ProbeName="USDA3 Temp: ",
                             	Time=ProbeUSDA3CalibrationTime,
                             	Offset = ProbeUSDA3DownloadOffset,
                             	Status = ProbeUSDA3DownloadStatusValue,
                             	CommentDate = ProbeUSDA3CommentDate,
                             	ServiceCenterName = ProbeUSDA3ServiceCenter,
                             	Location = ProbeUSDA3Location

                             });

            // The CARGO row completes the list. ShowCARGO is not consulted, so it is always the
            // fourth entry.
            ProbeResults.Add(new ProbeResult()
                             {
                             	ProbeName="CARGO Temp: ",
                             	Time=ProbeCARGOCalibrationTime,
                             	Offset = ProbeCARGODownloadOffset,
                             	Status = ProbeCARGODownloadStatusValue,
                             	CommentDate = ProbeCARGOCommentDate,
                             	ServiceCenterName = ProbeCARGOServiceCenter,
                             	Location = ProbeCARGOLocation

                             });                                              

            // Interval data is read only for IntervalIndex 1 or 2. Any other value leaves
            // ProbeINTVResults and ProbeSecINTVResults empty and keeps currentDateTime at the main
            // download time.
            if (IntervalIndex == 1 || IntervalIndex == 2)
            {

                // The second-interval panels are collapsed again on entry. For IntervalIndex 1
                // nothing below changes them, so they stay hidden.
                ProbeSecINTVReturnVisible = Visibility.Collapsed;
                ProbeSecINTVSupplyVisible = Visibility.Collapsed;


                // The first-interval timestamp is copied exactly like the main one, and its parsed
                // form replaces currentDateTime.
                ProbeINTVDownloadHour = downloadCalibData.ProbeINTVDownloadHour;
                ProbeINTVDownloadMinute = downloadCalibData.ProbeINTVDownloadMinute;
                ProbeINTVDownloadMonth = downloadCalibData.ProbeINTVDownloadMonth;
                // As with the main year, YearDecade is always prefixed here, with no "0"
                // exception.
                ProbeINTVDownloadYear = YearDecade + downloadCalibData.ProbeINTVDownloadYear;
                ProbeINTVDownloadDay = downloadCalibData.ProbeINTVDownloadDay;

                // The first-interval probe fields mirror the main probe fields, with the same "0"
                // year rule and raw offsets that are rounded later.
                ProbeINTVUSDA1DownloadHour = downloadCalibData.ProbeINTVUSDA1DownloadHour;
                ProbeINTVUSDA1DownloadMinute = downloadCalibData.ProbeINTVUSDA1DownloadMinute;
                ProbeINTVUSDA1DownloadMonth = downloadCalibData.ProbeINTVUSDA1DownloadMonth;
                ProbeINTVUSDA1DownloadYear = (downloadCalibData.ProbeINTVUSDA1DownloadYear == "0" ? downloadCalibData.ProbeINTVUSDA1DownloadYear : YearDecade + downloadCalibData.ProbeINTVUSDA1DownloadYear);
                ProbeINTVUSDA1DownloadDay = downloadCalibData.ProbeINTVUSDA1DownloadDay;
                ProbeINTVUSDA1DownloadStatus = downloadCalibData.ProbeINTVUSDA1DownloadStatus;
                ProbeINTVUSDA1DownloadOffset = downloadCalibData.ProbeINTVUSDA1DownloadOffset;

                ProbeINTVUSDA2DownloadHour = downloadCalibData.ProbeINTVUSDA2DownloadHour;
                ProbeINTVUSDA2DownloadMinute = downloadCalibData.ProbeINTVUSDA2DownloadMinute;
                ProbeINTVUSDA2DownloadMonth = downloadCalibData.ProbeINTVUSDA2DownloadMonth;
                ProbeINTVUSDA2DownloadYear = (downloadCalibData.ProbeINTVUSDA2DownloadYear == "0" ? downloadCalibData.ProbeINTVUSDA2DownloadYear : YearDecade + downloadCalibData.ProbeINTVUSDA2DownloadYear);
                ProbeINTVUSDA2DownloadDay = downloadCalibData.ProbeINTVUSDA2DownloadDay;
                ProbeINTVUSDA2DownloadStatus = downloadCalibData.ProbeINTVUSDA2DownloadStatus;
                ProbeINTVUSDA2DownloadOffset = downloadCalibData.ProbeINTVUSDA2DownloadOffset;

                ProbeINTVUSDA3DownloadHour = downloadCalibData.ProbeINTVUSDA3DownloadHour;
                ProbeINTVUSDA3DownloadMinute = downloadCalibData.ProbeINTVUSDA3DownloadMinute;
                ProbeINTVUSDA3DownloadMonth = downloadCalibData.ProbeINTVUSDA3DownloadMonth;
                ProbeINTVUSDA3DownloadYear = (downloadCalibData.ProbeINTVUSDA3DownloadYear == "0" ? downloadCalibData.ProbeINTVUSDA3DownloadYear : YearDecade + downloadCalibData.ProbeINTVUSDA3DownloadYear);
                ProbeINTVUSDA3DownloadDay = downloadCalibData.ProbeINTVUSDA3DownloadDay;
                ProbeINTVUSDA3DownloadStatus = downloadCalibData.ProbeINTVUSDA3DownloadStatus;
                ProbeINTVUSDA3DownloadOffset = downloadCalibData.ProbeINTVUSDA3DownloadOffset;

                ProbeINTVCARGODownloadHour = downloadCalibData.ProbeINTVCARGODownloadHour;
                ProbeINTVCARGODownloadMinute = downloadCalibData.ProbeINTVCARGODownloadMinute;
                ProbeINTVCARGODownloadMonth = downloadCalibData.ProbeINTVCARGODownloadMonth;
                ProbeINTVCARGODownloadYear = (downloadCalibData.ProbeINTVCARGODownloadYear == "0" ? downloadCalibData.ProbeINTVCARGODownloadYear : YearDecade + downloadCalibData.ProbeINTVCARGODownloadYear);
                ProbeINTVCARGODownloadDay = downloadCalibData.ProbeINTVCARGODownloadDay;
                ProbeINTVCARGODownloadStatus = downloadCalibData.ProbeINTVCARGODownloadStatus;
                ProbeINTVCARGODownloadOffset = downloadCalibData.ProbeINTVCARGODownloadOffset;



                // There is no zero test here, as in the main block. A day or month of 0 makes the
                // DateTime constructor throw.
                if ((!string.IsNullOrEmpty(ProbeINTVDownloadDay)) &&
                    (!string.IsNullOrEmpty(ProbeINTVDownloadMonth)) &&
                    (!string.IsNullOrEmpty(ProbeINTVDownloadYear)))
                {
                    int day = Convert.ToInt32(ProbeINTVDownloadDay);
                    int month = Convert.ToInt32(ProbeINTVDownloadMonth);
                    int year = Convert.ToInt32(ProbeINTVDownloadYear);

                    DateTime date = new DateTime(year, month, day);

                    ProbeINTVCalibrationDateTime = date.ToString("MMM dd, yyyy");

                    if ((!string.IsNullOrEmpty(ProbeINTVDownloadHour)) &&
                        (!string.IsNullOrEmpty(ProbeINTVDownloadMinute)))
                    {
                        ProbeINTVCalibrationDateTime = ProbeINTVCalibrationDateTime + " " + ProbeINTVDownloadHour + ":" + ProbeINTVDownloadMinute;

                        // From here on, the window checks compare against the first-interval
                        // download time instead of the main one. ShowUSDA3 and ShowCARGO, already
                        // set from the main data, are overwritten below if the interval
                        // comparisons run.
                        currentDateTime = new DateTime(year, month, day, Convert.ToInt32(ProbeINTVDownloadHour), Convert.ToInt32(ProbeINTVDownloadMinute), 0);
                        
                        // ProbeINTVCalibrationTime holds the same moment as the new
                        // currentDateTime, built separately from the same parsed parts.
                        ProbeINTVCalibrationTime  = new DateTime(year, month, day, Convert.ToInt32(ProbeINTVDownloadHour), Convert.ToInt32(ProbeINTVDownloadMinute), 0);
                        
                    }
                }


                // First-interval USDA1: date text, and a DateTime only when hour and minute exist.
                // A zero part blanks the text but keeps the old time.
                if ((!string.IsNullOrEmpty(ProbeINTVUSDA1DownloadDay)) &&
                    (!string.IsNullOrEmpty(ProbeINTVUSDA1DownloadMonth)) &&
                    (!string.IsNullOrEmpty(ProbeINTVUSDA1DownloadYear)))
                {
                    int day = Convert.ToInt32(ProbeINTVUSDA1DownloadDay);
                    int month = Convert.ToInt32(ProbeINTVUSDA1DownloadMonth);
                    int year = Convert.ToInt32(ProbeINTVUSDA1DownloadYear);

                    if ((day != 0) && (month != 0) && (year != 0))
                    {
                        DateTime date = new DateTime(year, month, day);

                        ProbeINTVUSDA1CalibrationDateTime = date.ToString("MMM dd, yyyy");

                        if ((!string.IsNullOrEmpty(ProbeINTVUSDA1DownloadHour)) &&
                            (!string.IsNullOrEmpty(ProbeINTVUSDA1DownloadMinute)))
                        {
                            ProbeINTVUSDA1CalibrationDateTime = ProbeINTVUSDA1CalibrationDateTime + " " + ProbeINTVUSDA1DownloadHour + ":" + ProbeINTVUSDA1DownloadMinute;
                            DateTime calTime = new DateTime(year, month, day, Convert.ToInt32(ProbeINTVUSDA1DownloadHour), Convert.ToInt32(ProbeINTVUSDA1DownloadMinute), 0);

                            ProbeINTVUSDA1CalibrationTime = calTime;
                            
                        }
                    }
                    else
                    {
                        ProbeINTVUSDA1CalibrationDateTime = string.Empty;
                    }
                }


                // First-interval status values are mapped with the probe flag, false. Empty raw
                // statuses leave the previous mapped value.
                if (!string.IsNullOrEmpty(ProbeINTVUSDA1DownloadStatus))
                {
                    ProbeINTVUSDA1DownloadStatusValue = GetCalibStatus(Convert.ToInt32(ProbeINTVUSDA1DownloadStatus), false);
                }


                if (!string.IsNullOrEmpty(ProbeINTVUSDA2DownloadStatus))
                {
                    ProbeINTVUSDA2DownloadStatusValue = GetCalibStatus(Convert.ToInt32(ProbeINTVUSDA2DownloadStatus), false);
                }


                // First-interval USDA2 follows the USDA1 pattern. Its time only feeds the USDA2
                // row in ProbeINTVResults.
                if ((!string.IsNullOrEmpty(ProbeINTVUSDA2DownloadDay)) &&
                    (!string.IsNullOrEmpty(ProbeINTVUSDA2DownloadMonth)) &&
                    (!string.IsNullOrEmpty(ProbeINTVUSDA2DownloadYear)))
                {
                    int day = Convert.ToInt32(ProbeINTVUSDA2DownloadDay);
                    int month = Convert.ToInt32(ProbeINTVUSDA2DownloadMonth);
                    int year = Convert.ToInt32(ProbeINTVUSDA2DownloadYear);

                    if ((day != 0) && (month != 0) && (year != 0))
                    {
                        DateTime date = new DateTime(year, month, day);

                        ProbeINTVUSDA2CalibrationDateTime = date.ToString("MMM dd, yyyy");

                        if ((!string.IsNullOrEmpty(ProbeINTVUSDA2DownloadHour)) &&
                            (!string.IsNullOrEmpty(ProbeINTVUSDA2DownloadMinute)))
                        {
                            ProbeINTVUSDA2CalibrationDateTime = ProbeINTVUSDA2CalibrationDateTime + " " + ProbeINTVUSDA2DownloadHour + ":" + ProbeINTVUSDA2DownloadMinute;
                            DateTime calTime = new DateTime(year, month, day, Convert.ToInt32(ProbeINTVUSDA2DownloadHour), Convert.ToInt32(ProbeINTVUSDA2DownloadMinute), 0);

                            ProbeINTVUSDA2CalibrationTime = calTime;
                            
                        }
                    }
                    else
                    {
                        // A zero date blanks ProbeINTVUSDA2CalibrationTime's text counterpart
                        // only. The DateTime property keeps its previous value.
                        ProbeINTVUSDA2CalibrationDateTime = string.Empty;
                    }
                }


                if (!string.IsNullOrEmpty(ProbeINTVUSDA3DownloadStatus))
                {
                    ProbeINTVUSDA3DownloadStatusValue = GetCalibStatus(Convert.ToInt32(ProbeINTVUSDA3DownloadStatus), false);
                }


                // First-interval USDA3 also sets ShowUSDA3. The flag is shared with the main
                // section, so this result replaces the earlier one.
                if ((!string.IsNullOrEmpty(ProbeINTVUSDA3DownloadDay)) &&
                    (!string.IsNullOrEmpty(ProbeINTVUSDA3DownloadMonth)) &&
                    (!string.IsNullOrEmpty(ProbeINTVUSDA3DownloadYear)))
                {
                    int day = Convert.ToInt32(ProbeINTVUSDA3DownloadDay);
                    int month = Convert.ToInt32(ProbeINTVUSDA3DownloadMonth);
                    int year = Convert.ToInt32(ProbeINTVUSDA3DownloadYear);

                    if ((day != 0) && (month != 0) && (year != 0))
                    {
                        DateTime date = new DateTime(year, month, day);

                        ProbeINTVUSDA3CalibrationDateTime = date.ToString("MMM dd, yyyy");

                        if ((!string.IsNullOrEmpty(ProbeINTVUSDA3DownloadHour)) &&
                            (!string.IsNullOrEmpty(ProbeINTVUSDA3DownloadMinute)))
                        {
                            ProbeINTVUSDA3CalibrationDateTime = ProbeINTVUSDA3CalibrationDateTime + " " + ProbeINTVUSDA3DownloadHour + ":" + ProbeINTVUSDA3DownloadMinute;

                            DateTime calTime = new DateTime(year, month, day, Convert.ToInt32(ProbeINTVUSDA3DownloadHour), Convert.ToInt32(ProbeINTVUSDA3DownloadMinute), 0);

                            ProbeINTVUSDA3CalibrationTime = calTime;

                            // The difference is taken against currentDateTime, which now holds the
                            // first-interval download time when that time was complete.
                            double diff = (currentDateTime - calTime).TotalHours;

                            // Inclusive 0 to 24 hour window. When the comparison does not run,
                            // ShowUSDA3 keeps the value the main section gave it.
                            if(diff <= 24 && diff >= 0)
                                ShowUSDA3 = true;
                            else
                                ShowUSDA3 = false;

                        }
                    }
                    else
                    {
                        ProbeINTVUSDA3CalibrationDateTime = string.Empty;
                    }
                }


                if (!string.IsNullOrEmpty(ProbeINTVCARGODownloadStatus))
                {
                    ProbeINTVCARGODownloadStatusValue = GetCalibStatus(Convert.ToInt32(ProbeINTVCARGODownloadStatus), false);
                }


                // First-interval CARGO sets the shared ShowCARGO flag, replacing the main
                // section's result when its comparison runs.
                if ((!string.IsNullOrEmpty(ProbeINTVCARGODownloadDay)) &&
                    (!string.IsNullOrEmpty(ProbeINTVCARGODownloadMonth)) &&
                    (!string.IsNullOrEmpty(ProbeINTVCARGODownloadYear)))
                {
                    int day = Convert.ToInt32(ProbeINTVCARGODownloadDay);
                    int month = Convert.ToInt32(ProbeINTVCARGODownloadMonth);
                    int year = Convert.ToInt32(ProbeINTVCARGODownloadYear);

                    if ((day != 0) && (month != 0) && (year != 0))
                    {
                        DateTime date = new DateTime(year, month, day);

                        ProbeINTVCARGOCalibrationDateTime = date.ToString("MMM dd, yyyy");


                        if ((!string.IsNullOrEmpty(ProbeINTVCARGODownloadHour)) &&
                            (!string.IsNullOrEmpty(ProbeINTVCARGODownloadMinute)))
                        {
                            ProbeINTVCARGOCalibrationDateTime = ProbeINTVCARGOCalibrationDateTime + " " + ProbeINTVCARGODownloadHour + ":" + ProbeINTVCARGODownloadMinute;

                            DateTime calTime = new DateTime(year, month, day, Convert.ToInt32(ProbeINTVCARGODownloadHour), Convert.ToInt32(ProbeINTVCARGODownloadMinute), 0);

                            ProbeINTVCARGOCalibrationTime = calTime;

                            // For example, an interval download at 12:00 and a CARGO time of 11:30
                            // the same day give 0.5 hours, so ShowCARGO becomes true.
                            double diff = (currentDateTime - calTime).TotalHours;

                            if(diff <= 24 && diff >= 0)
                                ShowCARGO = true;
                            else
                                ShowCARGO = false;
                        }
                    }
                    else
                    {
                        ProbeINTVCARGOCalibrationDateTime = string.Empty;
                    }
                }



                // First-interval probe offsets get the same one-decimal banker's rounding before
                // the interval rows are built.
                if (!string.IsNullOrEmpty(ProbeINTVUSDA1DownloadOffset))
                {
                    ProbeINTVUSDA1DownloadOffset = Math.Round(Convert.ToDecimal(ProbeINTVUSDA1DownloadOffset), 1).ToString();
                }

                if (!string.IsNullOrEmpty(ProbeINTVUSDA2DownloadOffset))
                {
                    ProbeINTVUSDA2DownloadOffset = Math.Round(Convert.ToDecimal(ProbeINTVUSDA2DownloadOffset), 1).ToString();
                }

                if (!string.IsNullOrEmpty(ProbeINTVUSDA3DownloadOffset))
                {
                    ProbeINTVUSDA3DownloadOffset = Math.Round(Convert.ToDecimal(ProbeINTVUSDA3DownloadOffset), 1).ToString();
                }

                if (!string.IsNullOrEmpty(ProbeINTVCARGODownloadOffset))
                {
                    ProbeINTVCARGODownloadOffset = Math.Round(Convert.ToDecimal(ProbeINTVCARGODownloadOffset), 1).ToString();
                }




                // The first-interval supply comment fields are copied with the same "0" year rule
                // used in the main section.
                ProbeINTVSupplyCommentHour = downloadCalibData.ProbeINTVSupplyCommentHour;
                ProbeINTVSupplyCommentMinute = downloadCalibData.ProbeINTVSupplyCommentMinute;
                ProbeINTVSupplyCommentMonth = downloadCalibData.ProbeINTVSupplyCommentMonth;
                ProbeINTVSupplyCommentDay = downloadCalibData.ProbeINTVSupplyCommentDay;
                ProbeINTVSupplyCommentYear = (downloadCalibData.ProbeINTVSupplyCommentYear == "0" ? downloadCalibData.ProbeINTVSupplyCommentYear : YearDecade + downloadCalibData.ProbeINTVSupplyCommentYear);
                ProbeINTVSupplyServiceCenter = downloadCalibData.ProbeINTVSupplyServiceCenter;
                ProbeINTVSupplyLocation = downloadCalibData.ProbeINTVSupplyLocation;

                // The first-interval supply time feeds ProbeINTVSupplyCalibrationTime and the
                // first-interval supply panel's visibility.
                ProbeINTVSupplyHour = downloadCalibData.ProbeINTVSupplyHour;
                ProbeINTVSupplyMinute = downloadCalibData.ProbeINTVSupplyMinute;
                ProbeINTVSupplyDay = downloadCalibData.ProbeINTVSupplyDay;
                ProbeINTVSupplyMonth = downloadCalibData.ProbeINTVSupplyMonth;
                ProbeINTVSupplyYear = (downloadCalibData.ProbeINTVSupplyYear == "0" ? downloadCalibData.ProbeINTVSupplyYear : YearDecade + downloadCalibData.ProbeINTVSupplyYear);

                // Statuses stay raw until mapped with the true flag. The offsets are rounded just
                // below.
                ProbeINTVPrimarySupplyStatus = downloadCalibData.ProbeINTVPrimarySupplyStatus;
                ProbeINTVSTSOffset = downloadCalibData.ProbeINTVSTSOffset;
                ProbeINTVSecondarySupplyStatus = downloadCalibData.ProbeINTVSecondarySupplyStatus;
                ProbeINTVSRSOffset = downloadCalibData.ProbeINTVSRSOffset;


                // The first-interval supply offsets are rounded to one decimal, so for example
                // "0.45" becomes 0.4 under banker's rounding.
                if (!string.IsNullOrEmpty(ProbeINTVSTSOffset))
                {
                    ProbeINTVSTSOffset = Math.Round(Convert.ToDecimal(ProbeINTVSTSOffset), 1).ToString();
                }

                if (!string.IsNullOrEmpty(ProbeINTVSRSOffset))
                {
                    ProbeINTVSRSOffset = Math.Round(Convert.ToDecimal(ProbeINTVSRSOffset), 1).ToString();
                }


                // The first-interval return fields mirror the first-interval supply fields.
                ProbeINTVReturnCommentHour = downloadCalibData.ProbeINTVReturnCommentHour;
                ProbeINTVReturnCommentMinute = downloadCalibData.ProbeINTVReturnCommentMinute;
                ProbeINTVReturnCommentMonth = downloadCalibData.ProbeINTVReturnCommentMonth;
                ProbeINTVReturnCommentDay = downloadCalibData.ProbeINTVReturnCommentDay;
                ProbeINTVReturnCommentYear = (downloadCalibData.ProbeINTVReturnCommentYear == "0" ? downloadCalibData.ProbeINTVReturnCommentYear : YearDecade + downloadCalibData.ProbeINTVReturnCommentYear);
                ProbeINTVReturnServiceCenter = downloadCalibData.ProbeINTVReturnServiceCenter;
                ProbeINTVReturnLocation = downloadCalibData.ProbeINTVReturnLocation;

                ProbeINTVReturnHour = downloadCalibData.ProbeINTVReturnHour;
                ProbeINTVReturnMinute = downloadCalibData.ProbeINTVReturnMinute;
                ProbeINTVReturnMonth = downloadCalibData.ProbeINTVReturnMonth;
                ProbeINTVReturnDay = downloadCalibData.ProbeINTVReturnDay;
                ProbeINTVReturnYear = (downloadCalibData.ProbeINTVReturnYear == "0" ? downloadCalibData.ProbeINTVReturnYear : YearDecade + downloadCalibData.ProbeINTVReturnYear);

                ProbeINTVPrimaryReturnStatus = downloadCalibData.ProbeINTVPrimaryReturnStatus;
                ProbeINTVRTSOffset = downloadCalibData.ProbeINTVRTSOffset;
                ProbeINTVSecondaryReturnStatus = downloadCalibData.ProbeINTVSecondaryReturnStatus;
                ProbeINTVRRSOffset = downloadCalibData.ProbeINTVRRSOffset;


                // The first-interval return offsets are rounded the same way before any display
                // use.
                if (!string.IsNullOrEmpty(ProbeINTVRTSOffset))
                {
                    ProbeINTVRTSOffset = Math.Round(Convert.ToDecimal(ProbeINTVRTSOffset), 1).ToString();
                }

                if (!string.IsNullOrEmpty(ProbeINTVRRSOffset))
                {
                    ProbeINTVRRSOffset = Math.Round(Convert.ToDecimal(ProbeINTVRRSOffset), 1).ToString();
                }



                // The first-interval supply comment date is for display only and has no effect on
                // visibility.
                if ((!string.IsNullOrEmpty(ProbeINTVSupplyCommentDay)) &&
                    (!string.IsNullOrEmpty(ProbeINTVSupplyCommentMonth)) &&
                    (!string.IsNullOrEmpty(ProbeINTVSupplyCommentYear)))
                {
                    int day = Convert.ToInt32(ProbeINTVSupplyCommentDay);
                    int month = Convert.ToInt32(ProbeINTVSupplyCommentMonth);
                    int year = Convert.ToInt32(ProbeINTVSupplyCommentYear);

                    if ((day != 0) && (month != 0) && (year != 0))
                    {
                        DateTime date = new DateTime(year, month, day);

                        ProbeINTVSupplyCommentDate = date.ToString("MMM dd, yyyy");

                        if ((!string.IsNullOrEmpty(ProbeINTVSupplyCommentHour)) &&
                            (!string.IsNullOrEmpty(ProbeINTVSupplyCommentMinute)))
                        {
                            ProbeINTVSupplyCommentDate = ProbeINTVSupplyCommentDate + " " + ProbeINTVSupplyCommentHour + ":"  + ProbeINTVSupplyCommentMinute;
                        }
                    }
                    else
                    {
                        ProbeINTVSupplyCommentDate = string.Empty;
                    }
                }


                // As in the main supply block, month is not checked for emptiness. A null month
                // converts to 0 and hides the panel, while an empty string throws FormatException.
                if ((!string.IsNullOrEmpty(ProbeINTVSupplyDay)) &&
                    (!string.IsNullOrEmpty(ProbeINTVSupplyYear)))
                {
                    int day = Convert.ToInt32(ProbeINTVSupplyDay);
                    int month = Convert.ToInt32(ProbeINTVSupplyMonth);
                    int year = Convert.ToInt32(ProbeINTVSupplyYear);

                    if ((day != 0) && (month != 0) && (year != 0))
                    {
                        DateTime date = new DateTime(year, month, day);

                        ProbeINTVSupplyDate = date.ToString("MMM dd, yyyy");

                        if ((!string.IsNullOrEmpty(ProbeINTVSupplyHour)) &&
                            (!string.IsNullOrEmpty(ProbeINTVSupplyMinute)))
                        {
                            ProbeINTVSupplyDate = ProbeINTVSupplyDate + " " + ProbeINTVSupplyHour + ":" + ProbeINTVSupplyMinute;

                            DateTime calTime = new DateTime(year, month, day, Convert.ToInt32(ProbeINTVSupplyHour), Convert.ToInt32(ProbeINTVSupplyMinute), 0);

                            ProbeINTVSupplyCalibrationTime = calTime;

                            // Compared against the first-interval reference time. A supply
                            // calibration 25 hours earlier hides the first-interval supply panel.
                            double diff = (currentDateTime - calTime).TotalHours;

                            if(diff <= 24 && diff >= 0)
                            {
                                // Both visibility forms for the first-interval supply panel change
                                // together.
                                ProbeINTVSupplyVisible = Visibility.Visible;
                                IsProbeINTVSupplyVisible = true;

                            }
                            else
                            {
                                IsProbeINTVSupplyVisible = false;
                                ProbeINTVSupplyVisible = Visibility.Collapsed;
                            }
                        }
                    }
                    else
                    {
                        // A zero date hides the first-interval supply panel and blanks its text.
                        // The stored DateTime is left unchanged.
                        ProbeINTVSupplyDate = string.Empty;
                        IsProbeINTVSupplyVisible = false;
                        ProbeINTVSupplyVisible = Visibility.Collapsed;
                    }
                }

                // The first-interval supply statuses use the true flag, like the main supply
                // statuses.
                if (!string.IsNullOrEmpty(ProbeINTVPrimarySupplyStatus))
                {
                    ProbeINTVPrimarySupplyStatusValue = GetCalibStatus(Convert.ToInt32(ProbeINTVPrimarySupplyStatus), true);
                }


                if (!string.IsNullOrEmpty(ProbeINTVSecondarySupplyStatus))
                {
                    ProbeINTVSecondarySupplyStatusValue = GetCalibStatus(Convert.ToInt32(ProbeINTVSecondarySupplyStatus), true);
                }


                // The first-interval return comment date requires all three parts, as the main one
                // does.
                if ((!string.IsNullOrEmpty(ProbeINTVReturnCommentDay)) &&
                    (!string.IsNullOrEmpty(ProbeINTVReturnCommentMonth)) &&
                    (!string.IsNullOrEmpty(ProbeINTVReturnCommentYear)))
                {
                    int day = Convert.ToInt32(ProbeINTVReturnCommentDay);
                    int month = Convert.ToInt32(ProbeINTVReturnCommentMonth);
                    int year = Convert.ToInt32(ProbeINTVReturnCommentYear);

                    if ((day != 0) && (month != 0) && (year != 0))
                    {
                        DateTime date = new DateTime(year, month, day);

                        ProbeINTVReturnCommentDate = date.ToString("MMM dd, yyyy");


                        if ((!string.IsNullOrEmpty(ProbeINTVReturnCommentHour)) &&
                            (!string.IsNullOrEmpty(ProbeINTVReturnCommentMinute)))
                        {
                            ProbeINTVReturnCommentDate = ProbeINTVReturnCommentDate + " " + ProbeINTVReturnCommentHour + ":" + ProbeINTVReturnCommentMinute;
                        }
                    }
                    else
                    {
                        ProbeINTVReturnCommentDate = string.Empty;
                    }
                }


                // The first-interval return guard checks month for emptiness, unlike the supply
                // guard.
                if ((!string.IsNullOrEmpty(ProbeINTVReturnDay)) &&
                    (!string.IsNullOrEmpty(ProbeINTVReturnMonth)) &&
                    (!string.IsNullOrEmpty(ProbeINTVReturnYear)))
                {
                    int day = Convert.ToInt32(ProbeINTVReturnDay);
                    int month = Convert.ToInt32(ProbeINTVReturnMonth);
                    int year = Convert.ToInt32(ProbeINTVReturnYear);

                    if ((day != 0) && (month != 0) && (year != 0))
                    {
                        DateTime date = new DateTime(year, month, day);

                        ProbeINTVReturnDate = date.ToString("MMM dd, yyyy");

                        if ((!string.IsNullOrEmpty(ProbeINTVReturnHour)) &&
                            (!string.IsNullOrEmpty(ProbeINTVReturnMinute)))
                        {
                            ProbeINTVReturnDate = ProbeINTVReturnDate + " " + ProbeINTVReturnHour + ":" + ProbeINTVReturnMinute;

                            DateTime calTime = new DateTime(year, month, day, Convert.ToInt32(ProbeINTVReturnHour), Convert.ToInt32(ProbeINTVReturnMinute), 0);

                            ProbeINTVReturnCalibrationTime = calTime;

                            // The first-interval return time is measured against currentDateTime,
                            // the first-interval download time when it was complete.
                            double diff = (currentDateTime - calTime).TotalHours;

                            if(diff <= 24 && diff >= 0)
                            {
                                IsProbeINTVReturnVisible = true;
                                ProbeINTVReturnVisible = Visibility.Visible;

                            }
                            else
                            {
                                IsProbeINTVReturnVisible = false;
                                ProbeINTVReturnVisible = Visibility.Collapsed;
                            }
                        }
                    }
                    else
                    {
                        // A zero return date hides the first-interval return panel in both its
                        // bool and Visibility forms.
                        ProbeINTVReturnDate = string.Empty;
                        IsProbeINTVReturnVisible = false;
                        ProbeINTVReturnVisible = Visibility.Collapsed;
                    }
                }


                // The first-interval return statuses are mapped with the true flag and only when
                // present.
                if (!string.IsNullOrEmpty(ProbeINTVPrimaryReturnStatus))
                {
                    ProbeINTVPrimaryReturnStatusValue = GetCalibStatus(Convert.ToInt32(ProbeINTVPrimaryReturnStatus), true);
                }


                if (!string.IsNullOrEmpty(ProbeINTVSecondaryReturnStatus))
                {
                    ProbeINTVSecondaryReturnStatusValue = GetCalibStatus(Convert.ToInt32(ProbeINTVSecondaryReturnStatus), true);
                }


                // The first-interval probe comment fields come across raw, with the "0" year rule,
                // for the comment dates and interval rows.
                ProbeINTVUSDA1CommentHour = downloadCalibData.ProbeINTVUSDA1CommentHour;
                ProbeINTVUSDA1CommentMinute = downloadCalibData.ProbeINTVUSDA1CommentMinute;
                ProbeINTVUSDA1CommentMonth = downloadCalibData.ProbeINTVUSDA1CommentMonth;
                ProbeINTVUSDA1CommentDay = downloadCalibData.ProbeINTVUSDA1CommentDay;
                ProbeINTVUSDA1CommentYear = (downloadCalibData.ProbeINTVUSDA1CommentYear == "0" ? downloadCalibData.ProbeINTVUSDA1CommentYear : YearDecade + downloadCalibData.ProbeINTVUSDA1CommentYear);
                ProbeINTVUSDA1ServiceCenter = downloadCalibData.ProbeINTVUSDA1ServiceCenter;
                ProbeINTVUSDA1Location = downloadCalibData.ProbeINTVUSDA1Location;

                ProbeINTVUSDA2CommentHour = downloadCalibData.ProbeINTVUSDA2CommentHour;
                ProbeINTVUSDA2CommentMinute = downloadCalibData.ProbeINTVUSDA2CommentMinute;
                ProbeINTVUSDA2CommentMonth = downloadCalibData.ProbeINTVUSDA2CommentMonth;
                ProbeINTVUSDA2CommentDay = downloadCalibData.ProbeINTVUSDA2CommentDay;
                ProbeINTVUSDA2CommentYear = (downloadCalibData.ProbeINTVUSDA2CommentYear == "0" ? downloadCalibData.ProbeINTVUSDA2CommentYear : YearDecade + downloadCalibData.ProbeINTVUSDA2CommentYear);
                ProbeINTVUSDA2ServiceCenter = downloadCalibData.ProbeINTVUSDA2ServiceCenter;
                ProbeINTVUSDA2Location = downloadCalibData.ProbeINTVUSDA2Location;

                ProbeINTVUSDA3CommentHour = downloadCalibData.ProbeINTVUSDA3CommentHour;
                ProbeINTVUSDA3CommentMinute = downloadCalibData.ProbeINTVUSDA3CommentMinute;
                ProbeINTVUSDA3CommentMonth = downloadCalibData.ProbeINTVUSDA3CommentMonth;
                ProbeINTVUSDA3CommentDay = downloadCalibData.ProbeINTVUSDA3CommentDay;
                ProbeINTVUSDA3CommentYear = (downloadCalibData.ProbeINTVUSDA3CommentYear == "0" ? downloadCalibData.ProbeINTVUSDA3CommentYear : YearDecade + downloadCalibData.ProbeINTVUSDA3CommentYear);
                ProbeINTVUSDA3ServiceCenter = downloadCalibData.ProbeINTVUSDA3ServiceCenter;
                ProbeINTVUSDA3Location = downloadCalibData.ProbeINTVUSDA3Location;

                ProbeINTVCARGOCommentHour = downloadCalibData.ProbeINTVCARGOCommentHour;
                ProbeINTVCARGOCommentMinute = downloadCalibData.ProbeINTVCARGOCommentMinute;
                ProbeINTVCARGOCommentMonth = downloadCalibData.ProbeINTVCARGOCommentMonth;
                ProbeINTVCARGOCommentDay = downloadCalibData.ProbeINTVCARGOCommentDay;
                ProbeINTVCARGOCommentYear = (downloadCalibData.ProbeINTVCARGOCommentYear == "0" ? downloadCalibData.ProbeINTVCARGOCommentYear : YearDecade + downloadCalibData.ProbeINTVCARGOCommentYear);
                ProbeINTVCARGOServiceCenter = downloadCalibData.ProbeINTVCARGOServiceCenter;
                ProbeINTVCARGOLocation = downloadCalibData.ProbeINTVCARGOLocation;

                // The first-interval USDA1 comment date is formatted with the same two guards as
                // the main comment dates.
                if ((!string.IsNullOrEmpty(ProbeINTVUSDA1CommentDay)) &&
                    (!string.IsNullOrEmpty(ProbeINTVUSDA1CommentMonth)) &&
                    (!string.IsNullOrEmpty(ProbeINTVUSDA1CommentYear)))
                {
                    int day = Convert.ToInt32(ProbeINTVUSDA1CommentDay);
                    int month = Convert.ToInt32(ProbeINTVUSDA1CommentMonth);
                    int year = Convert.ToInt32(ProbeINTVUSDA1CommentYear);

                    if ((day != 0) && (month != 0) && (year != 0))
                    {
                        DateTime date = new DateTime(year, month, day);

                        ProbeINTVUSDA1CommentDate = date.ToString("MMM dd, yyyy");


                        if ((!string.IsNullOrEmpty(ProbeINTVUSDA1CommentHour)) &&
                            (!string.IsNullOrEmpty(ProbeINTVUSDA1CommentMinute)))
                        {
                            ProbeINTVUSDA1CommentDate = ProbeINTVUSDA1CommentDate + " " + ProbeINTVUSDA1CommentHour + ":" + ProbeINTVUSDA1CommentMinute;
                        }
                    }
                    else
                    {
                        ProbeINTVUSDA1CommentDate = string.Empty;
                    }
                }

                // The first-interval USDA2 comment date follows the same rules.
                if ((!string.IsNullOrEmpty(ProbeINTVUSDA2CommentDay)) &&
                    (!string.IsNullOrEmpty(ProbeINTVUSDA2CommentMonth)) &&
                    (!string.IsNullOrEmpty(ProbeINTVUSDA2CommentYear)))
                {
                    int day = Convert.ToInt32(ProbeINTVUSDA2CommentDay);
                    int month = Convert.ToInt32(ProbeINTVUSDA2CommentMonth);
                    int year = Convert.ToInt32(ProbeINTVUSDA2CommentYear);

                    if ((day != 0) && (month != 0) && (year != 0))
                    {
                        DateTime date = new DateTime(year, month, day);

                        ProbeINTVUSDA2CommentDate = date.ToString("MMM dd, yyyy");


                        if ((!string.IsNullOrEmpty(ProbeINTVUSDA2CommentHour)) &&
                            (!string.IsNullOrEmpty(ProbeINTVUSDA2CommentMinute)))
                        {
                            ProbeINTVUSDA2CommentDate = ProbeINTVUSDA2CommentDate + " " + ProbeINTVUSDA2CommentHour + ":" + ProbeINTVUSDA2CommentMinute;
                        }
                    }
                    else
                    {
                        ProbeINTVUSDA2CommentDate = string.Empty;
                    }
                }

                // The first-interval USDA3 comment date follows the same rules and does not affect
                // ShowUSDA3.
                if ((!string.IsNullOrEmpty(ProbeINTVUSDA3CommentDay)) &&
                    (!string.IsNullOrEmpty(ProbeINTVUSDA3CommentMonth)) &&
                    (!string.IsNullOrEmpty(ProbeINTVUSDA3CommentYear)))
                {
                    int day = Convert.ToInt32(ProbeINTVUSDA3CommentDay);
                    int month = Convert.ToInt32(ProbeINTVUSDA3CommentMonth);
                    int year = Convert.ToInt32(ProbeINTVUSDA3CommentYear);

                    if ((day != 0) && (month != 0) && (year != 0))
                    {
                        DateTime date = new DateTime(year, month, day);

                        ProbeINTVUSDA3CommentDate = date.ToString("MMM dd, yyyy");


                        if ((!string.IsNullOrEmpty(ProbeINTVUSDA3CommentHour)) &&
                            (!string.IsNullOrEmpty(ProbeINTVUSDA3CommentMinute)))
                        {
                            ProbeINTVUSDA3CommentDate = ProbeINTVUSDA3CommentDate + " " + ProbeINTVUSDA3CommentHour + ":" + ProbeINTVUSDA3CommentMinute;
                        }
                    }
                    else
                    {
                        ProbeINTVUSDA3CommentDate = string.Empty;
                    }
                }


                // The first-interval CARGO comment date is the last value prepared before the
                // interval rows.
                if ((!string.IsNullOrEmpty(ProbeINTVCARGOCommentDay)) &&
                    (!string.IsNullOrEmpty(ProbeINTVCARGOCommentMonth)) &&
                    (!string.IsNullOrEmpty(ProbeINTVCARGOCommentYear)))
                {
                    int day = Convert.ToInt32(ProbeINTVCARGOCommentDay);
                    int month = Convert.ToInt32(ProbeINTVCARGOCommentMonth);
                    int year = Convert.ToInt32(ProbeINTVCARGOCommentYear);

                    if ((day != 0) && (month != 0) && (year != 0))
                    {
                        DateTime date = new DateTime(year, month, day);

                        ProbeINTVCARGOCommentDate = date.ToString("MMM dd, yyyy");


                        if ((!string.IsNullOrEmpty(ProbeINTVCARGOCommentHour)) &&
                            (!string.IsNullOrEmpty(ProbeINTVCARGOCommentMinute)))
                        {
                            ProbeINTVCARGOCommentDate = ProbeINTVCARGOCommentDate + " " + ProbeINTVCARGOCommentHour + ":" + ProbeINTVCARGOCommentMinute;
                        }
                    }
                    else
                    {
                        ProbeINTVCARGOCommentDate = string.Empty;
                    }
                }




                // ProbeINTVResults was emptied at the start of the call, so after these four adds
                // it holds exactly USDA1, USDA2, USDA3 and CARGO for the first interval.
                ProbeINTVResults.Add(new ProbeResult()
                                     {ProbeName="USDA1 Temp: ",
                                     	Time=ProbeINTVUSDA1CalibrationTime,
                                     	Offset = ProbeINTVUSDA1DownloadOffset,
                                     	Status = ProbeINTVUSDA1DownloadStatusValue,
                                     	CommentDate = ProbeINTVUSDA1CommentDate,
                                     	ServiceCenterName = ProbeINTVUSDA1ServiceCenter,
                                     	Location = ProbeINTVUSDA1Location
                                     });                                              



                // The USDA2 interval row reads the first-interval USDA2 properties set above.
                ProbeINTVResults.Add(new ProbeResult()
                                     {ProbeName="USDA2 Temp: ",
                                     	Time=ProbeINTVUSDA2CalibrationTime,
                                     	Offset = ProbeINTVUSDA2DownloadOffset,
                                     	Status = ProbeINTVUSDA2DownloadStatusValue,
                                     	CommentDate = ProbeINTVUSDA2CommentDate,
                                     	ServiceCenterName = ProbeINTVUSDA2ServiceCenter,
                                     	Location = ProbeINTVUSDA2Location
                                     });


                // The USDA3 interval row is added regardless of ShowUSDA3.
                ProbeINTVResults.Add(new ProbeResult()
                                     {
                                     	ProbeName="USDA3 Temp: ",
                                     	Time=ProbeINTVUSDA3CalibrationTime,
                                     	Offset = ProbeINTVUSDA3DownloadOffset,
                                     	Status = ProbeINTVUSDA3DownloadStatusValue,
                                     	CommentDate = ProbeINTVUSDA3CommentDate,
                                     	ServiceCenterName = ProbeINTVUSDA3ServiceCenter,
                                     	Location = ProbeINTVUSDA3Location
                                     });

                // The CARGO interval row completes the four-row list for the first interval.
                ProbeINTVResults.Add(new ProbeResult()
                                     {
                                     	ProbeName="CARGO Temp: ",
                                     	Time=ProbeINTVCARGOCalibrationTime,
                                     	Offset = ProbeINTVCARGODownloadOffset,
                                     	Status = ProbeINTVCARGODownloadStatusValue,
                                     	CommentDate = ProbeINTVCARGOCommentDate,
                                     	ServiceCenterName = ProbeINTVCARGOServiceCenter,
                                     	Location = ProbeINTVCARGOLocation
                                     });  

                // Second-interval data is processed only for IntervalIndex 2. Because this branch
                // is nested inside the first-interval one, it always runs after the first-interval
                // rows are added.
                if (IntervalIndex == 2)
                {

                    // The second-interval timestamp gets the same treatment as the main and
                    // first-interval ones: raw copies, and a year always prefixed with YearDecade.
                    ProbeSecINTVDownloadHour = downloadCalibData.ProbeSecINTVDownloadHour;
                    ProbeSecINTVDownloadMinute = downloadCalibData.ProbeSecINTVDownloadMinute;
                    ProbeSecINTVDownloadMonth = downloadCalibData.ProbeSecINTVDownloadMonth;
                    ProbeSecINTVDownloadYear = YearDecade + downloadCalibData.ProbeSecINTVDownloadYear;
                    ProbeSecINTVDownloadDay = downloadCalibData.ProbeSecINTVDownloadDay;

                    // The second-interval probe fields follow the same "0" year rule and raw
                    // offsets as the other sections.
                    ProbeSecINTVUSDA1DownloadHour = downloadCalibData.ProbeSecINTVUSDA1DownloadHour;
                    ProbeSecINTVUSDA1DownloadMinute = downloadCalibData.ProbeSecINTVUSDA1DownloadMinute;
                    ProbeSecINTVUSDA1DownloadMonth = downloadCalibData.ProbeSecINTVUSDA1DownloadMonth;
                    ProbeSecINTVUSDA1DownloadYear = (downloadCalibData.ProbeSecINTVUSDA1DownloadYear == "0" ? downloadCalibData.ProbeSecINTVUSDA1DownloadYear : YearDecade + downloadCalibData.ProbeSecINTVUSDA1DownloadYear);
                    ProbeSecINTVUSDA1DownloadDay = downloadCalibData.ProbeSecINTVUSDA1DownloadDay;
                    ProbeSecINTVUSDA1DownloadStatus = downloadCalibData.ProbeSecINTVUSDA1DownloadStatus;
                    ProbeSecINTVUSDA1DownloadOffset = downloadCalibData.ProbeSecINTVUSDA1DownloadOffset;

                    ProbeSecINTVUSDA2DownloadHour = downloadCalibData.ProbeSecINTVUSDA2DownloadHour;
                    ProbeSecINTVUSDA2DownloadMinute = downloadCalibData.ProbeSecINTVUSDA2DownloadMinute;
                    ProbeSecINTVUSDA2DownloadMonth = downloadCalibData.ProbeSecINTVUSDA2DownloadMonth;
                    ProbeSecINTVUSDA2DownloadYear = (downloadCalibData.ProbeSecINTVUSDA2DownloadYear == "0" ? downloadCalibData.ProbeSecINTVUSDA2DownloadYear : YearDecade + downloadCalibData.ProbeSecINTVUSDA2DownloadYear);
                    ProbeSecINTVUSDA2DownloadDay = downloadCalibData.ProbeSecINTVUSDA2DownloadDay;
                    ProbeSecINTVUSDA2DownloadStatus = downloadCalibData.ProbeSecINTVUSDA2DownloadStatus;
                    ProbeSecINTVUSDA2DownloadOffset = downloadCalibData.ProbeSecINTVUSDA2DownloadOffset;

                    ProbeSecINTVUSDA3DownloadHour = downloadCalibData.ProbeSecINTVUSDA3DownloadHour;
                    ProbeSecINTVUSDA3DownloadMinute = downloadCalibData.ProbeSecINTVUSDA3DownloadMinute;
                    ProbeSecINTVUSDA3DownloadMonth = downloadCalibData.ProbeSecINTVUSDA3DownloadMonth;
                    ProbeSecINTVUSDA3DownloadYear = (downloadCalibData.ProbeSecINTVUSDA3DownloadYear == "0" ? downloadCalibData.ProbeSecINTVUSDA3DownloadYear : YearDecade + downloadCalibData.ProbeSecINTVUSDA3DownloadYear);
                    ProbeSecINTVUSDA3DownloadDay = downloadCalibData.ProbeSecINTVUSDA3DownloadDay;
                    ProbeSecINTVUSDA3DownloadStatus = downloadCalibData.ProbeSecINTVUSDA3DownloadStatus;
                    ProbeSecINTVUSDA3DownloadOffset = downloadCalibData.ProbeSecINTVUSDA3DownloadOffset;

                    ProbeSecINTVCARGODownloadHour = downloadCalibData.ProbeSecINTVCARGODownloadHour;
                    ProbeSecINTVCARGODownloadMinute = downloadCalibData.ProbeSecINTVCARGODownloadMinute;
                    ProbeSecINTVCARGODownloadMonth = downloadCalibData.ProbeSecINTVCARGODownloadMonth;
                    ProbeSecINTVCARGODownloadYear = (downloadCalibData.ProbeSecINTVCARGODownloadYear == "0" ? downloadCalibData.ProbeSecINTVCARGODownloadYear : YearDecade + downloadCalibData.ProbeSecINTVCARGODownloadYear);
                    ProbeSecINTVCARGODownloadDay = downloadCalibData.ProbeSecINTVCARGODownloadDay;
                    ProbeSecINTVCARGODownloadStatus = downloadCalibData.ProbeSecINTVCARGODownloadStatus;
                    ProbeSecINTVCARGODownloadOffset = downloadCalibData.ProbeSecINTVCARGODownloadOffset;



                    // The second-interval download date has no zero test, so a zero day or month
                    // throws from the DateTime constructor.
                    if ((!string.IsNullOrEmpty(ProbeSecINTVDownloadDay)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVDownloadMonth)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVDownloadYear)))
                    {
                        int day = Convert.ToInt32(ProbeSecINTVDownloadDay);
                        int month = Convert.ToInt32(ProbeSecINTVDownloadMonth);
                        int year = Convert.ToInt32(ProbeSecINTVDownloadYear);

                        DateTime date = new DateTime(year, month, day);

                        ProbeSecINTVCalibrationDateTime = date.ToString("MMM dd, yyyy");

                        if ((!string.IsNullOrEmpty(ProbeSecINTVDownloadHour)) &&
                            (!string.IsNullOrEmpty(ProbeSecINTVDownloadMinute)))
                        {
                            ProbeSecINTVCalibrationDateTime = ProbeSecINTVCalibrationDateTime + " " + ProbeSecINTVDownloadHour + ":" + ProbeSecINTVDownloadMinute;

                            // currentDateTime is replaced a third time. Every second-interval
                            // window check below compares against the second-interval download
                            // time.
                            currentDateTime = new DateTime(year, month, day, Convert.ToInt32(ProbeSecINTVDownloadHour), Convert.ToInt32(ProbeSecINTVDownloadMinute), 0);
                            
                            ProbeSecINTVCalibrationTime  = new DateTime(year, month, day, Convert.ToInt32(ProbeSecINTVDownloadHour), Convert.ToInt32(ProbeSecINTVDownloadMinute), 0);
                            
                        }
                    }


                    // Second-interval USDA1 follows the same date, time and blanking rules as the
                    // main and first-interval USDA1 blocks.
                    if ((!string.IsNullOrEmpty(ProbeSecINTVUSDA1DownloadDay)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVUSDA1DownloadMonth)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVUSDA1DownloadYear)))
                    {
                        int day = Convert.ToInt32(ProbeSecINTVUSDA1DownloadDay);
                        int month = Convert.ToInt32(ProbeSecINTVUSDA1DownloadMonth);
                        int year = Convert.ToInt32(ProbeSecINTVUSDA1DownloadYear);

                        if ((day != 0) && (month != 0) && (year != 0))
                        {
                            DateTime date = new DateTime(year, month, day);

                            ProbeSecINTVUSDA1CalibrationDateTime = date.ToString("MMM dd, yyyy");

                            if ((!string.IsNullOrEmpty(ProbeSecINTVUSDA1DownloadHour)) &&
                                (!string.IsNullOrEmpty(ProbeSecINTVUSDA1DownloadMinute)))
                            {
                                ProbeSecINTVUSDA1CalibrationDateTime = ProbeSecINTVUSDA1CalibrationDateTime + " " + ProbeSecINTVUSDA1DownloadHour + ":" + ProbeSecINTVUSDA1DownloadMinute;

                                DateTime calTime = new DateTime(year, month, day, Convert.ToInt32(ProbeSecINTVUSDA1DownloadHour), Convert.ToInt32(ProbeSecINTVUSDA1DownloadMinute), 0);

                                ProbeSecINTVUSDA1CalibrationTime = calTime;
                                
                            }
                        }
                        else
                        {
                            ProbeSecINTVUSDA1CalibrationDateTime = string.Empty;
                        }
                    }


                    // Second-interval statuses are mapped with false and only when present, as in
                    // the other probe sections.
                    if (!string.IsNullOrEmpty(ProbeSecINTVUSDA1DownloadStatus))
                    {
                        ProbeSecINTVUSDA1DownloadStatusValue = GetCalibStatus(Convert.ToInt32(ProbeSecINTVUSDA1DownloadStatus), false);
                    }


                    if (!string.IsNullOrEmpty(ProbeSecINTVUSDA2DownloadStatus))
                    {
                        ProbeSecINTVUSDA2DownloadStatusValue = GetCalibStatus(Convert.ToInt32(ProbeSecINTVUSDA2DownloadStatus), false);
                    }


                    // Second-interval USDA2 is handled like the other USDA2 blocks.
                    if ((!string.IsNullOrEmpty(ProbeSecINTVUSDA2DownloadDay)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVUSDA2DownloadMonth)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVUSDA2DownloadYear)))
                    {
                        int day = Convert.ToInt32(ProbeSecINTVUSDA2DownloadDay);
                        int month = Convert.ToInt32(ProbeSecINTVUSDA2DownloadMonth);
                        int year = Convert.ToInt32(ProbeSecINTVUSDA2DownloadYear);

                        if ((day != 0) && (month != 0) && (year != 0))
                        {
                            DateTime date = new DateTime(year, month, day);

                            ProbeSecINTVUSDA2CalibrationDateTime = date.ToString("MMM dd, yyyy");

                            if ((!string.IsNullOrEmpty(ProbeSecINTVUSDA2DownloadHour)) &&
                                (!string.IsNullOrEmpty(ProbeSecINTVUSDA2DownloadMinute)))
                            {
                                ProbeSecINTVUSDA2CalibrationDateTime = ProbeSecINTVUSDA2CalibrationDateTime + " " + ProbeSecINTVUSDA2DownloadHour + ":" + ProbeSecINTVUSDA2DownloadMinute;

                                DateTime calTime = new DateTime(year, month, day, Convert.ToInt32(ProbeSecINTVUSDA2DownloadHour), Convert.ToInt32(ProbeSecINTVUSDA2DownloadMinute), 0);

                                ProbeSecINTVUSDA2CalibrationTime = calTime;
                                
                            }
                        }
                        else
                        {
                            ProbeSecINTVUSDA2CalibrationDateTime = string.Empty;
                        }
                    }


                    if (!string.IsNullOrEmpty(ProbeSecINTVUSDA3DownloadStatus))
                    {
                        ProbeSecINTVUSDA3DownloadStatusValue = GetCalibStatus(Convert.ToInt32(ProbeSecINTVUSDA3DownloadStatus), false);
                    }


                    // Second-interval USDA3 is the last block that can set ShowUSDA3. When it
                    // reaches its comparison, its result is the final value of the flag.
                    if ((!string.IsNullOrEmpty(ProbeSecINTVUSDA3DownloadDay)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVUSDA3DownloadMonth)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVUSDA3DownloadYear)))
                    {
                        int day = Convert.ToInt32(ProbeSecINTVUSDA3DownloadDay);
                        int month = Convert.ToInt32(ProbeSecINTVUSDA3DownloadMonth);
                        int year = Convert.ToInt32(ProbeSecINTVUSDA3DownloadYear);

                        if ((day != 0) && (month != 0) && (year != 0))
                        {
                            DateTime date = new DateTime(year, month, day);

                            ProbeSecINTVUSDA3CalibrationDateTime = date.ToString("MMM dd, yyyy");

                            if ((!string.IsNullOrEmpty(ProbeSecINTVUSDA3DownloadHour)) &&
                                (!string.IsNullOrEmpty(ProbeSecINTVUSDA3DownloadMinute)))
                            {
                                ProbeSecINTVUSDA3CalibrationDateTime = ProbeSecINTVUSDA3CalibrationDateTime + " " + ProbeSecINTVUSDA3DownloadHour + ":" + ProbeSecINTVUSDA3DownloadMinute;

                                DateTime calTime = new DateTime(year, month, day, Convert.ToInt32(ProbeSecINTVUSDA3DownloadHour), Convert.ToInt32(ProbeSecINTVUSDA3DownloadMinute), 0);

                                ProbeSecINTVUSDA3CalibrationTime = calTime;

                                // Example: a second-interval download at 06:00 on Jan 10 and a
                                // USDA3 time of 18:00 on Jan 9 give 12 hours, so ShowUSDA3 ends up
                                // true.
                                double diff = (currentDateTime - calTime).TotalHours;

                                if(diff <= 24 && diff >= 0)
                                    ShowUSDA3 = true;
                                else
                                    ShowUSDA3 = false; 

                            }
                        }
                        else
                        {
                            ProbeSecINTVUSDA3CalibrationDateTime = string.Empty;
                        }
                    }



                    if (!string.IsNullOrEmpty(ProbeSecINTVCARGODownloadStatus))
                    {
                        ProbeSecINTVCARGODownloadStatusValue = GetCalibStatus(Convert.ToInt32(ProbeSecINTVCARGODownloadStatus), false);
                    }


                    // Second-interval CARGO is the last block that can set ShowCARGO. If its hour
                    // or minute is missing, the flag keeps the value from the first interval or
                    // the main section.
                    if ((!string.IsNullOrEmpty(ProbeSecINTVCARGODownloadDay)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVCARGODownloadMonth)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVCARGODownloadYear)))
                    {
                        int day = Convert.ToInt32(ProbeSecINTVCARGODownloadDay);
                        int month = Convert.ToInt32(ProbeSecINTVCARGODownloadMonth);
                        int year = Convert.ToInt32(ProbeSecINTVCARGODownloadYear);

                        if ((day != 0) && (month != 0) && (year != 0))
                        {
                            DateTime date = new DateTime(year, month, day);

                            ProbeSecINTVCARGOCalibrationDateTime = date.ToString("MMM dd, yyyy");


                            if ((!string.IsNullOrEmpty(ProbeSecINTVCARGODownloadHour)) &&
                                (!string.IsNullOrEmpty(ProbeSecINTVCARGODownloadMinute)))
                            {
                                ProbeSecINTVCARGOCalibrationDateTime = ProbeSecINTVCARGOCalibrationDateTime + " " + ProbeSecINTVCARGODownloadHour + ":" + ProbeSecINTVCARGODownloadMinute;

                                DateTime calTime = new DateTime(year, month, day, Convert.ToInt32(ProbeSecINTVCARGODownloadHour), Convert.ToInt32(ProbeSecINTVCARGODownloadMinute), 0);

                                ProbeSecINTVCARGOCalibrationTime = calTime;

                                double diff = (currentDateTime - calTime).TotalHours;

                                // The window is 0 to 24 hours inclusive and measured from the
                                // CARGO time to the second-interval download time.
                                if(diff <= 24 && diff >= 0)
                                    ShowCARGO = true;
                                else
                                    ShowCARGO = false;
                            }
                        }
                        else
                        {
                            ProbeSecINTVCARGOCalibrationDateTime = string.Empty;
                        }
                    }



                    // The four second-interval probe offsets are rounded to one decimal before the
                    // second-interval rows are built.
                    if (!string.IsNullOrEmpty(ProbeSecINTVUSDA1DownloadOffset))
                    {
                        ProbeSecINTVUSDA1DownloadOffset = Math.Round(Convert.ToDecimal(ProbeSecINTVUSDA1DownloadOffset), 1).ToString();
                    }

                    if (!string.IsNullOrEmpty(ProbeSecINTVUSDA2DownloadOffset))
                    {
                        ProbeSecINTVUSDA2DownloadOffset = Math.Round(Convert.ToDecimal(ProbeSecINTVUSDA2DownloadOffset), 1).ToString();
                    }

                    if (!string.IsNullOrEmpty(ProbeSecINTVUSDA3DownloadOffset))
                    {
                        ProbeSecINTVUSDA3DownloadOffset = Math.Round(Convert.ToDecimal(ProbeSecINTVUSDA3DownloadOffset), 1).ToString();
                    }

                    if (!string.IsNullOrEmpty(ProbeSecINTVCARGODownloadOffset))
                    {
                        ProbeSecINTVCARGODownloadOffset = Math.Round(Convert.ToDecimal(ProbeSecINTVCARGODownloadOffset), 1).ToString();
                    }




                    // The second-interval supply comment fields follow the same copy and year
                    // rules as the other sections.
                    ProbeSecINTVSupplyCommentHour = downloadCalibData.ProbeSecINTVSupplyCommentHour;
                    ProbeSecINTVSupplyCommentMinute = downloadCalibData.ProbeSecINTVSupplyCommentMinute;
                    ProbeSecINTVSupplyCommentMonth = downloadCalibData.ProbeSecINTVSupplyCommentMonth;
                    ProbeSecINTVSupplyCommentDay = downloadCalibData.ProbeSecINTVSupplyCommentDay;
                    ProbeSecINTVSupplyCommentYear = (downloadCalibData.ProbeSecINTVSupplyCommentYear == "0" ? downloadCalibData.ProbeSecINTVSupplyCommentYear : YearDecade + downloadCalibData.ProbeSecINTVSupplyCommentYear);
                    ProbeSecINTVSupplyServiceCenter = downloadCalibData.ProbeSecINTVSupplyServiceCenter;
                    ProbeSecINTVSupplyLocation = downloadCalibData.ProbeSecINTVSupplyLocation;

                    // The second-interval supply time drives ProbeSecINTVSupplyVisible. That is
                    // one of only two places where a second-interval panel can become visible.
                    ProbeSecINTVSupplyHour = downloadCalibData.ProbeSecINTVSupplyHour;
                    ProbeSecINTVSupplyMinute = downloadCalibData.ProbeSecINTVSupplyMinute;
                    ProbeSecINTVSupplyDay = downloadCalibData.ProbeSecINTVSupplyDay;
                    ProbeSecINTVSupplyMonth = downloadCalibData.ProbeSecINTVSupplyMonth;
                    ProbeSecINTVSupplyYear = (downloadCalibData.ProbeSecINTVSupplyYear == "0" ? downloadCalibData.ProbeSecINTVSupplyYear : YearDecade + downloadCalibData.ProbeSecINTVSupplyYear);

                    // The statuses stay raw until mapped with the true flag, and the offsets are
                    // rounded just below.
                    ProbeSecINTVPrimarySupplyStatus = downloadCalibData.ProbeSecINTVPrimarySupplyStatus;
                    ProbeSecINTVSTSOffset = downloadCalibData.ProbeSecINTVSTSOffset;
                    ProbeSecINTVSecondarySupplyStatus = downloadCalibData.ProbeSecINTVSecondarySupplyStatus;
                    ProbeSecINTVSRSOffset = downloadCalibData.ProbeSecINTVSRSOffset;


                    // The second-interval supply offsets are rounded to one decimal with banker's
                    // rounding.
                    if (!string.IsNullOrEmpty(ProbeSecINTVSTSOffset))
                    {
                        ProbeSecINTVSTSOffset = Math.Round(Convert.ToDecimal(ProbeSecINTVSTSOffset), 1).ToString();
                    }

                    if (!string.IsNullOrEmpty(ProbeSecINTVSRSOffset))
                    {
                        ProbeSecINTVSRSOffset = Math.Round(Convert.ToDecimal(ProbeSecINTVSRSOffset), 1).ToString();
                    }


                    // The second-interval return fields drive ProbeSecINTVReturnVisible, the other
                    // panel collapsed at the start of the call.
                    ProbeSecINTVReturnCommentHour = downloadCalibData.ProbeSecINTVReturnCommentHour;
                    ProbeSecINTVReturnCommentMinute = downloadCalibData.ProbeSecINTVReturnCommentMinute;
                    ProbeSecINTVReturnCommentMonth = downloadCalibData.ProbeSecINTVReturnCommentMonth;
                    ProbeSecINTVReturnCommentDay = downloadCalibData.ProbeSecINTVReturnCommentDay;
                    ProbeSecINTVReturnCommentYear = (downloadCalibData.ProbeSecINTVReturnCommentYear == "0" ? downloadCalibData.ProbeSecINTVReturnCommentYear : YearDecade + downloadCalibData.ProbeSecINTVReturnCommentYear);
                    ProbeSecINTVReturnServiceCenter = downloadCalibData.ProbeSecINTVReturnServiceCenter;
                    ProbeSecINTVReturnLocation = downloadCalibData.ProbeSecINTVReturnLocation;

                    ProbeSecINTVReturnHour = downloadCalibData.ProbeSecINTVReturnHour;
                    ProbeSecINTVReturnMinute = downloadCalibData.ProbeSecINTVReturnMinute;
                    ProbeSecINTVReturnMonth = downloadCalibData.ProbeSecINTVReturnMonth;
                    ProbeSecINTVReturnDay = downloadCalibData.ProbeSecINTVReturnDay;
                    ProbeSecINTVReturnYear = (downloadCalibData.ProbeSecINTVReturnYear == "0" ? downloadCalibData.ProbeSecINTVReturnYear : YearDecade + downloadCalibData.ProbeSecINTVReturnYear);

                    ProbeSecINTVPrimaryReturnStatus = downloadCalibData.ProbeSecINTVPrimaryReturnStatus;
                    ProbeSecINTVRTSOffset = downloadCalibData.ProbeSecINTVRTSOffset;
                    ProbeSecINTVSecondaryReturnStatus = downloadCalibData.ProbeSecINTVSecondaryReturnStatus;
                    ProbeSecINTVRRSOffset = downloadCalibData.ProbeSecINTVRRSOffset;


                    // The second-interval return offsets are rounded the same way.
                    if (!string.IsNullOrEmpty(ProbeSecINTVRTSOffset))
                    {
                        ProbeSecINTVRTSOffset = Math.Round(Convert.ToDecimal(ProbeSecINTVRTSOffset), 1).ToString();
                    }

                    if (!string.IsNullOrEmpty(ProbeSecINTVRRSOffset))
                    {
                        ProbeSecINTVRRSOffset = Math.Round(Convert.ToDecimal(ProbeSecINTVRRSOffset), 1).ToString();
                    }



                    // The second-interval supply comment date is for display only.
                    if ((!string.IsNullOrEmpty(ProbeSecINTVSupplyCommentDay)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVSupplyCommentMonth)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVSupplyCommentYear)))
                    {
                        int day = Convert.ToInt32(ProbeSecINTVSupplyCommentDay);
                        int month = Convert.ToInt32(ProbeSecINTVSupplyCommentMonth);
                        int year = Convert.ToInt32(ProbeSecINTVSupplyCommentYear);

                        if ((day != 0) && (month != 0) && (year != 0))
                        {
                            DateTime date = new DateTime(year, month, day);

                            ProbeSecINTVSupplyCommentDate = date.ToString("MMM dd, yyyy");

                            if ((!string.IsNullOrEmpty(ProbeSecINTVSupplyCommentHour)) &&
                                (!string.IsNullOrEmpty(ProbeSecINTVSupplyCommentMinute)))
                            {
                                ProbeSecINTVSupplyCommentDate = ProbeSecINTVSupplyCommentDate + " " + ProbeSecINTVSupplyCommentHour + ":"  + ProbeSecINTVSupplyCommentMinute;
                            }
                        }
                        else
                        {
                            ProbeSecINTVSupplyCommentDate = string.Empty;
                        }
                    }


                    // Month is again not checked for emptiness. A null month hides the
                    // second-interval supply panel through the zero test, while an empty string
                    // throws.
                    if ((!string.IsNullOrEmpty(ProbeSecINTVSupplyDay)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVSupplyYear)))
                    {
                        int day = Convert.ToInt32(ProbeSecINTVSupplyDay);
                        int month = Convert.ToInt32(ProbeSecINTVSupplyMonth);
                        int year = Convert.ToInt32(ProbeSecINTVSupplyYear);

                        if ((day != 0) && (month != 0) && (year != 0))
                        {
                            DateTime date = new DateTime(year, month, day);

                            ProbeSecINTVSupplyDate = date.ToString("MMM dd, yyyy");

                            if ((!string.IsNullOrEmpty(ProbeSecINTVSupplyHour)) &&
                                (!string.IsNullOrEmpty(ProbeSecINTVSupplyMinute)))
                            {
                                ProbeSecINTVSupplyDate = ProbeSecINTVSupplyDate + " " + ProbeSecINTVSupplyHour + ":" + ProbeSecINTVSupplyMinute;

                                DateTime calTime = new DateTime(year, month, day, Convert.ToInt32(ProbeSecINTVSupplyHour), Convert.ToInt32(ProbeSecINTVSupplyMinute), 0);

                                ProbeSecINTVSupplyCalibrationTime = calTime;

                                // Measured against the second-interval download time. A supply
                                // calibration within the previous 24 hours makes the panel
                                // collapsed at the start of the call visible again.
                                double diff = (currentDateTime - calTime).TotalHours;

                                if(diff <= 24 && diff >= 0)
                                {
                                    ProbeSecINTVSupplyVisible = Visibility.Visible;
                                    IsProbeSecINTVSupplyVisible = true;

                                }
                                else
                                {
                                    IsProbeSecINTVSupplyVisible = false;
                                    ProbeSecINTVSupplyVisible = Visibility.Collapsed;
                                }
                            }
                        }
                        else
                        {
                            // A zero date keeps the second-interval supply panel collapsed in both
                            // forms.
                            ProbeSecINTVSupplyDate = string.Empty;
                            IsProbeSecINTVSupplyVisible = false;
                            ProbeSecINTVSupplyVisible = Visibility.Collapsed;
                        }
                    }

                    // The second-interval supply statuses are mapped with true, like every supply
                    // and return status.
                    if (!string.IsNullOrEmpty(ProbeSecINTVPrimarySupplyStatus))
                    {
                        ProbeSecINTVPrimarySupplyStatusValue = GetCalibStatus(Convert.ToInt32(ProbeSecINTVPrimarySupplyStatus), true);
                    }


                    if (!string.IsNullOrEmpty(ProbeSecINTVSecondarySupplyStatus))
                    {
                        ProbeSecINTVSecondarySupplyStatusValue = GetCalibStatus(Convert.ToInt32(ProbeSecINTVSecondarySupplyStatus), true);
                    }


                    // The second-interval return comment date is formatted under the usual two
                    // guards.
                    if ((!string.IsNullOrEmpty(ProbeSecINTVReturnCommentDay)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVReturnCommentMonth)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVReturnCommentYear)))
                    {
                        int day = Convert.ToInt32(ProbeSecINTVReturnCommentDay);
                        int month = Convert.ToInt32(ProbeSecINTVReturnCommentMonth);
                        int year = Convert.ToInt32(ProbeSecINTVReturnCommentYear);

                        if ((day != 0) && (month != 0) && (year != 0))
                        {
                            DateTime date = new DateTime(year, month, day);

                            ProbeSecINTVReturnCommentDate = date.ToString("MMM dd, yyyy");


                            if ((!string.IsNullOrEmpty(ProbeSecINTVReturnCommentHour)) &&
                                (!string.IsNullOrEmpty(ProbeSecINTVReturnCommentMinute)))
                            {
                                ProbeSecINTVReturnCommentDate = ProbeSecINTVReturnCommentDate + " " + ProbeSecINTVReturnCommentHour + ":" + ProbeSecINTVReturnCommentMinute;
                            }
                        }
                        else
                        {
                            ProbeSecINTVReturnCommentDate = string.Empty;
                        }
                    }


                    // The second-interval return date requires all three parts non-empty, month
                    // included.
                    if ((!string.IsNullOrEmpty(ProbeSecINTVReturnDay)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVReturnMonth)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVReturnYear)))
                    {
                        int day = Convert.ToInt32(ProbeSecINTVReturnDay);
                        int month = Convert.ToInt32(ProbeSecINTVReturnMonth);
                        int year = Convert.ToInt32(ProbeSecINTVReturnYear);

                        if ((day != 0) && (month != 0) && (year != 0))
                        {
                            DateTime date = new DateTime(year, month, day);

                            ProbeSecINTVReturnDate = date.ToString("MMM dd, yyyy");

                            if ((!string.IsNullOrEmpty(ProbeSecINTVReturnHour)) &&
                                (!string.IsNullOrEmpty(ProbeSecINTVReturnMinute)))
                            {
                                ProbeSecINTVReturnDate = ProbeSecINTVReturnDate + " " + ProbeSecINTVReturnHour + ":" + ProbeSecINTVReturnMinute;

                                DateTime calTime = new DateTime(year, month, day, Convert.ToInt32(ProbeSecINTVReturnHour), Convert.ToInt32(ProbeSecINTVReturnMinute), 0);

                                ProbeSecINTVReturnCalibrationTime = calTime;

                                // Example: a second-interval download at 15:00 and a return time
                                // of 15:00 the next day give -24 hours, which keeps the return
                                // panel collapsed.
                                double diff = (currentDateTime - calTime).TotalHours;

                                if(diff <= 24 && diff >= 0)
                                {
                                    IsProbeSecINTVReturnVisible = true;
                                    ProbeSecINTVReturnVisible = Visibility.Visible;

                                }
                                else
                                {
                                    IsProbeSecINTVReturnVisible = false;
                                    ProbeSecINTVReturnVisible = Visibility.Collapsed;
                                }
                            }
                        }
                        else
                        {
                            // A zero date keeps the second-interval return panel collapsed and
                            // blanks its text.
                            ProbeSecINTVReturnDate = string.Empty;
                            IsProbeSecINTVReturnVisible = false;
                            ProbeSecINTVReturnVisible = Visibility.Collapsed;
                        }
                    }


                    // The second-interval return statuses are mapped with the true flag when
                    // present.
                    if (!string.IsNullOrEmpty(ProbeSecINTVPrimaryReturnStatus))
                    {
                        ProbeSecINTVPrimaryReturnStatusValue = GetCalibStatus(Convert.ToInt32(ProbeSecINTVPrimaryReturnStatus), true);
                    }

                    if (!string.IsNullOrEmpty(ProbeSecINTVSecondaryReturnStatus))
                    {
                        ProbeSecINTVSecondaryReturnStatusValue = GetCalibStatus(Convert.ToInt32(ProbeSecINTVSecondaryReturnStatus), true);
                    }


                    // The second-interval probe comment fields are copied for the comment dates
                    // and second-interval rows below.
                    ProbeSecINTVUSDA1CommentHour = downloadCalibData.ProbeSecINTVUSDA1CommentHour;
                    ProbeSecINTVUSDA1CommentMinute = downloadCalibData.ProbeSecINTVUSDA1CommentMinute;
                    ProbeSecINTVUSDA1CommentMonth = downloadCalibData.ProbeSecINTVUSDA1CommentMonth;
                    ProbeSecINTVUSDA1CommentDay = downloadCalibData.ProbeSecINTVUSDA1CommentDay;
                    ProbeSecINTVUSDA1CommentYear = (downloadCalibData.ProbeSecINTVUSDA1CommentYear == "0" ? downloadCalibData.ProbeSecINTVUSDA1CommentYear : YearDecade + downloadCalibData.ProbeSecINTVUSDA1CommentYear);
                    ProbeSecINTVUSDA1ServiceCenter = downloadCalibData.ProbeSecINTVUSDA1ServiceCenter;
                    ProbeSecINTVUSDA1Location = downloadCalibData.ProbeSecINTVUSDA1Location;

                    ProbeSecINTVUSDA2CommentHour = downloadCalibData.ProbeSecINTVUSDA2CommentHour;
                    ProbeSecINTVUSDA2CommentMinute = downloadCalibData.ProbeSecINTVUSDA2CommentMinute;
                    ProbeSecINTVUSDA2CommentMonth = downloadCalibData.ProbeSecINTVUSDA2CommentMonth;
                    ProbeSecINTVUSDA2CommentDay = downloadCalibData.ProbeSecINTVUSDA2CommentDay;
                    ProbeSecINTVUSDA2CommentYear = (downloadCalibData.ProbeSecINTVUSDA2CommentYear == "0" ? downloadCalibData.ProbeSecINTVUSDA2CommentYear : YearDecade + downloadCalibData.ProbeSecINTVUSDA2CommentYear);
                    ProbeSecINTVUSDA2ServiceCenter = downloadCalibData.ProbeSecINTVUSDA2ServiceCenter;
                    ProbeSecINTVUSDA2Location = downloadCalibData.ProbeSecINTVUSDA2Location;

                    ProbeSecINTVUSDA3CommentHour = downloadCalibData.ProbeSecINTVUSDA3CommentHour;
                    ProbeSecINTVUSDA3CommentMinute = downloadCalibData.ProbeSecINTVUSDA3CommentMinute;
                    ProbeSecINTVUSDA3CommentMonth = downloadCalibData.ProbeSecINTVUSDA3CommentMonth;
                    ProbeSecINTVUSDA3CommentDay = downloadCalibData.ProbeSecINTVUSDA3CommentDay;
                    ProbeSecINTVUSDA3CommentYear = (downloadCalibData.ProbeSecINTVUSDA3CommentYear == "0" ? downloadCalibData.ProbeSecINTVUSDA3CommentYear : YearDecade + downloadCalibData.ProbeSecINTVUSDA3CommentYear);
                    ProbeSecINTVUSDA3ServiceCenter = downloadCalibData.ProbeSecINTVUSDA3ServiceCenter;
                    ProbeSecINTVUSDA3Location = downloadCalibData.ProbeSecINTVUSDA3Location;

                    ProbeSecINTVCARGOCommentHour = downloadCalibData.ProbeSecINTVCARGOCommentHour;
                    ProbeSecINTVCARGOCommentMinute = downloadCalibData.ProbeSecINTVCARGOCommentMinute;
                    ProbeSecINTVCARGOCommentMonth = downloadCalibData.ProbeSecINTVCARGOCommentMonth;
                    ProbeSecINTVCARGOCommentDay = downloadCalibData.ProbeSecINTVCARGOCommentDay;
                    ProbeSecINTVCARGOCommentYear = (downloadCalibData.ProbeSecINTVCARGOCommentYear == "0" ? downloadCalibData.ProbeSecINTVCARGOCommentYear : YearDecade + downloadCalibData.ProbeSecINTVCARGOCommentYear);
                    ProbeSecINTVCARGOServiceCenter = downloadCalibData.ProbeSecINTVCARGOServiceCenter;
                    ProbeSecINTVCARGOLocation = downloadCalibData.ProbeSecINTVCARGOLocation;

                    // The second-interval USDA1 comment date follows the usual empty and zero
                    // guards.
                    if ((!string.IsNullOrEmpty(ProbeSecINTVUSDA1CommentDay)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVUSDA1CommentMonth)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVUSDA1CommentYear)))
                    {
                        int day = Convert.ToInt32(ProbeSecINTVUSDA1CommentDay);
                        int month = Convert.ToInt32(ProbeSecINTVUSDA1CommentMonth);
                        int year = Convert.ToInt32(ProbeSecINTVUSDA1CommentYear);

                        if ((day != 0) && (month != 0) && (year != 0))
                        {
                            DateTime date = new DateTime(year, month, day);

                            ProbeSecINTVUSDA1CommentDate = date.ToString("MMM dd, yyyy");


                            if ((!string.IsNullOrEmpty(ProbeSecINTVUSDA1CommentHour)) &&
                                (!string.IsNullOrEmpty(ProbeSecINTVUSDA1CommentMinute)))
                            {
                                ProbeSecINTVUSDA1CommentDate = ProbeSecINTVUSDA1CommentDate + " " + ProbeSecINTVUSDA1CommentHour + ":" + ProbeSecINTVUSDA1CommentMinute;
                            }
                        }
                        else
                        {
                            ProbeSecINTVUSDA1CommentDate = string.Empty;
                        }
                    }

                    // The second-interval USDA2 comment date follows the same guards.
                    if ((!string.IsNullOrEmpty(ProbeSecINTVUSDA2CommentDay)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVUSDA2CommentMonth)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVUSDA2CommentYear)))
                    {
                        int day = Convert.ToInt32(ProbeSecINTVUSDA2CommentDay);
                        int month = Convert.ToInt32(ProbeSecINTVUSDA2CommentMonth);
                        int year = Convert.ToInt32(ProbeSecINTVUSDA2CommentYear);

                        if ((day != 0) && (month != 0) && (year != 0))
                        {
                            DateTime date = new DateTime(year, month, day);

                            ProbeSecINTVUSDA2CommentDate = date.ToString("MMM dd, yyyy");


                            if ((!string.IsNullOrEmpty(ProbeSecINTVUSDA2CommentHour)) &&
                                (!string.IsNullOrEmpty(ProbeSecINTVUSDA2CommentMinute)))
                            {
                                ProbeSecINTVUSDA2CommentDate = ProbeSecINTVUSDA2CommentDate + " " + ProbeSecINTVUSDA2CommentHour + ":" + ProbeSecINTVUSDA2CommentMinute;
                            }
                        }
                        else
                        {
                            ProbeSecINTVUSDA2CommentDate = string.Empty;
                        }
                    }

                    // The second-interval USDA3 comment date follows the same guards.
                    if ((!string.IsNullOrEmpty(ProbeSecINTVUSDA3CommentDay)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVUSDA3CommentMonth)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVUSDA3CommentYear)))
                    {
                        int day = Convert.ToInt32(ProbeSecINTVUSDA3CommentDay);
                        int month = Convert.ToInt32(ProbeSecINTVUSDA3CommentMonth);
                        int year = Convert.ToInt32(ProbeSecINTVUSDA3CommentYear);

                        if ((day != 0) && (month != 0) && (year != 0))
                        {
                            DateTime date = new DateTime(year, month, day);

                            ProbeSecINTVUSDA3CommentDate = date.ToString("MMM dd, yyyy");


                            if ((!string.IsNullOrEmpty(ProbeSecINTVUSDA3CommentHour)) &&
                                (!string.IsNullOrEmpty(ProbeSecINTVUSDA3CommentMinute)))
                            {
                                ProbeSecINTVUSDA3CommentDate = ProbeSecINTVUSDA3CommentDate + " " + ProbeSecINTVUSDA3CommentHour + ":" + ProbeSecINTVUSDA3CommentMinute;
                            }
                        }
                        else
                        {
                            ProbeSecINTVUSDA3CommentDate = string.Empty;
                        }
                    }


                    // The second-interval CARGO comment date is the last value prepared before the
                    // second-interval rows.
                    if ((!string.IsNullOrEmpty(ProbeSecINTVCARGOCommentDay)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVCARGOCommentMonth)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVCARGOCommentYear)))
                    {
                        int day = Convert.ToInt32(ProbeSecINTVCARGOCommentDay);
                        int month = Convert.ToInt32(ProbeSecINTVCARGOCommentMonth);
                        int year = Convert.ToInt32(ProbeSecINTVCARGOCommentYear);

                        if ((day != 0) && (month != 0) && (year != 0))
                        {
                            DateTime date = new DateTime(year, month, day);

                            ProbeSecINTVCARGOCommentDate = date.ToString("MMM dd, yyyy");


                            if ((!string.IsNullOrEmpty(ProbeSecINTVCARGOCommentHour)) &&
                                (!string.IsNullOrEmpty(ProbeSecINTVCARGOCommentMinute)))
                            {
                                ProbeSecINTVCARGOCommentDate = ProbeSecINTVCARGOCommentDate + " " + ProbeSecINTVCARGOCommentHour + ":" + ProbeSecINTVCARGOCommentMinute;
                            }
                        }
                        else
                        {
                            ProbeSecINTVCARGOCommentDate = string.Empty;
                        }
                    }




                    // ProbeSecINTVResults was emptied at the start of the call, so it ends with
                    // exactly these four second-interval rows.
                    ProbeSecINTVResults.Add(new ProbeResult()
                                            {ProbeName="USDA1 Temp: ",
                                            	Time=ProbeSecINTVUSDA1CalibrationTime,
                                            	Offset = ProbeSecINTVUSDA1DownloadOffset,
                                            	Status = ProbeSecINTVUSDA1DownloadStatusValue,
                                            	CommentDate = ProbeSecINTVUSDA1CommentDate,
                                            	ServiceCenterName = ProbeSecINTVUSDA1ServiceCenter,
                                            	Location = ProbeSecINTVUSDA1Location
                                            });                                             



                    // The USDA2 row for the second interval reads the second-interval USDA2
                    // properties.
                    ProbeSecINTVResults.Add(new ProbeResult()
                                            {ProbeName="USDA2 Temp: ",
                                            	Time=ProbeSecINTVUSDA2CalibrationTime,
                                            	Offset = ProbeSecINTVUSDA2DownloadOffset,
                                            	Status = ProbeSecINTVUSDA2DownloadStatusValue,
                                            	CommentDate = ProbeSecINTVUSDA2CommentDate,
                                            	ServiceCenterName = ProbeSecINTVUSDA2ServiceCenter,
                                            	Location = ProbeSecINTVUSDA2Location
                                            });


                    // The USDA3 row for the second interval is added whatever ShowUSDA3 is.
                    ProbeSecINTVResults.Add(new ProbeResult()
                                            {
                                            	ProbeName="USDA3 Temp: ",
                                            	Time=ProbeSecINTVUSDA3CalibrationTime,
                                            	Offset = ProbeSecINTVUSDA3DownloadOffset,
                                            	Status = ProbeSecINTVUSDA3DownloadStatusValue,
                                            	CommentDate = ProbeSecINTVUSDA3CommentDate,
                                            	ServiceCenterName = ProbeSecINTVUSDA3ServiceCenter,
                                            	Location = ProbeSecINTVUSDA3Location
                                            });

                    // The CARGO row completes the second-interval list.
                    ProbeSecINTVResults.Add(new ProbeResult()
                                            {
                                            	ProbeName="CARGO Temp: ",
                                            	Time=ProbeSecINTVCARGOCalibrationTime,
                                            	Offset = ProbeSecINTVCARGODownloadOffset,
                                            	Status = ProbeSecINTVCARGODownloadStatusValue,
                                            	CommentDate = ProbeSecINTVCARGOCommentDate,
                                            	ServiceCenterName = ProbeSecINTVCARGOServiceCenter,
                                            	Location = ProbeSecINTVCARGOLocation
                                            }); 
                }
            }

            // Runs last, after every property and result list has been filled, and receives the
            // same downloadCalibData instance that Read populated. It is not reached if any
            // conversion above throws.
            GetProbeCalibrationPTIReportData(downloadCalibData);
        }

    }


}
