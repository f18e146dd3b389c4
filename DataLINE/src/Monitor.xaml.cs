/*
 * Shows live sensor values in a WPF window, refreshes them on a once-per-second countdown and can
 * record the selected sensors to a text log. When content is first rendered, sensors are loaded
 * from a MonitorSensorInfo into four observable collections, which XAML reaches through
 * DataContext, and then an initial read runs. Two DispatcherTimers drive the work, and their
 * countdown state lives in the text of two text boxes: one calls UpdateMonitorVariables at zero,
 * the other calls UpdateLog. Record, Pause and Stop set _logTimerStarted and _logTimerPaused,
 * which decide whether the log timer restarts, whether sensor selection may change and whether
 * closing asks first. Double-clicking a value swaps in a TextBox or ComboBox for writing an
 * override and halts the refresh countdown until that editor is hidden again.
 */
namespace DataLINE
{
    using Communication;
    using OnlineServices.Monitor;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Threading;
    using Common;
    using Common.Resources;
    using DomainObjects;
    using OnlineServices;
    using Utilities;
    using MessageBox = System.Windows.MessageBox;

    /// <summary>
    /// Interaction logic for Monitor.xaml
    /// </summary>
    public partial class Monitor : Window
    {
        /// <summary>
        /// Created in Window_ContentRendered; the populate methods and every refresh read from it,
        /// so none of them may run before that handler has built it.
        /// </summary>
        private MonitorSensorInfo _monInfo;
        /// <summary>
        /// Backing lists for the four bound properties, filled once in Window_ContentRendered and
        /// never cleared.
        /// </summary>
        private ObservableCollection<MonitorSensor> _analogInputs;
        private ObservableCollection<MonitorSensor> _descretesInputs;
        private ObservableCollection<MonitorSensor> _analogOutputs;
        private ObservableCollection<MonitorSensor> _descretesOutputs;

        /// <summary>
        /// Log countdown: each one-second tick lowers txtLogFileUpdate by one and writes a log row
        /// when it reaches 0. It is created in Window_Loaded but only started by btnRecord_Click.
        /// </summary>
        private DispatcherTimer _monitorLogTextBoxUpdateTimer;
        /// <summary>
        /// Refresh countdown: created and started in Window_Loaded, it ticks each second against
        /// txtMonitorCountDown and re-reads all sensors when the text reaches 0.
        /// </summary>
        private DispatcherTimer _monitorTextBoxUpdateTimer;
        /// <summary>
        /// Record sets started true and paused false, Pause sets paused true and leaves started
        /// true, and Stop clears both. Started-and-not-paused is the only state in which the log
        /// timer is restarted after a refresh.
        /// </summary>
        private bool _logTimerPaused = false;
        private bool _logTimerStarted = false;
        /// <summary>
        /// Last accepted countdown values, put back into the text boxes when an interval edit is
        /// cancelled or rejected.
        /// </summary>
        private int _previousMonitorTimerValue = 0;
        private int _previousLogTimerValue = 0;
        /// <summary>
        /// Seconds the countdown starts from. Because a tick only acts once the text already reads
        /// 0, a value of 8 counts 8→0 over eight ticks and acts on the ninth, so about every 9
        /// seconds.
        /// </summary>
        private int _intervel = 8;
        private int _logIntervel = 8;
        private string _logFolderPath = string.Empty;

        /// <summary>
        /// True while UpdateMonitorVariables runs; the F9 refresh and the Alt+C override reset both
        /// check it.
        /// </summary>
        private bool _refreshStarted;
        /// <summary>
        /// Set when Alt arrives in Sensors_KeyDown and consumed by the next key, so Alt then C is
        /// read as one command.
        /// </summary>
        private bool _altKeyPressed;

        public Monitor()
        {
            this.InitializeComponent();
            this._analogInputs = new ObservableCollection<MonitorSensor>();
            this._descretesInputs = new ObservableCollection<MonitorSensor>();
            this._analogOutputs = new ObservableCollection<MonitorSensor>();
            this._descretesOutputs = new ObservableCollection<MonitorSensor>();
            // Binding the window to itself lets XAML reach the four collection properties below.
            DataContext = this;
        }

        public ObservableCollection<MonitorSensor> AnalogInputs => this._analogInputs;

        public ObservableCollection<MonitorSensor> DiscretesInputs => this._descretesInputs;

        public ObservableCollection<MonitorSensor> AnalogOutputs => this._analogOutputs;

        public ObservableCollection<MonitorSensor> DiscretesOutputs => this._descretesOutputs;

        private void PopulateAnalogInputsObservableCollection()
        {
            // Sorts by attribute source, then by acronym, and adds items one at a time so the
            // bound list is notified of each. It appends and never clears, so calling it twice
            // would list every sensor twice.
            this._monInfo.AnalogInputs.OrderBy(x => x.MonitorAttribute.AttributeSrc).ThenBy(x => x.Acronym).ToList().ForEach(x => this._analogInputs.Add(x));
        }

