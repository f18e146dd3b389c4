using System.Collections.Generic;
using DataPlugin;

namespace OnlineServices.Configuration
{
    /// <summary>
    /// The base configuration class to be implemented in the controllers.  This class
    /// will provide the configuration settings along with the functionality to initialize, read and write the configuration
    /// objects.
    /// </summary>
    public abstract class MLConfiguration
    {
        #region Members

        public abstract List<ControllerConfigurationModel> ConfigModels { get; set; }

        public abstract List<ConfigOption> ConfigOptions { get; set; }

        public abstract List<ConfigWordMap> ConfigOptionWordMap { get; set; }

        public abstract List<ConfigOptionSettingMask> ConfigOptionSettingsMask { get; set; }

        public abstract List<ConfigOptionSetting> ConfigOptionSettings { get; set; }

        public abstract List<DataCoderConfiguration> DCConfigs { get; set; }
        #endregion
        #region Public Methods

        /// <summary>
        /// Initializes the configuration.
        /// </summary>
        public abstract void Initialize();

        /// <summary>
        /// Reads the configuration.
        /// </summary>
        public abstract void ReadConfiguration();

        /// <summary>
        /// Writes the configuration.
        /// </summary>
        public abstract void WriteConfiguration();

        #endregion
    }
}
