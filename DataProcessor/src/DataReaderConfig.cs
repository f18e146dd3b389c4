/*
 * Holds one DataReader configuration as a temperature unit and four float setpoints, and parses it
 * from and writes it back to a semicolon-separated Key=Value line. Setpoint setters go through
 * SetValue, which raises a property-change notification and sets ContentChanged. A successful
 * InitializeConfigString clears that flag at the end, so a freshly loaded configuration counts as
 * unchanged. DRConfigTempUnit and DRConfigOption present the unit as a list of selectable options.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using Common;

namespace DataProcessor
{
    /// <summary>
    /// One DataReader configuration, as the DataReader lists it (*B5) and takes it (#B6), and as the database keeps it:
    /// one line of Key=Value pairs joined by ";", e.g. "TempUnit=C;TempSetpoint=-18;HumiditySetpoint=85;OxygenSetpoint=5;CO2Setpoint=10".
    /// </summary>
    public class DataReaderConfig : NotifyPropertyChangedBase
    {
        /// <summary>
        /// Fixes the key order for both parsing, where values are looked up by index, and writing;
        /// the values array in GetConfigString must list the properties in this same order.
        /// </summary>
        private static readonly string[] Keys = { "TempUnit", "TempSetpoint", "HumiditySetpoint", "OxygenSetpoint", "CO2Setpoint" };

        private bool _selected;
        private DRConfigStatus _status = DRConfigStatus.CONFIG_NONE;
        private float _tempSetpoint;
        private float _humiditySetpoint;
        private float _oxygenSetpoint;
        private float _co2Setpoint;

        /// <summary>
        /// Selected and Status pass false, so changing them never marks the content as changed.
        /// </summary>
        public bool Selected { get { return _selected; } set { SetValue(ref _selected, value, false); } }
        public DRConfigStatus Status { get { return _status; } set { SetValue(ref _status, value, false); } }
        /// <summary>
        /// DRConfigKeyBase.DataReaderKey plus the position for a configuration read from the DataReader,
        /// DRConfigKeyBase.DatabaseKey plus the position for one of the database.
        /// </summary>
        public int AutoNumKey { get; set; }
        /// <summary>
        /// Set by every change of a setpoint.
        /// </summary>
        public bool ContentChanged { get; set; }

        /// <summary>
        /// A plain auto-property: replacing the unit neither raises a notification nor sets
        /// ContentChanged.
        /// </summary>
        public DRConfigTempUnit TempUnit { get; set; } = new DRConfigTempUnit(DRCfgTempUnits.C);
        public float TempSetpoint { get { return _tempSetpoint; } set { SetValue(ref _tempSetpoint, value, true); } }
        public float HumiditySetpoint { get { return _humiditySetpoint; } set { SetValue(ref _humiditySetpoint, value, true); } }
        public float OxygenSetpoint { get { return _oxygenSetpoint; } set { SetValue(ref _oxygenSetpoint, value, true); } }
        public float CO2Setpoint { get { return _co2Setpoint; } set { SetValue(ref _co2Setpoint, value, true); } }

        public DrCfgParseStatus InitializeConfigString(string configString)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            // "A=1;B=2" splits into ["A","1"] and ["B","2"]. A pair with no "=" or with two "=",
            // an empty string, or a trailing ";" gives a piece whose length is not 2, which fails
            // the whole parse.
            foreach (string[] keyValue in configString.Split(';').Select(pair => pair.Split('=')))
            {
                if (keyValue.Length != 2)
                    return DrCfgParseStatus.CONFIG_GETSTRING_ERROR;
                // A repeated key overwrites its earlier value, so the count below is of distinct
                // keys.
                values[keyValue[0]] = keyValue[1];
            }

            // Only the count is checked, not the names; five distinct unknown keys pass here and
            // then fail at the lookups below, which the catch turns into a parse error.
            if (values.Count < Keys.Length)
                return DrCfgParseStatus.CONFIG_HAS_LESS_KEYS;
            if (values.Count > Keys.Length)
                return DrCfgParseStatus.CONFIG_HAS_MORE_KEYS;

            try
            {
                // Any failure in this block, such as a missing key, an unknown unit or a
                // non-numeric setpoint, returns CONFIG_GETSTRING_ERROR. Setpoints assigned before
                // the failing one keep their new values, and ContentChanged stays set.
                TempUnit = new DRConfigTempUnit((DRCfgTempUnits)Enum.Parse(typeof(DRCfgTempUnits), values[Keys[0]]));
                // The invariant culture makes "-18.5" parse with a dot whatever the machine's
                // locale.
                TempSetpoint = float.Parse(values[Keys[1]], CultureInfo.InvariantCulture);
                HumiditySetpoint = float.Parse(values[Keys[2]], CultureInfo.InvariantCulture);
                OxygenSetpoint = float.Parse(values[Keys[3]], CultureInfo.InvariantCulture);
                CO2Setpoint = float.Parse(values[Keys[4]], CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return DrCfgParseStatus.CONFIG_GETSTRING_ERROR;
            }

            // Cleared last, because each setpoint assignment above sets it.
            ContentChanged = false;
            return DrCfgParseStatus.CONFIG_HAS_VALID_DATA;
        }

        public string GetConfigString()
        {
            // Convert.ToString on the selected option falls back to DRConfigOption.ToString, which
            // gives the unit name, such as "C". Floats are written in the invariant culture, so
            // -18 becomes "-18" and 85.5 becomes "85.5", and InitializeConfigString can read the
            // output back.
            object[] values = { TempUnit.SelectedOption, TempSetpoint, HumiditySetpoint, OxygenSetpoint, CO2Setpoint };
            return string.Join(";", Keys.Select((key, i) => key + "=" + Convert.ToString(values[i], CultureInfo.InvariantCulture)));
        }

        public DataReaderConfig DeepCopy()
        {
            // The initializer runs in order: the setpoint setters set ContentChanged to true, and
            // the final ContentChanged assignment restores the source's flag. The copy gets its
            // own TempUnit, rebuilt from the selected option's index.
            return new DataReaderConfig()
            {
                Selected = Selected, Status = Status, AutoNumKey = AutoNumKey, TempUnit = new DRConfigTempUnit((DRCfgTempUnits)TempUnit.SelectedOption.OptionIndex),
                TempSetpoint = TempSetpoint, HumiditySetpoint = HumiditySetpoint, OxygenSetpoint = OxygenSetpoint, CO2Setpoint = CO2Setpoint, ContentChanged = ContentChanged
            };
        }

        /// <summary>
        /// CallerMemberName fills propertyName with the calling property's name, such as
        /// "TempSetpoint". The flag is OR-ed, so a non-content change never clears it, and the
        /// notification is raised even when the value is unchanged.
        /// </summary>
        private void SetValue<T>(ref T field, T value, bool changesContent, [CallerMemberName] string propertyName = null)
        {
            field = value;
            ContentChanged |= changesContent;
            OnPropertyChanged(propertyName);
        }
    }

    /// <summary>
    /// The temperature unit of a configuration: one of the options C and F (DRCfgTempUnits).
    /// </summary>
    public class DRConfigTempUnit
    {
        public DRConfigTempUnit(DRCfgTempUnits unit)
        {
            // Enum.GetValues returns the members in ascending numeric order. Options[(int)unit]
            // then selects by numeric value, which relies on each member's value equalling its
            // position in this list. Every instance builds its own option list.
            Options = Enum.GetValues(typeof(DRCfgTempUnits)).Cast<DRCfgTempUnits>().Select(option => new DRConfigOption() { OptionIndex = (int)option }).ToList();
            SelectedOption = Options[(int)unit];
        }

        public List<DRConfigOption> Options { get; private set; }
        public DRConfigOption SelectedOption { get; set; }
    }

    public class DRConfigOption
    {
        public int OptionIndex { get; set; }

        public override string ToString()
        {
            // Casts the index back to the enum, so the text is the member name, such as "C", which
            // is what GetConfigString writes.
            return ((DRCfgTempUnits)OptionIndex).ToString();
        }
    }
}
