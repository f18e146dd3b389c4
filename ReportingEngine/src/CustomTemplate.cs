/*
 * Saves custom configuration objects with BinaryFormatter to fixed files below the user folder,
 * and reads custom report templates back. Both public methods first get the path from
 * GetCustomConfigFileName, which also creates the target folder, so a write works on a fresh
 * install. A save accepts any object graph for any listed source. A read deserializes only the
 * template source and sends each type name through CustomTemplateBinder. Failures are logged
 * through MessageLogger and then rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using Common;
using Utilities;

namespace ReportingEngine
{
    public class CustomTemplateSerializer
    {
        /// <summary>
        /// Folder names are relative and are combined with AppSettings.UserFolder. Each source has
        /// its own folder and a fixed file name, so saving again replaces the previous file.
        /// </summary>
        private const string CUSTOM_CTRL_CONFIG_FOLDER = @"CUSTOM_CONFIG\CTRL_CONFIG";
        private const string CUSTOM_DC_CONFIG_FOLDER = @"CUSTOM_CONFIG\DC_CONFIG";
        private const string CUSTOM_RPT_TMPL_FOLDER = @"CUSTOM_CONFIG\RPT_TMPL";
        private const string CUSTOM_CTRL_CONFIG_FILE = "Custom_CTRL_Config.cfg";
        private const string CUSTOM_DC_CONFIG_FILE = "Custom_DC_Config.cfg";
        private const string CUSTOM_RPT_TMPL_FILE = "Custom_RPT_TMPL.TMPL";

        /// <summary>
        /// Maps a source to its full file path and creates the folder on the way; a source not
        /// listed in the switch falls through and yields an empty string.
        /// </summary>
        private string GetCustomConfigFileName(ConfigSource cfgSource)
        {
            string customCfgName = string.Empty;

            switch (cfgSource)
            {
                case ConfigSource.Controller:
                    if (Directory.Exists(Path.Combine(AppSettings.UserFolder, CUSTOM_CTRL_CONFIG_FOLDER)) == false)
                    {
                        Directory.CreateDirectory(Path.Combine(AppSettings.UserFolder, CUSTOM_CTRL_CONFIG_FOLDER));
                    }
                    customCfgName = Path.Combine(AppSettings.UserFolder, CUSTOM_CTRL_CONFIG_FOLDER, CUSTOM_CTRL_CONFIG_FILE);
                    break;

                case ConfigSource.DataCorder:
                    if (Directory.Exists(Path.Combine(AppSettings.UserFolder, CUSTOM_DC_CONFIG_FOLDER)) == false)
                    {
                        Directory.CreateDirectory(Path.Combine(AppSettings.UserFolder, CUSTOM_DC_CONFIG_FOLDER));
                    }
                    customCfgName = Path.Combine(AppSettings.UserFolder, CUSTOM_DC_CONFIG_FOLDER, CUSTOM_DC_CONFIG_FILE);
                    break;

                case ConfigSource.Template:
                    if (Directory.Exists(Path.Combine(AppSettings.UserFolder, CUSTOM_RPT_TMPL_FILE)) == false)
                    {
                        // CreateDirectory does nothing when the folder already exists, so the
                        // template folder is present once this case finishes.
                        Directory.CreateDirectory(Path.Combine(AppSettings.UserFolder, CUSTOM_RPT_TMPL_FOLDER));
                    }
                    customCfgName = Path.Combine(AppSettings.UserFolder, CUSTOM_RPT_TMPL_FOLDER, CUSTOM_RPT_TMPL_FILE);
                    break;
            }

            return customCfgName;
        }

        public bool SaveCustomConfig(object listToSerialize, ConfigSource cfgSource)
        {
            Stream saveConfig = null;
            bool isSaveSuccess = false;
            string customCfgFileName = string.Empty;

            BinaryFormatter formatter = new BinaryFormatter();

            try
            {
                customCfgFileName = GetCustomConfigFileName(cfgSource);

                // FileMode.Create replaces any existing file, so only the latest saved graph is
                // kept.
                saveConfig = File.Open(customCfgFileName, FileMode.Create);

                formatter.Serialize(saveConfig, listToSerialize);

                isSaveSuccess = true;
            }
            catch (Exception ex)
            {
                // The exception is logged and then rethrown, so a caller sees the exception rather
                // than a false result; true is returned only when serialization completes.
                Utilities.MessageLogger.HandleException(ex);
                isSaveSuccess = false;
                throw;
            }
            finally
            {
                if (saveConfig != null)
                {
                    saveConfig.Dispose();
                }
            }

            return isSaveSuccess;
        }

        public object ReadCustomConfigs(ConfigSource cfgSource)
        {
            object deserializedObject = null;
            Stream openFileStream = null;
            string customCfgFileName = string.Empty;

            BinaryFormatter deserializer = new BinaryFormatter();
            // The binder is set before deserializing, so every type name in the stream is checked
            // by CustomTemplateBinder.
            deserializer.Binder = new CustomTemplateBinder();

            try
            {
                customCfgFileName = GetCustomConfigFileName(cfgSource);

                // A missing file is not an error: null is returned and nothing is opened.
                if (File.Exists(customCfgFileName) == false)
                    return null;

                openFileStream = File.Open(customCfgFileName, FileMode.Open);

                // Only the template source is deserialized; for any other source the file is
                // opened and closed and null is returned.
                switch (cfgSource)
                {
                    case ConfigSource.Template:
                        // If the root object in the stream is not a List of CustomReportTemplate,
                        // the cast throws and the exception is logged and rethrown.
                        List<CustomReportTemplate> customTemplates = (List<CustomReportTemplate>)deserializer.Deserialize(openFileStream);
                        deserializedObject = customTemplates;
                        break;
                }

            }
            catch (Exception ex)
            {
                Utilities.MessageLogger.HandleException(ex);
                throw;
            }
            finally
            {
                if (openFileStream != null)
                {
                    openFileStream.Dispose();
                }
            }

            return deserializedObject;
        }
    }

    internal sealed class CustomTemplateBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            // Returning null lets the formatter resolve the type itself, so names with these
            // prefixes load as written in the stream.
            if (typeName != null &&
                (typeName.StartsWith("ReportingEngine.", StringComparison.Ordinal) ||
                 typeName.StartsWith("Common.", StringComparison.Ordinal) ||
                 typeName.StartsWith("System.Collections.Generic.List`1[[ReportingEngine.", StringComparison.Ordinal)))
            {
                return null;
            }

            // Any other name, including a null one, throws and stops the whole Deserialize call.
            throw new SerializationException("Unexpected type in custom template file: " + typeName);
        }
    }

}
