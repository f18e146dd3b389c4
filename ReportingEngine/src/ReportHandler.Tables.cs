/*
 * Builds the report lines for invalid RTD tests, declares small private record types for alarm
 * summaries, cold treatment tracking and PTI print state, fills the static RTDSTATUSLIST lookup
 * table, and holds two cold treatment temperature tables. AddCase10String writes one identical
 * formatted line into both _TripWiseCollection and _TripWisegridCollection, so the two views stay
 * row-for-row aligned. InitRTDStatusDetails reads DCXUtils.DCXSysType while building the table, so
 * the system type must be set before it runs; calling it again after a change rebuilds the table
 * for the new type. The Celsius and Fahrenheit arrays each hold 50 ascending values that pair up
 * by index: Fahrenheit runs from 28.40 to 38.20 in 0.20 steps, and each Celsius entry is that
 * value converted and rounded to two decimals, e.g. index 18 is 32.00 F and 0.00 C.
 */
using System;
using System.Collections.Generic;
using OfflineServices;
using Common;
using Common.ReportClass;
using DataPlugin;
using Utilities;
using Common.Resources;
using EventParser;

namespace ReportingEngine
{
    public partial class ReportHandler
    {
        /// <summary>
        /// Adds to report text, List of invalid RTD RTD events
        /// </summary>
        /// <param name="detailsRTD">Display list for RTD events</param>
        /// <param name="isFirstInvalid">check for first invalid test is reached </param>
        /// <param name="InstanceResult">test result</param>
        /// <param name="rtdInstance">RTD instance</param>
        /// <param name="msgResource">MessageResource</param>
        private void AddCase10String(RTDStatusDetails detailsRTD, bool isFirstInvalid, TestResult InstanceResult, TripWiseTest rtdInstance, string msgResource)
        {
            // Each column is left-aligned and padded to a fixed width (9, 26, 21 and 9
            // characters), then the text "<msgResource> invalid" follows. When isFirstInvalid is
            // true, the first four columns take emptyString in place of the PTI id, test name,
            // test time and result, so only the message carries content. With isFirstInvalid
            // false, PTIId "P5" and TestName "Humidity Sensor" yield "P5" padded to 9 characters,
            // then the name padded to 26, and so on. Padding only widens values; a value longer
            // than its width pushes every later column to the right.
            _TripWiseCollection.Add(new SensorList()
            {
                ReportLine = string.Format("{0,-9}{1,-26}{2,-21}{3,-9}{4}", isFirstInvalid ? emptyString : detailsRTD.PTIId,
                                                    isFirstInvalid ? emptyString : detailsRTD.TestName,
                                                    isFirstInvalid ? emptyString : rtdInstance.TestTime.ToString(MessageResource.ViewData_TripWise_DateFormat),
                                                    isFirstInvalid ? emptyString : InstanceResult.ToString(),
                                                    string.Format("{0} {1}", msgResource, "invalid"))
            });

            // The grid entry repeats the same format string and arguments as the text entry, with
            // Style set to StyleType.None. If a column width or column order changes, both format
            // calls must change together, or the text view and the grid view will disagree.
            _TripWisegridCollection.Add(new ReportTextViewObjects()
            {
                StringData = string.Format("{0,-9}{1,-26}{2,-21}{3,-9}{4}", isFirstInvalid ? emptyString : detailsRTD.PTIId,
                            isFirstInvalid ? emptyString : detailsRTD.TestName,
                            isFirstInvalid ? emptyString : rtdInstance.TestTime.ToString(MessageResource.ViewData_TripWise_DateFormat),
                            isFirstInvalid ? emptyString : InstanceResult.ToString(),
                            string.Format("{0} {1}", msgResource, "invalid")),
                Style = StyleType.None.ToString()
            });
        }

        /// <summary>
        /// Keeps track of events (Alarms) larger than a specified density
        /// </summary>
        private class AlarmSummary
        {
            /// <summary>
            /// Holds one alarm's id, text and occurrence count. The properties are plain
            /// auto-properties with no checks, so AlamCount starts at 0 until a caller sets it.
            /// </summary>
            public int AlarmId { get; set; }
            public string Alamtext { get; set; }
            public int AlamCount { get; set; }

            /// <summary>
            /// FirstDate and LastDate default to DateTime.MinValue until assigned. Code that reads
            /// them before any alarm is recorded sees that value, not a real timestamp.
            /// </summary>
            public DateTime FirstDate { get; set; }

            public DateTime LastDate { get; set; }

            /// <summary>
            /// SystemType
            /// </summary>
            public SystemType AlmSysType { get; set; }

