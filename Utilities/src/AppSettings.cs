using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Common;

namespace Utilities
{
    /// <summary>
    /// Application settings shared by the programs and libraries, and the state of the current session.
    /// The options are kept in one XML file under the user's application-data folder.
    /// </summary>
    public static class AppSettings
    {
        #region Constants

        private const string SETTINGS_FILE = "AppSettings.xml";

        /// <summary>
        /// Settings written by Save() and read back by Read(); the other members live for the session only.
        /// </summary>
        private static readonly string[] SavedSettings = new string[] {
            "WorkingDirectory", "ReportDirectory", "ComPort", "CommunicationType", "SelectedTemperatureUnits",
            "SelectedLogging", "DebugLogEnabled", "IsML5Enabled", "CacheExpiry_SEC", "ViewDataAllDocumentsSaved",
            "RESTBaseAddress", "UnitIPAddress", "UnitPortNumber" };

        #endregion

        #region Options

        public static string UserFolder { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DataLINE");
        public static string WorkingDirectory { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "DataLINE");
        public static string ReportDirectory { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "DataLINE");
        public static byte ComPort { get; set; } = 1;
        public static CommunicationType CommunicationType { get; set; } = CommunicationType.Serial;
        public static TemperatureUnits SelectedTemperatureUnits { get; set; } = TemperatureUnits.Centigrade;
        public static int SelectedLogging { get; set; } = (int)LoggingType.All;
        public static bool DebugLogEnabled { get; set; }
        public static bool IsML5Enabled { get; set; } = true;
        public static int CacheExpiry_SEC { get; set; } = 5;
        public static bool ViewDataAllDocumentsSaved { get; set; } = true;

        /// <summary>Scheme, host and port of the unit's REST API</summary>
        public static string RESTBaseAddress { get; set; } = "https://192.168.7.2";
        /// <summary>Address and port of the unit's TCP link</summary>
        public static string UnitIPAddress { get; set; } = "192.168.7.2";
        public static int UnitPortNumber { get; set; } = 2167;

        #endregion

        #region Session State

        public static string IPToCommunicate { get; set; } = UnitIPAddress;
        public static int PortNumberToCommunicate { get; set; } = UnitPortNumber;
        public static bool IsTLSEnabled { get; set; }
        public static double TLSVersion { get; set; }
        public static string Token { get; set; }
        public static string Session_Id { get; set; }
        public static int LoginTimeout { get; set; }
        public static bool IsServiceUnAvailable { get; set; }
        public static bool IsMaxConnectionsReached { get; set; }
        public static bool DownloadInProgress { get; set; }
        public static bool CancelDownloadOnSleep { get; set; }
        public static int ControllerVersion { get; set; }
        public static string ContainerID { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Reads the saved options; the defaults stay where the file or a value is missing. The TCP link takes the unit's address
        /// </summary>
        public static void Read()
        {
            string settingsFile = Path.Combine(UserFolder, SETTINGS_FILE);
            if (!File.Exists(settingsFile))
            {
                return;
            }

            foreach (XElement setting in XElement.Load(settingsFile).Elements().Where(e => SavedSettings.Contains(e.Name.LocalName)))
            {
                PropertyInfo property = typeof(AppSettings).GetProperty(setting.Name.LocalName);
                property.SetValue(null, property.PropertyType.IsEnum ? Enum.Parse(property.PropertyType, setting.Value)
                    : Convert.ChangeType(setting.Value, property.PropertyType, CultureInfo.InvariantCulture));
            }
            IPToCommunicate = UnitIPAddress;
            PortNumberToCommunicate = UnitPortNumber;
        }

        /// <summary>
        /// Saves the options
        /// </summary>
        public static void Save()
        {
            XElement settings = new XElement("AppSettings", SavedSettings.Select(name =>
                new XElement(name, Convert.ToString(typeof(AppSettings).GetProperty(name).GetValue(null), CultureInfo.InvariantCulture))));
            Directory.CreateDirectory(UserFolder);
            settings.Save(Path.Combine(UserFolder, SETTINGS_FILE));
        }

        #endregion
    }
}
