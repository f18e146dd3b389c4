namespace OnlineServices.ProbeCalibration
{
    /// <summary>
    /// Recorder statuses of a calibration command
    /// </summary>
    public enum iFix_Errors : short
    {
        CalibrationInProgress = -1304,
        CalibrationCompleted = -1320
    }
}
