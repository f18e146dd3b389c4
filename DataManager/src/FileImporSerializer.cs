/*
 * Persists the list of file details as a binary file under the user folder and reads it back. Both
 * directions resolve the file through GetCustomConfigFileName, which creates the folder on demand.
 * Saving overwrites the whole file, and reading returns null when nothing has been saved yet.
 * Reads pass through a binder that accepts only the file information types, so any other type in
 * the stream throws. Failures in either direction are logged and then rethrown to the caller.
 */
namespace DataManager
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters.Binary;
    using Common;
    using Utilities;    

    public class FileImporSerializer
    {
        /// <summary>
        /// This folder is relative to AppSettings.UserFolder, and the file name below is appended
        /// to it.
        /// </summary>
        private const String IMPORT_DCX_FILE_INFO_FOLDER = @"CUSTOM_CONFIG\DATA_MGR";
        private const String DATA_MGR_FILE_INFO_FILE = @"DATA_MGR_FILE_INFO.DMGR";

        /// <summary>
        /// Restricts deserialization to the stored file information list
        /// </summary>
        private sealed class FileInfoListBinder : SerializationBinder
        {
            /// <summary>
            /// Builds an assembly-qualified name and resolves it. Only the list, a single item, or
            /// an item array pass; the array covers the list's internal backing store. Anything
            /// else, including a name that fails to resolve to a type, throws
            /// SerializationException and aborts Deserialize.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = Type.GetType(String.Format("{0}, {1}", typeName, assemblyName));

                if (type == typeof(List<DataManagerFileInfo>) || type == typeof(DataManagerFileInfo) || type == typeof(DataManagerFileInfo[]))
                    return type;

                throw new SerializationException("Unexpected type in file information: " + typeName);
            }
        }

        /// <summary>
        /// Only UserFolder maps to a file. Any other source returns an empty string, for which
        /// File.Exists reports false and File.Open throws.
        /// </summary>
        private string GetCustomConfigFileName(ConfigSource cfgSource)
        {
            String configFile = string.Empty;

            switch (cfgSource)
            {
                case ConfigSource.UserFolder:
                    // The folder is created on every lookup if it is missing, so both a first save
                    // and a first read work on a new profile.
                    if (!Directory.Exists(Path.Combine(AppSettings.UserFolder, IMPORT_DCX_FILE_INFO_FOLDER)))
                    {
                        Directory.CreateDirectory(Path.Combine(AppSettings.UserFolder, IMPORT_DCX_FILE_INFO_FOLDER));
                    }

                    configFile = Path.Combine(AppSettings.UserFolder, IMPORT_DCX_FILE_INFO_FOLDER, DATA_MGR_FILE_INFO_FILE);
                    break;
            }

            return configFile;
        }

        /// <summary>
        /// Serializes and saves Custom Configurations
        /// </summary>
        /// <param name="listToSerialize">object to serialize</param>
        /// <param name="cfgSource">indicates where configuration will be saved</param>
        /// <returns>status of save operation</returns>
        public Boolean SaveCustomConfig(Object listToSerialize, ConfigSource cfgSource)
        {
            Stream stream = null;
            Boolean result = false;
            String configFileName = String.Empty;
            BinaryFormatter formatter = new BinaryFormatter();

            try
            {
                configFileName = GetCustomConfigFileName(cfgSource);
                // FileMode.Create truncates an existing file, so each save replaces the whole
                // stored list.
                stream = File.Open(configFileName, FileMode.Create);
                // No binder is used when writing, so any object is accepted here.
                // ReadCustomConfigs can only read it back if it is a List of DataManagerFileInfo.
                formatter.Serialize(stream, listToSerialize);
                result = true;
            }
            catch (Exception ex)
            {
                // The exception is logged and then rethrown, so callers see the exception rather
                // than a false return.
                MessageLogger.HandleException(ex, LoggingType.All);
                result = false;
                throw;
            }

            finally
            {
                if (stream != null)
                {
                    stream.Dispose();
                }
            }

            return result;
        }
        /// <summary>
        /// Deserializes and reads Custom Configurations
        /// </summary>
        /// <param name="cfgSource">indicates where configuration is stored</param>
        /// <returns>System.Object</returns>
        public Object ReadCustomConfigs(ConfigSource cfgSource)
        {
            Object result = null;
            Stream stream = null;
            String configFileName = String.Empty;
            BinaryFormatter formatter = new BinaryFormatter();
            // The binder has to be in place before Deserialize runs, because it vets every type
            // named in the stream as that type is read.
            formatter.Binder = new FileInfoListBinder();

            try
            {
                configFileName = GetCustomConfigFileName(cfgSource);

                // A missing file means nothing has been saved yet. The method returns null without
                // an error, and the finally block sees a null stream.
                if (!File.Exists(configFileName))
                    return null;

                stream = File.Open(configFileName, FileMode.Open);

                switch (cfgSource)
                {
                    case ConfigSource.UserFolder:
                        // A root object that passes the binder but is not a list, such as a single
                        // item, fails this cast with InvalidCastException, which is then logged
                        // and rethrown.
                        List<DataManagerFileInfo> fileInfos = (List<DataManagerFileInfo>)formatter.Deserialize(stream);
                        result = fileInfos;
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex, LoggingType.All);
                throw;
            }
            finally
            {
                if (stream != null)
                {
                    stream.Dispose();
                }
            }

            return result;
        }
    }
}
