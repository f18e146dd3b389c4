using Common;
using System;

namespace OnlineServices.Configuration
{	
    /// <summary>
    /// CustomConfiguration class for storing / restoring Controller, DataCoder and
    /// report template configurations.
    /// Controller configurtaion will be saved in "CUSTOM_CONFIG\CTRL_CONFIG" folder
    /// as Custom_CTRL_Config.cfg file, This file can not be viewed directly.
    /// DataCoder configurtaion will be saved in "CUSTOM_CONFIG\DC_CONFIG" folder
    /// as Custom_DC_Config.cfg file, This file can not be viewed directly.
    /// Report templates will be saved in "CUSTOM_CONFIG\RPT_TMPL" folder
    /// as Custom_DC_Config.TMPL file.
    /// </summary>
    public class CustomConfiguration
    {
        private static string CUSTOM_CTRL_CONFIG_FOLDER = "CUSTOM_CONFIG\\CTRL_CONFIG";
        private static string CUSTOM_DC_CONFIG_FOLDER = "CUSTOM_CONFIG\\DC_CONFIG";
        private static string CUSTOM_RPT_TMPL_FOLDER = "CUSTOM_CONFIG\\RPT_TMPL";
        private static string CUSTOM_CTRL_CONFIG_FILE = "Custom_CTRL_Config.cfg";
        private static string CUSTOM_DC_CONFIG_FILE = "Custom_DC_Config.cfg";
        private static string CUSTOM_RPT_TMPL_FILE = "Custom_DC_Config.TMPL";

        /// <summary>
        /// Restricts deserialization to the types the configuration lists are saved with
        /// </summary>
        private sealed class ConfigListBinder : System.Runtime.Serialization.SerializationBinder
        {
            private static readonly Type[] savedTypes = { typeof(System.Collections.Generic.List<ControllerConfigurationModel>), typeof(ControllerConfigurationModel), typeof(ControllerConfigurationModel[]),
                typeof(System.Collections.Generic.List<DataCoderConfiguration>), typeof(DataCoderConfiguration), typeof(DataCoderConfiguration[]), typeof(DCSensorConfiguration), typeof(SystemType) };

            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = Type.GetType(String.Format("{0}, {1}", typeName, assemblyName));

                if (Array.IndexOf(savedTypes, type) >= 0)
                    return type;

                throw new System.Runtime.Serialization.SerializationException("Unexpected type in configuration file: " + typeName);
            }
        }

        /// <summary>
        /// GetCustomConfigFileName
        /// This method returns the custom config file based on the configuration source
        /// for the given configuration source 
        /// If folder name not available it will create the default folder
        /// </summary>
        /// <param name="cfgSource">ConfigSource enumeration</param>
        /// <returns>File name with full path</returns>
        private string GetCustomConfigFileName(ConfigSource cfgSource)
        {
            string customConfigFileName = string.Empty;
            if (string.IsNullOrEmpty(Utilities.AppSettings.UserFolder)) return string.Empty;
            switch (cfgSource)
            {
                case ConfigSource.Controller:
                    if (!System.IO.Directory.Exists(System.IO.Path.Combine(Utilities.AppSettings.UserFolder, CUSTOM_CTRL_CONFIG_FOLDER)))
                    {
                        System.IO.Directory.CreateDirectory(System.IO.Path.Combine(Utilities.AppSettings.UserFolder, CUSTOM_CTRL_CONFIG_FOLDER));
                    }
                    customConfigFileName = System.IO.Path.Combine(Utilities.AppSettings.UserFolder, CUSTOM_CTRL_CONFIG_FOLDER, CUSTOM_CTRL_CONFIG_FILE);
                    break;
                case ConfigSource.DataCoder:
                    if (!System.IO.Directory.Exists(System.IO.Path.Combine(Utilities.AppSettings.UserFolder, CUSTOM_DC_CONFIG_FOLDER)))
                    {
                        System.IO.Directory.CreateDirectory(System.IO.Path.Combine(Utilities.AppSettings.UserFolder, CUSTOM_DC_CONFIG_FOLDER));
                    }
                    customConfigFileName = System.IO.Path.Combine(Utilities.AppSettings.UserFolder, CUSTOM_DC_CONFIG_FOLDER, CUSTOM_DC_CONFIG_FILE);
                    break;
                case ConfigSource.RptTemplate:
                    if (!System.IO.Directory.Exists(System.IO.Path.Combine(Utilities.AppSettings.UserFolder, CUSTOM_RPT_TMPL_FILE)))
                    {
                        System.IO.Directory.CreateDirectory(System.IO.Path.Combine(Utilities.AppSettings.UserFolder, CUSTOM_RPT_TMPL_FOLDER));
                    }
                    customConfigFileName = System.IO.Path.Combine(Utilities.AppSettings.UserFolder, CUSTOM_RPT_TMPL_FOLDER, CUSTOM_RPT_TMPL_FILE);
                    break;
                default:
                    break;
            }

            return customConfigFileName;
        }

