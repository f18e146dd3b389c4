/*
 * Moves DataReader configurations between the device, through DataReaderConnection, and a local
 * text file that serves as the database. Download and upload requests run on one BackgroundWorker,
 * and each ends by raising its completion event on that worker's thread. Downloads parse the
 * device reply with ReadConfigs. Uploads rewrite the file with the kept configurations and,
 * separately, erase the device's configurations before sending the kept ones one at a time.
 * GetDataBaseDataReaderConfigs reads the file synchronously on the caller's thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Common;
using DataReaderCommunication;
using Utilities;

namespace DataProcessor
{
    /// <summary>
    /// Reads the DataReader's configurations, and writes them back together with those of the database, which is
    /// one plain file under AppSettings.UserFolder holding one configuration a line.
    /// </summary>
    public class DataReaderDataSetManager
    {
        private const string DATABASE_FILE = "DataReaderConfigs.txt";
        /// <summary>
        /// Device replies to the configuration download begin with this acknowledgement character.
        /// </summary>
        private const string STR_ACK = "%";

        private DataReaderConnection _dataReaderConnection;
        private BackgroundWorker _backgroundWorker;

        public delegate void DataReaderConfigsDownloadCompletedEventHandler(DataReaderConfigsDownloadCompletedEventArgs eventArgs);
        public delegate void DataReaderConfigsUploadCompletedEventHandler(DataReaderConfigsUploadCompletedEventArgs eventArgs);

        public event DataReaderConfigsDownloadCompletedEventHandler OnDataReaderConfigsDownloadCompleted;
        public event DataReaderConfigsUploadCompletedEventHandler OnDataReaderConfigsUploadCompleted;

        public DataReaderDataSetManager()
        {
            _dataReaderConnection = new DataReaderConnection();
            // One worker serves both kinds of request, so at most one runs at a time.
            _backgroundWorker = new BackgroundWorker();
            _backgroundWorker.DoWork += _backgroundWorker_DoWork;
        }

        private static string DatabaseFilePath
        {
            get { return Path.Combine(AppSettings.UserFolder, DATABASE_FILE); }
        }

        private void _backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Both checks run, but a request is only one of the two types; an argument of
                // neither type does nothing and raises no event.
                if (e.Argument is DownloadDataReaderConfigsRequest)
                {
                    ProcessDownloadDataReaderConfigsRequest((DownloadDataReaderConfigsRequest)e.Argument);
                }

                if (e.Argument is UploadConfigsRequest)
                {
                    ProcessUploadConfigsRequest((UploadConfigsRequest)e.Argument);
                }
            }
            catch (Exception ex)
            {
                // This also catches exceptions thrown by completion-event handlers, since the
                // handlers run inside these calls.
                MessageLogger.HandleException(ex, LoggingType.All);
            }
        }

        private void ProcessDownloadDataReaderConfigsRequest(DownloadDataReaderConfigsRequest request)
        {
            // Starts as failed, and stays so when the command does not complete, the reply lacks
            // the leading "%", or an exception is thrown.
            DataReaderConfigsDownloadCompletedEventArgs eventArgs = new DataReaderConfigsDownloadCompletedEventArgs() { Status = DataReaderResponseStatus.FailedToDownloadFromDataReader };
            string configsString = string.Empty;

            try
            {
                // The reply is the ACK, then one configuration a line
                if (_dataReaderConnection.DownloadConfigs(request.PortNumber, ref configsString) == CommandStates.CMDSTATE_CMPL && configsString.StartsWith(STR_ACK))
                {
                    // For a reply of "%" followed by two CRLF-terminated configuration lines, the
                    // "%" is stripped and the lines get keys DataReaderKey+1 and DataReaderKey+2.
                    // A reply of only "%" gives an empty list, which is still reported as
                    // downloaded.
                    eventArgs.DataReaderconfigs = ReadConfigs(configsString.Substring(STR_ACK.Length).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries), DRConfigKeyBase.DataReaderKey);
                    // Null means at least one line failed to parse, so a single bad line discards
                    // the whole download.
                    eventArgs.Status = eventArgs.DataReaderconfigs != null ? DataReaderResponseStatus.ConfigurationDownloaded : DataReaderResponseStatus.FailedToGetConfigsFromDataReader;
                }
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex, LoggingType.All);
            }

            // Raised on the worker thread, whether the download succeeded or failed.
            if (OnDataReaderConfigsDownloadCompleted != null)
            {
                OnDataReaderConfigsDownloadCompleted.Invoke(eventArgs);
            }
        }

        private void ProcessUploadConfigsRequest(UploadConfigsRequest request)
        {
            DataReaderConfigsUploadCompletedEventArgs eventArgs = new DataReaderConfigsUploadCompletedEventArgs()
            {
                DatabaseUpdateStatus = DataReaderConfigsUpdateStatus.ConfigUpdateNotAttemped,
                DataReaderUpdateStatus = DataReaderConfigsUpdateStatus.ConfigUpdateNotAttemped
            };

            // A null list skips the database and leaves its status as not attempted; an empty list
            // writes an empty file.
            if (request.DatabaseConfigs != null)
            {
                try
                {
                    // Creates the folder if it is missing; does nothing if it already exists.
                    Directory.CreateDirectory(AppSettings.UserFolder);
                    // WriteAllLines replaces the whole file, so configurations that are missing
                    // from the request or filtered out by KeptConfigs disappear from it.
                    File.WriteAllLines(DatabaseFilePath, KeptConfigs(request.DatabaseConfigs).Select(config => config.GetConfigString()));
                    eventArgs.DatabaseUpdateStatus = DataReaderConfigsUpdateStatus.ConfigUpdateSuccessful;
                }
                catch (Exception ex)
                {
                    MessageLogger.HandleException(ex, LoggingType.All);
                    eventArgs.DatabaseUpdateStatus = DataReaderConfigsUpdateStatus.ConfigUpdateFailure;
                }
            }

            // The DataReader only erases all its configurations and adds one at a time, so it gets the whole list anew
            if (request.DataReaderConfigs != null)
            {
                // The erase must be acknowledged before anything is sent; otherwise no
                // configuration is uploaded and both counts stay zero.
                if (_dataReaderConnection.EraseConfigs(request.PortNumber) != CommandStates.CMDSTATE_GOT_ACK)
                {
                    eventArgs.DataReaderUpdateStatus = DataReaderConfigsUpdateStatus.ConfigUpdateAckFailure;
                }
                else
                {
                    foreach (DataReaderConfig config in KeptConfigs(request.DataReaderConfigs))
                    {
                        // Counted before the send, so every attempt is counted, while only an ACK
                        // counts as accepted. With 3 sent and 2 acknowledged, the status is
                        // failure.
                        eventArgs.NumberOfConfigsSentDataReader++;
                        if (_dataReaderConnection.UploadConfig(request.PortNumber, config.GetConfigString()) == CommandStates.CMDSTATE_GOT_ACK)
                            eventArgs.NumberOfConfigsAcceptedByDataReader++;
                    }
                    // With no kept configurations, 0 equals 0, so an acknowledged erase alone
                    // counts as success.
                    eventArgs.DataReaderUpdateStatus = eventArgs.NumberOfConfigsAcceptedByDataReader == eventArgs.NumberOfConfigsSentDataReader ?
                        DataReaderConfigsUpdateStatus.ConfigUpdateSuccessful : DataReaderConfigsUpdateStatus.ConfigUpdateFailure;
                }
            }

            if (OnDataReaderConfigsUploadCompleted != null)
            {
                OnDataReaderConfigsUploadCompleted.Invoke(eventArgs);
            }
        }

        /// <summary>
        /// The configurations that are not marked deleted
        /// </summary>
        private static IEnumerable<DataReaderConfig> KeptConfigs(List<DataReaderConfig> configs)
        {
            // Filtered lazily, so the status test runs when the result is enumerated during
            // writing or sending.
            return configs.Where(config => config.Status != DRConfigStatus.Deleted && config.Status != DRConfigStatus.NotAccepted);
        }

        /// <summary>
        /// One configuration a line, keyed from the key base on; null when a line is not a configuration
        /// </summary>
        private static List<DataReaderConfig> ReadConfigs(string[] lines, DRConfigKeyBase keyBase)
        {
            List<DataReaderConfig> configs = new List<DataReaderConfig>();
            foreach (string line in lines)
            {
                // Keys follow list position from the base: the first line gets base+1, the second
                // base+2.
                DataReaderConfig config = new DataReaderConfig() { AutoNumKey = (int)keyBase + configs.Count + 1 };
                if (config.InitializeConfigString(line) != DrCfgParseStatus.CONFIG_HAS_VALID_DATA)
                    return null;
                configs.Add(config);
            }
            return configs;
        }

        public void DownloadDataReaderConfigsAsync(DownloadDataReaderConfigsRequest request)
        {
            // A request made while the worker is busy is dropped silently, and no completion event
            // is raised for it.
            if (_backgroundWorker != null && !_backgroundWorker.IsBusy)
                _backgroundWorker.RunWorkerAsync(request);
        }

        public void UploadConfigsAsync(UploadConfigsRequest request)
        {
            if (_backgroundWorker != null && !_backgroundWorker.IsBusy)
                _backgroundWorker.RunWorkerAsync(request);
        }

        public List<DataReaderConfig> GetDataBaseDataReaderConfigs()
        {
            // A missing file and a file with any unparseable line both give an empty list, so the
            // caller cannot tell the two apart.
            List<DataReaderConfig> configs = File.Exists(DatabaseFilePath) ? ReadConfigs(File.ReadAllLines(DatabaseFilePath), DRConfigKeyBase.DatabaseKey) : null;
            return configs ?? new List<DataReaderConfig>();
        }

        public void Dispose()
        {
            // Releases the connection's serial port; after this, device commands sent by later
            // requests fail with an error state.
            _dataReaderConnection.Dispose();
        }
    }
}
