using System;

namespace OnlineServices.ProbeCalibration
{
    /// <summary>
    /// <b>ReturnCalibInfo</b> class containing return offset data, which inherits from <b>CalibInfo</b> class
    /// </summary>
    public class ReturnCalibInfo : CalibInfo
    {
        /// <summary>
        /// Return RRS offset data
        /// </summary>
        public Nullable<float> RRSOffSet;

        /// <summary>
        /// Return RTS offset data
        /// </summary>
        public Nullable<float> RTSOffSet;
    }
}
