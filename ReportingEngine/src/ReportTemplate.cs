/*
 * Defines report template settings and their binary serialization. ReportTemplate records which
 * header items a report shows and can be built from numeric codes, as the built-in table in
 * Template does. It implements ISerializable with one key per property and a matching
 * deserialization constructor. CustomReportTemplate adds arrays of selected ids and re-implements
 * ISerializable with its own key set, so the two classes write and read different key names for
 * the visible-point count. Read failures are logged and swallowed, leaving any unread property at
 * its default.
 */
using System;
using System.Runtime.Serialization;

namespace ReportingEngine
{
    /// <summary>
    /// Pairs a text result with an integer value; it is internal and has no behavior.
    /// </summary>
    struct Event24Enums
    {
        public string strResult;
        public int iValue; 
    }


    /// <summary>
    /// STANDARD is 0 and CUSTOM is 1. The numeric constructor casts its last argument straight to
    /// this enum, so 0 gives STANDARD and 1 gives CUSTOM.
    /// </summary>
    public enum ReportType
    {
        STANDARD = 0, CUSTOM
    }

    /// <summary>
    /// Values are distinct powers of two, so they can be combined bit-wise, e.g. SETPOINT |
    /// DATE_RANGE = 9. The enum has no Flags attribute, so ToString on a combination prints the
    /// number.
    /// </summary>
    public enum ReportTemplateTypes
    {
        SETPOINT = 1,
        REPORT_TITLE = 2,
        CONTAINER_ID = 4,
        DATE_RANGE = 8,
        INTTEROGATION_DATE = 16,
        SW_NAME = 32,
        CONTSW_REV = 64,
        CONTSERIAL_NUM = 128,
        DCSW_REV = 256,
        DCSERIAL_NUM = 512,
        INTERR_COMMENT = 1024,
        PROBE_CALIBRATION = 2048,
        COLD_TREATMENT = 4096
    }

    /// <summary>
    /// [Serializable] and ISerializable make BinaryFormatter call GetObjectData on write and the
    /// (info, context) constructor on read, instead of copying fields.
    /// </summary>
    [Serializable()]
    public class ReportTemplate : ISerializable
    {
        public Common.SystemType SysType { get; set; }
        public ReportTypeTempalte RptType { get; set; }
        public string RptTitle { get; set; }
        public bool IsListSelectable { get; set; }
        public int NumVisiblePoints { get; set; }
        public bool InclSetpoint { get; set; }
        public bool InclRptTitle { get; set; }
        public bool InclContainerID { get; set; }
        public bool InclDateRange { get; set; }
        public bool InclInterrDate { get; set; }
        public bool InclSWName { get; set; }
        public bool InclContSwRev { get; set; }
        public bool InclContSerialNum { get; set; }
        public bool InclDCSwRev { get; set; }
        public bool InclDCSerialNum { get; set; }
        public bool InclInterrComment { get; set; }
        public bool InclProbeCalData { get; set; }
        public bool InclColdTreatInit { get; set; }

        /// <summary>
        /// Not written by GetObjectData, so after a round trip through the base class it is
        /// STANDARD (value 0).
        /// </summary>
        public ReportType ReportType { get; set; }

        /// <summary>
        /// Builds a template from numeric codes in the order used by the table in Template.
        /// Example: (7, 1, ..., 0) gives SysType ML2, RptType SENSOR_RPT and ReportType STANDARD.
        /// </summary>
        public ReportTemplate(Int32 sysType, Int32 rptType, string rptTitle, bool isListSelectable, int numVisiblePoints,
                              bool inclSetpoint, bool inclRptTitle, bool inclContainerID, bool inclDateRange, bool inclInterrDate,
                              bool inclSWName, bool inclContSwRev, bool inclContSerialNum, bool inclDCSwRev, bool inclDCSerialNum,
                              bool inclInterrComment, bool inclProbeCalData, bool inclColdTreatInit, int isCustom)
        {
            // Only codes 5, 6, 7, 10, 11, 12 and 13 are mapped; any other code, such as 0, leaves
            // SysType at default(SystemType).
            switch (sysType)
            {
                case 5:
                    this.SysType = Common.SystemType.ML2iRecip;
                    break;
                case 6:
                    this.SysType = Common.SystemType.ML2iScroll;
                    break;
                case 7:
                    this.SysType = Common.SystemType.ML2;
                    break;
                case 10:
                    this.SysType = Common.SystemType.ML3Recip;
                    break;
                case 11:
                    this.SysType = Common.SystemType.ML3Scroll;
                    break;
                case 12:
                    this.SysType = Common.SystemType.ML3Janus;
                    break;
                case 13:
                    this.SysType = Common.SystemType.ML5Scroll;
                    break;
            }

            // Cast without a range check: 1 maps to SENSOR_RPT, 9 to SENSOREVENT_RPT, and an
            // out-of-range number is kept as an unnamed enum value.
            this.RptType = (ReportTypeTempalte)rptType;
            this.RptTitle = rptTitle;
            this.IsListSelectable = isListSelectable;
            this.NumVisiblePoints = numVisiblePoints;
            this.InclSetpoint = inclSetpoint;
            this.InclRptTitle = inclRptTitle;
            this.InclContainerID = inclContainerID;
            this.InclDateRange = inclDateRange;
            this.InclInterrDate = inclInterrDate;
            this.InclSWName = inclSWName;
            this.InclContSwRev = inclContSwRev;
            this.InclContSerialNum = inclContSerialNum;
            this.InclDCSwRev = inclDCSwRev;
            this.InclDCSerialNum = inclDCSerialNum;
            this.InclInterrComment = inclInterrComment;
            this.InclProbeCalData = inclProbeCalData;
            this.InclColdTreatInit = inclColdTreatInit;
            this.ReportType = (ReportType)isCustom;
        }


