/*
 * Runs one DataReader operation at a time: reading the file list, downloading chosen files into
 * DataFolder, or erasing all files, each an asynchronous call on DataReaderFileDownloadManager.
 * StartProcess sets IsProcessRunning and the shared status text; each completion event of the
 * manager calls EndProcess, which goes through the window's dispatcher to clear the flag, set the
 * final message and run the follow-up. The list is read when the window renders and again after an
 * erase. While an operation runs, Cancel asks the manager to stop and the window refuses to close;
 * otherwise Cancel closes it and closing disposes the manager.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Common;
using Common.Resources;
using DataLINE.View;
using DataProcessor;
using Utilities;

namespace DataLINE.ViewModel
{
    /// <summary>
    /// View model of the DataReader window: reads the DataReader's file list, downloads the chosen
    /// files into a folder and converts them, and erases all files, through DataReaderFileDownloadManager.
    /// </summary>
    public class DataReaderDownloadViewModel : NotifyPropertyChangedBase
    {
        #region Variables
        private Window _dataReaderWindow;
        private DataReaderFileDownloadManager _downloadManager;
        private ObservableCollection<DownloadFileRequest> _files;
        private string _dataFolder;
        private string _currentFileName;
        /// <summary>
        /// Progress of the current file, set from the manager's status callback.
        /// </summary>
        private int _fileSize;
        private int _bytesReceived;
        /// <summary>
        /// Guards each command against a second operation and blocks closing; set by StartProcess
        /// and cleared only inside EndProcess.
        /// </summary>
        private bool _isProcessRunning;
        #endregion Variables

        #region Constructor
        public DataReaderDownloadViewModel(Window dataReaderWindow)
        {
            _dataReaderWindow = dataReaderWindow;
            _dataReaderWindow.Closing += _dataReaderWindow_Closing;
            // Reads the file list on its own once the window's content has rendered.
            _dataReaderWindow.ContentRendered += (sender, e) => OnReadFileListCommand(null);
            _files = new ObservableCollection<DownloadFileRequest>();
            // The download folder starts as the working directory and can be changed through
            // DataFolder.
            _dataFolder = AppSettings.WorkingDirectory;
            _downloadManager = new DataReaderFileDownloadManager();
            // Handlers are attached here, before any request can be made, so no event is missed.
            _downloadManager.OnDirectoryInforReceived += _downloadManager_OnDirectoryInforReceived;
            _downloadManager.OnStatusReceived += _downloadManager_OnStatusReceived;
            _downloadManager.OnFilesDownloadCompleted += _downloadManager_OnFilesDownloadCompleted;
            _downloadManager.OnEraseAllFilesCompleted += _downloadManager_OnEraseAllFilesCompleted;
        }
        #endregion Constructor

        #region Properties
        /// <summary>Gets the files on the DataReader.</summary>
        public ObservableCollection<DownloadFileRequest> Files
        {
            get { return _files; }
        }

        public string DataFolder
        {
            get { return _dataFolder; }
            set { _dataFolder = value; OnPropertyChanged("DataFolder"); }
        }

        public string CurrentFileName
        {
            get { return _currentFileName; }
            set { _currentFileName = value; OnPropertyChanged("CurrentFileName"); }
        }

        public int FileSize
        {
            get { return _fileSize; }
            set { _fileSize = value; OnPropertyChanged("FileSize"); }
        }

        public int BytesReceived
        {
            get { return _bytesReceived; }
            set { _bytesReceived = value; OnPropertyChanged("BytesReceived"); }
        }

        public bool IsProcessRunning
        {
            get { return _isProcessRunning; }
            set { _isProcessRunning = value; OnPropertyChanged("IsProcessRunning"); }
        }
        #endregion Properties

        #region Commands
        public ICommand ReadFileListCommand
        {
            // Each read of a command property builds a new DelegateCommand; overlap is prevented
            // by the IsProcessRunning checks inside the handlers.
            get { return new DelegateCommand(OnReadFileListCommand); }
        }

        /// <summary>Downloads the files given as the command parameter (the selected list items).</summary>
        public ICommand DownloadCommand
        {
            get { return new DelegateCommand(OnDownloadCommand); }
        }

        public ICommand EraseAllCommand
        {
            get { return new DelegateCommand(OnEraseAllCommand); }
        }

        public ICommand CancelCommand
        {
            get { return new DelegateCommand(OnCancelCommand); }
        }

        private void OnReadFileListCommand(object context)
        {
            if (IsProcessRunning)
                return;
            // DisconnectCCN on the configuration utility view model is called before the list is
            // requested on the DataReader port.
            DataReaderConfigurationUtilityViewModel.DisconnectCCN();
            StartProcess(MessageResource.Status_DownloadingDRFileList);
            _downloadManager.DownloadDirectoryInfotAsync(new DownloadDirectoryInfoRequest { PortNumber = AppSettings.ComPort });
        }

        private void OnDownloadCommand(object selectedFiles)
        {
            // The parameter must be an IList whose items are all DownloadFileRequest; an empty
            // selection does nothing.
            var fileRequests = ((IList)selectedFiles).Cast<DownloadFileRequest>().ToList();
            if (IsProcessRunning || fileRequests.Count == 0)
                return;
            // The format string receives 1, the file count and the folder; later progress comes
            // through the status callback.
            StartProcess(string.Format(MessageResource.Status_DownloadingFiles, 1, fileRequests.Count, DataFolder));
            _downloadManager.DownloadFilesAsync(new DownloadFilesRequest { PortNumber = AppSettings.ComPort, DataFolder = DataFolder, FileRequests = fileRequests });
        }

        private void OnEraseAllCommand(object context)
        {
            // The confirmation box appears only when nothing is running; Cancel is its default
            // button and only OK goes on.
            if (IsProcessRunning || MessageBox.Show(MessageResource.ThisWillEraseAllFromDataReaderMessage, MessageResource.MessageBoxTitle,
                    MessageBoxButton.OKCancel, MessageBoxImage.Warning, MessageBoxResult.Cancel) != MessageBoxResult.OK)
                return;
            StartProcess(MessageResource.Status_EraseAllFromDataReader);
            _downloadManager.EraseAllFilesAsync(new EraseAllFilesRequest { PortNumber = AppSettings.ComPort });
        }

        private void OnCancelCommand(object context)
        {
            // Cancel only asks the manager to stop; IsProcessRunning stays true until its
            // completion event reaches EndProcess.
            if (IsProcessRunning)
                _downloadManager.CancelProcess();
            else
            {
                _dataReaderWindow.Close();
            }
        }

        private void StartProcess(string message)
        {
            IsProcessRunning = true;
            CommonData.CommunicationMessage = message;
        }

        /// <summary>
        /// Ends the running process on the window's thread with the given message.
        /// </summary>
        private void EndProcess(string message, Action action)
        {
            // BeginInvoke queues the work on the window's dispatcher and returns at once, so bound
            // properties change and dialogs open on the UI thread whichever thread raised the
            // event.
            _dataReaderWindow.Dispatcher.BeginInvoke(new Action(() =>
            {
                IsProcessRunning = false;
                CommonData.CommunicationMessage = message;
                // action runs after the flag is cleared, so a follow-up such as the re-read after
                // an erase passes the IsProcessRunning check.
                action();
            }));
        }
        #endregion Commands

        #region Events
        private void _downloadManager_OnDirectoryInforReceived(DirectoryInfoReceivedEventArgs eventArgs)
        {
            EndProcess(eventArgs.Message, () =>
            {
                // The list is cleared even on failure, so a failed read leaves it empty.
                _files.Clear();
                if (eventArgs.Status == DataReaderResponseStatus.Success)
                {
                    eventArgs.DataReaderDirectoryInfo.Files.ForEach(file => _files.Add(file));
                    // Replaces the completion message when the read worked but found no files.
                    if (_files.Count == 0)
                        CommonData.CommunicationMessage = MessageResource.ThereAreNoFilesInDataReaderMessage;
                }
                else
                    MessageBox.Show(MessageResource.DataReaderNotRespondingMessage + Environment.NewLine + eventArgs.Message, MessageResource.MessageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
            });
        }

        private void _downloadManager_OnStatusReceived(string fileName, int fileSize, int currentBytesReceived, int remainingBytes, ref bool cancelled)
        {
            CurrentFileName = fileName;
            FileSize = fileSize;
            // Received bytes are derived as size minus remaining, e.g. 4096 - 1024 = 3072.
            BytesReceived = fileSize - remainingBytes;
        }

        private void _downloadManager_OnFilesDownloadCompleted(FilesDownloadCompletedEventArgs eventArgs)
        {
            EndProcess(eventArgs.Message, () =>
            {
                // The summary window's DataContext must be a
                // DataReaderFileDownloadResultSummaryViewModel for the cast; results are set
                // before ShowDialog, which blocks until the summary closes.
                DataReaderFileDownloadResultSummary summary = new DataReaderFileDownloadResultSummary { Owner = _dataReaderWindow };
                ((DataReaderFileDownloadResultSummaryViewModel)summary.DataContext).Results = eventArgs.DataReaderFileInfoDownloadStatusList;
                summary.ShowDialog();
            });
        }

        private void _downloadManager_OnEraseAllFilesCompleted(EraseAllFilesCompletedEventArgs eventArgs)
        {
            EndProcess(eventArgs.Message, () =>
            {
                // Success shows the fixed all-deleted text, failure the manager's message; either
                // way the list is read again.
                MessageBox.Show(eventArgs.Status == DataReaderResponseStatus.Success ? MessageResource.AllFilesDeletedFromDataReader : eventArgs.Message, MessageResource.MessageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                OnReadFileListCommand(null);
            });
        }

        private void _dataReaderWindow_Closing(object sender, CancelEventArgs e)
        {
            // Closing is refused while an operation runs; otherwise the manager is disposed, so
            // this view model runs no further operation.
            if (IsProcessRunning)
            {
                MessageBox.Show(MessageResource.DataReaderDownloadInProgress, MessageResource.MessageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                e.Cancel = true;
                return;
            }
            _downloadManager.Dispose();
        }
        #endregion Events
    }
}
