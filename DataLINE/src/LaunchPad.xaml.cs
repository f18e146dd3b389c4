using System;
using System.Diagnostics;
using System.Globalization;
using System.Net.Http;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DataLINE.Resources;
using DataLINE.View;
using DataLINE.ViewModel;
using Utilities;
using Common;
using Common.Resources;
using System.Security.Principal;
using DomainObjects;
using System.ComponentModel;
using OnlineServices;
using OnlineServices.Configuration;
using Communication;
using DataPlugin;
using CommEngine;
using System.IO;
using Microsoft.Win32;
using System.Windows.Threading;

namespace DataLINE
{
    /// <summary>
    /// Interaction logic for LaunchPad.xaml
    /// </summary>
    public partial class LaunchPad
    {
        #region Private & Public Variables
        private SystemTools _systemTools;
        private Monitor _monitor;
        private ProbeCalibration _calibData;
        private Interrogator _interrogator;
        private ProgramOptions _programOptions;
        private Window _currentOnlineCommunicationWindow;
        private Window _dataReader;
        private Window _dataReaderConfiguration;
        private AboutDataLINE _aboutBox;
        private DispatcherTimer tokenTimer;
        private ConfigurationData configData;
        private ContainerInfo containerInfo;

        private int clickCount = 0;
        private DateTime startTime = DateTime.Now;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public LaunchPad()
        {
            try
            {
                ControlResource.Culture = Thread.CurrentThread.CurrentCulture;
                //If the culture is not EN-US or FR-FR, then default to EN-US
                if (ControlResource.Culture.Name != "fr-FR" && ControlResource.Culture.Name != "en-US")
                    ControlResource.Culture = new CultureInfo("en-US");
                Common.Resources.MessageResource.Culture = ControlResource.Culture;

                InitializeComponent();

                AppSettings.Read();
                CommonData.CommType = AppSettings.CommunicationType;

                MessageLogger.LogMessage("Current Culture is : " + ControlResource.Culture.Name);

                if (UserInterFaceHelper.IsUserInRole(WindowsBuiltInRole.Guest))
                {
                    MessageHelper.Show(Common.Resources.MessageResource.MessageBoxTitle, Common.Resources.MessageResource.GuestUserPrompt, Utilities.IconType.Information);
                    Close();
                }
                MessageLogger.LogMessage("Login User is ADMIN?: " + UserInterFaceHelper.IsUserInRole(WindowsBuiltInRole.Administrator));

                SystemTypeInfo.InitializeSystemTypeInfo();

                // Cancel current downloads when the session ends or the system suspends.
                SystemEvents.SessionSwitch += new SessionSwitchEventHandler(SystemEvents_SessionSwitch);
                SystemEvents.SessionEnding += new SessionEndingEventHandler(SystemEvents_SessionEnding);
                SystemEvents.PowerModeChanged += SystemEvents_PowerModeChanged;
                // Start the token timer when a REST login succeeds
                EventHelper.LogedInEvent += EventHelper_LogedInEvent;
                clickCount = 0;
                this.Loaded += LaunchPad_Loaded;
            }
            catch (Exception exception)
            {
                System.Windows.MessageBox.Show(exception.Message, "DataLINE");
                System.Windows.Application.Current.Shutdown();
            }
        }

