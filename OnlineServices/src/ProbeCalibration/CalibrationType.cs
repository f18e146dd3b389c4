/*
 * Calibration modes, with Auto pinned at 0 and the rest counting up to 4.
 */
namespace OnlineServices.ProbeCalibration
{
    public enum CalibrationType
    {
        Auto = 0,
        Internal,
        External,
        CalibrateSupply,
        CalibrateReturn
    }
}
