/*
 * Status bar user control that shows a message line, controller and datacorder connection icons
 * and software versions. The constructor subscribes to static CommonData events, and the handlers
 * turn connection states into Connected, Busy or Disconnected icons and copy version strings into
 * the text fields. DoNotShowDataCorderVersion decides the source of the datacorder side. When
 * false, it mirrors the controller events. When true, it follows the CA controller events instead.
 * The Hide* setters collapse parts of the bar, and PopulateStatusBar triggers a system-type
 * refresh whose results arrive back through those events.
 */
namespace DataLINE
{
    using System;
    using System.Windows;
    using System.Windows.Media.Imaging;
    using System.Windows.Controls;
    using Common;
    using OnlineServices;
    using Utilities;

    /// <summary>
    /// Interaction logic for ucStatusbar.xaml
    /// </summary>
    public partial class UCStatusbar : UserControl
    {
        /// <summary>
        /// Icon states, turned into image resources by GetImage.
        /// </summary>
        public enum ConnectionImage
        {
            Connected,
            Disconnected,
            Busy
        }

        /// <summary>
        /// No-op delegate queued at Background priority in PopulateMessage so the call waits until
        /// the dispatcher has processed higher-priority work.
        /// </summary>
        private Action EmptyDelegate = delegate () { };
		/// <summary>
		/// Set by HideContVersion and read by PopulateStatusBar to decide whether a refresh is
		/// needed.
		/// </summary>
		private bool _hideContVersion;
		private bool _hideDCVersion;
		private bool _hideSeperator;
		/// <summary>
		/// When true, the controller connection handler writes "Stand Alone" or "Fully Connected"
		/// into ConnectionMessage and shows the controller separator.
		/// </summary>
		private bool _showConnectionMessage;
        private bool _doNotShowDataCorderVersion;

        #region "Constructors"

        public UCStatusbar()
		{
			CommonData.ControllerConnectionStateChanged += new EventHandler<ControllerConnectionStateEventArgs>(CommonData_ControllerConnectionStateChanged);
			CommonData.CommunicationMessageChanged += new EventHandler<CommunicationMessageChangeEventArgs>(CommonData_CommunicationMessageChanged);
			CommonData.ControllerSofwareVersionChanged += new EventHandler<ControllerSofwareVersionChangeEventArgs>(CommonData_ControllerSofwareVersionChanged);
			CommonData.CAControllerConnectionStateChanged += new EventHandler<CAControllerConnectionStateEventArgs>(CommonData_CAControllerConnectionStateChanged);
			CommonData.CAControllerSofwareVersionChanged += new EventHandler<CAControllerSofwareVersionChangeEventArgs>(CommonData_CAControllerSofwareVersionChanged);
			InitializeComponent();
		}

        #endregion

        #region "Properties"

        public string MessageText
        {
            get { return Message.Text; }
            set
            {
                // A null assignment is ignored, so the previous text stays.
                if (value != null) Message.Text = value;
            }
        }

		public string ContSoftwareRevision
		{
			get {return ContVersion.Text;}
			set
			{
                if (value != null) ContVersion.Text = value;
			}
		}

		public string DatacorderSoftwareRevision
		{
			get {return DCVersion.Text;}
			set
			{
                if (value != null) DCVersion.Text = value;
			}
		}
		
        public ConnectionImage ContConnectionImage
        {
            set 
            {
                // The old source is cleared before the resource image is assigned, inside
                // BeginInit/EndInit.
                imgController.BeginInit();
                imgController.SetValue(Image.SourceProperty, null);
                imgController.Source = GetImage(value);
                imgController.EndInit();
            }
        }

        public ConnectionImage DCConnectionImage
        {
            set
            {
                imgDatacorder.BeginInit();
                imgDatacorder.SetValue(Image.SourceProperty, null);
                imgDatacorder.Source = GetImage(value);
                imgDatacorder.EndInit();
            }
        }
      
		public bool HideContVersion
		{
			set
			{
				// Only true acts; setting false records the flag but does not make the hidden
				// elements visible again.
				if (value)
				{
					ContVersion.Visibility = Visibility.Hidden;
					imgController.SetValue(Image.SourceProperty, null);
					imgController.Visibility = Visibility.Hidden;
					sbrContSeperator.Visibility = Visibility.Hidden;
				}
				_hideContVersion = value;
			}
		}
		
		public bool HideDCVersion
		{
			set
			{
				if (value)
				{
                    DCVersion.Visibility = Visibility.Hidden;					
					imgDatacorder.SetValue(Image.SourceProperty, null);
					imgDatacorder.Visibility = Visibility.Hidden;
					// With the datacorder hidden, the controller separator is hidden as well, and
					// the controller icon and version items move to grid column 6.
					sbrContSeperator.Visibility = Visibility.Hidden;
                    Grid.SetColumn(sbrItemContImage, 6);
                    Grid.SetColumn(sbrItemContVersion, 6);
                }
				_hideDCVersion = value;
			}
		}

        public bool HideSeperator
        {
            set
            {
                // Only true acts; false does not restore sbrDCSeperator.
                if (value)
                {
                    sbrDCSeperator.Visibility = Visibility.Hidden;
                }
                _hideSeperator = value;
            }
        }

		public bool ShowConnectionMessage
		{
			get {return _showConnectionMessage;}
			set 
			{
				_showConnectionMessage = value;
			}
		}

        public bool HideMessage
        {
            set
            {
                Message.Visibility = (value) ? Visibility.Hidden :  Visibility.Visible;
            }
        }

        #endregion
        
        #region "Functions"

