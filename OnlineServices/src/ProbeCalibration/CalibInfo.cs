/*
 * Describes the settings for one probe calibration. A shared base holds the calibration type and
 * the selection flags for the USDA1–3 and cargo probes. One subclass adds a nullable bath
 * temperature, the other nullable per-probe offsets.
 */
using System;
using Common;

namespace OnlineServices.ProbeCalibration
{
    public abstract class CalibInfo
    {
        public CalibrationType CalType { get; set; }
        public bool IsUSDA1Selected { get; set; }
        public bool IsUSDA2Selected { get; set; }
        public bool IsUSDA3Selected { get; set; }
        public bool IsCargoSelected { get; set; }
        public bool Version { get; set; }
    }

    public class InternalCalibInfo : CalibInfo
    {
        public float? BathTemperature;
    }

    public class ExternalCalibInfo : CalibInfo
    {
        public float? USDA1OffSet;
        public float? USDA2OffSet;
        public float? USDA3OffSet;
        public float? CargoOffSet;
    }
}