        /// <summary>
        /// Parameterless constructor that the CustomReportTemplate constructors call implicitly.
        /// </summary>
        public ReportTemplate() { }

        /// <summary>
        /// Writes each property under a string key that the deserialization constructor must read
        /// back exactly; ReportType is not written.
        /// </summary>
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            //Add(serialize) values of our properties 
            info.AddValue("SysType", SysType);
            info.AddValue("RptType", RptType);
            info.AddValue("RptTitle", RptTitle);
            info.AddValue("IsListSelectable", IsListSelectable);
            // This key contains the word int and a space. The reader in this class uses the same
            // string, so both must change together.
            info.AddValue("int NumVisiblePoints", NumVisiblePoints);
            info.AddValue("InclSetpoint", InclSetpoint);
            info.AddValue("InclRptTitle", InclRptTitle);
            info.AddValue("InclContainerID", InclContainerID);
            info.AddValue("InclDateRange", InclDateRange);
            info.AddValue("InclInterrDate", InclInterrDate);
            info.AddValue("InclSWName", InclSWName);
            info.AddValue("InclContSwRev", InclContSwRev);
            info.AddValue("InclContSerialNum", InclContSerialNum);
            info.AddValue("InclDCSwRev", InclDCSwRev);
            info.AddValue("InclDCSerialNum", InclDCSerialNum);
            info.AddValue("InclInterrComment", InclInterrComment);
            info.AddValue("InclProbeCalData", InclProbeCalData);
            info.AddValue("InclColdTreatInit", InclColdTreatInit);
        }

        #region reach

