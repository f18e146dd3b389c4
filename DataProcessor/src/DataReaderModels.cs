/*
 * Request objects passed to the worker, and enums for the status codes used by the data-reader
 * download, erase and configuration flows. Several enums declare aliases that share an underlying
 * value with another member.
 */
using OfflineServices;
using OnlineServices;
using System.Collections.Generic;

namespace DataProcessor
{
    /// <summary>
    /// Returns ServiceFactory.ActiveStrategy on every read, without caching it.
    /// </summary>
    public class MLControllerStrategy
    {
        public static Strategy CurrentStrategy
        {
            get
            {
                return ServiceFactory.ActiveStrategy;
            }
        }
    }

    #region Requests

    /// <summary>
    /// The port number is passed to every connection command for the job.
    /// </summary>
    public class RequestBase
    {
        public int PortNumber { get; set; }
    }

    /// <summary>
    /// FileIndex matches download results and placeholders to requests. ContainerId and the
    /// download folder decide the output file name.
    /// </summary>
    public class DownloadFileRequest
    {
        public int FileIndex { get; set; }
        public int FileSize { get; set; }
        public string ContainerId { get; set; }
    }

    public class DownloadFilesRequest : RequestBase
    {
        public string DataFolder { get; set; }
        public List<DownloadFileRequest> FileRequests { get; set; }
    }

    public class DownloadDirectoryInfoRequest : RequestBase
    {
    }

    public class EraseAllFilesRequest : RequestBase
    {
    }

    public class DownloadDataReaderConfigsRequest : RequestBase
    {

    }

    public class UploadConfigsRequest : RequestBase
    {
        public List<DataReaderConfig> DatabaseConfigs { get; set; }
        public List<DataReaderConfig> DataReaderConfigs { get; set; }
    }

    public class GetDataBaseConfigs
    {
    }

    #endregion Requests

    #region Enums

    /// <summary>
    /// NO_DOWNLOAD_FILELIST_FOUND has the value 0, so it is this enum's default value.
    /// </summary>
    public enum FileListStatus
    {
        NO_DOWNLOAD_FILELIST_FOUND,
        FILELIST_IS_CORRUPT,
        FILELIST_IS_VALID
    }

    public enum DrCfgParseStatus
    {
        CONFIG_HAS_VALID_DATA = 0,
        CONFIG_HAS_LESS_KEYS = -750,
        CONFIG_HAS_MORE_KEYS = -751,
        CONFIG_GETSTRING_ERROR = -752
    }

    /// <summary>
    /// DR_KEYBASE is int.MinValue. The alias members share values with the base members, so
    /// comparisons cannot tell them apart.
    /// </summary>
    public enum DRConfigKeyBase
    {
        DR_KEYBASE = -2147483648,
        DB_KEYBASE = 0,
        DataReaderKey = DR_KEYBASE,
        DatabaseKey = DB_KEYBASE,
    }

    public enum DRConfigStatus
    {
        CONFIG_NEW = 0,
        CONFIG_DIRTY = 1,
        CONFIG_DELETE = 2,
        CONFIG_NONE = 3,
        CONFIG_NEW_DELETE = 4,
        NotDownloaded = CONFIG_NEW,
        Modified = CONFIG_DIRTY,
        Deleted = CONFIG_DELETE,
        NotAccepted = CONFIG_NEW_DELETE,
    }

    /// <summary>
    /// ConfigurationDownloaded equals Success, FailedToDownloadFromDataReader equals TimeOut, and
    /// FailedToGetConfigsFromDataReader equals Error. Any switch or ToString on these values sees
    /// only the shared value.
    /// </summary>
    public enum DataReaderResponseStatus
    {
        Success,
        Error,
        TimeOut,
        Cancelled,
        DcxParseError,
        ConfigurationDownloaded = Success,
        FailedToDownloadFromDataReader = TimeOut,
        FailedToGetConfigsFromDataReader = Error,
    }

    /// <summary>
    /// NotAttempted has the value 0, so a newly created status entry starts with this value.
    /// </summary>
    public enum DataReaderRawFileDownloadStatus
    {
        NotAttempted,
        Successful,
        Failed
    }

    public enum DataReaderDcxConversionStatus
    {
        NotAttempted,
        Successful,
        Failed
    }

    /// <summary>
    /// Each alias shares a value with a base member. For example, ConfigUpdateAckFailure is the
    /// same value as TimedOut.
    /// </summary>
    public enum DataReaderConfigsUpdateStatus
    {
        Success,
        Failure,
        NotAttempted,
        TimedOut,
        ConfigUpdateSuccessful = Success,
        ConfigUpdateNotAttemped = NotAttempted,
        ConfigUpdateFailure = Failure,
        ConfigUpdateAckFailure = TimedOut,
    }

    public enum DRCfgTempUnits : byte
    {
        C = 0,
        F
    }
    /// <summary>
    /// Numbering starts at 1, so Normal is 2 and a zero byte names no member.
    /// </summary>
    public enum DRCfgSensorResolution : byte
    {
        Low = 1,
        Normal
    }

    /// <summary>
    /// USDA is 1, Averaged is 2 and Snapshot is 3. The byte values here differ from those in
    /// DRCfgNWSensorLog for the same names.
    /// </summary>
    public enum DRCfgLCLSensorLog : byte
    {
        USDA = 1,
        Averaged,
        Snapshot
    }
    public enum DRCfgNWSensorLog : byte
    {
        Averaged = 1,
        Snapshot
    }

    #endregion Enums
}