        private async void LaunchPad_Loaded(object sender, RoutedEventArgs e)
        {
            // Connection less communication type
            // To show connection less communication type (LAN) while loading the app
            if (AppSettings.CommunicationType == CommunicationType.ConnectionLess)
            {
                await HandleConnectionStatus();
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Get Instance of AboutBox
        /// </summary>
        /// <returns>Instance of AboutBox</returns>
        private AboutDataLINE GetAboutBox()
        {
            if (_aboutBox == null)
            {
                _aboutBox = new AboutDataLINE();
                _aboutBox.Closed += _aboutBox_Closed;
            }
            return _aboutBox;
        }

        /// <summary>
        /// Frees AboutBox
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        void _aboutBox_Closed(object sender, EventArgs e)
        {
            _aboutBox = null;
        }

        /// <summary>
        /// Get instance of ProbeCalibration
        /// </summary>
        /// <returns>Instance of ProbeCalibration</returns>
        private ProbeCalibration GetCalibData()
        {
            if (_calibData == null)
            {
                _calibData = new ProbeCalibration();
                _calibData.Closed += _calibData_Closed;
            }
            return _calibData;
        }

        /// <summary>
        /// Free the Calibration
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private void _calibData_Closed(object sender, EventArgs e)
        {
            _calibData = null;
            _currentOnlineCommunicationWindow = null;

            MessageLogger.LogMessage("Closed ProbeCalibration screen");
        }

        /// <summary>
        /// Get instance of SystemTools
        /// </summary>
        /// <returns>Instance of SystemTools</returns>
        private SystemTools GetSystemTools()
        {
            if (_systemTools == null)
            {
                _systemTools = new SystemTools();
                _systemTools.Closed += systemTools_Closed;
            }
            return _systemTools;
        }

        /// <summary>
        /// Bring up SystemTools screen when the corresponding button is clicked.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private void btnSystemTools_Click(object sender, RoutedEventArgs e)
        {
            ShowWindow(GetSystemTools());
            MessageLogger.LogMessage("Loaded SystemTools screen");
        }

        /// <summary>
        /// Instance of SystemTools
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        void systemTools_Closed(object sender, EventArgs e)
        {
            _systemTools = null;
            _currentOnlineCommunicationWindow = null;

            MessageLogger.LogMessage("Closed SystemTools screen");
        }

        /// <summary>
        /// Get instance of Monitor
        /// </summary>
        /// <returns>Instance of Monitor</returns>
        private Monitor GetMonitor()
        {
            if (_monitor == null)
            {
                _monitor = new Monitor();
                _monitor.Closed += monitor_Closed;
            }
            return _monitor;
        }

        /// <summary>
        /// Bring up Monitor when you click the corresponding button.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private void btnMonitor_Click(object sender, RoutedEventArgs e)
        {
            ShowWindow(GetMonitor());
            MessageLogger.LogMessage("Loaded Monitor screen");
        }

        /// <summary>
        /// Rest the Monitor instance
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        void monitor_Closed(object sender, EventArgs e)
        {
            _monitor = null;
            _currentOnlineCommunicationWindow = null;

            MessageLogger.LogMessage("Closed Monitor screen");
        }

        /// <summary>
        /// Buttons the test_ click.
        /// </summary>
        /// <param name="sender"> Sender.</param>
        /// <param name="e"> Event Args.</param>
        private void btnTest_Click(object sender, RoutedEventArgs e)
        {
            if (CommonData.SysType == SystemType.UNKNOWN)
                MLControllerInfo.RefreshSystemType();

            if (containerInfo == null)
                containerInfo = new ContainerInfo();

            containerInfo.Read();

            if (configData == null)
                configData = new ConfigurationData();
        }

        /// <summary>
        /// Data Manager button click event handler.
        /// </summary>
        /// <remarks>
        /// For building Dynamic path. 
        /// </remarks> 
        /// <param name="sender"> Sender.</param>
        /// <param name="e"> Event Args.</param>
        private void btnDataManager_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ProcessStartInfo proc = new ProcessStartInfo("DataManager.exe");
                proc.WorkingDirectory = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);
                Process.Start(proc);
            }
            catch (Exception ex)
            {
                MessageLogger.LogMessage(ex.ToString());
            }
        }

        private void btnInterrogator_Click(object sender, RoutedEventArgs e)
        {
            ShowWindow(GetInterrogatorWindow());
        }

        private Window GetInterrogatorWindow()
        {
            if (_interrogator == null)
            {
                _interrogator = new Interrogator();
                _interrogator.Closed += _interrogator_Closed;
            }
            return _interrogator;
        }

        void _interrogator_Closed(object sender, EventArgs e)
        {
            _interrogator = null;
            _currentOnlineCommunicationWindow = null;
        }

