/*
 * Builds one controller configuration session and keeps the lookup tables it works from. The
 * constructor creates a working controller model and a data coder configuration, then initializes
 * their sensor and data coder settings. Static lists hold the option, mask, word map and
 * dependency tables, and every instance shares them. Selected options are packed into seven 16-bit
 * words by OR-ing their setting masks. Saving passes the model list to CustomConfiguration and
 * reports the outcome through the shared communication message.
 */
using Common;
using Common.Resources;
using DataPlugin;
using System;
using System.Collections.Generic;
using Utilities;

namespace OnlineServices.Configuration
{
    public partial class ConfigurationData
    {
        private const int CUSTOM_MODEL = 0;
        private const string CUSTOM_CTRL_CONFIG_FOLDER = @"CUSTOM_CONFIG\_CTRL_CONFIG";
        private const string CUSTOM_DC_CONFIG_FOLDER = @"CUSTOM_CONFIG\_DC_CONFIG";
        private const string CUSTOM_CTRL_CONFIG_FILE = "Custom_CTRL_Config.xml";
        private const string CUSTOM_DC_CONFIG_FILE = "Custom_DC_Config.xml";

        private ControllerConfigurationModel model;

        internal static List<global::DataPlugin.ConfigOptionSetting> ConfigOptionSettings { get; set; }

        internal static List<global::DataPlugin.ConfigOptionSettingMask> ConfigOptionSettingsMask { get; set; }

        internal static List<global::DataPlugin.ConfigWordMap> ConfigOptionWordMap { get; set; }

        internal static List<global::DataPlugin.ConfigOption> ConfigOptions { get; set; }

        internal static List<global::DataPlugin.ConfigOptionDependency> OptionDependencies { get; set; }

        public ControllerConfigurationModel CurrentModel { get; set; }

        public int CurrentModelNo { get; set; }

        public string CurrentModelName { get; set; }

        public DataCoderConfiguration DCConfig { get; set; }

        public static List<ControllerConfigurationModel> CTRLConfigModels { get; set; }

        public ConfigurationData()
        {
            model = new ControllerConfigurationModel();
            DCConfig = new DataCoderConfiguration();
            DCConfig.InitializeSensorInfo();
            DCConfig.InitializeDCSensorConfig();
            model.InitializeDataCoderConfigs();
        }

        /// <summary>
        /// Packs the current option values into seven words. Each word map entry of an option names
        /// a target word, and that option's mask for the word is OR-ed into it, so several options
        /// can share one word. A null list yields seven zero words. Example: masks 0x0003 and
        /// 0x0010 on word 2 give lWords[1] = 0x0013.
        /// </summary>
        private ushort[] GetWordsFromOptions(List<ConfigOption> options)
        {
            ushort wordno = 0;
            int wmask = 0;
            ushort[] lWords = new ushort[7];
            if (options != null)
            {
                foreach (ConfigOption option in options)
                {
                    foreach (ConfigWordMap cwm in option.WordMap)
                    {
                        wordno = cwm.WordNumber;
                        // Each option's settings must hold a mask for its current value code and
                        // this word number.
                        wmask = option.SettingsMask.Find(item => item.SettingCode == option.OptionValueCode && item.WordNumber == wordno).SettingMask;

                        // Word numbers start at 1, so word 1 lands at index 0. Only numbers 1 to 7
                        // fit the array.
                        lWords[wordno - 1] = (ushort)(lWords[wordno - 1] | wmask);
                    }
                }
            }
            return lWords;
        }

        private bool SaveCustomControllerConfiguration(ConfigSource cfgSource, List<ControllerConfigurationModel> models)
        {
            bool status = true;

            try
            {
                CustomConfiguration customConfiguration = new CustomConfiguration();
                status &= customConfiguration.SaveCustomConfig(string.Empty, models, ConfigSource.CUSTOM_CONFIG);
                // The result is shown to the user through the shared communication message,
                // whether the save succeeded or failed.
                if (status == true) CommonData.CommunicationMessage = MessageResource.ST_CustomConfigSavedSuccessMessage;
                else CommonData.CommunicationMessage = MessageResource.ST_FaildToSaveCustomConfig;
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex);
                status = false;
                // The exception is logged and then rethrown, so a failure reaches the caller as an
                // exception rather than as a false return.
                throw;
            }
            return status;
        }
    }
}