            /// <summary>
            /// Source of the Component
            /// </summary>
            public AttrSRC Component { get; set; }
        }

        /// <summary>
        /// Defines if the data is in valid cold treatment range 
        /// based on the algorithm as mentioned in the FSD
        /// </summary>
        private class ColdTreatment
        {
            /// <summary>
            /// Holds the state of one cold treatment evaluation. All members are unchecked
            /// auto-properties. The numbers start at 0, the booleans start at false (IsFirstTime
            /// included, so a caller must set it to true explicitly), and every DateTime starts at
            /// DateTime.MinValue.
            /// </summary>
            public double TempValue { get; set; }
            /// <summary>
            /// SpanMinutes and MaxSpanMinutes are float while TempValue is double. Mixing them in
            /// arithmetic promotes to double, and storing back into these properties needs an
            /// explicit cast.
            /// </summary>
            public float SpanMinutes { get; set; }
            public float MaxSpanMinutes { get; set; }
            public bool IsInColdTreatment { get; set; }
            public bool IsFirstTime { get; set; }
            public DateTime StartDate { get; set; }
            public DateTime LastDate { get; set; }
            /// <summary>
            /// MaxStartDate and MaxEndDate form a separate pair from StartDate and LastDate. The
            /// type keeps no link between them, so each pair must be updated by the caller.
            /// </summary>
            public DateTime MaxStartDate { get; set; }
            public DateTime MaxEndDate { get; set; }
        }

        /// <summary>
        /// Pairs a PTI reference string with a printed flag. IsPrinted defaults to false, so a new
        /// instance counts as not yet printed until a caller sets it.
        /// </summary>
        private class PTIPrinted
        {
            public string PTIRef { get; set; }
            public bool IsPrinted { get;set;}
        }

        /// <summary>
        /// Initialization
        /// </summary>
        private static void InitRTDStatusDetails()
        {
            // Assigns a new list rather than clearing the old one. Repeated calls therefore never
            // duplicate entries, but any reference to the previous list stops seeing updates. The
            // table holds three variant blocks (RC, RD, RF), each with a fixed common part and a
            // tail chosen by DCXUtils.DCXSysType. Total sizes are 77 entries for CA/CAE
            // (26+25+26), 71 for Generic/DART/DLS (24+23+24) and 68 for any other type (23+22+23).
            RTDSTATUSLIST = new List<RTDStatusDetails>();
            #region RCDDetails

            // In the RC common part, TestId, insertion order and ReportOrder all differ. For
            // example, Heaters has TestId 7 but ReportOrder 2, and Compressor Current has TestId 6
            // but ReportOrder 17. A sort by ReportOrder therefore gives a different sequence from
            // list order. Several tests share one PTIId: both condenser fans use P2, and eight
            // sensor tests use P5. The common part covers TestIds 1–17 and 20–23 with ReportOrders
            // 1–21; TestIds 18, 19, 24, 25 and 26 come only from the branch below.
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RC, TestId = 1, TestName = "Remote Monitoring Unit", ReportOrder = 1, PTIId = "P0" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RC, TestId = 2, TestName = "High Speed Evap Fans", ReportOrder = 6, PTIId = "P4" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RC, TestId = 3, TestName = "Low Speed Evap Fans", ReportOrder = 5, PTIId = "P3" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RC, TestId = 4, TestName = "High Speed Cond Fan", ReportOrder = 4, PTIId = "P2" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RC, TestId = 5, TestName = "Low Speed Cond Fan", ReportOrder = 3, PTIId = "P2" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RC, TestId = 6, TestName = "Compressor Current", ReportOrder = 17, PTIId = "P6" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RC, TestId = 7, TestName = "Heaters", ReportOrder = 2, PTIId = "P1" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RC, TestId = 8, TestName = "Supply Temp Probes", ReportOrder = 8, PTIId = "P5" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RC, TestId = 9, TestName = "Return Temp Probes", ReportOrder = 9, PTIId = "P5" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RC, TestId = 10, TestName = "Sup/Rtn/Defrost Temp", ReportOrder = 7, PTIId = "P5" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RC, TestId = 11, TestName = "Evap Temp Sensors", ReportOrder = 10, PTIId = "P5" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RC, TestId = 12, TestName = "Evap/Suct Press Sensors", ReportOrder = 11, PTIId = "P5" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RC, TestId = 13, TestName = "Humidity Sensor", ReportOrder = 12, PTIId = "P5" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RC, TestId = 14, TestName = "Discharge Thermistor", ReportOrder = 13, PTIId = "P6" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RC, TestId = 15, TestName = "Suction Thermistor", ReportOrder = 14, PTIId = "P6" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RC, TestId = 16, TestName = "Discharge Press Sensor", ReportOrder = 15, PTIId = "P6" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RC, TestId = 17, TestName = "Suction Press Sensor", ReportOrder = 16, PTIId = "P6" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RC, TestId = 20, TestName = "Compressor Leak", ReportOrder = 18, PTIId = "P6" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RC, TestId = 21, TestName = "Economizer Valve", ReportOrder = 19, PTIId = "P6" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RC, TestId = 22, TestName = "Unloader/Loader Valves", ReportOrder = 20, PTIId = "P6" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RC, TestId = 23, TestName = "Evap Expansion Valve", ReportOrder = 21, PTIId = "P6" });