        /// <summary>
        /// SaveCustomConfig method
        /// This method will store the config files
        /// </summary>
        /// <param name="filename">Config File name</param>
        /// <param name="listToSerialize">List of Controlle models to serialize</param>
        /// <returns>True/False</returns>
        public bool SaveCustomConfig(string filename, object listToSerialize, ConfigSource cfgSource)
        {
            //create a stream and serialize (binary) the data
            System.IO.Stream stream = null;
            bool retVal = false;
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            try
            {
                filename = GetCustomConfigFileName(cfgSource);
                stream = System.IO.File.Open(filename, System.IO.FileMode.Create);
                formatter.Serialize(stream, listToSerialize);
                retVal = true;
            }
            catch (Exception ex)
            {
                Utilities.MessageLogger.HandleException(ex, LoggingType.Debug);
                retVal = false;
                throw;
            }
            finally
            {
                if (stream != null)
                {
                    stream.Dispose();
                }
            }
            return retVal;
        }



        /// <summary>
        /// ReadCustomConfigs method
        /// This method will read the config files
        /// </summary>
        public object ReadCustomConfigs(string filename, ConfigSource cfgSource)
        {
            object listOfConfiguration = null;
            System.IO.Stream stream = null;
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            try
            {
                filename = GetCustomConfigFileName(cfgSource);
                if (!System.IO.File.Exists(filename)) return null;
                stream = System.IO.File.Open(filename, System.IO.FileMode.Open);
                formatter.Binder = new ConfigListBinder();
                switch (cfgSource)
                {
                    case ConfigSource.Controller:
                        System.Collections.Generic.List<ControllerConfigurationModel> controllerConfigurations = null;
                        controllerConfigurations = (System.Collections.Generic.List<ControllerConfigurationModel>)formatter.Deserialize(stream);
                        listOfConfiguration = controllerConfigurations;
                        break;
                    case ConfigSource.DataCoder:
                        System.Collections.Generic.List<DataCoderConfiguration> dataCoderConfiguration = (System.Collections.Generic.List<DataCoderConfiguration>)formatter.Deserialize(stream);
                        listOfConfiguration = dataCoderConfiguration;
                        break;
                    case ConfigSource.RptTemplate:
                        System.Collections.Generic.List<DataCoderConfiguration> reportTemplates = (System.Collections.Generic.List<DataCoderConfiguration>)formatter.Deserialize(stream);
                        listOfConfiguration = reportTemplates;
                        break;
                }
            }
            catch (Exception ex)
            {
                Utilities.MessageLogger.HandleException(ex, LoggingType.Debug);
                throw;
            }
            finally
            {
                if (stream != null)
                {
                    stream.Dispose();
                }
            }
            return listOfConfiguration;
        }
    }
}