        private void PopulateDescreteInputsObservableCollection()
        {
            this._monInfo.DescreteInputs.OrderBy(x => x.MonitorAttribute.AttributeSrc).ThenBy(x => x.Acronym).ToList().ForEach(x => this._descretesInputs.Add(x));
        }

        private void PopulateAnalogOutputsObservableCollection()
        {
            this._monInfo.AnalogOutputs.OrderBy(x => x.MonitorAttribute.AttributeSrc).ThenBy(x => x.Acronym).ToList().ForEach(x => this._analogOutputs.Add(x));
        }

        private void PopulateDescreteOutputsObservableCollection()
        {
            this._monInfo.DescreteOutputs.OrderBy(x => x.MonitorAttribute.AttributeSrc).ThenBy(x => x.Acronym).ToList().ForEach(x => this._descretesOutputs.Add(x));
        }

        /// <summary>
        /// Also stores the folder in _logFolderPath as a side effect, which UpdateLog reads right
        /// after this call. For a name box holding " run1 ", the result is
        /// UserFolder\LogFile\run1.log.
        /// </summary>
        private string GetLogFilePath()
        {
            this._logFolderPath = Path.Combine(AppSettings.UserFolder, "LogFile");

            return Path.Combine(this._logFolderPath, this.txtLogFileName.Text.Trim() + ".log");
        }

        private void StopTimers()
        {
            this._monitorLogTextBoxUpdateTimer.Stop();
            this._monitorTextBoxUpdateTimer.Stop();
        }

        /// <summary>
        /// The refresh timer always restarts. The log timer restarts only while recording and not
        /// paused, so a pause survives any refresh.
        /// </summary>
        private void StartTimers()
        {
            this._monitorTextBoxUpdateTimer.Start();
            if (!this._logTimerPaused && this._logTimerStarted)
            {
                this._monitorLogTextBoxUpdateTimer.Start();
            }

            this._monitorTextBoxUpdateTimer.Start();
        }