        private void btnExit_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Checking Viewdata running and if data is dirty
        /// </summary>
        /// <returns>Returns bool to indicate if save is done if the document is dirty</returns>
        private bool CheckViewDataRunningAndDocumentsAreInDirtyState()
        {
            AppSettings.Read();
            bool result = true;
            if (!AppSettings.ViewDataAllDocumentsSaved)
            {
                var answer = System.Windows.MessageBox.Show(MessageResource.Report_VIEW_DATA_SomeReportsNotSavedMessage, MessageResource.Report_VIEW_DATA,
                                                           MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.Yes, System.Windows.MessageBoxOptions.None);

                if (answer == System.Windows.MessageBoxResult.Yes)
                {
                    // Bring to for ground
                    Process viewDataProcess = UserInterFaceHelper.GetViewDataRunningProcess();
                    if (viewDataProcess != null)
                    {
                        UserInterFaceHelper.SetForeGroundMainWindow(viewDataProcess.MainWindowHandle);
                    }
                    return false;
                }
            }

            AppSettings.ViewDataAllDocumentsSaved = true;
            AppSettings.Save();
            return result;
        }

        /// <summary>
        /// Get ProgramOptions instance
        /// </summary>
        /// <returns>Instance of ProgramOptions </returns>
        private ProgramOptions GetProgramOptionsInstance()
        {
            if (_programOptions == null)
            {
                _programOptions = new ProgramOptions();
                _programOptions.Closed += new EventHandler(programOptions_Closed);
            }
            return _programOptions;
        }

        /// <summary>
        /// btnProgramOptions_Click
        /// </summary>
        /// <param name="sender"> sender value.</param>
        /// <param name="e"> Event.</param>
        private void btnProgramOptions_Click(object sender, RoutedEventArgs e)
        {
            ShowWindow(GetProgramOptionsInstance());
            MessageLogger.LogMessage("Loaded ProgramOptions screen");
        }

        /// <summary>
        /// Shows the window.
        /// </summary>
        /// <param name="window">The window.</param>
        private void ShowWindow(Window window)
        {
            if (_currentOnlineCommunicationWindow != null && !(window is ProgramOptions))
            {
                if (_currentOnlineCommunicationWindow != window)
                    MessageBox.Show(MessageResource.UnableToStartNewApplication, MessageResource.MessageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Warning);

                if (_currentOnlineCommunicationWindow != null)
                {
                    if (_currentOnlineCommunicationWindow.WindowState == WindowState.Minimized)
                        _currentOnlineCommunicationWindow.WindowState = WindowState.Normal;
                    _currentOnlineCommunicationWindow.Activate();
                }
            }
            else
            {
                window.Show();

                if (window.WindowState == WindowState.Minimized)
                    window.WindowState = WindowState.Normal;
                window.Activate();

                if (window is SystemTools ||
                    window is Monitor ||
                    window is Interrogator ||
                    window is DataReaderDownload ||
                    window is ProbeCalibration ||
                    window is DataReaderConfigurationUtility)
                {
                    _currentOnlineCommunicationWindow = window; //DateTime sync after download not happening
                }
            }
        }

        /// <summary>
        /// ProgramOptions closed event.
        /// </summary>
        /// <param name="sender"> sernder value.</param>
        /// <param name="e"> Event.</param>
        void programOptions_Closed(object sender, EventArgs e)
        {
            _programOptions = null;
            MessageLogger.LogMessage("Closed ProgramOptions screen");
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            MLControllerInfo.RefreshSystemType();

            DataCoderConfiguration dataCoderConfiguration = new DataCoderConfiguration();
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            MLControllerInfo.RefreshSystemType();
            ControllerConfigurationModel controllerConfiguration = new ControllerConfigurationModel();
            controllerConfiguration.GetAlarmFlags();
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            ProcessHelper.GetInstance().DisposeProcess();
            Environment.Exit(0);
        }

        private void btnDataReader_Click(object sender, RoutedEventArgs e)
        {
            ShowWindow(GetDataReaderWindow());
        }

        private Window GetDataReaderWindow()
        {
            if (_dataReader == null)
            {
                _dataReader = new DataReaderDownload();
                _dataReader.Closed += new EventHandler(_dataReader_Closed);
            }
            return _dataReader;
        }

