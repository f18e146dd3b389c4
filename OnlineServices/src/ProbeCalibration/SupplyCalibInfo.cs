using System;

namespace OnlineServices.ProbeCalibration
{
    /// <summary>
    /// <b>SupplyCalibInfo</b> class containing supply offset data, which inherits from <b>CalibInfo</b> class
    /// </summary>
    public class SupplyCalibInfo : CalibInfo
    {
        /// <summary>
        /// Supply SRS offset data
        /// </summary>
        public Nullable<float> SRSOffSet;

        /// <summary>
        /// Supply STS offset data
        /// </summary>
        public Nullable<float> STSOffSet;
    }
}