        /// <summary>
        /// Appends one row of the selected sensors' current display texts to the log file. A new
        /// file first gets a three-line quoted preamble, a blank line and a column header. Rows
        /// begin with a newline rather than ending with one.
        /// </summary>
        private void UpdateLog()
        {
            bool isCreate = true;
            string logFilePath = this.GetLogFilePath();

            if (!Directory.Exists(this._logFolderPath))
            {
                Directory.CreateDirectory(this._logFolderPath);
            }

            // An existing file is appended to as it is, with no preamble or header; this is how
            // resuming after Pause continues the same file.
            if (File.Exists(logFilePath))
            {
                isCreate = false;
            }

            if (isCreate)
            {
                string[] clines =
                {
                    $"{"\""}Platform :{"\""} {"\""}Carrier Sellenix {CommonData.GetSystemTypeName(CommonData.SysType)}{"\""}",
                    $"{"\""}Logged By :{"\""} {"\""}DataLine Version {Assembly.GetExecutingAssembly().GetName().Version.Major}.{Assembly.GetExecutingAssembly().GetName().Version.Minor}.{Assembly.GetExecutingAssembly().GetName().Version.Build}{"\""}",
                        $"{"\""}Date and Time of File Generation :{"\""} {"\""}{DateTime.Now.ToString("MMM dd, yyyy HH:mm:ss")}{"\""}",
                        string.Empty
                };
                // WriteAllLines creates the file, or replaces it, and ends each preamble line,
                // including the blank one, with a newline.
                File.WriteAllLines(logFilePath, clines.ToArray());
            }

            // The header starts with a quoted date-format label over the timestamp column. Each
            // sensor then adds its quoted acronym plus an empty quoted column, matching the shape
            // of each data row.
            string headerLine = $"{"\""}{"MMM DD, YYYY HH:MM:SS"}{"\""}";
            string dateTime = $"{"\""}{DateTime.Now.ToString("MMM dd, yyyy HH:mm:ss")}{"\""}";
            // Columns follow GetSelectedSensors order. The header is written only once, so the set
            // and order of selected sensors must stay fixed while a file is recorded; selection is
            // locked whenever _logTimerStarted is true.
            foreach (MonitorSensor sensor in this.GetSelectedSensors())
            {
                if (isCreate)
                {
                    headerLine += $"     \"{sensor.Acronym}\"  \"\"";
                }

                string sValue = string.Empty;

                // A sensor whose attribute value is null logs as blank padding rather than any
                // stale display text.
                if (!Equals(sensor.MonitorAttribute.AttributeValue, null))
                {
                    sValue = string.IsNullOrEmpty(sensor.DisplayText) ? string.Empty : sensor.DisplayText;
                }

                // Right-aligns the value to the width of the quoted acronym. For acronym "SPT" (3
                // characters) and value "5.0", PadLeft(5) gives "  5.0". Longer values are not
                // cut, and they shift later columns.
                dateTime += $"     {sValue.PadLeft(sensor.Acronym.Length + 2)}  \"\"";
            }

            // The header goes in without a trailing newline, and the newline appended next puts
            // the first data row under it.
            if (isCreate)
            {
                File.AppendAllText(logFilePath, headerLine);
            }

            File.AppendAllText(logFilePath, Environment.NewLine);
            File.AppendAllText(logFilePath, dateTime);
        }

        /// <summary>
        /// Collects checked sensors from the Sensors, Switches, Miscellaneous and Outputs lists, in
        /// that order. That order becomes the log's column order. Each item is cast to
        /// MonitorSensor.
        /// </summary>
        private List<MonitorSensor> GetSelectedSensors()
        {
            List<MonitorSensor> selectedSensors = new List<MonitorSensor>();
            foreach (MonitorSensor monitorSensor in this.Sensors.Items)
            {
                if (monitorSensor.SelectedForMonitor)
                {
                    selectedSensors.Add(monitorSensor);
                }
            }

            foreach (var sensor in this.Switches.Items)
            {
                if (((MonitorSensor)sensor).SelectedForMonitor)
                {
                    selectedSensors.Add((MonitorSensor)sensor);
                }
            }

            foreach (var sensor in this.Miscellaneous.Items)
            {
                if (((MonitorSensor)sensor).SelectedForMonitor)
                {
                    selectedSensors.Add((MonitorSensor)sensor);
                }
            }

            foreach (var sensor in this.Outputs.Items)
            {
                if (((MonitorSensor)sensor).SelectedForMonitor)
                {
                    selectedSensors.Add((MonitorSensor)sensor);
                }
            }

            return selectedSensors;
        }

        /// <summary>
        /// Runs a blocking refresh with the Close button disabled and a wait cursor shown. When
        /// readMonitorVariables is false, only the system type is refreshed and sensor values are
        /// not read; the log tick uses this. It then sets the status-bar message from the
        /// connection state and may show dialogs.
        /// </summary>
        private void UpdateMonitorVariables(bool readMonitorVariables = true, bool checkPortConnected = false, bool displayNotConnectedMessage = false)
        {
            this.btnColse.IsEnabled = false;

            this._refreshStarted = true;

            Mouse.OverrideCursor = Cursors.Wait;

            if (readMonitorVariables)
            {
                CommonData.CommunicationMessage = MessageResource.Status_RetrievingData;

                this._monInfo.ReadMonitorInfo();
            }
            else
            {
                CommonData.CommunicationMessage = MessageResource.Status_TestingDevices;

                MLControllerInfo.RefreshSystemType();
            }

            if (checkPortConnected)
            {
                if (!UserInterFaceHelper.IsPortConnected(AppSettings.ComPort))
                {
                    CommonData.CommunicationMessage = MessageResource.PO_SelectedComportNotAvailableStatusbarMessage;
                    MessageBox.Show(MessageResource.PO_SelectedComportNotAvailableMessage, MessageResource.MessageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    // The port dialog has just been shown, so the later unable-to-connect dialog
                    // is suppressed to avoid a second dialog about the same failure.
                    displayNotConnectedMessage = false;
                }
            }

            // Both NotConnstate and ControllerVerified count as not connected here.
            if (CommonData.ConnState == ConnectionState.NotConnstate || CommonData.ConnState == ConnectionState.ControllerVerified)
            {
                if (displayNotConnectedMessage)
                {
                    MessageHelper.Show(MessageResource.MessageBoxTitle, MessageResource.Status_UnableToConnected, IconType.Info);
                }

                CommonData.CommunicationMessage = MessageResource.Status_UnableToConnected;
            }
            else
            {
                CommonData.CommunicationMessage = MessageResource.Status_SuccessfullyConnected;

                // A changed system type takes priority over the CA controller check; only one of
                // the two messages can appear.
                if (CommonData.IsSystemTypeModified)
                {
                    MessageHelper.Show(MessageResource.MessageBoxTitle, MessageResource.Status_SystemTypeHasChanged, IconType.Warning);

                    CommonData.CommunicationMessage = MessageResource.Status_SystemTypeHasChanged;
                }
                else if (!(CommonData.CACTRLConnState == ConnectionState.Connstate) && displayNotConnectedMessage)
                {
                    // On the Phantom system type a missing CA controller connection raises no
                    // dialog.
                    if (CommonData.SysType != SystemType.Phantom)
                    {
                        MessageBox.Show(MessageResource.MO_UnableToConnectCAControllerMessage, MessageResource.MessageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }
                }
            }

            // Cursor, refresh flag and Close button are restored only after all dialogs above have
            // been dismissed.
            Mouse.OverrideCursor = Cursors.Arrow;

            this._refreshStarted = false;

            this.btnColse.IsEnabled = true;
        }

        /// <summary>
        /// Starts or resumes recording, but only when at least one sensor is selected.
        /// </summary>
        private void btnRecord_Click(object sender, RoutedEventArgs e)
        {
            if (this.GetSelectedSensors().Count.Equals(0))
            {
                MessageBox.Show(this, MessageResource.MO_NoVariablesWereSelectedMessage, MessageResource.MessageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
            else
            {
                string logFilePath = this.GetLogFilePath();

                // The overwrite prompt appears only for a fresh start. When resuming from Pause,
                // _logTimerStarted is still true, so the same file keeps being appended to.
                if (File.Exists(logFilePath) && this._logTimerStarted == false)
                {
                    string message = $"{this.txtLogFileName.Text.Trim()}.log\n{MessageResource.MO_AnotherFileWithSameNameExistsMessage}\n{MessageResource.MO_WouldYouLikeToOverwriteMessage}";

                    MessageBoxResult rsltMessageBox = MessageBox.Show(this, message, MessageResource.MessageBoxTitle, MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No);
                    // Yes deletes the old file, so the next UpdateLog creates it with a fresh
                    // preamble and header. No (the default) returns with the name selected for
                    // editing, and recording does not start.
                    if (rsltMessageBox == MessageBoxResult.Yes)
                    {
                        File.Delete(logFilePath);
                    }
                    else
                    {
                        this.txtLogFileName.Focus();
                        this.txtLogFileName.SelectAll();

                        return;
                    }
                }

                // The countdown text is not reset here, so the first row is written when the
                // current value reaches 0.
                this._monitorLogTextBoxUpdateTimer.Start();
                this._logTimerPaused = false;
                this._logTimerStarted = true;

                this.btnRecord.IsEnabled = false;
                this.btnPause.IsEnabled = true;
                this.btnStop.IsEnabled = true;

                // Locking the name keeps GetLogFilePath returning the same path for every row of
                // this recording.
                this.txtLogFileName.IsReadOnly = true;
            }
        }

        /// <summary>
        /// Blocks checkbox clicks while recording or paused, so the columns stay aligned with the
        /// header already written.
        /// </summary>
        private void chkSensor_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (this._logTimerStarted)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Builds both timers at one-second intervals and shows the starting values. Only the
        /// refresh timer starts; the log timer waits for Record.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            this._monitorTextBoxUpdateTimer = new DispatcherTimer();
            this.txtMonitorCountDown.Text = this._intervel.ToString();
            this._monitorTextBoxUpdateTimer.Interval = new TimeSpan(0, 0, 1);
            this._monitorTextBoxUpdateTimer.Tick += this.monitorTextBoxUpdateTimer_Tick;
            this._monitorTextBoxUpdateTimer.Start();

            this._monitorLogTextBoxUpdateTimer = new DispatcherTimer();
            this.txtLogFileUpdate.Text = this._logIntervel.ToString();
            this._monitorLogTextBoxUpdateTimer.Interval = new TimeSpan(0, 0, 1);
            this._monitorLogTextBoxUpdateTimer.Tick += this.monitorLogTextBoxUpdateTimer_Tick;
        }

        /// <summary>
        /// At 0 it stops both timers so neither ticks during the blocking work. It refreshes only
        /// the system type, because UpdateMonitorVariables(false) skips ReadMonitorInfo, so the row
        /// holds display texts from the last full refresh. Both timers then restart and the
        /// countdown resets.
        /// </summary>
        private void monitorLogTextBoxUpdateTimer_Tick(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.txtLogFileUpdate.Text))
            {
                if (Convert.ToInt32(this.txtLogFileUpdate.Text) == 0)
                {
                    // stop all
                    this._monitorLogTextBoxUpdateTimer.Stop();
                    this._monitorTextBoxUpdateTimer.Stop();
                    this.UpdateMonitorVariables(false);
                    this.UpdateLog();
                    this._monitorLogTextBoxUpdateTimer.Start();
                    this._monitorTextBoxUpdateTimer.Start();
                    this.txtLogFileUpdate.Text = this._logIntervel.ToString();
                }
                else
                {
                    this.txtLogFileUpdate.Text = (Convert.ToInt32(this.txtLogFileUpdate.Text) - 1).ToString();
                }
            }
        }

        /// <summary>
        /// At 0 it pauses both timers around a full read. Afterwards the log timer restarts only if
        /// recording is active and not paused, and the countdown text is reset to _intervel.
        /// </summary>
        private void monitorTextBoxUpdateTimer_Tick(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.txtMonitorCountDown.Text))
            {
                if (Convert.ToInt32(this.txtMonitorCountDown.Text) == 0)
                {
                    this._monitorLogTextBoxUpdateTimer.Stop();
                    this._monitorTextBoxUpdateTimer.Stop();
                    this.UpdateMonitorVariables();

                    if (!this._logTimerPaused && this._logTimerStarted)
                    {
                        this._monitorLogTextBoxUpdateTimer.Start();
                    }

                    this._monitorTextBoxUpdateTimer.Start();
                    this.txtMonitorCountDown.Text = this._intervel.ToString();
                }
                else
                {
                    this.txtMonitorCountDown.Text = (Convert.ToInt32(this.txtMonitorCountDown.Text) - 1).ToString();
                }

                // Saves the value just shown, so cancelling an interval edit leaves the countdown
                // where it was.
                this._previousMonitorTimerValue = Convert.ToInt32(this.txtMonitorCountDown.Text);
            }
        }

        private void txtLogFileName_TextChanged(object sender, TextChangedEventArgs e)
        {
        }

        /// <summary>
        /// Stops logging but keeps _logTimerStarted set, so Record resumes into the same file
        /// without the overwrite prompt, and sensor selection stays locked.
        /// </summary>
        private void btnPause_Click(object sender, RoutedEventArgs e)
        {
            this._monitorLogTextBoxUpdateTimer.Stop();
            this._logTimerPaused = true;

            this.btnRecord.IsEnabled = true;
            this.btnPause.IsEnabled = false;
        }

        /// <summary>
        /// Ends recording, resets the log countdown, and clears and unlocks the file name so the
        /// next Record starts a new file.
        /// </summary>
        private void btnStop_Click(object sender, RoutedEventArgs e)
        {
            this._monitorLogTextBoxUpdateTimer.Stop();
            this._logTimerPaused = false;
            this._logTimerStarted = false;

            this.txtLogFileUpdate.Text = this._logIntervel.ToString();
            this.txtLogFileName.Text = string.Empty;

            this.btnRecord.IsEnabled = true;
            this.btnPause.IsEnabled = false;
            this.btnStop.IsEnabled = false;

            this.txtLogFileName.IsReadOnly = false;
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs once the window has drawn. It fills the status bar, builds _monInfo for the current
        /// system type and fills the four lists. For wireless links it awaits the connection
        /// handling before the first read. The port check runs only for wired links, and the
        /// not-connected dialog is allowed.
        /// </summary>
        private async void Window_ContentRendered(object sender, EventArgs e)
        {
            Mouse.OverrideCursor = Cursors.Wait;

            this.ucStatusbar.PopulateStatusBar();

            CommonData.CommunicationMessage = MessageResource.Status_LoadingApplicationData;

            this._monInfo = new MonitorSensorInfo();

            this._monInfo.InitializeMonitorSensorList(CommonData.SysType);

            this.PopulateAnalogInputsObservableCollection();
            this.PopulateDescreteInputsObservableCollection();

            this.PopulateAnalogOutputsObservableCollection();
            this.PopulateDescreteOutputsObservableCollection();

            if (AppSettings.CommunicationType == CommunicationType.Wireless)
            {
                await ConnectionHelper.HandleConnectionStatus();
            }

            this.UpdateMonitorVariables(true, AppSettings.CommunicationType == CommunicationType.Wired, true);

            Mouse.OverrideCursor = Cursors.Arrow;
        }

        /// <summary>
        /// Stops both timers so no tick can reach the closed window's controls.
        /// </summary>
        private void Window_Closed(object sender, EventArgs e)
        {
            this.StopTimers();
        }

        /// <summary>
        /// Leaving the override text box cancels the edit and restarts the refresh countdown.
        /// </summary>
        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            this.HideTextBox((TextBox)sender);
        }

        /// <summary>
        /// Double-click opens an override editor for a sensor value. The template's StackPanel is
        /// expected to hold the TextBlock at index 0, the TextBox at 1 and the ComboBox at 2.
        /// </summary>
        private void TextBlock_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ClickCount == 2)
            {
                TextBox textBox = (TextBox)((StackPanel)((TextBlock)sender).Parent).Children[1];
                MonitorSensor sensor = (MonitorSensor)textBox.DataContext;
                // Sensors with a Values list are not editable from here.
                if (sensor.Values != null)
                {
                    return;
                }

                // Only attributes that the active strategy lists as read-write can be overridden;
                // any other attribute returns silently.
                MLAttribute attribute = ServiceFactory.ActiveStrategy.Attributes.Find(item => item.AttributeID == sensor.MonitorAttribute.AttributeID && item.ReadWrite == Accessbility.MR_READ_WRITE);

                if (Equals(attribute, null))
                {
                    return;
                }

                // A null or "XXXX" display text shows why overriding is impossible. CA-sourced
                // sensors check the CA controller connection and all others check the main
                // connection. If the matching connection is up, nothing happens.
                if (Equals(sensor.DisplayText, null) || sensor.DisplayText.Equals("XXXX"))
                {
                    if (sensor.MonitorAttribute.AttributeSrc == AttrSRC.CA && !(CommonData.CACTRLConnState == ConnectionState.Connstate))
                    {
                        MessageBox.Show(MessageResource.MO_CannotOverrideCAIsNotConnectedMessage, MessageResource.MessageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }
                    else if (sensor.MonitorAttribute.AttributeSrc != AttrSRC.CA && !(CommonData.ConnState == ConnectionState.Connstate))
                    {
                        MessageBox.Show(MessageResource.MO_CanNotOverrideWhenCTRLNotConnected, MessageResource.MessageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }
                }
                else if (!string.IsNullOrEmpty(sensor.DisplayText))
                {
                    ((TextBlock)sender).Visibility = Visibility.Collapsed;
                    // The refresh timer stops so a refresh cannot overwrite the value while it is
                    // being edited. HideTextBox or HideComboBox restarts it.
                    this._monitorTextBoxUpdateTimer.Stop();

                    // ON/OFF values use the combo box. SelectedItem is set before the handler is
                    // attached, so showing the current value does not trigger a write.
                    if (sensor.DisplayText.Equals("ON") || sensor.DisplayText.Equals("OFF"))
                    {
                        ComboBox comboBox = (ComboBox)((StackPanel)((TextBlock)sender).Parent).Children[2];
                        comboBox.SelectedItem = sensor.DisplayText;
                        comboBox.Visibility = Visibility.Visible;
                        comboBox.SelectionChanged += this.ComboBox_SelectionChanged;
                    }
                    else
                    {
                        textBox.Visibility = Visibility.Visible;
                        textBox.Text = sensor.DisplayText;
                    }
                }
            }
        }

        /// <summary>
        /// Focusing on mouse-over means the later LostFocus event is what closes the editor.
        /// </summary>
        private void TextBox_MouseMove(object sender, MouseEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            textBox.Focus();
        }

        /// <summary>
        /// Swaps back to the read-only TextBlock and always restarts the refresh countdown.
        /// </summary>
        private void HideTextBox(TextBox textBox)
        {
            TextBlock textBlock = (TextBlock)((StackPanel)textBox.Parent).Children[0];
            textBlock.Visibility = Visibility.Visible;
            textBox.Visibility = Visibility.Collapsed;
            this._monitorTextBoxUpdateTimer.Start();
        }

        /// <summary>
        /// Escape cancels. Return writes the typed value when it parses as a number within the
        /// sensor's range; otherwise the previous display text is restored.
        /// </summary>
        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox textBox = (TextBox)sender;

            if (e.Key == Key.Escape)
            {
                this.HideTextBox(textBox);
            }
            else if (e.Key == Key.Return)
            {
                TextBlock textBlock = (TextBlock)((StackPanel)textBox.Parent).Children[0];
                MonitorSensor sensor = (MonitorSensor)textBlock.DataContext;
                string oldValue = sensor.DisplayText;
                // The new text is stored before validation, so Write is called with the sensor
                // already holding it; every rejection path below restores oldValue.
                sensor.DisplayText = textBox.Text.Trim();

                float value;
                float minValue = sensor.MinValue;
                float maxValue = sensor.MaxValue;

                // Limits are stored in Celsius and converted for comparison when the display is in
                // Fahrenheit. For example, limits of 0 and 10 °C become 32 and 50 °F.
                if (AppSettings.SelectedTemperatureUnits == TemperatureUnits.Fahrenheit && sensor.UnitsType == UnitType.Temperature)
                {
                    minValue = (float)DataConversion.ConvertCtoF(sensor.MinValue);
                    maxValue = (float)DataConversion.ConvertCtoF(sensor.MaxValue);
                }

                if (float.TryParse(textBox.Text, out value))
                {
                    // Both limits are inclusive.
                    if (value <= maxValue && value >= minValue)
                    {
                        if (!sensor.Write())
                        {
                            sensor.DisplayText = oldValue;
                            MessageBox.Show(MessageResource.RefrigerationUnitIsNotAcceptingOverridesAtThisTime, MessageResource.MessageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        }
                    }
                    else
                    {
                        // For limits 32 and 50 the range part reads "(32.00 <MO_To> 50.00)",
                        // placed between the two message resources.
                        MessageBox.Show(string.Format("{2} ({0:0.00} {3} {1:0.00}) {4}", minValue, maxValue, MessageResource.MO_PleaseEnterValidValueMessage, MessageResource.MO_To, MessageResource.MO_ToOverrideTheVariableMessage), MessageResource.MessageBoxTitle, MessageBoxButton.OK);
                        sensor.DisplayText = oldValue;
                    }
                }
                else
                {
                    MessageBox.Show(MessageResource.MO_NumericValueMessage, MessageResource.MessageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    sensor.DisplayText = oldValue;
                }

                // Set after every Return, whether the write succeeded, failed or was rejected.
                sensor.ForceInNextRead = true;

                this.HideTextBox(textBox);
            }
        }

        /// <summary>
        /// Opening the drop-down moves focus into its popup, so the combo box is hidden only if the
        /// drop-down is closed; otherwise DropDownClosed hides it.
        /// </summary>
        private void ComboBox_LostFocus(object sender, RoutedEventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            if (!comboBox.IsDropDownOpen)
            {
                this.HideComboBox(comboBox);
            }
        }

        /// <summary>
        /// Detaching the handler means that later selection changes made outside the editor cannot
        /// write to the sensor.
        /// </summary>
        private void HideComboBox(ComboBox cb)
        {
            TextBlock textBlock = (TextBlock)((StackPanel)cb.Parent).Children[0];
            textBlock.Visibility = Visibility.Visible;
            cb.Visibility = Visibility.Collapsed;
            cb.SelectionChanged -= this.ComboBox_SelectionChanged;
            this._monitorTextBoxUpdateTimer.Start();
        }

        private void ComboBox_MouseMove(object sender, MouseEventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            comboBox.Focus();
        }

        private void ComboBox_DropDownClosed(object sender, EventArgs e)
        {
            this.HideComboBox((ComboBox)sender);
        }

        /// <summary>
        /// Writes the chosen ON/OFF text. If the write fails, the other of the two items is
        /// selected with the handler detached so that revert does not write again, and the display
        /// text follows the reverted selection.
        /// </summary>
        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            TextBlock textBlock = (TextBlock)((StackPanel)cb.Parent).Children[0];
            MonitorSensor sensor = (MonitorSensor)textBlock.DataContext;
            sensor.DisplayText = (string)cb.SelectedItem;

            if (!sensor.Write())
            {
                cb.SelectionChanged -= this.ComboBox_SelectionChanged;
                if (cb.SelectedIndex == 0)
                    cb.SelectedIndex = 1;
                else
                    cb.SelectedIndex = 0;
                sensor.DisplayText = (string)cb.SelectedItem;
                cb.SelectionChanged += this.ComboBox_SelectionChanged;
                MessageBox.Show(MessageResource.RefrigerationUnitIsNotAcceptingOverridesAtThisTime, MessageResource.MessageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }

        /// <summary>
        /// Ensures a freshly loaded combo box has no selection handler until TextBlock_MouseDown
        /// attaches one.
        /// </summary>
        private void ComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            cb.SelectionChanged -= this.ComboBox_SelectionChanged;
        }

        /// <summary>
        /// Handles two shortcuts on the sensor lists. Alt followed by C resets the selected
        /// sensor's override, with timers paused around it; this is skipped while a refresh is
        /// running. Space toggles monitoring selection, except while recording.
        /// </summary>
        private void Sensors_KeyDown(object sender, KeyEventArgs e)
        {
            // Reset all overrides back to Non-Overridden Status
            if (this._altKeyPressed)
            {
                // The flag is cleared on whatever key follows Alt, so only Alt then C triggers the
                // reset. The check below sets it again if that key is itself Alt.
                this._altKeyPressed = false;

                // With Alt held, WPF reports the letter in SystemKey rather than Key.
                if (e.SystemKey.Equals(Key.C))
                {
                    ListView listView = (ListView)sender;
                    MonitorSensor sensor = (MonitorSensor)listView.SelectedItem;

                    if (sensor != null && sensor.OverrideEnabledState && !this._refreshStarted)
                    {
                        this.StopTimers();

                        sensor.ResetOverrideState();
                        sensor.ForceInNextRead = true;

                        this.StartTimers();
                    }
                }
            }

            if (e.SystemKey == Key.LeftAlt || e.SystemKey == Key.RightAlt)
            {
                this._altKeyPressed = true;
            }

            if (e.Key == Key.Space)
            {
                if (((ListView)sender).SelectedItem != null && !this._logTimerStarted)
                {
                    ((MonitorSensor)((ListView)sender).SelectedItem).SelectedForMonitor = !((MonitorSensor)((ListView)sender).SelectedItem).SelectedForMonitor;
                }
            }
        }

        /// <summary>
        /// Enters edit mode for the refresh interval and stops its countdown. The shown value is
        /// saved so that a cancel can restore it.
        /// </summary>
        private void txtMonitorCountDown_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            this.txtMonitorCountDown.IsReadOnly = false;
            this._monitorTextBoxUpdateTimer.Stop();
            this._monitorTextBoxUpdateTimer.IsEnabled = false;
            this.txtMonitorCountDown.Focus();
            this.txtMonitorCountDown.SelectAll();
            this._previousMonitorTimerValue = Convert.ToInt32(this.txtMonitorCountDown.Text);
        }

        /// <summary>
        /// Losing focus counts as a cancel. After a Return commit the saved value already equals
        /// the new interval, so nothing changes.
        /// </summary>
        private void txtMonitorCountDown_LostFocus(object sender, RoutedEventArgs e)
        {
            this.StartMonitorCountdownTimer(false);
        }

        private void txtMonitorCountDown_KeyDown(object sender, KeyEventArgs e)
        {
            this.ValidateNumbers(e, false);
        }

        /// <summary>
        /// With restInterval true, the typed value is parsed and accepted up to 3600. For example,
        /// "4000" or an empty box reverts to the saved value with a range message. Either way, the
        /// timer is re-enabled and the box made read-only. The text box is the countdown, so an
        /// accepted value restarts counting from it.
        /// </summary>
        private void StartMonitorCountdownTimer(bool restInterval)
        {
            if (restInterval)
            {
                if (!int.TryParse(this.txtMonitorCountDown.Text, out this._intervel) || this._intervel > 3600)
                {
                    CommonData.CommunicationMessage = MessageResource.Status_MonitorValueRange;
                    this.txtMonitorCountDown.Text = this._previousMonitorTimerValue.ToString();
                    this._intervel = this._previousMonitorTimerValue;
                }
                else
                {
                    CommonData.CommunicationMessage = MessageResource.Status_MonitorUpdate;
                    this._previousMonitorTimerValue = this._intervel;
                }
            }
            else
            {
                this.txtMonitorCountDown.Text = this._previousMonitorTimerValue.ToString();
            }

            this._monitorTextBoxUpdateTimer.IsEnabled = true;
            this.txtMonitorCountDown.IsReadOnly = true;
            this._monitorTextBoxUpdateTimer.Start();
        }

        /// <summary>
        /// Return commits, Tab and Escape cancel, and any other key other than top-row digits,
        /// keypad digits or Backspace is swallowed. The range checks rely on the order of the Key
        /// enum values.
        /// </summary>
        private void ValidateNumbers(KeyEventArgs e, bool isLogTimer)
        {
            if (e.Key == Key.Return)
            {
                e.Handled = false;

                if (isLogTimer)
                {
                    this.UpdateLogCountdownTimerTextBoxValue(true);
                }
                else
                {
                    this.StartMonitorCountdownTimer(true);
                }
            }
            else if (e.Key == Key.Tab || e.Key == Key.Escape)
            {
                e.Handled = false;

                if (isLogTimer)
                {
                    this.UpdateLogCountdownTimerTextBoxValue(false);
                }
                else
                {
                    this.StartMonitorCountdownTimer(false);
                }
            }
            else
            {
                if (e.Key < Key.D0 || e.Key > Key.D9)
                {
                    if (e.Key < Key.NumPad0 || e.Key > Key.NumPad9)
                    {
                        if (!e.Key.Equals(Key.Back))
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
        }

        private void txtLogFileUpdate_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // The log interval can be edited only when no recording is running or paused.
            if (!this._logTimerStarted && !this._logTimerPaused)
            {
                this.txtLogFileUpdate.IsReadOnly = false;
                this._monitorLogTextBoxUpdateTimer.Stop();
                this._monitorLogTextBoxUpdateTimer.IsEnabled = false;
                this.txtLogFileUpdate.Focus();
                this.txtLogFileUpdate.SelectAll();
                this._previousLogTimerValue = Convert.ToInt32(this.txtLogFileUpdate.Text);
            }
        }

        private void txtLogFileUpdate_LostFocus(object sender, RoutedEventArgs e)
        {
            this.UpdateLogCountdownTimerTextBoxValue(false);
        }

        private void txtLogFileUpdate_KeyDown(object sender, KeyEventArgs e)
        {
            this.ValidateNumbers(e, true);
        }

        /// <summary>
        /// Unlike the refresh interval, any parsed integer is accepted. The timer is not restarted
        /// here, because btnRecord_Click starts it.
        /// </summary>
        private void UpdateLogCountdownTimerTextBoxValue(bool restInterval)
        {
            if (restInterval && int.TryParse(this.txtLogFileUpdate.Text, out int logInterval))
            {
                this._logIntervel = logInterval;
                this._previousLogTimerValue = this._logIntervel;
            }
            else
            {
                this.txtLogFileUpdate.Text = this._previousLogTimerValue.ToString();
            }

            this.txtLogFileUpdate.IsReadOnly = true;
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // Closing while recording or paused asks first; the default answer, No, cancels the
            // close.
            if (this._logTimerStarted || this._logTimerPaused)
            {
                if (MessageBox.Show(MessageResource.WarningMessageWhenMonitorClosingMessage, MessageResource.MessageBoxTitle, MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No).Equals(MessageBoxResult.No))
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Keeps the file name to letters, digits, underscore, hyphen and whitespace by rejecting
        /// other typed characters.
        /// </summary>
        private void txtLogFileName_PreviewTextInput(object sender, System.Windows.Input.TextCompositionEventArgs e)
        {
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("[^a-zA-Z0-9_\\-\\s]");
            if (regex.IsMatch(e.Text))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// F9 forces a full refresh, with the not-connected dialog allowed, unless one is already
        /// running, and then restarts the countdown from _intervel. F1 opens the Monitor help page.
        /// </summary>
        private void Window_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F9 && !this._refreshStarted)
            {
                this.StopTimers();
                this.UpdateMonitorVariables(true, false, true);
                this.StartTimers();
                this.txtMonitorCountDown.Text = this._intervel.ToString();
            }

            if (e.Key == Key.F1)
            {
                ProcessHelper.GetInstance().OpenHelp(@"Monitor.htm");
            }
        }

        /// <summary>
        /// Runs the same edit-mode entry as double-clicking the refresh countdown.
        /// </summary>
        private void CommandBinding_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.txtMonitorCountDown.IsReadOnly = false;
            this._monitorTextBoxUpdateTimer.Stop();
            this._monitorTextBoxUpdateTimer.IsEnabled = false;
            this.txtMonitorCountDown.Focus();
            this.txtMonitorCountDown.SelectAll();
            this._previousMonitorTimerValue = Convert.ToInt32(this.txtMonitorCountDown.Text);
        }
    }
}
