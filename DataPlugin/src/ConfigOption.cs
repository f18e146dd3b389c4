/*
 * Holds one option of a system type, filled in by its constructor from the shared ConfigData
 * lists. Settings, masks and word map are matched by option number, and dependencies by system
 * type and option ID. IsVisible, SelectedSetting and OptionValueCode raise PropertyChanged on
 * every set, even when the value is unchanged, so bound views refresh; the other properties raise
 * nothing.
 */
using Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Utilities;

namespace DataPlugin
{
    public class ConfigOption : INotifyPropertyChanged
    {
        private int _optionValueCode;
        /// <summary>
        /// This field is public, so writing it directly skips the SelectedSetting notification and
        /// bound views are not told.
        /// </summary>
        public ConfigOptionSetting _selectedSetting = null;
        private bool _isVisible;

        public SystemType SysType { get; set; }
        public byte OptionID { get; set; }
        public int FirstRelease { get; set; }
        public int LastRelease { get; set; }
        public bool IsSelectable { get; set; }
        public bool IsVisible
        {
            get
            {
                return _isVisible;
            }
            set
            {
                _isVisible = value;
                OnPropertyChanged("IsVisible");
            }
        }

        public string Desc { get; set; }
        public ConfigOptionSetting SelectedSetting
        {
            get
            {
                return _selectedSetting;
            }
            set
            {
                _selectedSetting = value;
                OnPropertyChanged("SelectedSetting");
            }
        }

        public int OptionValueCode
        {
            get
            {
                return _optionValueCode;
            }
            set
            {
                _optionValueCode = value;
                OnPropertyChanged("OptionValueCode");
            }
        }

        public string DisplayText { get; set; }

        public int OptionRefNumber { get; set; }
        public List<ConfigOptionSetting> Settings { get; set; }
        public List<ConfigOptionSettingMask> SettingsMask { get; set; }
        public List<ConfigWordMap> WordMap { get; set; }

        public List<ConfigOptionDependency> OptionDependencies { get; set; }


        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The null check covers the case where nothing has subscribed yet, so a set with no
        /// listeners does nothing beyond storing the value.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if(PropertyChanged != null)
            {
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public ConfigOption(int sysType, int optionId, int firstRev, int lastRev, bool isSelectable, string desc, int optionNo)
        {
            // Only codes 5, 6, 7 and 10 to 13 are mapped; any other code leaves SysType at the
            // enum's default value.
            switch (sysType)
            {
                case 5: this.SysType = SystemType.ML2iRecip; break;
                case 6: this.SysType = SystemType.ML2iScroll; break;
                case 7: this.SysType = SystemType.ML2; break;
                case 10: this.SysType = SystemType.ML3Recip; break;
                case 11: this.SysType = SystemType.ML3Scroll; break;
                case 12: this.SysType = SystemType.ML3Janus; break;
                case 13: this.SysType = SystemType.ML5Scroll; break;
            }

            // Outside a checked context the cast keeps only the low 8 bits, so an optionId of 300
            // gives an OptionID of 44.
            this.OptionID = (byte)optionId;
            this.FirstRelease = firstRev;
            this.LastRelease = lastRev;
            this.IsSelectable = isSelectable;
            this.Desc = desc;
            this.OptionRefNumber = optionNo;
            this.Settings = ConfigData.ConfigOptionSettings.FindAll(item => item.OptionNumber == optionNo);
            this.SettingsMask = ConfigData.ConfigOptionSettingsMask.FindAll(item => item.OptionNumber == optionNo);
            this.WordMap = ConfigData.ConfigOptionWordMap.FindAll(item => item.OptionNumber == optionNo);
            // SysType must already be set by the switch above, because this filter matches on it
            // as well as on the option ID.
            this.OptionDependencies = ConfigData.OptionDependencies.FindAll(item => item.SysType == this.SysType && item.OptionID == optionId);

            // This set raises PropertyChanged, but no handler can be attached yet during
            // construction.
            this.IsVisible = true;
        }

        public void ToString()
        {
            // Logs SEL or FIX, then the ID, description, display text and value code.
            MessageLogger.LogMessage( String.Format("{0} - ({1}) {2} : {3} ({4})", (this.IsSelectable ? "SEL" : "FIX"), this.OptionID, this.Desc, this.DisplayText, this.OptionValueCode));
        }
    }

}
