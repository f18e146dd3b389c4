/*
 * Service window for the controller and the recorder. Once its content is rendered it builds a
 * ConfigurationData, fills the controller model list and the standard and custom recorder
 * configuration lists, and shows the current recorder sensors. Controller options come from a read
 * of the unit or from a chosen model, are edited in a grid, and are then written to the controller
 * or saved as a named custom model; TakeSelectedSettings runs first so each option carries the
 * chosen code. Recorder sensor sets from either list are written or saved with a logging interval
 * parsed as a byte. Other handlers read and write controller parameters, send a container ID and
 * start a trip.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Common;
using Common.Resources;
using DataPlugin;
using DomainObjects;
using OnlineServices;
using OnlineServices.Configuration;
using OnlineServices.ControllerParams;

namespace DataLINE.View
{
    /// <summary>
    /// Interaction logic for SystemTools.xaml: the controller and recorder configuration, the
    /// controller parameters, the container ID and the start of a trip, each through its service.
    /// </summary>
    public partial class SystemTools : Window
    {
        /// <summary>
        /// Built in ContentRendered; the button handlers use it and expect the window to have
        /// rendered.
        /// </summary>
        private ConfigurationData _configData;
        /// <summary>
        /// Model whose options are shown, set by a read from the controller or by the model list;
        /// write and save do nothing while it is null.
        /// </summary>
        private ControllerConfigurationModel _currentModel;
        /// <summary>
        /// Full option list of that model, hidden options included, so writes and saves cover every
        /// option and not only the grid rows.
        /// </summary>
        private List<ConfigOption> _options;
        /// <summary>
        /// Set by TakeSelectedSettings when any option's code differed from what it held; cleared
        /// only when a new option list is shown.
        /// </summary>
        private bool _optionsChanged;
        /// <summary>
        /// Same list object bound to lstDCSensors, so the checked state there is what custom
        /// recorder writes and saves send.
        /// </summary>
        private List<DataCoderSensor> _dcSensors;
        /// <summary>
        /// Created on the first parameter read; the write button does nothing until then.
        /// </summary>
        private ControllerParams _controllerParams;

        public SystemTools()
        {
            InitializeComponent();
            // Loading waits for ContentRendered so the window is on screen before the
            // configuration is initialised.
            ContentRendered += SystemTools_ContentRendered;
        }

        private void SystemTools_ContentRendered(object sender, EventArgs e)
        {
            ucStatusbar.PopulateStatusBar();
            _configData = new ConfigurationData();
            _configData.InitializeConfiguration();
            // The models offered depend on CommonData.SysType.
            cmbModels.ItemsSource = _configData.GetModelsbyType(CommonData.SysType);
            DataCoderConfiguration dcConfig = _configData.DCConfig;
            // dcConfig goes by ref; whatever it holds after the call supplies the sensors and
            // interval shown below.
            lstStandardDCConfigs.ItemsSource = _configData.GetStandardDataCoderConfiguration(ref dcConfig);
            lstCustomDCConfigs.ItemsSource = _configData.GetCustomDCConfigList();
            ShowDCSensors(dcConfig.ConfiguredSensors, dcConfig.LoggingInterval);
        }

        private static void ShowMessage(string message)
        {
            MessageBox.Show(message, MessageResource.MessageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Information);
        }

        #region Controller Configuration
        private void ShowOptions(List<ConfigOption> options)
        {
            _options = options;
            _optionsChanged = false;
            // The grid shows only visible options while _options keeps them all; a null list
            // clears the grid.
            gridOptions.ItemsSource = options == null ? null : options.FindAll(option => option.IsVisible);
        }

        /// <summary>
        /// Gives each option the code of the setting chosen in the grid, which the configuration words are built
        /// from, and notes whether one was changed
        /// </summary>
        private void TakeSelectedSettings()
        {
            foreach (ConfigOption option in _options)
            {
                // |= keeps the flag true once any option differed. Every option, hidden ones
                // included, must have a SelectedSetting, since each entry of _options is read.
                _optionsChanged |= option.OptionValueCode != option.SelectedSetting.SettingCode;
                option.OptionValueCode = option.SelectedSetting.SettingCode;
            }
        }

        private void btnReadCurrentModel_Click(object sender, RoutedEventArgs e)
        {
            // ReadCurrentModel may replace _currentModel through ref; the name box is filled only
            // when a model came back.
            ShowOptions(_configData.ReadCurrentModel(ref _currentModel));
            if (_currentModel != null)
                txtCustomModelName.Text = _currentModel.ModelName;
        }

        private void cmbModels_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A cleared selection sets _currentModel to null and leaves the grid and _options
            // showing the previous model's options.
            _currentModel = (ControllerConfigurationModel)cmbModels.SelectedItem;
            if (_currentModel != null)
                ShowOptions(_configData.GetOptions(_currentModel.ModelName));
        }

        private void btnWriteConfiguration_Click(object sender, RoutedEventArgs e)
        {
            if (_options == null || _currentModel == null)
                return;
            TakeSelectedSettings();
            // A catalogue model as it stands is written by its number (words, recorder configuration and model
            // number), changed options and custom models by the words of the options
            int modelNumber = _optionsChanged || _currentModel.CfgType == (int)ConfigSource.Custom ? 0 : _currentModel.ModelNumber;
            StatusCodes status = _configData.WriteConfiguration(_options, _currentModel, modelNumber);
            // A device-response data mismatch is reported as success, as is a normal status; every
            // other status shows the failure message.
            ShowMessage(status == StatusCodes.StatusNormal || status == StatusCodes.CommErrDevRespDataMismatch ? MessageResource.ST_CTRLCfgSuccessMsg : MessageResource.ST_CTRLCfgFailedMsg);
        }

        private void btnSaveCustomModel_Click(object sender, RoutedEventArgs e)
        {
            string name = txtCustomModelName.Text.Trim();
            if (_options == null || _currentModel == null || name.Length == 0)
                return;
            // A name matched by IsControllerConfigNameDuplicate is refused outright; one matched
            // only by IsCustomCTRLConfigNameDuplicate below can be overwritten once the user
            // agrees.
            if (_configData.IsControllerConfigNameDuplicate(name))
            {
                ShowMessage(MessageResource.ST_CRONameDuplicateMsg);
                return;
            }
            // Settings are taken before saving so the stored model carries the grid's choices;
            // this also updates _optionsChanged for a later write.
            TakeSelectedSettings();
            bool overWrite = _configData.IsCustomCTRLConfigNameDuplicate(name);
            if (overWrite && MessageBox.Show(MessageResource.ST_AnotherUserEefinedConfigurationWithSameNameMessage + Environment.NewLine + MessageResource.ST_DoYouWantToOverwriteMessage,
                    MessageResource.MessageBoxTitle, MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                return;
            ShowMessage(_configData.SaveCustomCTRLModel(_currentModel, _options, name, overWrite) ? string.Format(MessageResource.ST_ConfigSaveSuccessMsg, name) : MessageResource.ST_ErrorSavingConfigMsg);
            // The model list is reloaded whether or not the save succeeded.
            cmbModels.ItemsSource = _configData.GetModelsbyType(CommonData.SysType);
        }
        #endregion

        #region Recorder Configuration
        /// <summary>
        /// Shows the sensors of a recorder configuration, logged when checked, and its logging interval
        /// </summary>
        private void ShowDCSensors(List<DataCoderSensor> sensors, byte loggingInterval)
        {
            _dcSensors = sensors;
            lstDCSensors.ItemsSource = sensors;
            txtLoggingInterval.Text = loggingInterval.ToString();
        }

        /// <summary>
        /// Shared by both recorder lists; sender tells which one changed, and a cleared selection
        /// leaves the shown sensors as they were.
        /// </summary>
        private void lstDCConfigs_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            DataCoderConfiguration config = (DataCoderConfiguration)((ListBox)sender).SelectedItem;
            if (config != null)
                ShowDCSensors(_configData.GetDCSensorConfig(config.DCSensorConfig, config.ConfigType), config.LoggingInterval);
        }

        private void btnWriteStandardDCConfig_Click(object sender, RoutedEventArgs e)
        {
            DataCoderConfiguration config = (DataCoderConfiguration)lstStandardDCConfigs.SelectedItem;
            if (config != null)
                ShowMessage(_configData.WriteStandardDCConfig(config.DCSensorConfig) ? MessageResource.ST_DCCfgSuccessMsg : MessageResource.ST_DCCfgFailedMsg);
        }

        private void btnWriteCustomDCConfig_Click(object sender, RoutedEventArgs e)
        {
            byte loggingInterval;
            // The interval must parse as a byte, 0 to 255; any other text, for example 300 or an
            // empty box, makes the click do nothing without a message.
            if (_dcSensors != null && byte.TryParse(txtLoggingInterval.Text, out loggingInterval))
                ShowMessage(_configData.WriteCustomDCConfig(_dcSensors, loggingInterval) ? MessageResource.ST_DCCfgSuccessMsg : MessageResource.ST_DCCfgFailedMsg);
        }

        private void btnSaveCustomDCConfig_Click(object sender, RoutedEventArgs e)
        {
            string name = txtCustomDCConfigName.Text.Trim();
            byte loggingInterval;
            if (_dcSensors == null || name.Length == 0 || !byte.TryParse(txtLoggingInterval.Text, out loggingInterval))
                return;
            string existingName = name;
            // CheckDuplicateDCConfig may replace existingName by ref with the name of the saved
            // configuration it matches; that name goes in the prompt, while the save still uses
            // the typed name.
            bool overWrite = _configData.CheckDuplicateDCConfig(_dcSensors, ref existingName);
            if (overWrite && MessageBox.Show(string.Format(MessageResource.ST_CustomNameDuplicateMsg, existingName) + Environment.NewLine + MessageResource.ST_DoYouWantToOverwriteMessage,
                    MessageResource.MessageBoxTitle, MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                return;
            ShowMessage(_configData.SaveCustomDCConfig(_dcSensors, loggingInterval, name, overWrite) ? string.Format(MessageResource.ST_ConfigSaveSuccessMsg, name) : MessageResource.ST_ErrorSavingConfigMsg);
            // The custom list is reloaded so a newly saved configuration appears in it.
            lstCustomDCConfigs.ItemsSource = _configData.GetCustomDCConfigList();
        }
        #endregion

        #region Controller Parameters
        private void btnReadParams_Click(object sender, RoutedEventArgs e)
        {
            _controllerParams = new ControllerParams();
            // InitializeParam is called on the class before Read on the new instance; the grid
            // then binds to the static ControlerParameters list, showing only visible entries.
            ControllerParams.InitializeParam();
            _controllerParams.Read();
            gridParams.ItemsSource = ControllerParams.ControlerParameters.FindAll(param => param.IsVisible);
            // An empty list is reported after binding, so the grid is empty as well.
            if (ControllerParams.ControlerParameters.Count == 0)
                ShowMessage(MessageResource.ST_NoCTRLParamsMsg);
        }

        private void btnWriteParams_Click(object sender, RoutedEventArgs e)
        {
            if (_controllerParams != null)
                ShowMessage(_controllerParams.Write() ? MessageResource.CP_ControllerParametersSendSuccessMessage : MessageResource.CP_ControllerParametersErrorMessage);
        }
        #endregion

        private void btnSetContainerID_Click(object sender, RoutedEventArgs e)
        {
            string containerId = txtContainerID.Text.Trim();
            // An ID that fails Validation.ValidateContainerID is never sent.
            if (!Utilities.Validation.ValidateContainerID(containerId))
            {
                ShowMessage(MessageResource.ST_InvalidContainerIDMessage);
                return;
            }
            // The container ID attribute is looked up for the recorder software revision and
            // system type held in CommonData, with write-only access; a null result is reported
            // like a failed write.
            MLAttribute attribute = MLControllerInfo.GetAttribute((int)AttribIDs.CONTAINER_ID, CommonData.DatacorderSoftwareRev, CommonData.SysType, Accessbility.WriteOnly);
            if (attribute != null)
                attribute.AttributeValue = containerId;
            // Only StatusCodes.Success counts here; success shows no message.
            if (attribute == null || attribute.Write(true) != StatusCodes.Success)
                ShowMessage(MessageResource.ST_ErrorSendingContainerIDMsg);
        }

        private void btnStartTrip_Click(object sender, RoutedEventArgs e)
        {
            string comment = txtTripComment.Text.Trim();
            // A non-empty trimmed comment is sent with true; an empty one sends false and an empty
            // string.
            NewTripStartStatus status = new TripFunctions().StartNewTrip(comment.Length > 0, comment);
            // Only TRIPSTART_BOTH_SUCCESS counts as success; any other status shows the error
            // message.
            ShowMessage(status == NewTripStartStatus.TRIPSTART_BOTH_SUCCESS ? MessageResource.ST_TripStartSuccessMsg : MessageResource.ST_TripStartErrorMsg);
        }
    }
}
