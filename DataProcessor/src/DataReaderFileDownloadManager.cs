/*
 * Runs data-reader jobs on one BackgroundWorker: reading the device directory, downloading the
 * listed raw files and converting them to .dcx, and erasing all files on the device. The public
 * async methods pass a request object to the worker, and the worker's DoWork handler picks a
 * processing method by the request's type. Each job reports back through its own completion event,
 * raised on the worker thread. `_cancelProcess` and `_fileName` are shared across the steps: the
 * first is set by CancelProcess and checked between files and conversions, and the second names
 * the file that progress callbacks refer to.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using Common;
using Common.Resources;
using DataReaderCommunication;
using OfflineServices;
using Utilities;

namespace DataProcessor
{
    /// <summary>
    /// Wraps one DataReaderConnection and one BackgroundWorker, so only one job can run at a time.
    /// </summary>
    public class DataReaderFileDownloadManager
    {
        /// <summary>
        /// Set by the constructor and wired to the progress relay, so download progress reaches
        /// OnStatusReceived.
        /// </summary>
        private DataReaderConnection _dataReaderConnection;
        /// <summary>
        /// Name of the raw file currently being downloaded; the progress relay passes it with every
        /// status callback.
        /// </summary>
        private string _fileName;
        private BackgroundWorker _backgroundWorker;
        /// <summary>
        /// Cleared by each public async method and set by CancelProcess; the download and
        /// conversion loops stop when they see it set.
        /// </summary>
        private bool _cancelProcess;
        private RawToDCXConverter _rawToDcxConverter;

        public delegate void DirectoryInforReceivedEventHandler(DirectoryInfoReceivedEventArgs eventArgs);
        /// <summary>
        /// The handler can set `cancelled` by reference; the value is passed through the relay to
        /// the connection's own callback.
        /// </summary>
        public delegate void StatusEventHandler(string fileName, int fileSize, int currentBytesReceived, int remainingBytes, ref bool cancelled);
        public delegate void FilesDownloadCompletedEventHandler(FilesDownloadCompletedEventArgs eventArgs);
        public delegate void EraseAllFilesCompletedEventHandler(EraseAllFilesCompletedEventArgs eventArgs);

        public event DirectoryInforReceivedEventHandler OnDirectoryInforReceived;
        public event StatusEventHandler OnStatusReceived;
        public event FilesDownloadCompletedEventHandler OnFilesDownloadCompleted;
        public event EraseAllFilesCompletedEventHandler OnEraseAllFilesCompleted;

        public DataReaderFileDownloadManager()
        {
            _dataReaderConnection = new DataReaderConnection();
            _dataReaderConnection.OnStatusReceived += _dataReaderConnection_OnStatusReceived;
            _backgroundWorker = new BackgroundWorker();
            _backgroundWorker.WorkerSupportsCancellation = true;
            _backgroundWorker.DoWork += _backgroundWorker_DoWork;
            _rawToDcxConverter = new RawToDCXConverter();
        }

        /// <summary>
        /// Runs on a thread-pool thread, so every event below is raised off the caller's thread.
        /// Cancellation is checked only once here, before dispatch; after that, the job watches
        /// `_cancelProcess` and the connection's own cancel. An exception that escapes a job is
        /// logged and raises no completion event.
        /// </summary>
        private void _backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (_backgroundWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                // The `if` blocks are not chained, but a request matches at most one of these
                // unrelated types, so only one job runs.
                if (e.Argument is DownloadDirectoryInfoRequest)
                {
                    ProcessDownloadDirectoryInfoRequest((DownloadDirectoryInfoRequest)e.Argument);
                }

                if (e.Argument is DownloadFilesRequest)
                {
                    ProcessDownloadFilesRequest((DownloadFilesRequest)e.Argument);
                }

                if (e.Argument is EraseAllFilesRequest)
                {
                    ProcessEraseFileListRequest((EraseAllFilesRequest)e.Argument);
                }
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex, LoggingType.All);
            }
        }

        /// <summary>
        /// Always raises OnDirectoryInforReceived, even after an exception. In that case
        /// DataReaderDirectoryInfo is null and the status is Error.
        /// </summary>
        private void ProcessDownloadDirectoryInfoRequest(DownloadDirectoryInfoRequest request)
        {
            string fileListString = string.Empty;
            DirectoryInfoReceivedEventArgs eventArgs = new DirectoryInfoReceivedEventArgs();
            DataReaderDirectoryInfo directoryInfo = null;
            DataReaderResponseStatus status = DataReaderResponseStatus.Success;
            string message = string.Empty;

            try
            {
                CommandStates commandState = _dataReaderConnection.DownloadDirectoryInfoString(request.PortNumber, ref fileListString);

                if (commandState == CommandStates.CommandStateSuccess)
                {
                    directoryInfo = new DataReaderDirectoryInfo();
                    FileListStatus fileListStatus = directoryInfo.InitializeFileListString(fileListString);
                    // An empty directory on the device counts as success, the same as a valid
                    // list.
                    if (fileListStatus == FileListStatus.FILELIST_IS_VALID || fileListStatus == FileListStatus.NO_DOWNLOAD_FILELIST_FOUND)
                    {
                        status = DataReaderResponseStatus.Success;
                    }
                    else if (fileListStatus == FileListStatus.FILELIST_IS_CORRUPT)
                    {
                        status = DataReaderResponseStatus.Error;
                        message = MessageResource.DR_FileListCorrupted;
                    }
                }
                else if (commandState == CommandStates.CommandStateError)
                {
                    status = DataReaderResponseStatus.Error;
                    message = MessageResource.DR_Error;
                }
                else if (commandState == CommandStates.CommandStateTimeOut)
                {
                    status = DataReaderResponseStatus.TimeOut;
                    message = MessageResource.DR_TimeOut;
                }
                else if (commandState == CommandStates.CommandStateCancelled)
                {
                    status = DataReaderResponseStatus.Cancelled;
                    message = MessageResource.DR_UserCancelledProcess;
                }
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex, LoggingType.All);
                message = MessageResource.DR_Error;
                status = DataReaderResponseStatus.Error;
            }

            eventArgs.DataReaderDirectoryInfo = directoryInfo;
            eventArgs.Status = status;
            // Comes from the shared flag rather than from the command state, so it is true only if
            // CancelProcess ran.
            eventArgs.UserCancelled = _cancelProcess;
            eventArgs.Message = message;
            if (OnDirectoryInforReceived != null)
            {
                OnDirectoryInforReceived.Invoke(eventArgs);
            }
        }

        /// <summary>
        /// Downloads the requested files in order. Each file gets up to three attempts. The first
        /// file that still fails, or that is cancelled, stops the rest of the batch. The collected
        /// results then go to ConvertToDCX, which raises the completion event.
        /// </summary>
        private void ProcessDownloadFilesRequest(DownloadFilesRequest request)
        {
            try
            {
                // The count is null-guarded here, but the foreach below needs FileRequests to be
                // non-null; otherwise the catch block reports Error.
                MessageLogger.LogMessage(string.Format("ProcessDownloadFilesRequest()- Start with file list count({0})", request.FileRequests != null ? request.FileRequests.Count : 0));
                int retryCount = 0;
                List<DataReaderFileInfoDownloadStatus> resultList = new List<DataReaderFileInfoDownloadStatus>();
                DataReaderResponseStatus responseStatus = DataReaderResponseStatus.Success;
                bool repeatDownload;

                foreach (DownloadFileRequest downloadRequest in request.FileRequests)
                {
                    // Resets the retry count for each file, so each one gets its own three
                    // attempts.
                    retryCount = 0;
                    string rawFilePath = string.Empty;

                    if (!_cancelProcess)
                    {
                        BinaryFile binaryFile = new BinaryFile();
                        CommandStates commandsState;
                        // Picks a fresh path on every attempt, because a failed attempt's file is
                        // deleted below.
                        do
                        {
                            // Takes the next .dcx name for this container and swaps its extension
                            // to .dc1.
                            rawFilePath = InterrogatorUtilities.GetInstance().GetNexFileName(request.DataFolder, downloadRequest.ContainerId, FileType.dcx, false);
                            rawFilePath = string.Format("{0}.{1}", Path.Combine(Path.GetDirectoryName(rawFilePath), Path.GetFileNameWithoutExtension(rawFilePath)), FileType.dc1.ToString().ToLower());
                            // A file downloaded before in this request is still a .dc1, so the next .dc1 name counts too
                            string nextRawFilePath = InterrogatorUtilities.GetInstance().GetNexFileName(request.DataFolder, downloadRequest.ContainerId, FileType.dc1, false);
                            // Keeps whichever of the two candidate paths sorts later in ordinal
                            // order.
                            if (string.CompareOrdinal(nextRawFilePath, rawFilePath) > 0)
                                rawFilePath = nextRawFilePath;
                            // Creates the file empty before BinaryFile opens it.
                            File.Create(rawFilePath).Close();
                            MessageLogger.LogMessage(string.Format("ProcessDownloadFilesRequest()- RawFilePath({0})", rawFilePath));
                            // Set before DownloadFile, so progress callbacks during this transfer
                            // report this file's name.
                            _fileName = Path.GetFileName(rawFilePath);
                            binaryFile.Open(rawFilePath, false);
                            try
                            {
                                commandsState = _dataReaderConnection.DownloadFile(request.PortNumber, downloadRequest.FileIndex, downloadRequest.FileSize, ref binaryFile);
                            }
                            finally
                            {
                                // Closes the file even if DownloadFile throws, so the handle is
                                // released before the catch block reports Error.
                                binaryFile.Close();
                            }
                            retryCount++;
                            // Deletes the partial file on any failure, including cancel, so only
                            // successful downloads stay on disk.
                            if (commandsState != CommandStates.CommandStateSuccess)
                            {
                                if (File.Exists(rawFilePath))
                                {
                                    MessageLogger.LogMessage(string.Format("ProcessDownloadFilesRequest()- Deleting raw file at({0})", rawFilePath));
                                    File.Delete(rawFilePath);
                                }
                            }

                            // Only timeout and error are retried. Example: timeout, timeout, then
                            // success gives three attempts and a Successful entry. Three timeouts
                            // end the loop with retryCount 3.
                            repeatDownload = (commandsState == CommandStates.CommandStateTimeOut || commandsState == CommandStates.CommandStateError);
                        } while (repeatDownload && retryCount < 3);

                        // On success, the entry records the raw path. ConvertToDCX later fills in
                        // the conversion result.
                        if (commandsState == CommandStates.CommandStateSuccess)
                        {
                            resultList.Add(new DataReaderFileInfoDownloadStatus()
                            {
                                DownloadStatus = DataReaderRawFileDownloadStatus.Successful,
                                ConversionStatus = DataReaderDcxConversionStatus.NotAttempted,
                                FileIndex = downloadRequest.FileIndex,
                                FileName = _fileName,
                                RawFilePath = rawFilePath
                            });
                        }
                        else if (commandsState == CommandStates.CommandStateTimeOut || commandsState == CommandStates.CommandStateError)
                        {
                            responseStatus = DataReaderResponseStatus.TimeOut;
                            resultList.Add(new DataReaderFileInfoDownloadStatus()
                            {
                                DownloadStatus = DataReaderRawFileDownloadStatus.Failed,
                                ConversionStatus = DataReaderDcxConversionStatus.NotAttempted,
                                FileIndex = downloadRequest.FileIndex,
                                FileName = _fileName,
                                RawFilePath = rawFilePath
                            });
                            // Leaves the remaining files unattempted.
                            // CleanUpFileOnConversionComplete later adds placeholder entries for
                            // them.
                            break;
                        }
                        else if (commandsState == CommandStates.CommandStateCancelled)
                        {
                            // A cancelled download adds no entry. ConvertToDCX then cleans up if
                            // `_cancelProcess` is set.
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }

                // Called even when resultList is empty, so a completion or cancel event is always
                // raised on this path.
                ConvertToDCX(resultList, request.FileRequests, responseStatus);
                MessageLogger.LogMessage("ProcessDownloadFilesRequest()- End");
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex, LoggingType.All);
                if (OnFilesDownloadCompleted != null)
                {
                    // This event has no status list, so the caller gets no per-file results after
                    // an exception.
                    OnFilesDownloadCompleted.Invoke(new FilesDownloadCompletedEventArgs() { Status = DataReaderResponseStatus.Error, Message = MessageResource.DR_Error });
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Converts each successfully downloaded raw file into a .dcx file next to it. If
        /// cancellation is seen before or during the loop, it removes every file from this batch
        /// and reports Cancelled instead.
        /// </summary>
        private void ConvertToDCX(List<DataReaderFileInfoDownloadStatus> statusList, List<DownloadFileRequest> downloadRequests, DataReaderResponseStatus responseStatus)
        {
            try
            {
                if (!_cancelProcess)
                {
                    if (statusList.Count > 0)
                    {
                        foreach (DataReaderFileInfoDownloadStatus statusItem in statusList)
                        {
                            // Resets the display name first. It is replaced with the .dcx file
                            // name only when conversion succeeds, so Failed and NotAttempted
                            // entries show the not-available text.
                            statusItem.FileName = MessageResource.DR_NA;
                            if (!_cancelProcess)
                            {
                                if (statusItem.DownloadStatus == DataReaderRawFileDownloadStatus.Successful)
                                {
                                    // The .dcx path is set before converting, so cancel cleanup
                                    // can delete it even if conversion fails partway.
                                    statusItem.DcxFilePath = Path.ChangeExtension(statusItem.RawFilePath, FileType.dcx.ToString().ToLower());
                                    if (_rawToDcxConverter.ConvertToDCX(statusItem.RawFilePath) == InterrMgrErrCodes.SUCCESS)
                                    {
                                        statusItem.ConversionStatus = DataReaderDcxConversionStatus.Successful;
                                        statusItem.FileName = Path.GetFileName(statusItem.DcxFilePath);
                                    }
                                    else
                                    {
                                        statusItem.ConversionStatus = DataReaderDcxConversionStatus.Failed;
                                    }
                                }
                            }
                            else
                            {
                                // Cleans up the whole list, including files converted earlier in
                                // this loop, then returns without a completion report.
                                CleanUpFilesOnCancel(statusList);
                                return;
                            }
                        }
                    }

                    CleanUpFileOnConversionComplete(statusList, downloadRequests, responseStatus);
                }
                else
                {
                    CleanUpFilesOnCancel(statusList);
                }
            }
            finally
            {

            }
        }

        /// <summary>
        /// Deletes the raw and .dcx files for every entry, then raises OnFilesDownloadCompleted
        /// with Cancelled and no status list. File.Exists returns false for a null path, so entries
        /// without a DcxFilePath are skipped.
        /// </summary>
        private void CleanUpFilesOnCancel(List<DataReaderFileInfoDownloadStatus> statusList)
        {
            try
            {
                foreach (DataReaderFileInfoDownloadStatus statusItem in statusList)
                {
                    if (File.Exists(statusItem.RawFilePath))
                        File.Delete(statusItem.RawFilePath);

                    if (File.Exists(statusItem.DcxFilePath))
                        File.Delete(statusItem.DcxFilePath);
                }

                if (OnFilesDownloadCompleted != null)
                {
                    OnFilesDownloadCompleted.Invoke(new FilesDownloadCompletedEventArgs() { Status = DataReaderResponseStatus.Cancelled, Message = "User cancelled process" });
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Deletes every raw .dc1 file, leaving only the converted .dcx files. It then finalises
        /// the batch status and raises the completion event with the full per-file list.
        /// </summary>
        private void CleanUpFileOnConversionComplete(List<DataReaderFileInfoDownloadStatus> statusList, List<DownloadFileRequest> downloadRequests, DataReaderResponseStatus responseStatus)
        {
            try
            {
                foreach (DataReaderFileInfoDownloadStatus statusItem in statusList)
                {
                    // Any failed conversion turns the status into DcxParseError, unless the count
                    // check below overrides it.
                    if (statusItem.ConversionStatus == DataReaderDcxConversionStatus.Failed)
                    {
                        responseStatus = DataReaderResponseStatus.DcxParseError;
                    }

                    if (File.Exists(statusItem.RawFilePath))
                        File.Delete(statusItem.RawFilePath);
                }

                //Add not attempted statuses to list to display all actions
                if (statusList.Count != downloadRequests.Count)
                {
                    foreach (DownloadFileRequest item in downloadRequests)
                    {
                        if (!statusList.Exists(x => x.FileIndex == item.FileIndex))
                        {
                            // The placeholder's download and conversion statuses keep their
                            // default enum value, NotAttempted.
                            statusList.Add(new DataReaderFileInfoDownloadStatus() { FileIndex = item.FileIndex, FileName = MessageResource.DR_NA });
                        }
                    }
                    responseStatus = DataReaderResponseStatus.Error;
                }

                if (OnFilesDownloadCompleted != null)
                {
                    OnFilesDownloadCompleted.Invoke(new FilesDownloadCompletedEventArgs()
                    {
                        Status = responseStatus,
                        DataReaderFileInfoDownloadStatusList = statusList
                    });
                }
            }
            finally
            {

            }
        }

        /// <summary>
        /// Reports the result of the erase through OnEraseAllFilesCompleted, including after an
        /// exception.
        /// </summary>
        private void ProcessEraseFileListRequest(EraseAllFilesRequest request)
        {
            DataReaderResponseStatus status = DataReaderResponseStatus.Success;
            string message = string.Empty;

            try
            {
                CommandStates commandsState = _dataReaderConnection.EraseFiles(request.PortNumber);
                // An empty log on the device counts as a successful erase.
                if (commandsState == CommandStates.CommandStateSuccess || commandsState == CommandStates.CommandStateLogEmpty)
                {
                    status = DataReaderResponseStatus.Success;
                }
                if (commandsState == CommandStates.CommandStateError)
                {
                    status = DataReaderResponseStatus.Error;
                    message = MessageResource.DR_Error;
                }
                else if (commandsState == CommandStates.CommandStateTimeOut)
                {
                    status = DataReaderResponseStatus.TimeOut;
                    message = MessageResource.DR_TimeOut;
                }
                else if (commandsState == CommandStates.CommandStateCancelled)
                {
                    status = DataReaderResponseStatus.Cancelled;
                    message = MessageResource.DR_UserCancelledProcess;
                }
            }
            catch (Exception ex)
            {
                status = DataReaderResponseStatus.Error;
                message = MessageResource.DR_Error;
                MessageLogger.HandleException(ex, LoggingType.All);
            }

            if (OnEraseAllFilesCompleted != null)
                OnEraseAllFilesCompleted.Invoke(new EraseAllFilesCompletedEventArgs() { Status = status, Message = message });
        }

        /// <summary>
        /// Relays connection progress to subscribers, adding the current `_fileName`. Passing
        /// `cancelled` by reference lets a subscriber's cancel reach the connection.
        /// </summary>
        private void _dataReaderConnection_OnStatusReceived(int fileSize, int currentBytesReceived, int remainingBytes, ref bool cancelled)
        {
            if (OnStatusReceived != null)
            {
                OnStatusReceived.Invoke(_fileName, fileSize, currentBytesReceived, remainingBytes, ref cancelled);
            }
        }

        /// <summary>
        /// If the worker is busy, the request is dropped and no event is raised. `_cancelProcess`
        /// is still reset, which also affects a job that is already running.
        /// </summary>
        public void DownloadDirectoryInfotAsync(DownloadDirectoryInfoRequest request)
        {
            _cancelProcess = false;
            if (_backgroundWorker != null && !_backgroundWorker.IsBusy)
                _backgroundWorker.RunWorkerAsync(request);
        }

        public void DownloadFilesAsync(DownloadFilesRequest request)
        {
            _cancelProcess = false;
            if (_backgroundWorker != null && !_backgroundWorker.IsBusy)
                _backgroundWorker.RunWorkerAsync(request);
        }

        public void EraseAllFilesAsync(EraseAllFilesRequest request)
        {
            _cancelProcess = false;
            if (_backgroundWorker != null && !_backgroundWorker.IsBusy)
                _backgroundWorker.RunWorkerAsync(request);
        }

        /// <summary>
        /// Cancels at three levels: the worker's pending flag, the shared flag checked between
        /// files, and the connection's in-progress command.
        /// </summary>
        public void CancelProcess()
        {
            _backgroundWorker.CancelAsync();
            _cancelProcess = true;
            _dataReaderConnection.CancelProcess();
        }

        public void Dispose()
        {
            _dataReaderConnection.Dispose();
        }
    }

    /// <summary>
    /// Carries the result of a directory read. DataReaderDirectoryInfo can be null when the command
    /// failed.
    /// </summary>
    public class DirectoryInfoReceivedEventArgs
    {
        public string Message { get; set; }
        public DataReaderResponseStatus Status { get; set; }
        public bool UserCancelled { get; set; }
        public DataReaderDirectoryInfo DataReaderDirectoryInfo { get; set; }
    }


    /// <summary>
    /// Message is set only on the cancel and exception paths. The status list is set only on normal
    /// completion.
    /// </summary>
    public class FilesDownloadCompletedEventArgs
    {
        public DataReaderResponseStatus Status { get; set; }
        public string Message { get; set; }
        public List<DataReaderFileInfoDownloadStatus> DataReaderFileInfoDownloadStatusList { get; set; }
    }


    /// <summary>
    /// One entry per requested file. After conversion, FileName holds either the .dcx file name or
    /// the not-available text.
    /// </summary>
    public class DataReaderFileInfoDownloadStatus
    {
        public int FileIndex { get; set; }
        public string FileName { get; set; }
        public DataReaderRawFileDownloadStatus DownloadStatus { get; set; }
        public DataReaderDcxConversionStatus ConversionStatus { get; set; }
        public string RawFilePath { get; set; }
        public string DcxFilePath { get; set; }
    }


    public class EraseAllFilesCompletedEventArgs
    {
        public string Message { get; set; }
        public DataReaderResponseStatus Status { get; set; }
    }

    public class ConfigListReceivedEventArgs
    {
        public string CofigListString { get; set; }
        public bool Success { get; set; }
        public string Message { get; set; }
    }

    public class ConfigListDeleteCompletedEventArgs
    {
        public bool Success { get; set; }
        public string Message { get; set; }
    }

    public class DataReaderConfigsDownloadCompletedEventArgs
    {
        public DataReaderResponseStatus Status { get; set; }
        public List<DataReaderConfig> DataReaderconfigs { get; set; }
    }

    public class DataReaderConfigsUploadCompletedEventArgs
    {
        public DataReaderConfigsUpdateStatus DatabaseUpdateStatus { get; set; }
        public DataReaderConfigsUpdateStatus DataReaderUpdateStatus { get; set; }
        public int NumberOfConfigsSentDataReader { get; set; }
        public int NumberOfConfigsAcceptedByDataReader { get; set; }
    }
}