        /// <summary>
        /// Maps each state to a resource key; any value outside the enum falls back to
        /// "Disconnect". FindResource throws if the key is not found among the control's resources.
        /// </summary>
        private BitmapImage GetImage(ConnectionImage connectionImage)
        {
			switch (connectionImage)
			{
				case ConnectionImage.Connected :
					return (BitmapImage)FindResource("Connect");
				case ConnectionImage.Disconnected:
					return (BitmapImage)FindResource("Disconnect");						
				case ConnectionImage.Busy:
					return (BitmapImage)FindResource("Busy");						
				default:
					return (BitmapImage)FindResource("Disconnect");
			}								   
        }

        #endregion

        #region "Common Live Data Event Handlers"

        private void CommonData_CommunicationMessageChanged(object sender, CommunicationMessageChangeEventArgs e)
        {
            PopulateMessage(e.Message);
        }

        private void PopulateMessage(string message)
        {
            // Dispatcher.Invoke runs the assignment synchronously on the control's UI thread, so
            // the event may come from any thread.
            Message.Dispatcher.Invoke(new Action(
               delegate()
               {
                   Message.Text = message;
               }
            ));
            // Waiting on a Background-priority no-op lets pending layout and render work run
            // first, so the new text is drawn before this method returns, even if the caller keeps
            // the thread busy afterwards.
            Message.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Background, EmptyDelegate);
        }

		private void CommonData_ControllerConnectionStateChanged(object sender, ControllerConnectionStateEventArgs e)
		{
			// Unless DoNotShowDataCorderVersion is set, the datacorder icon copies the controller
			// icon in every branch. Only FirmwareNotConnected and Connected change
			// ConnectionMessage, and only when _showConnectionMessage is true. NotConnected and
			// Connecting leave the last text in place.
			switch (e.ConnectionState)
			{
				case ConnectionState.FirmwareNotConnected :
                    ContConnectionImage = ConnectionImage.Disconnected;
					if (_showConnectionMessage)
					{
						sbrContSeperator.Visibility = Visibility.Visible;
						ConnectionMessage.Text = "Stand Alone";
					}

                    if(!DoNotShowDataCorderVersion) DCConnectionImage = ConnectionImage.Disconnected;
					break;

				case ConnectionState.NotConnected:
                    ContConnectionImage = ConnectionImage.Disconnected;
                    if (!DoNotShowDataCorderVersion) DCConnectionImage = ConnectionImage.Disconnected;

					break;
				case ConnectionState.Connecting:
                    ContConnectionImage = ConnectionImage.Busy;
                    if (!DoNotShowDataCorderVersion) DCConnectionImage = ConnectionImage.Busy;

					break;
				case ConnectionState.Connected :
					if (_showConnectionMessage)
					{
						sbrContSeperator.Visibility = Visibility.Visible;
						ConnectionMessage.Text = "Fully Connected";
					}

                    ContConnectionImage = ConnectionImage.Connected;
                    if (!DoNotShowDataCorderVersion) DCConnectionImage = ConnectionImage.Connected;
                 
					break;
				// States not listed above are shown as Disconnected.
				default :
                    ContConnectionImage = ConnectionImage.Disconnected;
                    if (!DoNotShowDataCorderVersion) DCConnectionImage = ConnectionImage.Disconnected;
                    break;
			}
		}

		private void CommonData_ControllerSofwareVersionChanged(object sender, ControllerSofwareVersionChangeEventArgs e)
		{
			ContSoftwareRevision = e.SoftwareVersion;
            // Without the flag, the controller's version string is also shown as the datacorder
            // version.
            if (!DoNotShowDataCorderVersion) DatacorderSoftwareRevision = e.SoftwareVersion;
		}

		private void CommonData_CAControllerSofwareVersionChanged(object sender, CAControllerSofwareVersionChangeEventArgs e)
		{
            // The CA controller version is used only when the datacorder side is driven by the CA
            // controller.
            if (DoNotShowDataCorderVersion) DatacorderSoftwareRevision = e.SoftwareVersion;
		}

        private void CommonData_CAControllerConnectionStateChanged(object sender, CAControllerConnectionStateEventArgs e)
        {
            // When the flag is false, this event is ignored, because the controller handler
            // already drives the datacorder icon.
            if (DoNotShowDataCorderVersion)
            {
                switch (e.ConnectionState)
                {
                    case ConnectionState.FirmwareNotConnected:
                        DCConnectionImage = ConnectionImage.Disconnected;
                        break;

                    case ConnectionState.NotConnected:
                        DCConnectionImage = ConnectionImage.Disconnected;
                        break;
                    case ConnectionState.Connecting:
                        DCConnectionImage = ConnectionImage.Busy;
                        break;
                    case ConnectionState.Connected :
                        DCConnectionImage = ConnectionImage.Connected;
                        break;

                    default:
                        DCConnectionImage = ConnectionImage.Disconnected;
                        break;
                }
            }
        }

        #endregion

        public bool DoNotShowDataCorderVersion
        {
            get { return _doNotShowDataCorderVersion; }
            set { _doNotShowDataCorderVersion = value;}
        }

        public void PopulateStatusBar()
		{
			// If we are in stand alone mode then there is no need to refresh
			// the software versions.
			try
			{
				// The refresh is skipped only when both versions are hidden. For example, with the
				// controller hidden and the datacorder shown, it still runs.
				if (! _hideContVersion || ! _hideDCVersion)
				{
					MessageLogger.LogMessage("Refreshing SystemType from User Control");
					MLControllerInfo.RefreshSystemType(); 
				}
			}
			catch (Exception ex)
			{ 

				// Any failure during the refresh is shown to the user in a message box instead of
				// propagating to the caller.
				MessageBox.Show(ex.Message); 
			}                
		}
    }
}
