/*
 * Starts one interrogation at a time through InterrogationManager, either by date range (by
 * default the last 30 days) or by record count (by default 100), saving into DataFolder with a
 * comment. Cancellation works through a flag: OnCancelCommand sets _cancelRequested and calls
 * Cancel, and both the manager's and InterrogatorUtils' cancellation checks read that flag, the
 * manager's check also reporting progress. The completion event goes through the window's
 * dispatcher, where the running flag is cleared and a result summary dialog is shown. The window
 * cannot be closed while a run is in progress.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using Common;
using Common.Resources;
using DataLINE.View;
using Interrogator;
using Utilities;

namespace DataLINE.ViewModel
{
    /// <summary>
    /// View model of the Interrogator window: interrogates the recorder by date range or by record
    /// count into a folder through InterrogationManager, and shows the result.
    /// </summary>
    public class InterrogatorViewModel : NotifyPropertyChangedBase
    {
        #region Variables
        private Window _interrogatorWindow;
        private InterrogationManager _interrogationManager;
        private string _dataFolder;
        private bool _byDateRange = true;
        private DateTime _startDate = DateTime.Today.AddDays(-30);
        private DateTime _endDate = DateTime.Today;
        private int _recordCount = 100;
        private string _comment = string.Empty;
        private int _totalRecords;
        private int _currentRecord;
        private bool _isProcessRunning;
        /// <summary>
        /// Cleared at each start and set by cancel; read by both cancellation callbacks.
        /// </summary>
        private bool _cancelRequested;
        #endregion Variables

        #region Constructor
        public InterrogatorViewModel(Window interrogatorWindow)
        {
            _interrogatorWindow = interrogatorWindow;
            _interrogatorWindow.Closing += _interrogatorWindow_Closing;
            InterrogatorUtils interrogatorUtils = new InterrogatorUtils();
            // InterrogatorUtils gets its own cancellation check tied to the same flag, so its
            // answer matches the manager's.
            interrogatorUtils.OnCheckProcessCancelled += (ref bool isCancelled) => isCancelled = _cancelRequested;
            _interrogationManager = new InterrogationManager(interrogatorUtils);
            _interrogationManager.OnCheckProcessCancelled += _interrogationManager_OnCheckProcessCancelled;
            _interrogationManager.OnInterrogationProcessCompleted += _interrogationManager_OnInterrogationProcessCompleted;
            _dataFolder = AppSettings.WorkingDirectory;
        }
        #endregion Constructor

        #region Properties
        public string DataFolder
        {
            get { return _dataFolder; }
            set { _dataFolder = value; OnPropertyChanged("DataFolder"); }
        }

        public bool ByDateRange
        {
            get { return _byDateRange; }
            set { _byDateRange = value; OnPropertyChanged("ByDateRange"); }
        }

        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; OnPropertyChanged("StartDate"); }
        }

        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; OnPropertyChanged("EndDate"); }
        }

        public int RecordCount
        {
            get { return _recordCount; }
            set { _recordCount = value; OnPropertyChanged("RecordCount"); }
        }

        public string Comment
        {
            get { return _comment; }
            set { _comment = value; OnPropertyChanged("Comment"); }
        }

        public int TotalRecords
        {
            get { return _totalRecords; }
            set { _totalRecords = value; OnPropertyChanged("TotalRecords"); }
        }

        public int CurrentRecord
        {
            get { return _currentRecord; }
            set { _currentRecord = value; OnPropertyChanged("CurrentRecord"); }
        }

        public bool IsProcessRunning
        {
            get { return _isProcessRunning; }
            set { _isProcessRunning = value; OnPropertyChanged("IsProcessRunning"); }
        }
        #endregion Properties

        #region Commands
        public ICommand StartCommand
        {
            get { return new DelegateCommand(OnStartCommand); }
        }

        public ICommand CancelCommand
        {
            get { return new DelegateCommand(OnCancelCommand); }
        }

        private void OnStartCommand(object context)
        {
            if (IsProcessRunning)
                return;
            // A blank or whitespace comment asks for confirmation; only OK continues, and the run
            // then goes ahead with that comment.
            if (string.IsNullOrWhiteSpace(Comment) && MessageBox.Show(MessageResource.INT_WouldYouLikeToSaveBlankCommentStringMessage, MessageResource.MessageBoxTitle,
                    MessageBoxButton.OKCancel, MessageBoxImage.Question) != MessageBoxResult.OK)
                return;

            _cancelRequested = false;
            // Progress is reset before the run; the manager's check callback sets it afterwards.
            TotalRecords = CurrentRecord = 0;
            IsProcessRunning = true;
            CommonData.CommunicationMessage = MessageResource.Status_DownloadingData;
            // Only one request type is sent, so the other mode's fields are ignored; dates and
            // count go as entered, with no range check here.
            if (ByDateRange)
                _interrogationManager.StartInterrogationByDateAsync(new InterrogationByDateRequest { DataFolderPath = DataFolder, StartDate = StartDate, EndDate = EndDate, Comment = Comment });
            else
                _interrogationManager.StartInterrogationByRecordCountAsync(new InterrogationByRecordCountRequest { DataFolderPath = DataFolder, RecordCount = RecordCount, Comment = Comment });
        }

        private void OnCancelCommand(object context)
        {
            if (IsProcessRunning)
            {
                // The flag is set before Cancel so any check made from now on answers true.
                _cancelRequested = true;
                _interrogationManager.Cancel();
            }
            else
            {
                _interrogatorWindow.Close();
            }
        }
        #endregion Commands

        #region Events
        private void _interrogationManager_OnCheckProcessCancelled(ref bool isCancelled, int totalRecords, int currentRecord)
        {
            // Reports cancellation and progress in one call, e.g. totalRecords 200 and
            // currentRecord 50 set TotalRecords to 200 and CurrentRecord to 50.
            isCancelled = _cancelRequested;
            TotalRecords = totalRecords;
            CurrentRecord = currentRecord;
        }

        private void _interrogationManager_OnInterrogationProcessCompleted(InterrogationCompletedEventArgs eventArgs)
        {
            _interrogatorWindow.Dispatcher.BeginInvoke(new Action(() =>
            {
                IsProcessRunning = false;
                // The status text is cleared on success and set to the failure message otherwise;
                // the summary is shown either way, modal and owned by this window.
                CommonData.CommunicationMessage = eventArgs.Success ? string.Empty : MessageResource.InterrogationFailedMessage;
                InterrogationResultSummary summary = new InterrogationResultSummary { Owner = _interrogatorWindow };
                ((InterrogationResultSummaryViewModel)summary.DataContext).Result = eventArgs;
                summary.ShowDialog();
            }));
        }

        private void _interrogatorWindow_Closing(object sender, CancelEventArgs e)
        {
            // Closing is cancelled while running, so the user must cancel and wait for the
            // completion event first.
            if (IsProcessRunning)
            {
                MessageBox.Show(MessageResource.CommunicationIsInProgressMessage, MessageResource.MessageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                e.Cancel = true;
            }
        }
        #endregion Events
    }
}
