using Common;
using Utilities;

namespace Interrogator
{
    /// <summary>
    /// Results of the interrogation steps; the last two are the statuses with which a daily record read from the
    /// DataCorder is skipped
    /// </summary>
    public enum ReturnValues
    {
        Success = (int)InterrMgrErrCodes.DVW_SUCCESS,
        Failure = (int)InterrMgrErrCodes.UNKNOWN_ERROR,
        ErrorRecordNumberOutOfRange = (int)InterrMgrErrCodes.DVW_RECORDNUM_NOT_VALID,
        ErrorInterrogationNotStarted = (int)InterrMgrErrCodes.DVW_INTERR_NOT_STARTED,
        ErrorIntermediateConnecitonUnavailable = (int)StatusCodes.CCN_NO_CONNECTION,
        ErrorWriteFailure = (int)InterrMgrErrCodes.DCX_FILE_WRITE_ERROR,
        ErrorUserCancelled = (int)InterrMgrErrCodes.DVW_INTERR_DNLD_CANCELLED,
        ErrorNoResponseFromDC = (int)StatusCodes.TimedOut,
        ErrorInvalidResponseDataReceived = (int)StatusCodes.DCX_STATUS_BADSTATUS,
    }
}
