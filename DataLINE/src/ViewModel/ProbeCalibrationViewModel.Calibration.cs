/*
 * Drives the probe calibration window by reading container and probe data from one CalibrationData
 * instance and starting, pausing or cancelling a calibration on it. Before it starts a run, it
 * checks the chosen mode's inputs and builds the matching CalibInfo. CalibrationData's progress
 * and completion events move the progress bar, pick the result message and trigger a fresh read.
 * Two flags are shared between the commands, the window's Closing handler and the completion
 * handler: _isClibInProgress and _calibrationCancelled. The download command fills string
 * properties for the last and earlier calibrations, then pushes the probe header offsets and swaps
 * the result lists so bindings refresh.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using Common;
using Common.Resources;
using DataLINE.Model;
using DataLINE.View;
using OnlineServices.ProbeCalibration;
using Utilities;

namespace DataLINE.ViewModel
{
    /// <summary>
    /// Core of the Probe Calibration view model: its construction, the calibration run through
    /// CalibrationData (start, pause, cancel, read), the calibration download with the PTI report
    /// data, and the service comment.
    /// </summary>
    public partial class ProbeCalibrationViewModel : NotifyPropertyChangedBase
    {
        #region Private Members

        /// <summary>Shown where a value is not set</summary>
        private string dashes = "--";

        /// <summary>Interval of the calibration download (0 = last, 1 and 2 = earlier ones)</summary>
        private int intervalIndex;

        /// <summary>Date and time of the probe calibration last downloaded</summary>
        private DateTime currentDateTime;

        /// <summary>Dates of the pretrip tests</summary>
        private List<DateTime> priTripDatesList;

        /// <summary>
        /// Visibility and bool flags for the supply and return rows; each Visibility field and its
        /// bool counterpart are separate, so setting one leaves the other as it was.
        /// </summary>
        private Visibility probeSupplyVisible;
        private Visibility probeReturnVisible;
        private bool isProbeSupplyVisible;
        private bool isProbeReturnVisible;
        /// <summary>
        /// Backing stores of the INTV visibility properties below; nothing here keeps each
        /// Visibility field in step with its bool twin.
        /// </summary>
        private Visibility probeINTVSupplyVisible;
        private Visibility probeINTVReturnVisible;
        private bool isProbeINTVSupplyVisible;
        private bool isProbeINTVReturnVisible;
        /// <summary>
        /// Backing stores of IsProbeSecINTVSupplyVisible and IsProbeSecINTVReturnVisible; the
        /// SecINTV Visibility properties use their own fields.
        /// </summary>
        private bool isProbeSecINTVSupplyVisible;
        private bool isProbeSecINTVReturnVisible;

        /// <summary>Flag for a paused calibration</summary>
        private bool _isPaused;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes the view model of the given Probe Calibration window.
        /// </summary>
        public ProbeCalibrationViewModel(Window calibWindow)
        {
            // The window is kept for three things: CloseCommand, the owner of the service-comment
            // dialog, and the Closing hook that blocks closing during a run.
            _calibWindow = calibWindow;
            // Every close request, whether from CloseCommand or the window frame, passes through
            // CalibWindow_Closing, which refuses it while a calibration runs.
            _calibWindow.Closing += CalibWindow_Closing;
            // All reads, starts, pauses and cancels below go to this one instance, and its probe
            // list is what OnStartCalibrationCommand searches for selections.
            _calibData = new CalibrationData();
            // The completion handler ends the run state, picks the message and rereads the
            // recorder, so it is attached before any start can happen.
            _calibData.OnCalibrationCompleted += CalibData_OnCalibrationCompleted;
            // Progress events only move the progress bar; their success flag is not used.
            _calibData.OnNewIntervalCalibrationCompleted += CalibData_OnNewIntervalCalibrationCompleted;
            // ObservableCollection copies the references of CalibrationData's probes, so a probe
            // ticked in the view is the same Probe object that isSelected later finds selected.
            _probeData = new ObservableCollection<Probe>(_calibData.Probes);
            // Starting with empty lists keeps the copy step at the end of
            // OnDownloadCalibrationCommand from receiving null, since the List constructor throws
            // on a null source.
            probeResults = new List<ProbeResult>();
            probeINTVResults = new List<ProbeResult>();
            probeSecINTVResults = new List<ProbeResult>();
            // The bar stays collapsed until a validated start shows it, and the completion handler
            // collapses it again.
            _isProgressBarVisibility = Visibility.Collapsed;
            // Internal is the mode chosen when the window opens; OnStartCalibrationCommand tests
            // InternalSelected before ExternalSelected and AutoSelected.
            _internalSelected = true;
        }

        #endregion

        #region Calibration Properties

        /// <summary>Gets a value indicating whether a calibration is running.</summary>
        public bool IsProcessRunning
        {
            // Set true just before StartCalibration and false in the completion handler; the
            // cancel command and the Closing handler both test it.
            get { return _isClibInProgress; }
        }

        /// <summary>Gets the probes with their readings and selection.</summary>
        public ObservableCollection<Probe> ProbeData
        {
            // UpdateReadings replaces this collection rather than editing it, then raises the
            // ProbeData notice itself because this property has no setter.
            get { return _probeData; }
        }

        /// <summary>
        /// Filled from CalibrationData by UpdateReadings after each read and after each finished
        /// calibration.
        /// </summary>
        public string ContainerId
        {
            get { return _containerId; }
            set { _containerId = value; OnPropertyChanged("ContainerId"); }
        }

        /// <summary>
        /// DC serial number as CalibrationData reports it, copied without change by UpdateReadings.
        /// </summary>
        public string DCSerialNo
        {
            get { return _DCSerialNo; }
            set { _DCSerialNo = value; OnPropertyChanged("DCSerialNo"); }
        }

        /// <summary>
        /// Held as text: UpdateReadings writes the reported time as abbreviated month, two-digit
        /// day, four-digit year and 24-hour clock, or the dashes when no time was reported.
        /// </summary>
        public string DCDateTime
        {
            get { return _DCDateTime; }
            set { _DCDateTime = value; OnPropertyChanged("DCDateTime"); }
        }

        /// <summary>
        /// Copied as is from CalibrationData by UpdateReadings.
        /// </summary>
        public string CTRLSerialNo
        {
            get { return _CTRLSerialNo; }
            set { _CTRLSerialNo = value; OnPropertyChanged("CTRLSerialNo"); }
        }

        /// <summary>
        /// Units text reported by CalibrationData; the bath-temperature limits in
        /// OnStartCalibrationCommand follow AppSettings instead, so the two can differ.
        /// </summary>
        public string TemperatureUnits
        {
            get { return _temperatureUnits; }
            set { _temperatureUnits = value; OnPropertyChanged("TemperatureUnits"); }
        }

        /// <summary>
        /// Null when the box is empty. An internal start is refused while it is null or outside the
        /// limits for the application's units, and UpdateReadings overwrites the typed value with
        /// CalibrationData's.
        /// </summary>
        public float? IceBathTemperature
        {
            get { return _iceBathTemperature; }
            set { _iceBathTemperature = value; OnPropertyChanged("IceBathTemperature"); }
        }

        /// <summary>
        /// Checked against -9 to 9 only when the USDA1 probe is selected; the USDA2, USDA3 and
        /// Cargo offsets below follow the same rule.
        /// </summary>
        public float? USDA1Offset
        {
            get { return _USDA1Offset; }
            set { _USDA1Offset = value; OnPropertyChanged("USDA1Offset"); }
        }

        public float? USDA2Offset
        {
            get { return _USDA2Offset; }
            set { _USDA2Offset = value; OnPropertyChanged("USDA2Offset"); }
        }

        public float? USDA3Offset
        {
            get { return _USDA3Offset; }
            set { _USDA3Offset = value; OnPropertyChanged("USDA3Offset"); }
        }

        /// <summary>
        /// Cargo is tested last of the four, so its message shows only when every selected USDA
        /// offset passed.
        /// </summary>
        public float? CargoOffset
        {
            get { return _CargoOffset; }
            set { _CargoOffset = value; OnPropertyChanged("CargoOffset"); }
        }

        /// <summary>
        /// The three mode flags are independent booleans, and no code here keeps just one true.
        /// OnStartCalibrationCommand takes the first true one in the order Internal, External,
        /// Auto; with Internal and Auto both true, an internal calibration starts.
        /// </summary>
        public bool InternalSelected
        {
            get { return _internalSelected; }
            set { _internalSelected = value; OnPropertyChanged("InternalSelected"); }
        }

        /// <summary>
        /// External mode validates the offsets of the selected probes instead of the bath
        /// temperature.
        /// </summary>
        public bool ExternalSelected
        {
            get { return _externalSelected; }
            set { _externalSelected = value; OnPropertyChanged("ExternalSelected"); }
        }

        /// <summary>
        /// Auto mode builds an InternalCalibInfo with no bath temperature and skips the no-probes
        /// check.
        /// </summary>
        public bool AutoSelected
        {
            get { return _autoSelected; }
            set { _autoSelected = value; OnPropertyChanged("AutoSelected"); }
        }

        /// <summary>
        /// Consulted only when none of the three modes is set: true gives a supply calibration,
        /// false a return calibration.
        /// </summary>
        public bool IsSupplyClick
        {
            get { return _isSupplyClick; }
            set { _isSupplyClick = value; OnPropertyChanged("IsSupplyClick"); }
        }

        /// <summary>
        /// OnStartCalibrationCommand never reads this flag: a return calibration is chosen whenever
        /// IsSupplyClick is false, whatever this flag holds.
        /// </summary>
        public bool IsReturnClick
        {
            get { return _isReturnClick; }
            set { _isReturnClick = value; OnPropertyChanged("IsReturnClick"); }
        }

        /// <summary>
        /// Reset to 0 on start and then set to each value the interval event carries; no range is
        /// enforced here.
        /// </summary>
        public int ProgressBarValue
        {
            get { return _progressBarValue; }
            set { _progressBarValue = value; OnPropertyChanged("ProgressBarValue"); }
        }

        /// <summary>
        /// Visible from a validated start until the completion event, collapsed otherwise.
        /// </summary>
        public Visibility IsProgressBarVisibility
        {
            get { return _isProgressBarVisibility; }
            set { _isProgressBarVisibility = value; OnPropertyChanged("IsProgressBarVisibility"); }
        }

        /// <summary>Gets the decade prefixed to the two-digit years of the download.</summary>
        public string YearDecade
        {
            // Integer division drops the last two digits: a year of 2031 gives 20, which, put
            // before a two-digit year of 31, reads 2031. The clock is read on every get, and no
            // change notice is raised.
            get { return (DateTime.Now.Year / 100).ToString(); }
        }

        #endregion

        #region Commands

        public ICommand ReadCommand
        {
            // Each get builds a new DelegateCommand; a binding that reads the property once keeps
            // that instance.
            get { return new DelegateCommand(OnReadCommand); }
        }

        public ICommand StartCalibrationCommand
        {
            // Validation and start share one handler; nothing is sent to CalibrationData unless
            // every check passes.
            get { return new DelegateCommand(OnStartCalibrationCommand); }
        }

        public ICommand PauseCalibrationCommand
        {
            // One command both pauses and resumes; OnPauseCalibrationCommand keeps the state.
            get { return new DelegateCommand(OnPauseCalibrationCommand); }
        }

        public ICommand CancelCalibrationCommand
        {
            // Acts only while a run is in progress and the user confirms.
            get { return new DelegateCommand(OnCancelCalibrationCommand); }
        }

        public ICommand DownloadCalibrationCommand
        {
            // The command parameter is passed through to DownloadCalibration untouched.
            get { return new DelegateCommand(OnDownloadCalibrationCommand); }
        }

        public ICommand ServiceCommentCommand
        {
            // Opens a modal dialog owned by the calibration window.
            get { return new DelegateCommand(OnServiceCommentCommand); }
        }

        public ICommand CloseCommand
        {
            // Closing goes through the window's Closing event, so during a calibration this
            // command only leads to the cancel prompt and the window stays open.
            get { return new DelegateCommand(context => _calibWindow.Close()); }
        }

        #endregion

        #region Command Implementation

        /// <summary>
        /// Reads the container, the recorder and the probe readings through CalibrationData.
        /// </summary>
        private void OnReadCommand(object context)
        {
            // The status text is set before calling Read and is not cleared by this method.
            CommonData.CommunicationMessage = MessageResource.Status_RetrievingDCData;
            // A false result shows the error box; the readings are still copied afterwards, and an
            // exception from Read is not caught here.
            if (!_calibData.Read())
            {
                MessageBox.Show(MessageResource.PC_ErrRetrievingDCDataMsg, MessageResource.MessageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
            // Runs after both success and failure, so the view shows whatever CalibrationData
            // holds after the attempt, including dashes for a missing time.
            UpdateReadings();
        }

        /// <summary>
        /// Shows the readings CalibrationData holds.
        /// </summary>
        private void UpdateReadings()
        {
            // Values go through the setters so each one raises its own change notice.
            ContainerId = _calibData.ContainerId;
            DCSerialNo = _calibData.DCSerialNo;
            CTRLSerialNo = _calibData.CTRLSerialNo;
            // HasValue separates a missing time from a real one; only here does the dashes field
            // reach the view.
            DCDateTime = _calibData.DCDateTime.HasValue ? _calibData.DCDateTime.Value.ToString("MMM dd, yyyy HH:mm") : dashes;
            TemperatureUnits = _calibData.TempUnits;
            // The user's typed bath temperature is replaced by CalibrationData's value on every
            // refresh, including the one after a calibration finishes.
            IceBathTemperature = _calibData.IceBathTemp;
            // A new collection from the current probe list: if CalibrationData replaced its Probe
            // objects, the view now binds to those, with whatever selection state they carry.
            _probeData = new ObservableCollection<Probe>(_calibData.Probes);
            // Raised by hand because ProbeData has no setter to raise it.
            OnPropertyChanged("ProbeData");
        }

        /// <summary>
        /// Checks the entries of the chosen calibration and starts it.
        /// </summary>
        private void OnStartCalibrationCommand(object context)
        {
            // True when at least one probe at that position in CalibrationData's list has
            // IsSelected set; a second probe at the same position changes nothing. It reads the
            // live list, so it sees ticks made in the view through the shared Probe objects.
            Func<ProbePosition, bool> isSelected = position => _calibData.Probes.Exists(probe => probe.Position == position && probe.IsSelected);
            CalibInfo calibInfo;
            // Stays null while every check passes; each failed check overwrites it, so the last
            // failing check decides which message appears.
            string message = null;

            if (InternalSelected)
            {
                // The limits follow the application's unit setting, not the TemperatureUnits text
                // read from the recorder.
                bool celsius = AppSettings.SelectedTemperatureUnits == Common.TemperatureUnits.Centigrade;
                // Null, below the minimum and above the maximum all fail, and a value equal to
                // either limit passes. A lifted comparison with null is false, so without the
                // explicit null test an empty box would pass both limit checks.
                if (IceBathTemperature == null || IceBathTemperature < (celsius ? ICEBATH_MIN_C : ICEBATH_MIN_F) || IceBathTemperature > (celsius ? ICEBATH_MAX_C : ICEBATH_MAX_F))
                    message = MessageResource.PC_InvalidBathTempMsg;
                // The info is built even when the temperature failed; the message check below
                // keeps it from being sent.
                calibInfo = new InternalCalibInfo { CalType = CalibrationType.Internal, BathTemperature = IceBathTemperature };
            }
            else if (ExternalSelected)
            {
                // Both ends are allowed: -9 and 9 pass, -9.1 and 9.5 fail, and null fails because
                // a selected probe may not have an empty box.
                Func<float?, bool> isInvalid = offset => offset == null || offset < -9 || offset > 9;
                // The else-if chain reports only the first bad offset, in the order USDA1, USDA2,
                // USDA3, Cargo: with USDA1 at 12 and Cargo empty, only the USDA1 message shows.
                if (isSelected(ProbePosition.USDA1) && isInvalid(USDA1Offset))
                    message = MessageResource.PC_InvalidUSDA1OffsetMsg;
                else if (isSelected(ProbePosition.USDA2) && isInvalid(USDA2Offset))
                    message = MessageResource.PC_InvalidUSDA2OffsetMsg;
                else if (isSelected(ProbePosition.USDA3) && isInvalid(USDA3Offset))
                    message = MessageResource.PC_InvalidUSDA3OffsetMsg;
                else if (isSelected(ProbePosition.Cargo) && isInvalid(CargoOffset))
                    message = MessageResource.PC_InvalidCargoOffsetMsg;
                // The box of a probe not selected may be empty: its offset goes as 0
                calibInfo = new ExternalCalibInfo { CalType = CalibrationType.External, USDA1OffSet = USDA1Offset ?? 0, USDA2OffSet = USDA2Offset ?? 0, USDA3OffSet = USDA3Offset ?? 0, CargoOffSet = CargoOffset ?? 0 };
            }
            else
            {
                // Auto reuses InternalCalibInfo with only CalType set; otherwise IsSupplyClick
                // picks supply or return. The cast gives the conditional a common type, since
                // SupplyCalibInfo and ReturnCalibInfo are different classes.
                calibInfo = AutoSelected ? new InternalCalibInfo { CalType = CalibrationType.Auto }
                    : IsSupplyClick ? (CalibInfo)new SupplyCalibInfo { CalType = CalibrationType.CalibrateSupply } : new ReturnCalibInfo { CalType = CalibrationType.CalibrateReturn };
            }

            // Selections are copied in every mode, including Auto, supply and return, from the
            // live probe list.
            calibInfo.IsUSDA1Selected = isSelected(ProbePosition.USDA1);
            calibInfo.IsUSDA2Selected = isSelected(ProbePosition.USDA2);
            calibInfo.IsUSDA3Selected = isSelected(ProbePosition.USDA3);
            calibInfo.IsCargoSelected = isSelected(ProbePosition.Cargo);
            // _isNewVersion is passed as is, whatever the mode.
            calibInfo.Version = _isNewVersion;

            // Only internal and external runs need a selected probe; Auto, supply and return can
            // start with none. This check comes after the temperature check, so with a bad
            // temperature and no probes selected, the no-probes message wins.
            if ((InternalSelected || ExternalSelected) && !(calibInfo.IsUSDA1Selected || calibInfo.IsUSDA2Selected || calibInfo.IsUSDA3Selected || calibInfo.IsCargoSelected))
                message = MessageResource.PC_NoProbesSelectedMsg;
            // Any failed check stops here before any state changes, so a rejected start leaves the
            // progress bar, the flags and the probes as they were.
            if (message != null)
            {
                MessageBox.Show(message, MessageResource.MessageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            // Every probe is marked before the run starts, whether it is selected or not.
            foreach (Probe probe in _calibData.Probes)
                probe.Isstartcaldone = true;
            // State is set before StartCalibration so that a completion event raised during the
            // call still finds it to reset. The cancel command and the Closing handler also see a
            // running calibration at once.
            _isClibInProgress = true;
            // A new run always starts unpaused, so the first pause press pauses it even if the
            // previous run ended while paused.
            _isPaused = false;
            ProgressBarValue = 0;
            IsProgressBarVisibility = Visibility.Visible;
            CommonData.CommunicationMessage = MessageResource.Status_CalibratingProbes;
            // Progress and the end of the run arrive later through the two CalibrationData events
            // hooked in the constructor.
            _calibData.StartCalibration(calibInfo);
        }

        private void OnPauseCalibrationCommand(object context)
        {
            // Toggle: the first press sends true and the next sends false. The flag is not tied to
            // IsProcessRunning here, so a press with no run still flips it and calls
            // PauseCalibration.
            _isPaused = !_isPaused;
            _calibData.PauseCalibration(_isPaused);
        }

        private void OnCancelCalibrationCommand(object context)
        {
            // With no run there is no prompt and no action. The prompt defaults to No, so pressing
            // Enter keeps the calibration going.
            if (_isClibInProgress && MessageBox.Show(MessageResource.PC_ClibCancelPromptMsg, MessageResource.MessageBoxTitle, MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.Yes)
            {
                // Set before CancelCalibration so the completion handler, even if raised during
                // the call, uses the cancel messages.
                _calibrationCancelled = true;
                // This only requests cancellation; the run ends, and the state resets, when
                // OnCalibrationCompleted fires.
                _calibData.CancelCalibration();
            }
        }

        /// <summary>
        /// Downloads the calibration and pretrip data of the chosen interval.
        /// </summary>
        private void OnDownloadCalibrationCommand(object context)
        {
            // Same status text as a read; it is cleared at the end whether or not the download
            // worked.
            CommonData.CommunicationMessage = MessageResource.Status_RetrievingDCData;
            try
            {
                // DownloadCalibration fills the download properties first, and the header updates
                // then read the offsets it stored, so the order matters.
                DownloadCalibration(context);
                // Each of the four probe headers gets the offset text of the last download; if
                // DownloadCalibration throws, none of these updates runs.
                UpdateProbeUSDA1UIHeaderDownloadOffset(ProbeUSDA1DownloadOffset);
                UpdateProbeUSDA2UIHeaderDownloadOffset(ProbeUSDA2DownloadOffset);
                UpdateProbeUSDA3UIHeaderDownloadOffset(ProbeUSDA3DownloadOffset);
                UpdateProbeCargoUIHeaderDownloadOffset(ProbeCARGODownloadOffset);
            }
            catch (Exception)
            {
                // A unit without the download rows reads them empty, which the setters cannot take as numbers
                MessageBox.Show(MessageResource.PC_ErrRetrievingDCDataMsg, MessageResource.MessageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }

            // The result lists are filled in place: hand the views new lists
            ProbeResults = new List<ProbeResult>(ProbeResults);
            // Copying keeps the same ProbeResult items and only changes the list reference, which
            // lets the setters' notices refresh the views.
            ProbeINTVResults = new List<ProbeResult>(ProbeINTVResults);
            ProbeSecINTVResults = new List<ProbeResult>(ProbeSecINTVResults);
            // Runs after the catch, so the status bar is cleared after both a good and a failed
            // download.
            CommonData.CommunicationMessage = string.Empty;
        }

        /// <summary>
        /// Asks for the service center and location, which the dialog sends to the recorder.
        /// </summary>
        private void OnServiceCommentCommand(object context)
        {
            // ShowDialog blocks until the dialog closes; its result is ignored, and no property of
            // this view model changes.
            new ProbeServiceInfo { Owner = _calibWindow }.ShowDialog();
        }

        #endregion

        #region Events

        private void CalibData_OnNewIntervalCalibrationCompleted(bool sucess, int pbvalue)
        {
            // Only the progress value is used; the success flag of each interval is ignored.
            ProgressBarValue = pbvalue;
        }

        private void CalibData_OnCalibrationCompleted(bool isSuccess, bool isCalibDone)
        {
            // Cleared first so that closing and cancelling stop prompting as soon as the run is
            // over.
            _isClibInProgress = false;
            IsProgressBarVisibility = Visibility.Collapsed;
            CommonData.CommunicationMessage = string.Empty;
            // There are four outcomes. Cancelled with success gives the cancel-failed message,
            // since the run finished anyway; cancelled with failure gives the cancelled message;
            // without a cancel, success or failure gives the matching result. The isCalibDone flag
            // plays no part.
            string message = _calibrationCancelled ? (isSuccess ? MessageResource.PC_ClibCancelFailedMsg : MessageResource.PC_ClibCancelledMsg)
                : (isSuccess ? MessageResource.PC_CalibSuccessMsg : MessageResource.PC_CalibFailedMsg);
            // Reset here so the next run does not start out marked as cancelled.
            _calibrationCancelled = false;
            // Rereading before the message box lets the new readings show behind it.
            _calibData.ReadAfterCalibration();
            UpdateReadings();
            // The Information icon is used for every outcome, failure included; the box is modal,
            // so the handler returns only after it is dismissed.
            MessageBox.Show(message, MessageResource.MessageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Information);
        }

        private void CalibWindow_Closing(object sender, CancelEventArgs e)
        {
            // When no run is in progress, nothing is set and the window closes normally.
            if (_isClibInProgress)
            {
                // The close is refused even when the user agrees to cancel: the window stays open
                // until the run has ended and the user closes it again.
                e.Cancel = true;
                // Defaults to No, so an accidental Enter leaves the calibration running.
                if (MessageBox.Show(MessageResource.PC_CancelProbeCalibMsg, MessageResource.MessageBoxTitle, MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.Yes)
                {
                    // Same steps as the cancel command, so the completion handler shows the cancel
                    // messages.
                    _calibrationCancelled = true;
                    _calibData.CancelCalibration();
                }
            }
        }

        #endregion

        #region Download Properties

        /// <summary>
        /// Every setter below stores its value and raises PropertyChanged with the property name as
        /// a string literal, so renaming a property without its string leaves bindings stale. No
        /// setter compares old and new values, so assigning the same value still notifies.
        /// </summary>
        public int IntervalIndex
        {
            get { return intervalIndex; }
            set { intervalIndex = value; OnPropertyChanged("IntervalIndex"); }
        }

        /// <summary>
        /// Bool twin of ProbeINTVReturnVisible; the two are stored apart, and setting one does not
        /// change the other.
        /// </summary>
        public bool IsProbeINTVReturnVisible
        {
            get { return isProbeINTVReturnVisible; }
            set { isProbeINTVReturnVisible = value; OnPropertyChanged("IsProbeINTVReturnVisible"); }
        }

        public bool IsProbeINTVSupplyVisible
        {
            get { return isProbeINTVSupplyVisible; }
            set { isProbeINTVSupplyVisible = value; OnPropertyChanged("IsProbeINTVSupplyVisible"); }
        }

        /// <summary>
        /// SecINTV counterpart of the flag above, equally independent of its Visibility property.
        /// </summary>
        public bool IsProbeSecINTVReturnVisible
        {
            get { return isProbeSecINTVReturnVisible; }
            set { isProbeSecINTVReturnVisible = value; OnPropertyChanged("IsProbeSecINTVReturnVisible"); }
        }

        public bool IsProbeSecINTVSupplyVisible
        {
            get { return isProbeSecINTVSupplyVisible; }
            set { isProbeSecINTVSupplyVisible = value; OnPropertyChanged("IsProbeSecINTVSupplyVisible"); }
        }

        /// <summary>
        /// Pretrip results are plain strings shown as given; these setters do no parsing or
        /// formatting.
        /// </summary>
        public string PriTripP2032WDVCurrentResult
        {
            get { return priTripP2032WDVCurrentResult; }
            set { priTripP2032WDVCurrentResult = value; OnPropertyChanged("PriTripP2032WDVCurrentResult"); }
        }

        public string PriTripP2033SystemPressureDeltaResult
        {
            get { return priTripP2033SystemPressureDeltaResult; }
            set { priTripP2033SystemPressureDeltaResult = value; OnPropertyChanged("PriTripP2033SystemPressureDeltaResult"); }
        }

        /// <summary>
        /// Each pretrip setter raises only its own name, so a view bound to one result refreshes
        /// just that field.
        /// </summary>
        public string PriTripP2041Result
        {
            get { return priTripP2041Result; }
            set { priTripP2041Result = value; OnPropertyChanged("PriTripP2041Result"); }
        }

        public string PriTripP2042O2CalibVoltageResult
        {
            get { return priTripP2042O2CalibVoltageResult; }
            set { priTripP2042O2CalibVoltageResult = value; OnPropertyChanged("PriTripP2042O2CalibVoltageResult"); }
        }

        public string PriTripP2051N2Result
        {
            get { return priTripP2051N2Result; }
            set { priTripP2051N2Result = value; OnPropertyChanged("PriTripP2051N2Result"); }
        }

        public string PriTripP2052ENCurrentResult
        {
            get { return priTripP2052ENCurrentResult; }
            set { priTripP2052ENCurrentResult = value; OnPropertyChanged("PriTripP2052ENCurrentResult"); }
        }

        public string PriTripP2061CSVResult
        {
            get { return priTripP2061CSVResult; }
            set { priTripP2061CSVResult = value; OnPropertyChanged("PriTripP2061CSVResult"); }
        }

        public string PriTripP2062CSVCurrentResult
        {
            get { return priTripP2062CSVCurrentResult; }
            set { priTripP2062CSVCurrentResult = value; OnPropertyChanged("PriTripP2062CSVCurrentResult"); }
        }

        public string PriTripP2071IPTResult
        {
            get { return priTripP2071IPTResult; }
            set { priTripP2071IPTResult = value; OnPropertyChanged("PriTripP2071IPTResult"); }
        }

        public string PriTripP2072TransducerIsValidResult
        {
            get { return priTripP2072TransducerIsValidResult; }
            set { priTripP2072TransducerIsValidResult = value; OnPropertyChanged("PriTripP2072TransducerIsValidResult"); }
        }

        public string PriTripP2073TransducerReadsResult
        {
            get { return priTripP2073TransducerReadsResult; }
            set { priTripP2073TransducerReadsResult = value; OnPropertyChanged("PriTripP2073TransducerReadsResult"); }
        }

        /// <summary>
        /// The CARGO group keeps both a text and a DateTime form of its calibration time in
        /// separate fields, so updating one leaves the other unchanged.
        /// </summary>
        public string ProbeCARGOCalibrationDateTime
        {
            get { return probeCARGOCalibrationDateTime; }
            set { probeCARGOCalibrationDateTime = value; OnPropertyChanged("ProbeCARGOCalibrationDateTime"); }
        }

        public DateTime ProbeCARGOCalibrationTime
        {
            get { return probeCARGOCalibrationTime; }
            set { probeCARGOCalibrationTime = value; OnPropertyChanged("ProbeCARGOCalibrationTime"); }
        }

        /// <summary>
        /// Date parts are kept as separate strings and are not checked against each other, so a day
        /// of 31 with a month of 2 is stored as given.
        /// </summary>
        public string ProbeCARGODownloadDay
        {
            get { return probeCARGODownloadDay; }
            set { probeCARGODownloadDay = value; OnPropertyChanged("ProbeCARGODownloadDay"); }
        }

        public string ProbeCARGODownloadHour
        {
            get { return probeCARGODownloadHour; }
            set { probeCARGODownloadHour = value; OnPropertyChanged("ProbeCARGODownloadHour"); }
        }

        public string ProbeCARGODownloadMinute
        {
            get { return probeCARGODownloadMinute; }
            set { probeCARGODownloadMinute = value; OnPropertyChanged("ProbeCARGODownloadMinute"); }
        }

        public string ProbeCARGODownloadMonth
        {
            get { return probeCARGODownloadMonth; }
            set { probeCARGODownloadMonth = value; OnPropertyChanged("ProbeCARGODownloadMonth"); }
        }

        /// <summary>
        /// Text, not a number: OnDownloadCalibrationCommand hands it to the CARGO header update
        /// after the download.
        /// </summary>
        public string ProbeCARGODownloadOffset
        {
            get { return probeCARGODownloadOffset; }
            set { probeCARGODownloadOffset = value; OnPropertyChanged("ProbeCARGODownloadOffset"); }
        }

        /// <summary>
        /// Status and StatusValue are two independent strings, each set and announced on its own.
        /// </summary>
        public string ProbeCARGODownloadStatus
        {
            get { return probeCARGODownloadStatus; }
            set { probeCARGODownloadStatus = value; OnPropertyChanged("ProbeCARGODownloadStatus"); }
        }

        public string ProbeCARGODownloadStatusValue
        {
            get { return probeCARGODownloadStatusValue; }
            set { probeCARGODownloadStatusValue = value; OnPropertyChanged("ProbeCARGODownloadStatusValue"); }
        }

        public string ProbeCARGODownloadYear
        {
            get { return probeCARGODownloadYear; }
            set { probeCARGODownloadYear = value; OnPropertyChanged("ProbeCARGODownloadYear"); }
        }

        /// <summary>
        /// The current set has text and DateTime forms of its calibration time plus download date
        /// parts, with no offset or status property in this list.
        /// </summary>
        public string ProbeCalibrationDateTime
        {
            get { return probeCalibrationDateTime; }
            set { probeCalibrationDateTime = value; OnPropertyChanged("ProbeCalibrationDateTime"); }
        }

        /// <summary>
        /// DateTime form of the current calibration time, stored apart from
        /// ProbeCalibrationDateTime's text.
        /// </summary>
        public DateTime ProbeCalibrationTime
        {
            get { return probeCalibrationTime; }
            set { probeCalibrationTime = value; OnPropertyChanged("ProbeCalibrationTime"); }
        }

        public string ProbeDownloadDay
        {
            get { return probeDownloadDay; }
            set { probeDownloadDay = value; OnPropertyChanged("ProbeDownloadDay"); }
        }

        public string ProbeDownloadHour
        {
            get { return probeDownloadHour; }
            set { probeDownloadHour = value; OnPropertyChanged("ProbeDownloadHour"); }
        }

        public string ProbeDownloadMinute
        {
            get { return probeDownloadMinute; }
            set { probeDownloadMinute = value; OnPropertyChanged("ProbeDownloadMinute"); }
        }

        public string ProbeDownloadMonth
        {
            get { return probeDownloadMonth; }
            set { probeDownloadMonth = value; OnPropertyChanged("ProbeDownloadMonth"); }
        }

        public string ProbeDownloadYear
        {
            get { return probeDownloadYear; }
            set { probeDownloadYear = value; OnPropertyChanged("ProbeDownloadYear"); }
        }

        /// <summary>
        /// The INTV set holds, for each probe, comment date parts, a location and a service center
        /// alongside its calibration times.
        /// </summary>
        public string ProbeINTVCARGOCalibrationDateTime
        {
            get { return probeINTVCARGOCalibrationDateTime; }
            set { probeINTVCARGOCalibrationDateTime = value; OnPropertyChanged("ProbeINTVCARGOCalibrationDateTime"); }
        }

        public DateTime ProbeINTVCARGOCalibrationTime
        {
            get { return probeINTVCARGOCalibrationTime; }
            set { probeINTVCARGOCalibrationTime = value; OnPropertyChanged("ProbeINTVCARGOCalibrationTime"); }
        }

        /// <summary>
        /// The comment date is kept both as one string and as separate day, hour, minute, month and
        /// year strings; each setter stores only its own part.
        /// </summary>
        public string ProbeINTVCARGOCommentDate
        {
            get { return probeINTVCARGOCommentDate; }
            set { probeINTVCARGOCommentDate = value; OnPropertyChanged("ProbeINTVCARGOCommentDate"); }
        }

        public string ProbeINTVCARGOCommentDay
        {
            get { return probeINTVCARGOCommentDay; }
            set { probeINTVCARGOCommentDay = value; OnPropertyChanged("ProbeINTVCARGOCommentDay"); }
        }

        public string ProbeINTVCARGOCommentHour
        {
            get { return probeINTVCARGOCommentHour; }
            set { probeINTVCARGOCommentHour = value; OnPropertyChanged("ProbeINTVCARGOCommentHour"); }
        }

        public string ProbeINTVCARGOCommentMinute
        {
            get { return probeINTVCARGOCommentMinute; }
            set { probeINTVCARGOCommentMinute = value; OnPropertyChanged("ProbeINTVCARGOCommentMinute"); }
        }

        public string ProbeINTVCARGOCommentMonth
        {
            get { return probeINTVCARGOCommentMonth; }
            set { probeINTVCARGOCommentMonth = value; OnPropertyChanged("ProbeINTVCARGOCommentMonth"); }
        }

        public string ProbeINTVCARGOCommentYear
        {
            get { return probeINTVCARGOCommentYear; }
            set { probeINTVCARGOCommentYear = value; OnPropertyChanged("ProbeINTVCARGOCommentYear"); }
        }

        public string ProbeINTVCARGODownloadDay
        {
            get { return probeINTVCARGODownloadDay; }
            set { probeINTVCARGODownloadDay = value; OnPropertyChanged("ProbeINTVCARGODownloadDay"); }
        }

        public string ProbeINTVCARGODownloadMinute
        {
            get { return probeINTVCARGODownloadMinute; }
            set { probeINTVCARGODownloadMinute = value; OnPropertyChanged("ProbeINTVCARGODownloadMinute"); }
        }

        public string ProbeINTVCARGODownloadMonth
        {
            get { return probeINTVCARGODownloadMonth; }
            set { probeINTVCARGODownloadMonth = value; OnPropertyChanged("ProbeINTVCARGODownloadMonth"); }
        }

        /// <summary>
        /// Stored only: OnDownloadCalibrationCommand passes just the last download's offsets to the
        /// header updates.
        /// </summary>
        public string ProbeINTVCARGODownloadOffset
        {
            get { return probeINTVCARGODownloadOffset; }
            set { probeINTVCARGODownloadOffset = value; OnPropertyChanged("ProbeINTVCARGODownloadOffset"); }
        }

        public string ProbeINTVCARGODownloadStatus
        {
            get { return probeINTVCARGODownloadStatus; }
            set { probeINTVCARGODownloadStatus = value; OnPropertyChanged("ProbeINTVCARGODownloadStatus"); }
        }

        public string ProbeINTVCARGODownloadStatusValue
        {
            get { return probeINTVCARGODownloadStatusValue; }
            set { probeINTVCARGODownloadStatusValue = value; OnPropertyChanged("ProbeINTVCARGODownloadStatusValue"); }
        }

        public string ProbeINTVCARGODownloadYear
        {
            get { return probeINTVCARGODownloadYear; }
            set { probeINTVCARGODownloadYear = value; OnPropertyChanged("ProbeINTVCARGODownloadYear"); }
        }

        /// <summary>
        /// Location and service center are free text, stored exactly as assigned.
        /// </summary>
        public string ProbeINTVCARGOLocation
        {
            get { return probeINTVCARGOLocation; }
            set { probeINTVCARGOLocation = value; OnPropertyChanged("ProbeINTVCARGOLocation"); }
        }

        public string ProbeINTVCARGOServiceCenter
        {
            get { return probeINTVCARGOServiceCenter; }
            set { probeINTVCARGOServiceCenter = value; OnPropertyChanged("ProbeINTVCARGOServiceCenter"); }
        }

        public DateTime ProbeINTVCalibrationTime
        {
            get { return probeINTVCalibrationTime; }
            set { probeINTVCalibrationTime = value; OnPropertyChanged("ProbeINTVCalibrationTime"); }
        }

        /// <summary>
        /// Primary and secondary, each for supply and return, has a status text and a value text,
        /// making four pairs per set.
        /// </summary>
        public string ProbeINTVPrimaryReturnStatus
        {
            get { return probeINTVPrimaryReturnStatus; }
            set { probeINTVPrimaryReturnStatus = value; OnPropertyChanged("ProbeINTVPrimaryReturnStatus"); }
        }

        public string ProbeINTVPrimaryReturnStatusValue
        {
            get { return probeINTVPrimaryReturnStatusValue; }
            set { probeINTVPrimaryReturnStatusValue = value; OnPropertyChanged("ProbeINTVPrimaryReturnStatusValue"); }
        }

        public string ProbeINTVPrimarySupplyStatus
        {
            get { return probeINTVPrimarySupplyStatus; }
            set { probeINTVPrimarySupplyStatus = value; OnPropertyChanged("ProbeINTVPrimarySupplyStatus"); }
        }

        public string ProbeINTVPrimarySupplyStatusValue
        {
            get { return probeINTVPrimarySupplyStatusValue; }
            set { probeINTVPrimarySupplyStatusValue = value; OnPropertyChanged("ProbeINTVPrimarySupplyStatusValue"); }
        }

        /// <summary>
        /// The four INTV offsets RRS, RTS, SRS and STS are strings, stored exactly as assigned.
        /// </summary>
        public string ProbeINTVRRSOffset
        {
            get { return probeINTVRRSOffset; }
            set { probeINTVRRSOffset = value; OnPropertyChanged("ProbeINTVRRSOffset"); }
        }

        public string ProbeINTVRTSOffset
        {
            get { return probeINTVRTSOffset; }
            set { probeINTVRTSOffset = value; OnPropertyChanged("ProbeINTVRTSOffset"); }
        }

        /// <summary>
        /// Swapped for a copy at the end of each download so views bound to it refresh; the
        /// constructor starts it as an empty list.
        /// </summary>
        public List<ProbeResult> ProbeINTVResults
        {
            get { return probeINTVResults; }
            set { probeINTVResults = value; OnPropertyChanged("ProbeINTVResults"); }
        }

        public DateTime ProbeINTVReturnCalibrationTime
        {
            get { return probeINTVReturnCalibrationTime; }
            set { probeINTVReturnCalibrationTime = value; OnPropertyChanged("ProbeINTVReturnCalibrationTime"); }
        }

        public string ProbeINTVReturnCommentDate
        {
            get { return probeINTVReturnCommentDate; }
            set { probeINTVReturnCommentDate = value; OnPropertyChanged("ProbeINTVReturnCommentDate"); }
        }

        public string ProbeINTVReturnCommentDay
        {
            get { return probeINTVReturnCommentDay; }
            set { probeINTVReturnCommentDay = value; OnPropertyChanged("ProbeINTVReturnCommentDay"); }
        }

        public string ProbeINTVReturnCommentHour
        {
            get { return probeINTVReturnCommentHour; }
            set { probeINTVReturnCommentHour = value; OnPropertyChanged("ProbeINTVReturnCommentHour"); }
        }

        public string ProbeINTVReturnCommentMinute
        {
            get { return probeINTVReturnCommentMinute; }
            set { probeINTVReturnCommentMinute = value; OnPropertyChanged("ProbeINTVReturnCommentMinute"); }
        }

        public string ProbeINTVReturnCommentMonth
        {
            get { return probeINTVReturnCommentMonth; }
            set { probeINTVReturnCommentMonth = value; OnPropertyChanged("ProbeINTVReturnCommentMonth"); }
        }

        public string ProbeINTVReturnCommentYear
        {
            get { return probeINTVReturnCommentYear; }
            set { probeINTVReturnCommentYear = value; OnPropertyChanged("ProbeINTVReturnCommentYear"); }
        }

        /// <summary>
        /// ProbeINTVReturnDate holds the whole date as text while the Day, Hour, Minute, Month and
        /// Year properties hold the parts; nothing here keeps them in agreement.
        /// </summary>
        public string ProbeINTVReturnDate
        {
            get { return probeINTVReturnDate; }
            set { probeINTVReturnDate = value; OnPropertyChanged("ProbeINTVReturnDate"); }
        }

        public string ProbeINTVReturnDay
        {
            get { return probeINTVReturnDay; }
            set { probeINTVReturnDay = value; OnPropertyChanged("ProbeINTVReturnDay"); }
        }

        public string ProbeINTVReturnHour
        {
            get { return probeINTVReturnHour; }
            set { probeINTVReturnHour = value; OnPropertyChanged("ProbeINTVReturnHour"); }
        }

        public string ProbeINTVReturnLocation
        {
            get { return probeINTVReturnLocation; }
            set { probeINTVReturnLocation = value; OnPropertyChanged("ProbeINTVReturnLocation"); }
        }

        public string ProbeINTVReturnMinute
        {
            get { return probeINTVReturnMinute; }
            set { probeINTVReturnMinute = value; OnPropertyChanged("ProbeINTVReturnMinute"); }
        }

        public string ProbeINTVReturnMonth
        {
            get { return probeINTVReturnMonth; }
            set { probeINTVReturnMonth = value; OnPropertyChanged("ProbeINTVReturnMonth"); }
        }

        public string ProbeINTVReturnServiceCenter
        {
            get { return probeINTVReturnServiceCenter; }
            set { probeINTVReturnServiceCenter = value; OnPropertyChanged("ProbeINTVReturnServiceCenter"); }
        }

        /// <summary>
        /// Visibility form of the return row flag; IsProbeINTVReturnVisible is its bool twin.
        /// </summary>
        public Visibility ProbeINTVReturnVisible
        {
            get { return probeINTVReturnVisible; }
            set { probeINTVReturnVisible = value; OnPropertyChanged("ProbeINTVReturnVisible"); }
        }

        public string ProbeINTVReturnYear
        {
            get { return probeINTVReturnYear; }
            set { probeINTVReturnYear = value; OnPropertyChanged("ProbeINTVReturnYear"); }
        }

        public string ProbeINTVSRSOffset
        {
            get { return probeINTVSRSOffset; }
            set { probeINTVSRSOffset = value; OnPropertyChanged("ProbeINTVSRSOffset"); }
        }

        public string ProbeINTVSTSOffset
        {
            get { return probeINTVSTSOffset; }
            set { probeINTVSTSOffset = value; OnPropertyChanged("ProbeINTVSTSOffset"); }
        }

        public string ProbeINTVSecondaryReturnStatus
        {
            get { return probeINTVSecondaryReturnStatus; }
            set { probeINTVSecondaryReturnStatus = value; OnPropertyChanged("ProbeINTVSecondaryReturnStatus"); }
        }

        public string ProbeINTVSecondaryReturnStatusValue
        {
            get { return probeINTVSecondaryReturnStatusValue; }
            set { probeINTVSecondaryReturnStatusValue = value; OnPropertyChanged("ProbeINTVSecondaryReturnStatusValue"); }
        }

        public string ProbeINTVSecondarySupplyStatus
        {
            get { return probeINTVSecondarySupplyStatus; }
            set { probeINTVSecondarySupplyStatus = value; OnPropertyChanged("ProbeINTVSecondarySupplyStatus"); }
        }

        public string ProbeINTVSecondarySupplyStatusValue
        {
            get { return probeINTVSecondarySupplyStatusValue; }
            set { probeINTVSecondarySupplyStatusValue = value; OnPropertyChanged("ProbeINTVSecondarySupplyStatusValue"); }
        }

        /// <summary>
        /// Supply and return in the INTV set each keep a DateTime calibration time beside their
        /// text date and its parts.
        /// </summary>
        public DateTime ProbeINTVSupplyCalibrationTime
        {
            get { return probeINTVSupplyCalibrationTime; }
            set { probeINTVSupplyCalibrationTime = value; OnPropertyChanged("ProbeINTVSupplyCalibrationTime"); }
        }

        public string ProbeINTVSupplyCommentDate
        {
            get { return probeINTVSupplyCommentDate; }
            set { probeINTVSupplyCommentDate = value; OnPropertyChanged("ProbeINTVSupplyCommentDate"); }
        }

        public string ProbeINTVSupplyCommentDay
        {
            get { return probeINTVSupplyCommentDay; }
            set { probeINTVSupplyCommentDay = value; OnPropertyChanged("ProbeINTVSupplyCommentDay"); }
        }

        public string ProbeINTVSupplyCommentHour
        {
            get { return probeINTVSupplyCommentHour; }
            set { probeINTVSupplyCommentHour = value; OnPropertyChanged("ProbeINTVSupplyCommentHour"); }
        }

        public string ProbeINTVSupplyCommentMinute
        {
            get { return probeINTVSupplyCommentMinute; }
            set { probeINTVSupplyCommentMinute = value; OnPropertyChanged("ProbeINTVSupplyCommentMinute"); }
        }

        public string ProbeINTVSupplyCommentMonth
        {
            get { return probeINTVSupplyCommentMonth; }
            set { probeINTVSupplyCommentMonth = value; OnPropertyChanged("ProbeINTVSupplyCommentMonth"); }
        }

        public string ProbeINTVSupplyCommentYear
        {
            get { return probeINTVSupplyCommentYear; }
            set { probeINTVSupplyCommentYear = value; OnPropertyChanged("ProbeINTVSupplyCommentYear"); }
        }

        /// <summary>
        /// Whole supply date text next to its separate parts; setting the text does not split it
        /// into the parts.
        /// </summary>
        public string ProbeINTVSupplyDate
        {
            get { return probeINTVSupplyDate; }
            set { probeINTVSupplyDate = value; OnPropertyChanged("ProbeINTVSupplyDate"); }
        }

        public string ProbeINTVSupplyDay
        {
            get { return probeINTVSupplyDay; }
            set { probeINTVSupplyDay = value; OnPropertyChanged("ProbeINTVSupplyDay"); }
        }

        public string ProbeINTVSupplyHour
        {
            get { return probeINTVSupplyHour; }
            set { probeINTVSupplyHour = value; OnPropertyChanged("ProbeINTVSupplyHour"); }
        }

        public string ProbeINTVSupplyLocation
        {
            get { return probeINTVSupplyLocation; }
            set { probeINTVSupplyLocation = value; OnPropertyChanged("ProbeINTVSupplyLocation"); }
        }

        public string ProbeINTVSupplyMinute
        {
            get { return probeINTVSupplyMinute; }
            set { probeINTVSupplyMinute = value; OnPropertyChanged("ProbeINTVSupplyMinute"); }
        }

        public string ProbeINTVSupplyMonth
        {
            get { return probeINTVSupplyMonth; }
            set { probeINTVSupplyMonth = value; OnPropertyChanged("ProbeINTVSupplyMonth"); }
        }

        public string ProbeINTVSupplyServiceCenter
        {
            get { return probeINTVSupplyServiceCenter; }
            set { probeINTVSupplyServiceCenter = value; OnPropertyChanged("ProbeINTVSupplyServiceCenter"); }
        }

        public Visibility ProbeINTVSupplyVisible
        {
            get { return probeINTVSupplyVisible; }
            set { probeINTVSupplyVisible = value; OnPropertyChanged("ProbeINTVSupplyVisible"); }
        }

        public string ProbeINTVSupplyYear
        {
            get { return probeINTVSupplyYear; }
            set { probeINTVSupplyYear = value; OnPropertyChanged("ProbeINTVSupplyYear"); }
        }

        /// <summary>
        /// Each USDA probe in the INTV set has a DateTime calibration time, a comment date in text
        /// and in parts, a location and a service center, and no download fields of its own.
        /// </summary>
        public DateTime ProbeINTVUSDA1CalibrationTime
        {
            get { return probeINTVUSDA1CalibrationTime; }
            set { probeINTVUSDA1CalibrationTime = value; OnPropertyChanged("ProbeINTVUSDA1CalibrationTime"); }
        }

        public string ProbeINTVUSDA1CommentDate
        {
            get { return probeINTVUSDA1CommentDate; }
            set { probeINTVUSDA1CommentDate = value; OnPropertyChanged("ProbeINTVUSDA1CommentDate"); }
        }

        public string ProbeINTVUSDA1CommentDay
        {
            get { return probeINTVUSDA1CommentDay; }
            set { probeINTVUSDA1CommentDay = value; OnPropertyChanged("ProbeINTVUSDA1CommentDay"); }
        }

        public string ProbeINTVUSDA1CommentHour
        {
            get { return probeINTVUSDA1CommentHour; }
            set { probeINTVUSDA1CommentHour = value; OnPropertyChanged("ProbeINTVUSDA1CommentHour"); }
        }

        public string ProbeINTVUSDA1CommentMinute
        {
            get { return probeINTVUSDA1CommentMinute; }
            set { probeINTVUSDA1CommentMinute = value; OnPropertyChanged("ProbeINTVUSDA1CommentMinute"); }
        }

        public string ProbeINTVUSDA1CommentMonth
        {
            get { return probeINTVUSDA1CommentMonth; }
            set { probeINTVUSDA1CommentMonth = value; OnPropertyChanged("ProbeINTVUSDA1CommentMonth"); }
        }

        public string ProbeINTVUSDA1CommentYear
        {
            get { return probeINTVUSDA1CommentYear; }
            set { probeINTVUSDA1CommentYear = value; OnPropertyChanged("ProbeINTVUSDA1CommentYear"); }
        }

        public string ProbeINTVUSDA1Location
        {
            get { return probeINTVUSDA1Location; }
            set { probeINTVUSDA1Location = value; OnPropertyChanged("ProbeINTVUSDA1Location"); }
        }

        public string ProbeINTVUSDA1ServiceCenter
        {
            get { return probeINTVUSDA1ServiceCenter; }
            set { probeINTVUSDA1ServiceCenter = value; OnPropertyChanged("ProbeINTVUSDA1ServiceCenter"); }
        }

        public DateTime ProbeINTVUSDA2CalibrationTime
        {
            get { return probeINTVUSDA2CalibrationTime; }
            set { probeINTVUSDA2CalibrationTime = value; OnPropertyChanged("ProbeINTVUSDA2CalibrationTime"); }
        }

        public string ProbeINTVUSDA2CommentDate
        {
            get { return probeINTVUSDA2CommentDate; }
            set { probeINTVUSDA2CommentDate = value; OnPropertyChanged("ProbeINTVUSDA2CommentDate"); }
        }

        public string ProbeINTVUSDA2CommentDay
        {
            get { return probeINTVUSDA2CommentDay; }
            set { probeINTVUSDA2CommentDay = value; OnPropertyChanged("ProbeINTVUSDA2CommentDay"); }
        }

        public string ProbeINTVUSDA2CommentHour
        {
            get { return probeINTVUSDA2CommentHour; }
            set { probeINTVUSDA2CommentHour = value; OnPropertyChanged("ProbeINTVUSDA2CommentHour"); }
        }

        public string ProbeINTVUSDA2CommentMinute
        {
            get { return probeINTVUSDA2CommentMinute; }
            set { probeINTVUSDA2CommentMinute = value; OnPropertyChanged("ProbeINTVUSDA2CommentMinute"); }
        }

        public string ProbeINTVUSDA2CommentMonth
        {
            get { return probeINTVUSDA2CommentMonth; }
            set { probeINTVUSDA2CommentMonth = value; OnPropertyChanged("ProbeINTVUSDA2CommentMonth"); }
        }

        public string ProbeINTVUSDA2CommentYear
        {
            get { return probeINTVUSDA2CommentYear; }
            set { probeINTVUSDA2CommentYear = value; OnPropertyChanged("ProbeINTVUSDA2CommentYear"); }
        }

        public string ProbeINTVUSDA2Location
        {
            get { return probeINTVUSDA2Location; }
            set { probeINTVUSDA2Location = value; OnPropertyChanged("ProbeINTVUSDA2Location"); }
        }

        public string ProbeINTVUSDA2ServiceCenter
        {
            get { return probeINTVUSDA2ServiceCenter; }
            set { probeINTVUSDA2ServiceCenter = value; OnPropertyChanged("ProbeINTVUSDA2ServiceCenter"); }
        }

        public DateTime ProbeINTVUSDA3CalibrationTime
        {
            get { return probeINTVUSDA3CalibrationTime; }
            set { probeINTVUSDA3CalibrationTime = value; OnPropertyChanged("ProbeINTVUSDA3CalibrationTime"); }
        }

        public string ProbeINTVUSDA3CommentDate
        {
            get { return probeINTVUSDA3CommentDate; }
            set { probeINTVUSDA3CommentDate = value; OnPropertyChanged("ProbeINTVUSDA3CommentDate"); }
        }

        public string ProbeINTVUSDA3CommentDay
        {
            get { return probeINTVUSDA3CommentDay; }
            set { probeINTVUSDA3CommentDay = value; OnPropertyChanged("ProbeINTVUSDA3CommentDay"); }
        }

        public string ProbeINTVUSDA3CommentHour
        {
            get { return probeINTVUSDA3CommentHour; }
            set { probeINTVUSDA3CommentHour = value; OnPropertyChanged("ProbeINTVUSDA3CommentHour"); }
        }

        public string ProbeINTVUSDA3CommentMinute
        {
            get { return probeINTVUSDA3CommentMinute; }
            set { probeINTVUSDA3CommentMinute = value; OnPropertyChanged("ProbeINTVUSDA3CommentMinute"); }
        }

        public string ProbeINTVUSDA3CommentMonth
        {
            get { return probeINTVUSDA3CommentMonth; }
            set { probeINTVUSDA3CommentMonth = value; OnPropertyChanged("ProbeINTVUSDA3CommentMonth"); }
        }

        public string ProbeINTVUSDA3CommentYear
        {
            get { return probeINTVUSDA3CommentYear; }
            set { probeINTVUSDA3CommentYear = value; OnPropertyChanged("ProbeINTVUSDA3CommentYear"); }
        }

        public string ProbeINTVUSDA3Location
        {
            get { return probeINTVUSDA3Location; }
            set { probeINTVUSDA3Location = value; OnPropertyChanged("ProbeINTVUSDA3Location"); }
        }

        public string ProbeINTVUSDA3ServiceCenter
        {
            get { return probeINTVUSDA3ServiceCenter; }
            set { probeINTVUSDA3ServiceCenter = value; OnPropertyChanged("ProbeINTVUSDA3ServiceCenter"); }
        }

        /// <summary>
        /// The SecINTV set follows the INTV set's shape and adds download date parts, an offset and
        /// a status pair for each USDA probe.
        /// </summary>
        public string ProbeSecINTVCARGOCalibrationDateTime
        {
            get { return probeSecINTVCARGOCalibrationDateTime; }
            set { probeSecINTVCARGOCalibrationDateTime = value; OnPropertyChanged("ProbeSecINTVCARGOCalibrationDateTime"); }
        }

        public DateTime ProbeSecINTVCARGOCalibrationTime
        {
            get { return probeSecINTVCARGOCalibrationTime; }
            set { probeSecINTVCARGOCalibrationTime = value; OnPropertyChanged("ProbeSecINTVCARGOCalibrationTime"); }
        }

        public string ProbeSecINTVCARGOCommentDate
        {
            get { return probeSecINTVCARGOCommentDate; }
            set { probeSecINTVCARGOCommentDate = value; OnPropertyChanged("ProbeSecINTVCARGOCommentDate"); }
        }

        public string ProbeSecINTVCARGODownloadDay
        {
            get { return probeSecINTVCARGODownloadDay; }
            set { probeSecINTVCARGODownloadDay = value; OnPropertyChanged("ProbeSecINTVCARGODownloadDay"); }
        }

        public string ProbeSecINTVCARGODownloadHour
        {
            get { return probeSecINTVCARGODownloadHour; }
            set { probeSecINTVCARGODownloadHour = value; OnPropertyChanged("ProbeSecINTVCARGODownloadHour"); }
        }

        public string ProbeSecINTVCARGODownloadMinute
        {
            get { return probeSecINTVCARGODownloadMinute; }
            set { probeSecINTVCARGODownloadMinute = value; OnPropertyChanged("ProbeSecINTVCARGODownloadMinute"); }
        }

        public string ProbeSecINTVCARGODownloadMonth
        {
            get { return probeSecINTVCARGODownloadMonth; }
            set { probeSecINTVCARGODownloadMonth = value; OnPropertyChanged("ProbeSecINTVCARGODownloadMonth"); }
        }

        public string ProbeSecINTVCARGODownloadOffset
        {
            get { return probeSecINTVCARGODownloadOffset; }
            set { probeSecINTVCARGODownloadOffset = value; OnPropertyChanged("ProbeSecINTVCARGODownloadOffset"); }
        }

        public string ProbeSecINTVCARGODownloadStatus
        {
            get { return probeSecINTVCARGODownloadStatus; }
            set { probeSecINTVCARGODownloadStatus = value; OnPropertyChanged("ProbeSecINTVCARGODownloadStatus"); }
        }

        public string ProbeSecINTVCARGODownloadStatusValue
        {
            get { return probeSecINTVCARGODownloadStatusValue; }
            set { probeSecINTVCARGODownloadStatusValue = value; OnPropertyChanged("ProbeSecINTVCARGODownloadStatusValue"); }
        }

        public string ProbeSecINTVCARGODownloadYear
        {
            get { return probeSecINTVCARGODownloadYear; }
            set { probeSecINTVCARGODownloadYear = value; OnPropertyChanged("ProbeSecINTVCARGODownloadYear"); }
        }

        public string ProbeSecINTVCalibrationDateTime
        {
            get { return probeSecINTVCalibrationDateTime; }
            set { probeSecINTVCalibrationDateTime = value; OnPropertyChanged("ProbeSecINTVCalibrationDateTime"); }
        }

        /// <summary>
        /// DateTime form of the SecINTV calibration time; the text form
        /// ProbeSecINTVCalibrationDateTime is a separate field.
        /// </summary>
        public DateTime ProbeSecINTVCalibrationTime
        {
            get { return probeSecINTVCalibrationTime; }
            set { probeSecINTVCalibrationTime = value; OnPropertyChanged("ProbeSecINTVCalibrationTime"); }
        }

        public string ProbeSecINTVDownloadDay
        {
            get { return probeSecINTVDownloadDay; }
            set { probeSecINTVDownloadDay = value; OnPropertyChanged("ProbeSecINTVDownloadDay"); }
        }

        public string ProbeSecINTVDownloadHour
        {
            get { return probeSecINTVDownloadHour; }
            set { probeSecINTVDownloadHour = value; OnPropertyChanged("ProbeSecINTVDownloadHour"); }
        }

        public string ProbeSecINTVDownloadMinute
        {
            get { return probeSecINTVDownloadMinute; }
            set { probeSecINTVDownloadMinute = value; OnPropertyChanged("ProbeSecINTVDownloadMinute"); }
        }

        public string ProbeSecINTVDownloadMonth
        {
            get { return probeSecINTVDownloadMonth; }
            set { probeSecINTVDownloadMonth = value; OnPropertyChanged("ProbeSecINTVDownloadMonth"); }
        }

        public string ProbeSecINTVDownloadYear
        {
            get { return probeSecINTVDownloadYear; }
            set { probeSecINTVDownloadYear = value; OnPropertyChanged("ProbeSecINTVDownloadYear"); }
        }

        /// <summary>
        /// Four status pairs, as in the INTV set: primary and secondary, each for supply and
        /// return.
        /// </summary>
        public string ProbeSecINTVPrimaryReturnStatus
        {
            get { return probeSecINTVPrimaryReturnStatus; }
            set { probeSecINTVPrimaryReturnStatus = value; OnPropertyChanged("ProbeSecINTVPrimaryReturnStatus"); }
        }

        public string ProbeSecINTVPrimaryReturnStatusValue
        {
            get { return probeSecINTVPrimaryReturnStatusValue; }
            set { probeSecINTVPrimaryReturnStatusValue = value; OnPropertyChanged("ProbeSecINTVPrimaryReturnStatusValue"); }
        }

        public string ProbeSecINTVPrimarySupplyStatus
        {
            get { return probeSecINTVPrimarySupplyStatus; }
            set { probeSecINTVPrimarySupplyStatus = value; OnPropertyChanged("ProbeSecINTVPrimarySupplyStatus"); }
        }

        public string ProbeSecINTVPrimarySupplyStatusValue
        {
            get { return probeSecINTVPrimarySupplyStatusValue; }
            set { probeSecINTVPrimarySupplyStatusValue = value; OnPropertyChanged("ProbeSecINTVPrimarySupplyStatusValue"); }
        }

        public string ProbeSecINTVRRSOffset
        {
            get { return probeSecINTVRRSOffset; }
            set { probeSecINTVRRSOffset = value; OnPropertyChanged("ProbeSecINTVRRSOffset"); }
        }

        public string ProbeSecINTVRTSOffset
        {
            get { return probeSecINTVRTSOffset; }
            set { probeSecINTVRTSOffset = value; OnPropertyChanged("ProbeSecINTVRTSOffset"); }
        }

        /// <summary>
        /// Like ProbeINTVResults, replaced by a copy after each download, and starts as an empty
        /// list from the constructor.
        /// </summary>
        public List<ProbeResult> ProbeSecINTVResults
        {
            get { return probeSecINTVResults; }
            set { probeSecINTVResults = value; OnPropertyChanged("ProbeSecINTVResults"); }
        }

        public DateTime ProbeSecINTVReturnCalibrationTime
        {
            get { return probeSecINTVReturnCalibrationTime; }
            set { probeSecINTVReturnCalibrationTime = value; OnPropertyChanged("ProbeSecINTVReturnCalibrationTime"); }
        }

        public string ProbeSecINTVReturnCommentDate
        {
            get { return probeSecINTVReturnCommentDate; }
            set { probeSecINTVReturnCommentDate = value; OnPropertyChanged("ProbeSecINTVReturnCommentDate"); }
        }

        public string ProbeSecINTVReturnCommentDay
        {
            get { return probeSecINTVReturnCommentDay; }
            set { probeSecINTVReturnCommentDay = value; OnPropertyChanged("ProbeSecINTVReturnCommentDay"); }
        }

        public string ProbeSecINTVReturnCommentHour
        {
            get { return probeSecINTVReturnCommentHour; }
            set { probeSecINTVReturnCommentHour = value; OnPropertyChanged("ProbeSecINTVReturnCommentHour"); }
        }

        public string ProbeSecINTVReturnCommentMinute
        {
            get { return probeSecINTVReturnCommentMinute; }
            set { probeSecINTVReturnCommentMinute = value; OnPropertyChanged("ProbeSecINTVReturnCommentMinute"); }
        }

        public string ProbeSecINTVReturnCommentMonth
        {
            get { return probeSecINTVReturnCommentMonth; }
            set { probeSecINTVReturnCommentMonth = value; OnPropertyChanged("ProbeSecINTVReturnCommentMonth"); }
        }

        public string ProbeSecINTVReturnCommentYear
        {
            get { return probeSecINTVReturnCommentYear; }
            set { probeSecINTVReturnCommentYear = value; OnPropertyChanged("ProbeSecINTVReturnCommentYear"); }
        }

        public string ProbeSecINTVReturnDate
        {
            get { return probeSecINTVReturnDate; }
            set { probeSecINTVReturnDate = value; OnPropertyChanged("ProbeSecINTVReturnDate"); }
        }

        public string ProbeSecINTVReturnDay
        {
            get { return probeSecINTVReturnDay; }
            set { probeSecINTVReturnDay = value; OnPropertyChanged("ProbeSecINTVReturnDay"); }
        }

        public string ProbeSecINTVReturnHour
        {
            get { return probeSecINTVReturnHour; }
            set { probeSecINTVReturnHour = value; OnPropertyChanged("ProbeSecINTVReturnHour"); }
        }

        public string ProbeSecINTVReturnLocation
        {
            get { return probeSecINTVReturnLocation; }
            set { probeSecINTVReturnLocation = value; OnPropertyChanged("ProbeSecINTVReturnLocation"); }
        }

        public string ProbeSecINTVReturnMinute
        {
            get { return probeSecINTVReturnMinute; }
            set { probeSecINTVReturnMinute = value; OnPropertyChanged("ProbeSecINTVReturnMinute"); }
        }

        public string ProbeSecINTVReturnMonth
        {
            get { return probeSecINTVReturnMonth; }
            set { probeSecINTVReturnMonth = value; OnPropertyChanged("ProbeSecINTVReturnMonth"); }
        }

        public string ProbeSecINTVReturnServiceCenter
        {
            get { return probeSecINTVReturnServiceCenter; }
            set { probeSecINTVReturnServiceCenter = value; OnPropertyChanged("ProbeSecINTVReturnServiceCenter"); }
        }

        /// <summary>
        /// Paired with IsProbeSecINTVReturnVisible, which has its own field and is not updated by
        /// this setter.
        /// </summary>
        public Visibility ProbeSecINTVReturnVisible
        {
            get { return probeSecINTVReturnVisible; }
            set { probeSecINTVReturnVisible = value; OnPropertyChanged("ProbeSecINTVReturnVisible"); }
        }

        public string ProbeSecINTVReturnYear
        {
            get { return probeSecINTVReturnYear; }
            set { probeSecINTVReturnYear = value; OnPropertyChanged("ProbeSecINTVReturnYear"); }
        }

        /// <summary>
        /// The SecINTV offsets RRS, RTS, SRS and STS are text, stored as assigned, and not sent to
        /// any header update.
        /// </summary>
        public string ProbeSecINTVSRSOffset
        {
            get { return probeSecINTVSRSOffset; }
            set { probeSecINTVSRSOffset = value; OnPropertyChanged("ProbeSecINTVSRSOffset"); }
        }

        public string ProbeSecINTVSTSOffset
        {
            get { return probeSecINTVSTSOffset; }
            set { probeSecINTVSTSOffset = value; OnPropertyChanged("ProbeSecINTVSTSOffset"); }
        }

        public string ProbeSecINTVSecondaryReturnStatus
        {
            get { return probeSecINTVSecondaryReturnStatus; }
            set { probeSecINTVSecondaryReturnStatus = value; OnPropertyChanged("ProbeSecINTVSecondaryReturnStatus"); }
        }

        public string ProbeSecINTVSecondaryReturnStatusValue
        {
            get { return probeSecINTVSecondaryReturnStatusValue; }
            set { probeSecINTVSecondaryReturnStatusValue = value; OnPropertyChanged("ProbeSecINTVSecondaryReturnStatusValue"); }
        }

        public string ProbeSecINTVSecondarySupplyStatus
        {
            get { return probeSecINTVSecondarySupplyStatus; }
            set { probeSecINTVSecondarySupplyStatus = value; OnPropertyChanged("ProbeSecINTVSecondarySupplyStatus"); }
        }

        public string ProbeSecINTVSecondarySupplyStatusValue
        {
            get { return probeSecINTVSecondarySupplyStatusValue; }
            set { probeSecINTVSecondarySupplyStatusValue = value; OnPropertyChanged("ProbeSecINTVSecondarySupplyStatusValue"); }
        }

        public DateTime ProbeSecINTVSupplyCalibrationTime
        {
            get { return probeSecINTVSupplyCalibrationTime; }
            set { probeSecINTVSupplyCalibrationTime = value; OnPropertyChanged("ProbeSecINTVSupplyCalibrationTime"); }
        }

        public string ProbeSecINTVSupplyCommentDate
        {
            get { return probeSecINTVSupplyCommentDate; }
            set { probeSecINTVSupplyCommentDate = value; OnPropertyChanged("ProbeSecINTVSupplyCommentDate"); }
        }

        public string ProbeSecINTVSupplyCommentDay
        {
            get { return probeSecINTVSupplyCommentDay; }
            set { probeSecINTVSupplyCommentDay = value; OnPropertyChanged("ProbeSecINTVSupplyCommentDay"); }
        }

        public string ProbeSecINTVSupplyCommentHour
        {
            get { return probeSecINTVSupplyCommentHour; }
            set { probeSecINTVSupplyCommentHour = value; OnPropertyChanged("ProbeSecINTVSupplyCommentHour"); }
        }

        public string ProbeSecINTVSupplyCommentMinute
        {
            get { return probeSecINTVSupplyCommentMinute; }
            set { probeSecINTVSupplyCommentMinute = value; OnPropertyChanged("ProbeSecINTVSupplyCommentMinute"); }
        }

        public string ProbeSecINTVSupplyCommentMonth
        {
            get { return probeSecINTVSupplyCommentMonth; }
            set { probeSecINTVSupplyCommentMonth = value; OnPropertyChanged("ProbeSecINTVSupplyCommentMonth"); }
        }

        public string ProbeSecINTVSupplyCommentYear
        {
            get { return probeSecINTVSupplyCommentYear; }
            set { probeSecINTVSupplyCommentYear = value; OnPropertyChanged("ProbeSecINTVSupplyCommentYear"); }
        }

        public string ProbeSecINTVSupplyDate
        {
            get { return probeSecINTVSupplyDate; }
            set { probeSecINTVSupplyDate = value; OnPropertyChanged("ProbeSecINTVSupplyDate"); }
        }

        public string ProbeSecINTVSupplyDay
        {
            get { return probeSecINTVSupplyDay; }
            set { probeSecINTVSupplyDay = value; OnPropertyChanged("ProbeSecINTVSupplyDay"); }
        }

        public string ProbeSecINTVSupplyHour
        {
            get { return probeSecINTVSupplyHour; }
            set { probeSecINTVSupplyHour = value; OnPropertyChanged("ProbeSecINTVSupplyHour"); }
        }

        public string ProbeSecINTVSupplyLocation
        {
            get { return probeSecINTVSupplyLocation; }
            set { probeSecINTVSupplyLocation = value; OnPropertyChanged("ProbeSecINTVSupplyLocation"); }
        }

        public string ProbeSecINTVSupplyMinute
        {
            get { return probeSecINTVSupplyMinute; }
            set { probeSecINTVSupplyMinute = value; OnPropertyChanged("ProbeSecINTVSupplyMinute"); }
        }

        public string ProbeSecINTVSupplyMonth
        {
            get { return probeSecINTVSupplyMonth; }
            set { probeSecINTVSupplyMonth = value; OnPropertyChanged("ProbeSecINTVSupplyMonth"); }
        }

        public string ProbeSecINTVSupplyServiceCenter
        {
            get { return probeSecINTVSupplyServiceCenter; }
            set { probeSecINTVSupplyServiceCenter = value; OnPropertyChanged("ProbeSecINTVSupplyServiceCenter"); }
        }

        public Visibility ProbeSecINTVSupplyVisible
        {
            get { return probeSecINTVSupplyVisible; }
            set { probeSecINTVSupplyVisible = value; OnPropertyChanged("ProbeSecINTVSupplyVisible"); }
        }

        public string ProbeSecINTVSupplyYear
        {
            get { return probeSecINTVSupplyYear; }
            set { probeSecINTVSupplyYear = value; OnPropertyChanged("ProbeSecINTVSupplyYear"); }
        }

        /// <summary>
        /// SecINTV USDA probes carry a text and a DateTime calibration time, a comment date, and a
        /// full set of download parts with an offset and a status pair.
        /// </summary>
        public string ProbeSecINTVUSDA1CalibrationDateTime
        {
            get { return probeSecINTVUSDA1CalibrationDateTime; }
            set { probeSecINTVUSDA1CalibrationDateTime = value; OnPropertyChanged("ProbeSecINTVUSDA1CalibrationDateTime"); }
        }

        public DateTime ProbeSecINTVUSDA1CalibrationTime
        {
            get { return probeSecINTVUSDA1CalibrationTime; }
            set { probeSecINTVUSDA1CalibrationTime = value; OnPropertyChanged("ProbeSecINTVUSDA1CalibrationTime"); }
        }

        public string ProbeSecINTVUSDA1CommentDate
        {
            get { return probeSecINTVUSDA1CommentDate; }
            set { probeSecINTVUSDA1CommentDate = value; OnPropertyChanged("ProbeSecINTVUSDA1CommentDate"); }
        }

        public string ProbeSecINTVUSDA1CommentDay
        {
            get { return probeSecINTVUSDA1CommentDay; }
            set { probeSecINTVUSDA1CommentDay = value; OnPropertyChanged("ProbeSecINTVUSDA1CommentDay"); }
        }

        public string ProbeSecINTVUSDA1CommentHour
        {
            get { return probeSecINTVUSDA1CommentHour; }
            set { probeSecINTVUSDA1CommentHour = value; OnPropertyChanged("ProbeSecINTVUSDA1CommentHour"); }
        }

        public string ProbeSecINTVUSDA1CommentMinute
        {
            get { return probeSecINTVUSDA1CommentMinute; }
            set { probeSecINTVUSDA1CommentMinute = value; OnPropertyChanged("ProbeSecINTVUSDA1CommentMinute"); }
        }

        public string ProbeSecINTVUSDA1CommentMonth
        {
            get { return probeSecINTVUSDA1CommentMonth; }
            set { probeSecINTVUSDA1CommentMonth = value; OnPropertyChanged("ProbeSecINTVUSDA1CommentMonth"); }
        }

        public string ProbeSecINTVUSDA1CommentYear
        {
            get { return probeSecINTVUSDA1CommentYear; }
            set { probeSecINTVUSDA1CommentYear = value; OnPropertyChanged("ProbeSecINTVUSDA1CommentYear"); }
        }

        public string ProbeSecINTVUSDA1DownloadDay
        {
            get { return probeSecINTVUSDA1DownloadDay; }
            set { probeSecINTVUSDA1DownloadDay = value; OnPropertyChanged("ProbeSecINTVUSDA1DownloadDay"); }
        }

        public string ProbeSecINTVUSDA1DownloadHour
        {
            get { return probeSecINTVUSDA1DownloadHour; }
            set { probeSecINTVUSDA1DownloadHour = value; OnPropertyChanged("ProbeSecINTVUSDA1DownloadHour"); }
        }

        public string ProbeSecINTVUSDA1DownloadMinute
        {
            get { return probeSecINTVUSDA1DownloadMinute; }
            set { probeSecINTVUSDA1DownloadMinute = value; OnPropertyChanged("ProbeSecINTVUSDA1DownloadMinute"); }
        }

        public string ProbeSecINTVUSDA1DownloadMonth
        {
            get { return probeSecINTVUSDA1DownloadMonth; }
            set { probeSecINTVUSDA1DownloadMonth = value; OnPropertyChanged("ProbeSecINTVUSDA1DownloadMonth"); }
        }

        /// <summary>
        /// SecINTV offsets are only stored; no header update in OnDownloadCalibrationCommand reads
        /// them.
        /// </summary>
        public string ProbeSecINTVUSDA1DownloadOffset
        {
            get { return probeSecINTVUSDA1DownloadOffset; }
            set { probeSecINTVUSDA1DownloadOffset = value; OnPropertyChanged("ProbeSecINTVUSDA1DownloadOffset"); }
        }

        public string ProbeSecINTVUSDA1DownloadStatus
        {
            get { return probeSecINTVUSDA1DownloadStatus; }
            set { probeSecINTVUSDA1DownloadStatus = value; OnPropertyChanged("ProbeSecINTVUSDA1DownloadStatus"); }
        }

        public string ProbeSecINTVUSDA1DownloadStatusValue
        {
            get { return probeSecINTVUSDA1DownloadStatusValue; }
            set { probeSecINTVUSDA1DownloadStatusValue = value; OnPropertyChanged("ProbeSecINTVUSDA1DownloadStatusValue"); }
        }

        public string ProbeSecINTVUSDA1DownloadYear
        {
            get { return probeSecINTVUSDA1DownloadYear; }
            set { probeSecINTVUSDA1DownloadYear = value; OnPropertyChanged("ProbeSecINTVUSDA1DownloadYear"); }
        }

        public string ProbeSecINTVUSDA1Location
        {
            get { return probeSecINTVUSDA1Location; }
            set { probeSecINTVUSDA1Location = value; OnPropertyChanged("ProbeSecINTVUSDA1Location"); }
        }

        public string ProbeSecINTVUSDA1ServiceCenter
        {
            get { return probeSecINTVUSDA1ServiceCenter; }
            set { probeSecINTVUSDA1ServiceCenter = value; OnPropertyChanged("ProbeSecINTVUSDA1ServiceCenter"); }
        }

        public string ProbeSecINTVUSDA2CalibrationDateTime
        {
            get { return probeSecINTVUSDA2CalibrationDateTime; }
            set { probeSecINTVUSDA2CalibrationDateTime = value; OnPropertyChanged("ProbeSecINTVUSDA2CalibrationDateTime"); }
        }

        public DateTime ProbeSecINTVUSDA2CalibrationTime
        {
            get { return probeSecINTVUSDA2CalibrationTime; }
            set { probeSecINTVUSDA2CalibrationTime = value; OnPropertyChanged("ProbeSecINTVUSDA2CalibrationTime"); }
        }

        public string ProbeSecINTVUSDA2CommentDate
        {
            get { return probeSecINTVUSDA2CommentDate; }
            set { probeSecINTVUSDA2CommentDate = value; OnPropertyChanged("ProbeSecINTVUSDA2CommentDate"); }
        }

        public string ProbeSecINTVUSDA2CommentHour
        {
            get { return probeSecINTVUSDA2CommentHour; }
            set { probeSecINTVUSDA2CommentHour = value; OnPropertyChanged("ProbeSecINTVUSDA2CommentHour"); }
        }

        public string ProbeSecINTVUSDA2CommentMinute
        {
            get { return probeSecINTVUSDA2CommentMinute; }
            set { probeSecINTVUSDA2CommentMinute = value; OnPropertyChanged("ProbeSecINTVUSDA2CommentMinute"); }
        }

        public string ProbeSecINTVUSDA2DownloadDay
        {
            get { return probeSecINTVUSDA2DownloadDay; }
            set { probeSecINTVUSDA2DownloadDay = value; OnPropertyChanged("ProbeSecINTVUSDA2DownloadDay"); }
        }

        public string ProbeSecINTVUSDA2DownloadHour
        {
            get { return probeSecINTVUSDA2DownloadHour; }
            set { probeSecINTVUSDA2DownloadHour = value; OnPropertyChanged("ProbeSecINTVUSDA2DownloadHour"); }
        }

        public string ProbeSecINTVUSDA2DownloadMinute
        {
            get { return probeSecINTVUSDA2DownloadMinute; }
            set { probeSecINTVUSDA2DownloadMinute = value; OnPropertyChanged("ProbeSecINTVUSDA2DownloadMinute"); }
        }

        public string ProbeSecINTVUSDA2DownloadMonth
        {
            get { return probeSecINTVUSDA2DownloadMonth; }
            set { probeSecINTVUSDA2DownloadMonth = value; OnPropertyChanged("ProbeSecINTVUSDA2DownloadMonth"); }
        }

        public string ProbeSecINTVUSDA2DownloadOffset
        {
            get { return probeSecINTVUSDA2DownloadOffset; }
            set { probeSecINTVUSDA2DownloadOffset = value; OnPropertyChanged("ProbeSecINTVUSDA2DownloadOffset"); }
        }

        public string ProbeSecINTVUSDA2DownloadStatus
        {
            get { return probeSecINTVUSDA2DownloadStatus; }
            set { probeSecINTVUSDA2DownloadStatus = value; OnPropertyChanged("ProbeSecINTVUSDA2DownloadStatus"); }
        }

        public string ProbeSecINTVUSDA2DownloadStatusValue
        {
            get { return probeSecINTVUSDA2DownloadStatusValue; }
            set { probeSecINTVUSDA2DownloadStatusValue = value; OnPropertyChanged("ProbeSecINTVUSDA2DownloadStatusValue"); }
        }

        public string ProbeSecINTVUSDA2DownloadYear
        {
            get { return probeSecINTVUSDA2DownloadYear; }
            set { probeSecINTVUSDA2DownloadYear = value; OnPropertyChanged("ProbeSecINTVUSDA2DownloadYear"); }
        }

        public string ProbeSecINTVUSDA3CalibrationDateTime
        {
            get { return probeSecINTVUSDA3CalibrationDateTime; }
            set { probeSecINTVUSDA3CalibrationDateTime = value; OnPropertyChanged("ProbeSecINTVUSDA3CalibrationDateTime"); }
        }

        public DateTime ProbeSecINTVUSDA3CalibrationTime
        {
            get { return probeSecINTVUSDA3CalibrationTime; }
            set { probeSecINTVUSDA3CalibrationTime = value; OnPropertyChanged("ProbeSecINTVUSDA3CalibrationTime"); }
        }

        public string ProbeSecINTVUSDA3CommentDate
        {
            get { return probeSecINTVUSDA3CommentDate; }
            set { probeSecINTVUSDA3CommentDate = value; OnPropertyChanged("ProbeSecINTVUSDA3CommentDate"); }
        }

        public string ProbeSecINTVUSDA3DownloadDay
        {
            get { return probeSecINTVUSDA3DownloadDay; }
            set { probeSecINTVUSDA3DownloadDay = value; OnPropertyChanged("ProbeSecINTVUSDA3DownloadDay"); }
        }

        public string ProbeSecINTVUSDA3DownloadHour
        {
            get { return probeSecINTVUSDA3DownloadHour; }
            set { probeSecINTVUSDA3DownloadHour = value; OnPropertyChanged("ProbeSecINTVUSDA3DownloadHour"); }
        }

        public string ProbeSecINTVUSDA3DownloadMinute
        {
            get { return probeSecINTVUSDA3DownloadMinute; }
            set { probeSecINTVUSDA3DownloadMinute = value; OnPropertyChanged("ProbeSecINTVUSDA3DownloadMinute"); }
        }

        public string ProbeSecINTVUSDA3DownloadMonth
        {
            get { return probeSecINTVUSDA3DownloadMonth; }
            set { probeSecINTVUSDA3DownloadMonth = value; OnPropertyChanged("ProbeSecINTVUSDA3DownloadMonth"); }
        }

        public string ProbeSecINTVUSDA3DownloadOffset
        {
            get { return probeSecINTVUSDA3DownloadOffset; }
            set { probeSecINTVUSDA3DownloadOffset = value; OnPropertyChanged("ProbeSecINTVUSDA3DownloadOffset"); }
        }

        public string ProbeSecINTVUSDA3DownloadStatus
        {
            get { return probeSecINTVUSDA3DownloadStatus; }
            set { probeSecINTVUSDA3DownloadStatus = value; OnPropertyChanged("ProbeSecINTVUSDA3DownloadStatus"); }
        }

        public string ProbeSecINTVUSDA3DownloadStatusValue
        {
            get { return probeSecINTVUSDA3DownloadStatusValue; }
            set { probeSecINTVUSDA3DownloadStatusValue = value; OnPropertyChanged("ProbeSecINTVUSDA3DownloadStatusValue"); }
        }

        public string ProbeSecINTVUSDA3DownloadYear
        {
            get { return probeSecINTVUSDA3DownloadYear; }
            set { probeSecINTVUSDA3DownloadYear = value; OnPropertyChanged("ProbeSecINTVUSDA3DownloadYear"); }
        }

        /// <summary>
        /// The last download's USDA probes each have text and DateTime calibration times, download
        /// date parts, the offset sent to the header, and a status pair.
        /// </summary>
        public string ProbeUSDA1CalibrationDateTime
        {
            get { return probeUSDA1CalibrationDateTime; }
            set { probeUSDA1CalibrationDateTime = value; OnPropertyChanged("ProbeUSDA1CalibrationDateTime"); }
        }

        public DateTime ProbeUSDA1CalibrationTime
        {
            get { return probeUSDA1CalibrationTime; }
            set { probeUSDA1CalibrationTime = value; OnPropertyChanged("ProbeUSDA1CalibrationTime"); }
        }

        public string ProbeUSDA1DownloadDay
        {
            get { return probeUSDA1DownloadDay; }
            set { probeUSDA1DownloadDay = value; OnPropertyChanged("ProbeUSDA1DownloadDay"); }
        }

        public string ProbeUSDA1DownloadHour
        {
            get { return probeUSDA1DownloadHour; }
            set { probeUSDA1DownloadHour = value; OnPropertyChanged("ProbeUSDA1DownloadHour"); }
        }

        public string ProbeUSDA1DownloadMinute
        {
            get { return probeUSDA1DownloadMinute; }
            set { probeUSDA1DownloadMinute = value; OnPropertyChanged("ProbeUSDA1DownloadMinute"); }
        }

        public string ProbeUSDA1DownloadMonth
        {
            get { return probeUSDA1DownloadMonth; }
            set { probeUSDA1DownloadMonth = value; OnPropertyChanged("ProbeUSDA1DownloadMonth"); }
        }

        /// <summary>
        /// Passed as text to UpdateProbeUSDA1UIHeaderDownloadOffset right after
        /// DownloadCalibration; any exception from that update is caught by the download command
        /// and shown as the read error.
        /// </summary>
        public string ProbeUSDA1DownloadOffset
        {
            get { return probeUSDA1DownloadOffset; }
            set { probeUSDA1DownloadOffset = value; OnPropertyChanged("ProbeUSDA1DownloadOffset"); }
        }

        public string ProbeUSDA1DownloadStatus
        {
            get { return probeUSDA1DownloadStatus; }
            set { probeUSDA1DownloadStatus = value; OnPropertyChanged("ProbeUSDA1DownloadStatus"); }
        }

        public string ProbeUSDA1DownloadStatusValue
        {
            get { return probeUSDA1DownloadStatusValue; }
            set { probeUSDA1DownloadStatusValue = value; OnPropertyChanged("ProbeUSDA1DownloadStatusValue"); }
        }

        public string ProbeUSDA1DownloadYear
        {
            get { return probeUSDA1DownloadYear; }
            set { probeUSDA1DownloadYear = value; OnPropertyChanged("ProbeUSDA1DownloadYear"); }
        }

        /// <summary>
        /// USDA2 follows the USDA1 shape exactly, with its own fields and notices.
        /// </summary>
        public string ProbeUSDA2CalibrationDateTime
        {
            get { return probeUSDA2CalibrationDateTime; }
            set { probeUSDA2CalibrationDateTime = value; OnPropertyChanged("ProbeUSDA2CalibrationDateTime"); }
        }

        public DateTime ProbeUSDA2CalibrationTime
        {
            get { return probeUSDA2CalibrationTime; }
            set { probeUSDA2CalibrationTime = value; OnPropertyChanged("ProbeUSDA2CalibrationTime"); }
        }

        public string ProbeUSDA2DownloadDay
        {
            get { return probeUSDA2DownloadDay; }
            set { probeUSDA2DownloadDay = value; OnPropertyChanged("ProbeUSDA2DownloadDay"); }
        }

        public string ProbeUSDA2DownloadHour
        {
            get { return probeUSDA2DownloadHour; }
            set { probeUSDA2DownloadHour = value; OnPropertyChanged("ProbeUSDA2DownloadHour"); }
        }

        public string ProbeUSDA2DownloadMinute
        {
            get { return probeUSDA2DownloadMinute; }
            set { probeUSDA2DownloadMinute = value; OnPropertyChanged("ProbeUSDA2DownloadMinute"); }
        }

        public string ProbeUSDA2DownloadMonth
        {
            get { return probeUSDA2DownloadMonth; }
            set { probeUSDA2DownloadMonth = value; OnPropertyChanged("ProbeUSDA2DownloadMonth"); }
        }

        /// <summary>
        /// Takes the same path as the USDA1 offset, through the USDA2 header update.
        /// </summary>
        public string ProbeUSDA2DownloadOffset
        {
            get { return probeUSDA2DownloadOffset; }
            set { probeUSDA2DownloadOffset = value; OnPropertyChanged("ProbeUSDA2DownloadOffset"); }
        }

        public string ProbeUSDA2DownloadStatus
        {
            get { return probeUSDA2DownloadStatus; }
            set { probeUSDA2DownloadStatus = value; OnPropertyChanged("ProbeUSDA2DownloadStatus"); }
        }

        public string ProbeUSDA2DownloadStatusValue
        {
            get { return probeUSDA2DownloadStatusValue; }
            set { probeUSDA2DownloadStatusValue = value; OnPropertyChanged("ProbeUSDA2DownloadStatusValue"); }
        }

        public string ProbeUSDA2DownloadYear
        {
            get { return probeUSDA2DownloadYear; }
            set { probeUSDA2DownloadYear = value; OnPropertyChanged("ProbeUSDA2DownloadYear"); }
        }

        /// <summary>
        /// USDA3's fields are filled and announced whatever ShowUSDA3 holds.
        /// </summary>
        public string ProbeUSDA3CalibrationDateTime
        {
            get { return probeUSDA3CalibrationDateTime; }
            set { probeUSDA3CalibrationDateTime = value; OnPropertyChanged("ProbeUSDA3CalibrationDateTime"); }
        }

        public DateTime ProbeUSDA3CalibrationTime
        {
            get { return probeUSDA3CalibrationTime; }
            set { probeUSDA3CalibrationTime = value; OnPropertyChanged("ProbeUSDA3CalibrationTime"); }
        }

        public string ProbeUSDA3DownloadDay
        {
            get { return probeUSDA3DownloadDay; }
            set { probeUSDA3DownloadDay = value; OnPropertyChanged("ProbeUSDA3DownloadDay"); }
        }

        public string ProbeUSDA3DownloadHour
        {
            get { return probeUSDA3DownloadHour; }
            set { probeUSDA3DownloadHour = value; OnPropertyChanged("ProbeUSDA3DownloadHour"); }
        }

        public string ProbeUSDA3DownloadMinute
        {
            get { return probeUSDA3DownloadMinute; }
            set { probeUSDA3DownloadMinute = value; OnPropertyChanged("ProbeUSDA3DownloadMinute"); }
        }

        public string ProbeUSDA3DownloadMonth
        {
            get { return probeUSDA3DownloadMonth; }
            set { probeUSDA3DownloadMonth = value; OnPropertyChanged("ProbeUSDA3DownloadMonth"); }
        }

        /// <summary>
        /// Sent to the USDA3 header update even when ShowUSDA3 is false; the flag does not gate the
        /// call.
        /// </summary>
        public string ProbeUSDA3DownloadOffset
        {
            get { return probeUSDA3DownloadOffset; }
            set { probeUSDA3DownloadOffset = value; OnPropertyChanged("ProbeUSDA3DownloadOffset"); }
        }

        public string ProbeUSDA3DownloadStatus
        {
            get { return probeUSDA3DownloadStatus; }
            set { probeUSDA3DownloadStatus = value; OnPropertyChanged("ProbeUSDA3DownloadStatus"); }
        }

        public string ProbeUSDA3DownloadStatusValue
        {
            get { return probeUSDA3DownloadStatusValue; }
            set { probeUSDA3DownloadStatusValue = value; OnPropertyChanged("ProbeUSDA3DownloadStatusValue"); }
        }

        public string ProbeUSDA3DownloadYear
        {
            get { return probeUSDA3DownloadYear; }
            set { probeUSDA3DownloadYear = value; OnPropertyChanged("ProbeUSDA3DownloadYear"); }
        }

        /// <summary>
        /// Changing it only stores and announces the flag; the USDA3 values and the USDA3 header
        /// update are not affected.
        /// </summary>
        public bool ShowUSDA3
        {
            get { return showUSDA3; }
            set { showUSDA3 = value; OnPropertyChanged("ShowUSDA3"); }
        }
        #endregion
    }
}
