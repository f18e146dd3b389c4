/*
 * Plain data records for configuration options: which numbered word and bit mask an option
 * occupies, each setting's code and mask, setting descriptions, and per-system-type dependencies
 * between options. They hold no logic and relate only through shared option numbers, word numbers
 * and setting codes.
 */
using System;

namespace DataPlugin
{
    public class ConfigWordMap
    {
        public int OptionNumber { get; set; }
        public Byte WordNumber { get; set; }
        public UInt16 WordMask { get; set; }

        public ConfigWordMap(int optionNo, int wordNo, int wordMask)
        {
            OptionNumber = optionNo;
            // Narrowing casts keep only the low bits in the default unchecked context, so a word
            // number of 300 becomes 44 and a mask of 0x1FFFF becomes 0xFFFF.
            WordNumber = (Byte)wordNo;
            WordMask = (UInt16)wordMask;
        }
    }

    public class ConfigOptionSettingMask
    {
        public int OptionNumber { get; set; }
        public Byte WordNumber { get; set; }
        public int SettingCode { get; set; }
        public int SettingMask { get; set; }

        public ConfigOptionSettingMask(int optionNo, int wordNo, int settingCode, int settingMask)
        {
            OptionNumber = optionNo;
            WordNumber = (Byte)wordNo;
            SettingCode = settingCode;
            SettingMask = settingMask;
        }
    }

    public class ConfigOptionSetting
    {
        public int OptionNumber { get; set; }
        public int SettingCode { get; set; }
        public string SettingDesc { get; set; }

        public ConfigOptionSetting(int optionNo, int settingCode, string desc)
        {
            OptionNumber = optionNo;
            SettingCode = settingCode;
            SettingDesc = desc;
        }
    }

    public class ConfigOptionDependency
    {
        public Common.SystemType SysType { get; set; }
        public int OptionID { get; set; }
        public int DependentSettingCode { get; set; }
        public int DependentOptionID { get; set; }

        /// <summary>
        /// Callers pass the dependent option ID before the dependent setting code, which is the
        /// reverse of the property order below.
        /// </summary>
        public ConfigOptionDependency(
            Common.SystemType sysType,
            int optionId,
            int dependentOptionId,
            int dependentSettingCode)
        {
            SysType = sysType;
            OptionID = optionId;
            DependentSettingCode = dependentSettingCode;
            DependentOptionID = dependentOptionId;
        }
    }
}