            // For CA and CAE, two recip tests (24, 25) come first, then temperature in-range is
            // split into Perishable (TestId 19, P8) and Frozen (TestId 26, P10), giving
            // ReportOrders 22–26. In every branch, Alarm Activity Test (TestId 18, PTIId TW) takes
            // the highest ReportOrder.
            if (DCXUtils.DCXSysType == SystemType.CA || DCXUtils.DCXSysType == SystemType.CAE)
            {
                RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RC, TestId = 24, TestName = "Recip Compressor Test", ReportOrder = 22, PTIId = "P6" });
                RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RC, TestId = 25, TestName = "Recip SMV Test", ReportOrder = 23, PTIId = "P6" });
                RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RC, TestId = 19, TestName = "Temp In-Range(Perishable)", ReportOrder = 24, PTIId = "P8" });
                RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RC, TestId = 26, TestName = "Temp In-Range(Frozen)", ReportOrder = 25, PTIId = "P10" });
                RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RC, TestId = 18, TestName = "Alarm Activity Test", ReportOrder = 26, PTIId = "TW" });
            }
            else if ((DCXUtils.DCXSysType == SystemType.Generic || DCXUtils.DCXSysType == SystemType.DART) || (DCXUtils.DCXSysType == SystemType.DLS))
            {
                RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RC, TestId = 19, TestName = "Temp In-Range(Perishable)", ReportOrder = 22, PTIId = "P8" });
                RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RC, TestId = 26, TestName = "Temp In-Range(Frozen)", ReportOrder = 23, PTIId = "P10" });
                RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RC, TestId = 18, TestName = "Alarm Activity Test", ReportOrder = 24, PTIId = "TW" });
            }
            else
            {
                RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RC, TestId = 19, TestName = "Temperature In-Range", ReportOrder = 22, PTIId = "P8/P10" });
                RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RC, TestId = 18, TestName = "Alarm Activity Test", ReportOrder = 23, PTIId = "TW" });
            }

            #endregion

            #region RDDetails

            // RD has no TestId 5. TestId 4 is a single "Condenser Fan" at ReportOrder 3, so every
            // later RD ReportOrder is one lower than its RC counterpart. For example, High Speed
            // Evap Fans is 5 here versus 6 in RC, and Compressor Current is 16 versus 17. TestId
            // 22 is named "Unloader Valve" here, not "Unloader/Loader Valves".
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RD, TestId = 1, TestName = "Remote Monitoring Unit", ReportOrder = 1, PTIId = "P0" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RD, TestId = 2, TestName = "High Speed Evap Fans", ReportOrder = 5, PTIId = "P4" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RD, TestId = 3, TestName = "Low Speed Evap Fans", ReportOrder = 4, PTIId = "P3" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RD, TestId = 4, TestName = "Condenser Fan", ReportOrder = 3, PTIId = "P2" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RD, TestId = 6, TestName = "Compressor Current", ReportOrder = 16, PTIId = "P6" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RD, TestId = 7, TestName = "Heaters", ReportOrder = 2, PTIId = "P1" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RD, TestId = 8, TestName = "Supply Temp Probes", ReportOrder = 7, PTIId = "P5" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RD, TestId = 9, TestName = "Return Temp Probes", ReportOrder = 8, PTIId = "P5" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RD, TestId = 10, TestName = "Sup/Rtn/Defrost Temp", ReportOrder = 6, PTIId = "P5" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RD, TestId = 11, TestName = "Evap Temp Sensors", ReportOrder = 9, PTIId = "P5" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RD, TestId = 12, TestName = "Evap/Suct Press Sensors", ReportOrder = 10, PTIId = "P5" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RD, TestId = 13, TestName = "Humidity Sensor", ReportOrder = 11, PTIId = "P5" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RD, TestId = 14, TestName = "Discharge Thermistor", ReportOrder = 12, PTIId = "P6" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RD, TestId = 15, TestName = "Suction Thermistor", ReportOrder = 13, PTIId = "P6" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RD, TestId = 16, TestName = "Discharge Press Sensor", ReportOrder = 14, PTIId = "P6" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RD, TestId = 17, TestName = "Suction Press Sensor", ReportOrder = 15, PTIId = "P6" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RD, TestId = 20, TestName = "Compressor Leak", ReportOrder = 17, PTIId = "P6" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RD, TestId = 21, TestName = "Economizer Valve", ReportOrder = 18, PTIId = "P6" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RD, TestId = 22, TestName = "Unloader Valve", ReportOrder = 19, PTIId = "P6" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RD, TestId = 23, TestName = "Evap Expansion Valve", ReportOrder = 20, PTIId = "P6" });

            // Same three-way branch as RC, shifted down by one: CA/CAE uses ReportOrders 21–25,
            // Generic/DART/DLS uses 21–23, and other types use 21–22. Adding or removing an RD
            // test means renumbering these tails so ReportOrder stays unique within the variant.
            if (DCXUtils.DCXSysType == SystemType.CA || DCXUtils.DCXSysType == SystemType.CAE)
            {
                RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RD, TestId = 24, TestName = "Recip Compressor Test", ReportOrder = 21, PTIId = "P6" });
                RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RD, TestId = 25, TestName = "Recip SMV Test", ReportOrder = 22, PTIId = "P6" });
                RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RD, TestId = 19, TestName = "Temp In-Range(Perishable)", ReportOrder = 23, PTIId = "P8" });
                RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RD, TestId = 26, TestName = "Temp In-Range(Frozen)", ReportOrder = 24, PTIId = "P10" });
                RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RD, TestId = 18, TestName = "Alarm Activity Test", ReportOrder = 25, PTIId = "TW" });
            } 
            else if ((DCXUtils.DCXSysType == SystemType.Generic || DCXUtils.DCXSysType == SystemType.DART) || (DCXUtils.DCXSysType == SystemType.DLS))
            {
                RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RD, TestId = 19, TestName = "Temp In-Range(Perishable)", ReportOrder = 21, PTIId = "P8" });
                RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RD, TestId = 26, TestName = "Temp In-Range(Frozen)", ReportOrder = 22, PTIId = "P10" });
                RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RD, TestId = 18, TestName = "Alarm Activity Test", ReportOrder = 23, PTIId = "TW" });
            }
            else
            {
                RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RD, TestId = 19, TestName = "Temperature In-Range", ReportOrder = 21, PTIId = "P8/P10" });
                RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RD, TestId = 18, TestName = "Alarm Activity Test", ReportOrder = 22, PTIId = "TW" });
            }

            #endregion

            #region RFSplitDetails

            // The RF common part repeats RC's TestIds, PTIIds and ReportOrders exactly. The only
            // difference is that TestId 22 is named "Unloader Valve". A change to RC ordering
            // therefore has to be copied here by hand to keep the two variants matching.
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RF, TestId = 1, TestName = "Remote Monitoring Unit", ReportOrder = 1, PTIId = "P0" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RF, TestId = 2, TestName = "High Speed Evap Fans", ReportOrder = 6, PTIId = "P4" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RF, TestId = 3, TestName = "Low Speed Evap Fans", ReportOrder = 5, PTIId = "P3" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RF, TestId = 4, TestName = "High Speed Cond Fan", ReportOrder = 4, PTIId = "P2" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RF, TestId = 5, TestName = "Low Speed Cond Fan", ReportOrder = 3, PTIId = "P2" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RF, TestId = 6, TestName = "Compressor Current", ReportOrder = 17, PTIId = "P6" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RF, TestId = 7, TestName = "Heaters", ReportOrder = 2, PTIId = "P1" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RF, TestId = 8, TestName = "Supply Temp Probes", ReportOrder = 8, PTIId = "P5" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RF, TestId = 9, TestName = "Return Temp Probes", ReportOrder = 9, PTIId = "P5" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RF, TestId = 10, TestName = "Sup/Rtn/Defrost Temp", ReportOrder = 7, PTIId = "P5" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RF, TestId = 11, TestName = "Evap Temp Sensors", ReportOrder = 10, PTIId = "P5" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RF, TestId = 12, TestName = "Evap/Suct Press Sensors", ReportOrder = 11, PTIId = "P5" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RF, TestId = 13, TestName = "Humidity Sensor", ReportOrder = 12, PTIId = "P5" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RF, TestId = 14, TestName = "Discharge Thermistor", ReportOrder = 13, PTIId = "P6" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RF, TestId = 15, TestName = "Suction Thermistor", ReportOrder = 14, PTIId = "P6" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RF, TestId = 16, TestName = "Discharge Press Sensor", ReportOrder = 15, PTIId = "P6" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RF, TestId = 17, TestName = "Suction Press Sensor", ReportOrder = 16, PTIId = "P6" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RF, TestId = 20, TestName = "Compressor Leak", ReportOrder = 18, PTIId = "P6" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RF, TestId = 21, TestName = "Economizer Valve", ReportOrder = 19, PTIId = "P6" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RF, TestId = 22, TestName = "Unloader Valve", ReportOrder = 20, PTIId = "P6" });
            RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RF, TestId = 23, TestName = "Evap Expansion Valve", ReportOrder = 21, PTIId = "P6" });


            // The RF tail matches the RC tail: ReportOrders 22–26 for CA/CAE, 22–24 for
            // Generic/DART/DLS, and 22–23 with the combined "P8/P10" entry otherwise. Alarm
            // Activity Test stays last each time.
            if (DCXUtils.DCXSysType == SystemType.CA || DCXUtils.DCXSysType == SystemType.CAE)
            {
                RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RF, TestId = 24, TestName = "Recip Compressor Test", ReportOrder = 22, PTIId = "P6" });
                RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RF, TestId = 25, TestName = "Recip SMV Test", ReportOrder = 23, PTIId = "P6" });
                RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RF, TestId = 19, TestName = "Temp In-Range(Perishable)", ReportOrder = 24, PTIId = "P8" });
                RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RF, TestId = 26, TestName = "Temp In-Range(Frozen)", ReportOrder = 25, PTIId = "P10" });
                RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RF, TestId = 18, TestName = "Alarm Activity Test", ReportOrder = 26, PTIId = "TW" });
            }
            else if ((DCXUtils.DCXSysType == SystemType.Generic || DCXUtils.DCXSysType == SystemType.DART) || (DCXUtils.DCXSysType == SystemType.DLS))
            {
                RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RF, TestId = 19, TestName = "Temp In-Range(Perishable)", ReportOrder = 22, PTIId = "P8" });
                RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RF, TestId = 26, TestName = "Temp In-Range(Frozen)", ReportOrder = 23, PTIId = "P10" });
                RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RF, TestId = 18, TestName = "Alarm Activity Test", ReportOrder = 24, PTIId = "TW" });
            }
            else
            {
                RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RF, TestId = 19, TestName = "Temperature In-Range", ReportOrder = 22, PTIId = "P8/P10" });
                RTDSTATUSLIST.Add(new RTDStatusDetails() { VariantType = UnitVariant.RF, TestId = 18, TestName = "Alarm Activity Test", ReportOrder = 23, PTIId = "TW" });
            }
            #endregion
        }

