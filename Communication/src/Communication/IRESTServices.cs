/*
 * Declares numbered status codes for a file download and an asynchronous service contract. The
 * service logs in and re-logs in, reads controller, recorder, date-time and trip data, and starts,
 * fetches and cancels a download. The interface itself fixes no call order, so any sequence, such
 * as logging in first, is left to the implementer.
 */
using Common;
using System.Threading;
using System.Threading.Tasks;

namespace Communication
{
    /// <summary>
    /// The values run from 1 to 10 with none at 0, so a default-initialised variable of this type
    /// matches no named member.
    /// </summary>
    public enum DCXDownloadStatus
    {
        DCX_DOWNLOAD_IN_PROGRESS = 1,
        DCX_DOWNLOAD_COMPLETE = 2,
        DCX_DOWNLOAD_FAIL = 3,
        DCX_DOWNLOAD_OOM = 4,
        DCX_DOWNLOAD_CANCELLED = 5,
        DCX_DOWNLOAD_ERROR = 6,
        DCX_DOWNLOAD_IDLE = 7,
        DCX_DOWNLOAD_INIT = 8,
        DCX_DOWNLOAD_BUSY = 9,
        DCX_DOWNLOAD_INVALID = 10
    }

    public interface IRESTService
    {
        /// <summary>
        /// The cancellation token comes first here but last in both InitiateDownloadOperation
        /// overloads, so callers must watch the argument order.
        /// </summary>
        Task<System.Net.Http.HttpResponseMessage> DownloadDCXFile(CancellationToken cancellationToken, IFileOperations fileOperations);
        Task<ControllerInformation> GetInterrogatorControllerInformation();
        Task<RecorderInformation> GetInterrogatorRecorderInformation();
        Task<System.Net.Http.HttpResponseMessage> InitiateDownloadOperation(string interrogationType, IFileOperations fileOperations, string downloadComment, CancellationToken cancellationToken);
        /// <summary>
        /// Adds a start and end date to the overload above, passed as strings, so their format is
        /// set by the implementer.
        /// </summary>
        Task<System.Net.Http.HttpResponseMessage> InitiateDownloadOperation(string interrogationType, string startDate, string endDate, IFileOperations fileOperations, string downloadComment, CancellationToken cancellationToken);
        Task<System.Net.Http.HttpResponseMessage> Login(string userName, string password);
        Task<System.Net.Http.HttpResponseMessage> GetDateTime();
        /// <summary>
        /// Cancelling takes no token and reports only a bool, not a response message.
        /// </summary>
        Task<bool> CancelDownloadOperation();
        Task<System.Net.Http.HttpResponseMessage> AutoRelogin();
        Task<System.Net.Http.HttpResponseMessage> GetTripsData();
    }
}
