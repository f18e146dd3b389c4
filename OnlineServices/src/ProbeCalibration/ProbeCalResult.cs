namespace OnlineServices.ProbeCalibration
{
    /// <summary>
    /// The calibration flag byte of a probe (table 8 block 2)
    /// </summary>
    public enum ProbeCalResult : byte
    {
        Disable = 0,
        NotDone,
        Fail,
        NoCal,
        Pass
    }
}