        private Window GetDataReaderConfigurationWindow()
        {
            if (_dataReaderConfiguration == null)
            {
                _dataReaderConfiguration = new DataReaderConfigurationUtility();
                _dataReaderConfiguration.Closed += new EventHandler(_dataReaderConfiguration_Closed);
            }
            return _dataReaderConfiguration;
        }

        /// <summary>
        /// Gets triggered when the DataReader Dataset button is clicked emptying the instance of the window
        /// to force refresh on all controlled variables
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _dataReaderConfiguration_Closed(object sender, EventArgs e)
        {
            _dataReaderConfiguration = null;
            _currentOnlineCommunicationWindow = null;
        }

        void _dataReader_Closed(object sender, EventArgs e)
        {
            _dataReader = null;
            _currentOnlineCommunicationWindow = null;
        }

        /// <summary>
        /// Unlocks the DataReader for Dataset Download.
        /// </summary>
        /// <param name="sender"> Sender.</param>
        /// <param name="e"> Event Args.</param>
        private void btnDataSet_Click(object sender, RoutedEventArgs e)
        {
            ShowWindow(GetDataReaderConfigurationWindow());
        }

        /// <summary>
        /// Shows the ProbeCalibration Configuration Screen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnProbeCalibration_Click(object sender, RoutedEventArgs e)
        {
            ShowWindow(GetCalibData());
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!IsProcessRunning())
            {
                // Check running viewdata process and dirty document
                if (!CheckViewDataRunningAndDocumentsAreInDirtyState())
                {
                    e.Cancel = true;
                    return;
                }
                MessageLogger.TerminateLogger();
                UserInterFaceHelper.KillProcess(UserInterFaceHelper.GetViewDataRunningProcess());
                UserInterFaceHelper.KillProcess(UserInterFaceHelper.GetDataManagerRunningProcess());
                System.Windows.Application.Current.Shutdown();
            }
            else
            {
                e.Cancel = true;
                return;
            }
            MessageLogger.TerminateLogger();
        }

        /// <summary>
        /// Ask if Process Is Running
        /// </summary>
        /// <returns>If Communication is Inprogress ask to terminate</returns>
        private bool IsProcessRunning()
        {
            if (_interrogator != null && ((InterrogatorViewModel)_interrogator.DataContext).IsProcessRunning)
            {
                MessageBox.Show(MessageResource.CommunicationIsInProgressMessage, MessageResource.MessageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                return true;
            }
            else if (_dataReader != null && ((DataReaderDownloadViewModel)_dataReader.DataContext).IsProcessRunning)
            {
                MessageBox.Show(MessageResource.DataReaderDownloadInProgress, MessageResource.MessageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                return true;
            }
            else if (_calibData != null && ((ProbeCalibrationViewModel)_calibData.DataContext).IsProcessRunning)
            {
                MessageBox.Show(MessageResource.CommunicationIsInProgressMessage, MessageResource.MessageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Launches the ViewData process.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private void btnViewData_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ProcessStartInfo proc = new ProcessStartInfo("ViewData.exe");
                proc.WorkingDirectory = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);
                Process.Start(proc);
            }
            catch (Exception ex)
            {
                MessageLogger.LogMessage(ex.ToString());
            }
        }

        /// <summary>
        /// Handles the Click event of the btnAbout control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void btnAbout_Click(object sender, RoutedEventArgs e)
        {
            GetAboutBox().Show();
        }

        /// <summary>
        /// Handles the Click event of the btnHelp control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            ProcessHelper.GetInstance().OpenHelp("Welcome.htm");
        }

        /// <summary>
        /// Handles the KeyUp event of the Window control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.KeyEventArgs"/> instance containing the event data.</param>
        private void Window_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F1)
            {
                ProcessHelper.GetInstance().OpenHelp("Launch Pad.htm");
            }
        }

        /// <summary>
        /// Refreshes the connection status when the session is unlocked.
        /// </summary>
        /// <param name="sender"> Sender.</param>
        /// <param name="e"> Event Args.</param>
        private async void SystemEvents_SessionSwitch(object sender, SessionSwitchEventArgs e)
        {
            if (e.Reason == SessionSwitchReason.SessionLock)
            {
            }
            else if (e.Reason == SessionSwitchReason.SessionUnlock)
            {
                try
                {
                    // Connection less communication type
                    // To show connection less comm type (LAN) after unlocking the PC
                    if (AppSettings.CommunicationType == CommunicationType.ConnectionLess)
                    {
                        await HandleConnectionStatus();
                    }
                }
                catch (Exception)
                { }
            }
        }
        private async void SystemEvents_SessionEnding(object sender, SessionEndingEventArgs e)
        {
            await CancelDownload();
        }

        private async void SystemEvents_PowerModeChanged(object sender, PowerModeChangedEventArgs e)
        {
            // Suspend: Before sleeping
            if (e.Mode == PowerModes.Suspend)
            {
                await CancelDownload();
            }
        }

        /// <summary>
        ///  For Closing apps
        ///  If sleep is clicked quickly after clicking on connect command, it will cause IO exception
        ///  Communication aborted, connection was forcibly closed
        /// </summary>
        private async Task CancelDownload()
        {
            if (AppSettings.DownloadInProgress)
            {
                try
                {
                    AppSettings.CancelDownloadOnSleep = true;
                    await RESTService.Instance.CancelDownloadOperation();
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Checks if Controller can be accessed.
        /// </summary>
        private async Task<bool> HandleConnectionStatus()
        {
            // Get information from controller over the REST service
            try
            {
                var response = await RESTService.Instance.GetDateTime();

                if (response != null)
                {
                    if (response.StatusCode == HttpStatusCode.OK && response.Content != null)
                    {
                        CommonData.ConnState = ConnectionState.Connected;
                    }
                    else if (response.StatusCode.ToString() == "440" || response.StatusCode == HttpStatusCode.Unauthorized)
                    {
                        response = await RESTService.Instance.AutoRelogin();
                        if (response.IsSuccessStatusCode)
                        {
                            CommonData.ConnState = ConnectionState.Connected;

                            AppSettings.IPToCommunicate = AppSettings.UnitIPAddress;
                            AppSettings.PortNumberToCommunicate = AppSettings.UnitPortNumber;
                            // Try connecting with communication library
                            ConnectionManager.GetConnection.TryConnection();
                        }
                        else
                        {
                            CommonData.ConnState = ConnectionState.Timeout;
                        }
                    }
                    else
                    {
                        CommonData.ConnState = ConnectionState.Timeout;
                    }
                }
            }
            catch (Exception)
            {
                CommonData.ConnState = ConnectionState.Timeout;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Stop the Timer
        /// </summary>
        private void StopTokenTimer()
        {
            try
            {
                if (tokenTimer != null)
                {
                    tokenTimer.Stop();
                    tokenTimer = null;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Initializes the token timer.
        /// </summary>
        private void InitializeTokenTimer()
        {
            StopTokenTimer();

            try
            {
                tokenTimer = new DispatcherTimer();
                tokenTimer.Interval = new TimeSpan(0, 0, AppSettings.LoginTimeout);
                tokenTimer.Tick += TokenTimer_Tick;

                tokenTimer.Start();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Tokens the timer tick tock.
        /// Log Out the user.
        /// </summary>
        private void TokenTimer_Tick(object sender, object e)
        {
            Application.Current.Dispatcher.BeginInvoke((Action)(() => {
                CommonData.ConnState = ConnectionState.Timeout;
                System.Windows.MessageBox.Show("Password Expired. Please Reconnect to the Controller", "DataLINE", MessageBoxButton.OK);
            }));
            StopTokenTimer();
        }

        /// <summary>
        /// Events the helper logined event.
        /// </summary>
        private void EventHelper_LogedInEvent(object sender, EventArgs e)
        {
            try
            {
                InitializeTokenTimer();
            }
            catch (Exception)
            {

            }
        }
        #endregion
    }
}
