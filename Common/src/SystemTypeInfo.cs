/*
 * Static table of system types, each with an address and a supported release band for the
 * datacorder, the controller and the CA part. SystemTypes stays null until
 * InitializeSystemTypeInfo runs. GetMaxrelSupported in CommonData runs it on first use and then
 * looks records up by SysType.
 */
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// Each record turns its numeric code into a SystemType through CommonData.GetSystemType, so
    /// code 255 is stored as SYSNONE.
    /// </summary>
    public class SystemTypeDetails
    {
        #region Variables

        public SystemType SysType;
        public string Desc;
        public MLComponent DC;
        public MLComponent CTRL;
        public MLComponent CA;
        public byte Platform;

        #endregion
        #region Constructors

        public SystemTypeDetails(int systemType, string desc, int dCAddress, int dCFirstSuppRel, int dCLastSuppRel,
            int contAddress, int contFirstSuppRel, int contLastSuppRel,
            int cAAddress, int cAFirstSuppRel, int cALastSuppRel, int platform)
        {
            this.SysType = CommonData.GetSystemType(systemType);
            this.Desc = desc;

            // Arguments are narrowed by casts in the default unchecked context, so an address
            // above 255 or a release above 65535 wraps without error.
            this.DC.Address = (byte)dCAddress;
            this.DC.FirstSuppRel = (ushort)dCFirstSuppRel;
            this.DC.LastSuppRel = (ushort)dCLastSuppRel;

            this.CTRL.Address = (byte)contAddress;
            this.CTRL.FirstSuppRel = (ushort)contFirstSuppRel;
            this.CTRL.LastSuppRel = (ushort)contLastSuppRel;

            this.CA.Address = (byte)cAAddress;
            this.CA.FirstSuppRel = (ushort)cAFirstSuppRel;
            this.CA.LastSuppRel = (ushort)cALastSuppRel;

            this.Platform = (byte)platform;
        }

        #endregion
    }

    public class SystemTypeInfo
    {
        private static List<SystemTypeDetails> _systemTypes;

        public static List<SystemTypeDetails> SystemTypes { get { return _systemTypes; } }

        public static void InitializeSystemTypeInfo()
        {
            // Each call builds a new list and replaces the old one. The table has no ML5Janus row,
            // so GetMaxrelSupported treats every ML5Janus release as supported.
            _systemTypes = new List<SystemTypeDetails>();
            // Each row gives the code and name, then the address, first and last release for the
            // datacorder, the controller and the CA part, then the platform. For example, the ML2
            // row allows controller releases 1202-1207.
            _systemTypes.Add(new SystemTypeDetails(0, "ML1", 0, 0, 999, 0, 0, 999, 0, 0, 0, 10));
            _systemTypes.Add(new SystemTypeDetails(5, "ML2i", 48, 5101, 5199, 48, 5101, 5199, 40, 3101, 3115, 10));
            _systemTypes.Add(new SystemTypeDetails(6, "ML2i-Scroll", 48, 5301, 5399, 48, 5301, 5399, 40, 3101, 3115, 10));
            _systemTypes.Add(new SystemTypeDetails(7, "ML2", 48, 2102, 2104, 36, 1202, 1207, 40, 3101, 3107, 10));
            _systemTypes.Add(new SystemTypeDetails(10, "ML3", 48, 5101, 5199, 48, 5101, 5199, 40, 3101, 3115, 110));
            _systemTypes.Add(new SystemTypeDetails(11, "ML3-Scroll", 48, 5301, 5399, 48, 5301, 5399, 40, 3101, 3115, 110));
            _systemTypes.Add(new SystemTypeDetails(12, "ML3-Janus", 48, 5700, 5799, 48, 5700, 5799, 40, 3101, 3115, 110));
            _systemTypes.Add(new SystemTypeDetails(13, "ML5-Scroll", 48, 6301, 6399, 48, 6301, 6399, 40, 3101, 3115, 110));
            _systemTypes.Add(new SystemTypeDetails(255, "Unknown", 0, 0, 0, 0, 0, 0, 0, 0, 0, 10));
        }
    }
}