#region Cold Treatment Temperatures

        /// <summary>
        /// All the cold Treatment values in degrees Celcius
        /// </summary>
        private static double[] coldTrtmnt_C_Vals = new double[]{
                                        -2.00,-1.89,-1.78,-1.67,-1.56,-1.44,-1.33,-1.22,-1.11,
                                        -1.00,-0.89,-0.78,-0.67,-0.56,-0.44,-0.33,-0.22,-0.11,
                                        0.00,0.11,0.22,0.33,0.44,0.56,0.67,0.78,0.89,1.00,
                                        1.11,1.22,1.33,1.44,1.56,1.67,1.78,1.89,2.00,2.11,
                                        2.22,2.33,2.44,2.56,2.67,2.78,2.89,3.00,3.11,3.22,
                                        3.33,3.44
                                        };

        /// <summary>
        /// All the cold Treatment values in degrees Fahrenheit
        /// </summary>
        private static double[] coldTrtmnt_F_Vals = new double[]{
                                        28.40,28.60,28.80,29.00,29.20,29.40,29.60,29.80,30.00,
                                        30.20,30.40,30.60,30.80,31.00,31.20,31.40,31.60,31.80,
                                        32.00,32.20,32.40,32.60,32.80,33.00,33.20,33.40,33.60,33.80,
                                        34.00,34.20,34.40,34.60,34.80,35.00,35.20,35.40,35.60,35.80,
                                        36.00,36.20,36.40,36.60,36.80,37.00,37.20,37.40,37.60,37.80,
                                        38.00,38.20
                                        };

#endregion
    }
}