        /// <summary>
        /// Called by BinaryFormatter when a ReportTemplate is read; each value is fetched by key
        /// and cast to the property type.
        /// </summary>
        public ReportTemplate(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext ctxt)
        {
            //Get the values from info and assign them to the appropriate properties
            try
            {
                SysType = (Common.SystemType)info.GetValue("SysType", typeof(Common.SystemType));
                // RptType is not read from the stream: every template restored by this constructor
                // gets CUSTOM_RPT, whatever value was written.
                RptType = ReportTypeTempalte.CUSTOM_RPT;
                RptTitle = info.GetValue("RptTitle", typeof(string)).ToString();
                IsListSelectable = (bool)info.GetValue("IsListSelectable", typeof(bool));
                NumVisiblePoints = (int)info.GetValue("int NumVisiblePoints", typeof(int));
                InclSetpoint = (bool)info.GetValue("InclSetpoint", typeof(bool));
                InclRptTitle = (bool)info.GetValue("InclRptTitle", typeof(bool));
                InclContainerID = (bool)info.GetValue("InclContainerID", typeof(bool));
                InclDateRange = (bool)info.GetValue("InclDateRange", typeof(bool));
                InclInterrDate = (bool)info.GetValue("InclInterrDate", typeof(bool));
                InclSWName = (bool)info.GetValue("InclSWName", typeof(bool));
                InclContSwRev = (bool)info.GetValue("InclContSwRev", typeof(bool));
                InclContSerialNum = (bool)info.GetValue("InclContSerialNum", typeof(bool));
                InclDCSwRev = (bool)info.GetValue("InclDCSwRev", typeof(bool));
                InclDCSerialNum = (bool)info.GetValue("InclDCSerialNum", typeof(bool));
                InclInterrComment = (bool)info.GetValue("InclInterrComment", typeof(bool));
                InclProbeCalData = (bool)info.GetValue("InclProbeCalData", typeof(bool));
                InclColdTreatInit = (bool)info.GetValue("InclColdTreatInit", typeof(bool));
            }
            catch (Exception ex)
            {
                // A missing key or a bad cast stops reading at that point. The error is logged and
                // the constructor still returns, so the remaining properties keep their defaults.
                Utilities.MessageLogger.HandleException(ex);
            }
        }
        #endregion    

    }

    /// <summary>
    /// Adds arrays of selected event, sensor, alarm and system type ids. Listing ISerializable
    /// again makes the new GetObjectData below the interface implementation for this class, so
    /// BinaryFormatter uses this key set and not the base one.
    /// </summary>
    [Serializable()]
    public class CustomReportTemplate : ReportTemplate, ISerializable
    {
        public Int32[] selectedEventIds { get; set; }
        public Int32[] selectedSensorIds { get; set; }
        public Int32[] selectedAlarmIds { get; set; }
        public Int32[] selectedSystemTypeIds { get; set; }
        public CustomReportTemplate() { }

        /// <summary>
        /// Runs after the implicit call to the parameterless base constructor, so base defaults are
        /// in place before any key is read.
        /// </summary>
        public CustomReportTemplate(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext ctxt)
        {
            //Get the values from info and assign them to the appropriate properties
            try
            {
                selectedEventIds = (int[])info.GetValue("selectedEventIds", typeof(int[]));
                selectedSensorIds = (int[])info.GetValue("selectedSensorIds", typeof(int[]));
                selectedAlarmIds = (int[])info.GetValue("selectedAlarmIds", typeof(int[]));
                selectedSystemTypeIds = (int[])info.GetValue("selectedSystemTypeIds", typeof(int[]));
                SysType = (Common.SystemType)info.GetValue("SysType", typeof(Common.SystemType));
                RptTitle = info.GetValue("RptTitle", typeof(string)).ToString();
                IsListSelectable = (bool)info.GetValue("IsListSelectable", typeof(bool));
                // Reads the plain key NumVisiblePoints, which is the key this class's
                // GetObjectData writes.
                NumVisiblePoints = (int)info.GetValue("NumVisiblePoints", typeof(int));
                InclSetpoint = (bool)info.GetValue("InclSetpoint", typeof(bool));
                InclRptTitle = (bool)info.GetValue("InclRptTitle", typeof(bool));
                InclContainerID = (bool)info.GetValue("InclContainerID", typeof(bool));
                InclDateRange = (bool)info.GetValue("InclDateRange", typeof(bool));
                InclInterrDate = (bool)info.GetValue("InclInterrDate", typeof(bool));
                InclSWName = (bool)info.GetValue("InclSWName", typeof(bool));
                InclContSwRev = (bool)info.GetValue("InclContSwRev", typeof(bool));
                InclContSerialNum = (bool)info.GetValue("InclContSerialNum", typeof(bool));
                InclDCSwRev = (bool)info.GetValue("InclDCSwRev", typeof(bool));
                InclDCSerialNum = (bool)info.GetValue("InclDCSerialNum", typeof(bool));
                InclInterrComment = (bool)info.GetValue("InclInterrComment", typeof(bool));
                InclProbeCalData = (bool)info.GetValue("InclProbeCalData", typeof(bool));
                InclColdTreatInit = (bool)info.GetValue("InclColdTreatInit", typeof(bool));
                // RptType and ReportType are set last, so if any earlier key fails they stay at
                // their defaults; on success ReportType is always CUSTOM.
                RptType = (ReportTypeTempalte)info.GetValue("RptType", typeof(ReportTypeTempalte));
                ReportType = ReportType.CUSTOM;
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so a partly read template is still returned to
                // the formatter.
                Utilities.MessageLogger.HandleException(ex);
            }
        }
        /// <summary>
        /// The new keyword hides the base method. The write order differs from the read order,
        /// which works because SerializationInfo looks values up by key.
        /// </summary>
        public new void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            //Add(serialize) values of our properties 
            try
            {
                info.AddValue("selectedEventIds", selectedEventIds);
                info.AddValue("selectedSensorIds", selectedSensorIds);
                info.AddValue("selectedAlarmIds", selectedAlarmIds);
                info.AddValue("selectedSystemTypeIds", selectedSystemTypeIds);
                info.AddValue("SysType", SysType);
                info.AddValue("RptType", RptType);
                info.AddValue("RptTitle", RptTitle);
                info.AddValue("IsListSelectable", IsListSelectable);
                info.AddValue("NumVisiblePoints", NumVisiblePoints);
                info.AddValue("InclSetpoint", InclSetpoint);
                info.AddValue("InclRptTitle", InclRptTitle);
                info.AddValue("InclContainerID", InclContainerID);
                info.AddValue("InclDateRange", InclDateRange);
                info.AddValue("InclInterrDate", InclInterrDate);
                info.AddValue("InclSWName", InclSWName);
                info.AddValue("InclContSwRev", InclContSwRev);
                info.AddValue("InclContSerialNum", InclContSerialNum);
                info.AddValue("InclDCSwRev", InclDCSwRev);
                info.AddValue("InclDCSerialNum", InclDCSerialNum);
                info.AddValue("InclInterrComment", InclInterrComment);
                info.AddValue("InclProbeCalData", InclProbeCalData);
                info.AddValue("InclColdTreatInit", InclColdTreatInit);
            }
            catch (Exception ex)
            {
                // A failure while adding values is logged and not rethrown, so the formatter
                // continues with whatever keys were already added.
                Utilities.MessageLogger.HandleException(ex);
            }
        }
    }
}
