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
    /// controller parameters and the start of a trip, each through its service.
    /// </summary>
    public partial class SystemTools : Window
    {
        private ConfigurationData _configData;
        private ControllerConfigurationModel _currentModel;
        private List<ConfigOption> _options;
        private ControllerParams _controllerParams;

        public SystemTools()
        {
            InitializeComponent();
            ContentRendered += SystemTools_ContentRendered;
        }

        private void SystemTools_ContentRendered(object sender, EventArgs e)
        {
            ucStatusbar.PopulateStatusBar();
            _configData = new ConfigurationData();
            _configData.InitializeConfiguration();
            cmbModels.ItemsSource = _configData.GetModelsbyType(CommonData.SysType);
            DataCoderConfiguration dcConfig = _configData.DCConfig;
            lstStandardDCConfigs.ItemsSource = _configData.GetStandardDataCoderConfiguration(ref dcConfig);
            lstCustomDCConfigs.ItemsSource = _configData.GetCustomDCConfigList();
        }

        private static void ShowMessage(string message)
        {
            MessageBox.Show(message, MessageResource.MessageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Information);
        }

        #region Controller Configuration
        private void ShowOptions(List<ConfigOption> options)
        {
            _options = options;
            gridOptions.ItemsSource = options == null ? null : options.FindAll(option => option.IsVisible);
        }

        private void btnReadCurrentModel_Click(object sender, RoutedEventArgs e)
        {
            ShowOptions(_configData.ReadCurrentModel(ref _currentModel));
            if (_currentModel != null)
                txtCustomModelName.Text = _currentModel.ModelName;
        }

        private void cmbModels_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            _currentModel = (ControllerConfigurationModel)cmbModels.SelectedItem;
            if (_currentModel != null)
                ShowOptions(_configData.GetOptions(_currentModel.ModelName));
        }

        private void btnWriteConfiguration_Click(object sender, RoutedEventArgs e)
        {
            if (_options == null || _currentModel == null)
                return;
            StatusCodes status = _configData.WriteConfiguration(_options, _currentModel, _currentModel.ModelNumber);
            ShowMessage(status == StatusCodes.StatusNormal || status == StatusCodes.CommErrDevRespDataMismatch ? MessageResource.ST_CTRLCfgSuccessMsg : MessageResource.ST_CTRLCfgFailedMsg);
        }

        private void btnSaveCustomModel_Click(object sender, RoutedEventArgs e)
        {
            string name = txtCustomModelName.Text.Trim();
            if (_options == null || _currentModel == null || name.Length == 0)
                return;
            if (_configData.IsControllerConfigNameDuplicate(name))
            {
                ShowMessage(MessageResource.ST_CRONameDuplicateMsg);
                return;
            }
            bool overWrite = _configData.IsCustomCTRLConfigNameDuplicate(name);
            if (overWrite && MessageBox.Show(MessageResource.ST_AnotherUserEefinedConfigurationWithSameNameMessage + Environment.NewLine + MessageResource.ST_DoYouWantToOverwriteMessage,
                    MessageResource.MessageBoxTitle, MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                return;
            ShowMessage(_configData.SaveCustomCTRLModel(_currentModel, _options, name, overWrite) ? string.Format(MessageResource.ST_ConfigSaveSuccessMsg, name) : MessageResource.ST_ErrorSavingConfigMsg);
            cmbModels.ItemsSource = _configData.GetModelsbyType(CommonData.SysType);
        }
        #endregion

        #region Recorder Configuration
        private void btnWriteStandardDCConfig_Click(object sender, RoutedEventArgs e)
        {
            DataCoderConfiguration config = (DataCoderConfiguration)lstStandardDCConfigs.SelectedItem;
            if (config != null)
                ShowMessage(_configData.WriteStandardDCConfig(config.DCSensorConfig) ? MessageResource.ST_DCCfgSuccessMsg : MessageResource.ST_DCCfgFailedMsg);
        }

        private void btnWriteCustomDCConfig_Click(object sender, RoutedEventArgs e)
        {
            DataCoderConfiguration config = (DataCoderConfiguration)lstCustomDCConfigs.SelectedItem;
            if (config != null)
                ShowMessage(_configData.WriteCustomDCConfig(config.ConfiguredSensors, config.LoggingInterval) ? MessageResource.ST_DCCfgSuccessMsg : MessageResource.ST_DCCfgFailedMsg);
        }

        private void btnSaveCustomDCConfig_Click(object sender, RoutedEventArgs e)
        {
            DataCoderConfiguration config = (DataCoderConfiguration)lstStandardDCConfigs.SelectedItem;
            string name = txtCustomDCConfigName.Text.Trim();
            if (config == null || name.Length == 0)
                return;
            List<DataCoderSensor> sensors = _configData.GetDCSensorConfig(config.DCSensorConfig, 1);
            string existingName = name;
            bool overWrite = _configData.CheckDuplicateDCConfig(sensors, ref existingName);
            if (overWrite && MessageBox.Show(string.Format(MessageResource.ST_CustomNameDuplicateMsg, existingName) + Environment.NewLine + MessageResource.ST_DoYouWantToOverwriteMessage,
                    MessageResource.MessageBoxTitle, MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                return;
            ShowMessage(_configData.SaveCustomDCConfig(sensors, config.LoggingInterval, name, overWrite) ? string.Format(MessageResource.ST_ConfigSaveSuccessMsg, name) : MessageResource.ST_ErrorSavingConfigMsg);
            lstCustomDCConfigs.ItemsSource = _configData.GetCustomDCConfigList();
        }
        #endregion

        #region Controller Parameters
        private void btnReadParams_Click(object sender, RoutedEventArgs e)
        {
            _controllerParams = new ControllerParams();
            _controllerParams.Read();
            gridParams.ItemsSource = ControllerParams.ControlerParameters.FindAll(param => param.IsVisible);
            if (ControllerParams.ControlerParameters.Count == 0)
                ShowMessage(MessageResource.ST_NoCTRLParamsMsg);
        }

        private void btnWriteParams_Click(object sender, RoutedEventArgs e)
        {
            if (_controllerParams != null)
                ShowMessage(_controllerParams.Write() ? MessageResource.CP_ControllerParametersSendSuccessMessage : MessageResource.CP_ControllerParametersErrorMessage);
        }
        #endregion

        private void btnStartTrip_Click(object sender, RoutedEventArgs e)
        {
            string comment = txtTripComment.Text.Trim();
            NewTripStartStatus status = new TripFunctions().StartNewTrip(comment.Length > 0, comment);
            ShowMessage(status == NewTripStartStatus.TRIPSTART_BOTH_SUCCESS ? MessageResource.ST_TripStartSuccessMsg : MessageResource.ST_TripStartErrorMsg);
        }
    }
}
