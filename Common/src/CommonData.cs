/*
 * Holds shared static state for the whole program: connection states, a communication message,
 * firmware revisions and the system type derived from them. Setters raise their own static change
 * events. Setting DatacorderSoftwareRev checks the number, works out SysType from its range and
 * the IsML3Platform and IsML5Platform flags, then raises both the controller and datacorder
 * version events, so those flags must be set before the revision. GetVerToSysTypeAndRel turns a
 * firmware version for one component into a system type and a status. It then checks the release
 * against the bands in SystemTypeInfo through GetMaxrelSupported.
 */
using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace Common
{
    /// <summary>
    /// Every member is static, so all callers share one copy; events are raised with a null sender,
    /// and handlers must read everything from the event arguments.
    /// </summary>
    public class CommonData
    {
        public static bool IsGridCustom = false;
        /// <summary>
        /// Created once when the type loads and shared, so a change made through it is seen by
        /// every reader.
        /// </summary>
        public static PageSettings PageSettings = new PageSettings();
        public const string SPACING = "        ";
        public const string PreTripEventSPACING = "      ";
        public const string EventSPACING = "      ";
        public const string SENSORDATA = "  ";
        public const string SENSORFORMATSPACING = "                   ";
        public static string RecentDcxContainerID { get; set; }

        private static ConnectionState _connectionState;
        private static ConnectionState _cACTRLConnectionState;
        /// <summary>
        /// Backing store behind DatacorderSoftwareRev, which is the only member that reads or
        /// writes it.
        /// </summary>
        private static int _datacorderSoftwareRev;
        private static string _comunicationMessage;
        private static int _caControllerSoftwareRev;
        /// <summary>
        /// Starts at the enum's default value and changes only through the SysType setter.
        /// </summary>
        private static SystemType _sysType;
        private static bool _isSystemTypeModified;

        /// <summary>
        /// These are static events, so a subscriber stays referenced until it unsubscribes
        /// explicitly.
        /// </summary>
        public static event EventHandler<ControllerConnectionStateEventArgs> ControllerConnectionStateChanged;
        public static event EventHandler<DatacorderConnectionStateEventArgs> DatacorderConnectionStateChanged;
        public static event EventHandler<CAControllerConnectionStateEventArgs> CAControllerConnectionStateChanged;
        public static event EventHandler<ControllerSofwareVersionChangeEventArgs> ControllerSofwareVersionChanged;
        public static event EventHandler<DatacorderSofwareVersionChangeEventArgs> DatacorderSofwareVersionChanged;
        public static event EventHandler<CAControllerSofwareVersionChangeEventArgs> CAControllerSofwareVersionChanged;
        public static event EventHandler<CommunicationMessageChangeEventArgs> CommunicationMessageChanged;
        public static event EventHandler<SystemTypeChangeEventArgs> SystemTypeChanged;

        private static System.Globalization.CultureInfo _culture;

        public static int DataCorderBytes { get; set; }
        public static bool IsML3Platform { get; set; }
        public static bool IsML5Platform { get; set; }
        /// <summary>
        /// Takes the culture of whichever thread reads it first, and later reads return that same
        /// object, even from other threads, until the setter replaces it. Setting null makes the
        /// next read take the current thread's culture again.
        /// </summary>
        public static CultureInfo CurrentCulture
        {
            get
            {
                if (_culture == null)
                {
                    _culture = Thread.CurrentThread.CurrentCulture;
                }

                return _culture;
            }
            set
            {
                _culture = value;
            }
        }
        public static SystemType SysType
        {
            get
            {
                return _sysType;
            }
            set
            {
                // Only a different value is traced and stored, so assigning the same type again
                // does nothing; this setter never raises SystemTypeChanged.
                if (_sysType != value)
                {
                    Trace.WriteLine(string.Format("SystemType Set to : {0}", value));
                    _sysType = value;
                }
            }
        }
        public static bool IsSystemTypeModified { get { return _isSystemTypeModified; } set { _isSystemTypeModified = value; } }
        private static int? _datacorderTestSoftwareRev;
        public static int? DatacorderTestSoftwareRev
        {
            get
            {
                return _datacorderTestSoftwareRev;
            }
            set
            {
                _datacorderTestSoftwareRev = value;
            }
        }
        public static int DatacorderSoftwareRev
        {
            get
            {
                return _datacorderSoftwareRev;
            }
            set
            {
                // A number outside the IsSWVersionValid ranges is ignored without error, and the
                // revision, the system type and the events all stay as they were.
                if (IsSWVersionValid(value))
                {
                    _datacorderSoftwareRev = value;
                    // On ML3 the type first defaults to ML3Recip and is then narrowed by range:
                    // 5350 gives ML3Scroll, 5750 gives ML3Janus, and a 9xxx value stays ML3Recip.
                    if (IsML3Platform)
                    {
                        SysType = SystemType.ML3Recip;
                        if (DatacorderSoftwareRev >= 5100 && DatacorderSoftwareRev <= 5199)
                            SysType = SystemType.ML3Recip;
                        else if (DatacorderSoftwareRev >= 5300 && DatacorderSoftwareRev <= 5499)
                            SysType = SystemType.ML3Scroll;
                        else if (DatacorderSoftwareRev >= 5700 && DatacorderSoftwareRev <= 5799)
                            SysType = SystemType.ML3Janus;
                    }

                    // This test runs after the ML3 block, so with both flags set an ML5 range
                    // overrides the ML3 result, and a revision outside the ML5 ranges keeps the
                    // earlier type. For example, 6320 gives ML5Scroll.
                    if (IsML5Platform)
                    {
                        if (DatacorderSoftwareRev >= 6301 && DatacorderSoftwareRev <= 6399)
                        {
                            SysType = SystemType.ML5Scroll;
                        }
                        else if (DatacorderSoftwareRev >= 6701 && DatacorderSoftwareRev <= 6799)
                        {
                            SysType = SystemType.ML5Janus;
                        }
                    }
                    else
                    {
                        // Reached only when ML5 is off. With neither flag set the type defaults to
                        // ML2iRecip and is narrowed by range: 5400 gives ML2iScroll, and 5750
                        // stays ML2iRecip because no Janus range is tested here.
                        if (!IsML3Platform)
                        {
                            SysType = SystemType.ML2iRecip;
                            if (DatacorderSoftwareRev >= 5100 && DatacorderSoftwareRev <= 5199)
                                SysType = SystemType.ML2iRecip;
                            else if (DatacorderSoftwareRev >= 5300 && DatacorderSoftwareRev <= 5499)
                                SysType = SystemType.ML2iScroll;
                            else if (DatacorderSoftwareRev >= 1200 && DatacorderSoftwareRev <= 1299)
                                SysType = SystemType.ML2;
                        }
                    }


                    // Both events fire for every accepted value, even one equal to the previous
                    // revision, and carry the number as a decimal string.
                    OnControllerSofwareVersionChanged(DatacorderSoftwareRev.ToString());
                    OnDatacorderSofwareVersionChanged(DatacorderSoftwareRev.ToString());
                }
            }
        }

        /// <summary>
        /// The bounds are inclusive: 9000-9999 holds test builds, and the rest are the production
        /// bands tested above, so 6301 passes and 6300 fails.
        /// </summary>
        public static bool IsSWVersionValid(int verNo)
        {
            if (verNo >= 9000 && verNo <= 9999) return true;
            else if (verNo >= 5100 && verNo <= 5199) return true;
            else if (verNo >= 5300 && verNo <= 5499) return true;
            else if (verNo >= 5700 && verNo <= 5799) return true;
            else if (verNo >= 6301 && verNo <= 6399) return true;
            else if (verNo >= 6701 && verNo <= 6799) return true;
            else return false;
        }
        public static CommunicationType CommType { get; set; }
        public static string CommChannel { get; set; }

        public static ConnectionState ConnState
        {
            get
            {
                return _connectionState;
            }
            set
            {
                // The value is stored before the events fire, so handlers that read ConnState see
                // the new state. Both events fire on every assignment, including a repeat of the
                // same state.
                _connectionState = value;
                OnControllerConnectionStateChanged(value);
                OnDatacorderConnectionStateChanged(value);
            }
        }

        /// <summary>
        /// Raises only the CA controller event, where ConnState notifies two sets of listeners.
        /// </summary>
        public static ConnectionState CACTRLConnState
        {
            get
            {
                return _cACTRLConnectionState;
            }
            set
            {
                _cACTRLConnectionState = value;
                OnCAControllerConnectionStateChanged(value);
            }
        }

        public static int CAControllerSoftwareRev
        {
            get
            {
                return _caControllerSoftwareRev;
            }
            set
            {
                // Unlike DatacorderSoftwareRev, every value is stored and announced with no range
                // check and no system-type derivation.
                _caControllerSoftwareRev = value;
                OnCAControllerSofwareVersionChanged(value.ToString());
            }
        }
        public static bool _isuserscale = false;

        public static string CommunicationMessage
        {
            get
            {
                return _comunicationMessage;
            }
            set
            {
                // Stored before the event fires, so handlers reading CommunicationMessage see the
                // new text.
                _comunicationMessage = value;
                OnCommunicationMessageChanged(value);
            }
        }

        #region "Enumerations"
        /// <summary>
        /// Nested inside CommonData, so outside code refers to it as CommonData.enuComponents.
        /// </summary>
        public enum enuComponents
        {
            COMP_DC = 0,
            COMP_CONT = 1,
            COMP_CA = 2
        }

        public static string findString = string.Empty;
        public static int searchCount = 0;
        /// <summary>
        /// Read by GetVerToSysTypeAndRel: when it is ML5Scroll, test versions 9200-9299 are classed
        /// as ML5Scroll instead of ML2.
        /// </summary>
        public static SystemType DCXSysType;
        /// <summary>
        /// Each On helper raises its event only when a handler is attached, passing a null sender
        /// because the class has no instance.
        /// </summary>
        public static void OnControllerConnectionStateChanged(ConnectionState connectionState)
        {
            if (ControllerConnectionStateChanged != null)
                ControllerConnectionStateChanged(null, new ControllerConnectionStateEventArgs(connectionState));
        }

        public static void OnDatacorderConnectionStateChanged(ConnectionState connectionState)
        {
            if (DatacorderConnectionStateChanged != null)
                DatacorderConnectionStateChanged(null, new DatacorderConnectionStateEventArgs(connectionState));
        }

        public static void OnControllerSofwareVersionChanged(string softwareversion)
        {
            if (ControllerSofwareVersionChanged != null)
                ControllerSofwareVersionChanged(null, new ControllerSofwareVersionChangeEventArgs(softwareversion));
        }

        public static void OnDatacorderSofwareVersionChanged(string softwareversion)
        {
            if (DatacorderSofwareVersionChanged != null)
                DatacorderSofwareVersionChanged(null, new DatacorderSofwareVersionChangeEventArgs(softwareversion));
        }

        public static void OnCommunicationMessageChanged(string message)
        {
            if (CommunicationMessageChanged != null)
                CommunicationMessageChanged(null, new CommunicationMessageChangeEventArgs(message));
        }

        public static void OnCAControllerConnectionStateChanged(ConnectionState connectionState)
        {
            if (CAControllerConnectionStateChanged != null)
                CAControllerConnectionStateChanged(null, new CAControllerConnectionStateEventArgs(connectionState));
        }

        public static void OnCAControllerSofwareVersionChanged(string cacontsoftwareversion)
        {
            if (CAControllerSofwareVersionChanged != null)
                CAControllerSofwareVersionChanged(null, new CAControllerSofwareVersionChangeEventArgs(cacontsoftwareversion));
        }

        /// <summary>
        /// Public so that callers can announce a system type change; nothing in this class calls
        /// it.
        /// </summary>
        public static void OnSystemTypeChanged(SystemType sysType)
        {
            if (SystemTypeChanged != null)
                SystemTypeChanged(null, new SystemTypeChangeEventArgs(sysType));
        }

        /// <summary>
        /// Turns a numeric system-type code into the enum. Codes 1, 2 and 3, and unlisted ones such
        /// as 4, 8, 9 or 255, all give SYSNONE.
        /// </summary>
        public static SystemType GetSystemType(int value)
        {
            var systype = SystemType.SYSNONE;
            switch (value)
            {
                case 0:
                    systype = SystemType.ML1;
                    break;
                case 1:
                    systype = SystemType.SYSNONE;
                    break;
                case 2:
                    systype = SystemType.SYSNONE;
                    break;
                case 3:
                    systype = SystemType.SYSNONE;
                    break;
                case 5:
                    systype = SystemType.ML2iRecip;
                    break;
                case 6:
                    systype = SystemType.ML2iScroll;
                    break;
                case 7:
                    systype = SystemType.ML2;
                    break;
                case 10:
                    systype = SystemType.ML3Recip;
                    break;
                case 11:
                    systype = SystemType.ML3Scroll;
                    break;
                case 12:
                    systype = SystemType.ML3Janus;
                    break;
                case 13:
                    systype = SystemType.ML5Scroll;
                    break;
                case 14:
                    systype = SystemType.ML5Janus;
                    break;
                default:
                    break;
            }
            return systype;
        }

        /// <summary>
        /// The name that SystemType.cs declares first for the value; the aliases declared after it
        /// share the value, so ToString could give any of them.
        /// </summary>
        public static string GetSystemTypeName(SystemType sysType)
        {
            FieldInfo field = typeof(SystemType).GetFields(BindingFlags.Public | BindingFlags.Static).FirstOrDefault(item => (SystemType)item.GetValue(null) == sysType);
            return field != null ? field.Name : sysType.ToString();
        }

        /// <summary>
        /// Classifies Version for the component CompIn and writes bySysType. Release is set to
        /// Version only when the final range check passes. Test and production versions both end
        /// with MSG_SUCCESS or REL_NO_SUPPORT, unless classification fails early.
        /// </summary>
        public static StatusCodes GetVerToSysTypeAndRel(AttrSRC CompIn, int Version, ref SystemType bySysType, ref int Release)
        {
            StatusCodes l_Status = StatusCodes.SYSTYPE_NOT_FOUND;
            long RelVal = 0;
            int CompType;
            bool l_IsML3flag = false;
            bool l_IsTestVersionflag = false;
            bool l_IsML5Version = false;

            CompType = 0;
            int MAXREL = 57;
            int TestComponent = -9999;
            bool Is_ML5Platform = false;
            try
            {
                // Values above 9000 are treated as test builds and sorted by hundreds band.
                // Exactly 9000 goes to the production branch and ends as SYSTYPE_NOT_FOUND.
                if (Version > 9000)      //TestSW version
                {
                    if (Version >= 9100 && Version < 9200)
                    {
                        // The 9100-9199 band fixes CompType at 1, so the component check below
                        // fails unless CompIn converts to 1.
                        bySysType = SystemType.ML2;
                        CompType = 1;
                    }
                    else if (Version >= 9200 && Version < 9300 && DCXSysType != SystemType.ML5Scroll)
                    {
                        // 9200-9299 is ML2 with CompType 0 only when DCXSysType is not ML5Scroll;
                        // otherwise the band falls through to the ML5Scroll branch below.
                        bySysType = SystemType.ML2;
                        CompType = 0;
                    }
                    else if (Version >= 9300 && Version < 9400)
                    {
                        // The 9300-9399 band sets only CompType 2 and leaves bySysType as the
                        // caller passed it in.
                        CompType = 2;
                    }
                    else if (Version >= 9500 && Version < 9600)
                    {
                        // Parity decides the type, so 9502 gives ML2iRecip and 9503 gives
                        // ML2iScroll; CompType copies CompIn, so the component check always
                        // passes.
                        if (Version % 2 == 0)
                        {
                            CompType = (int)CompIn;
                            bySysType = SystemType.ML2iRecip;
                        }
                        else
                        {
                            CompType = (int)CompIn;
                            bySysType = SystemType.ML2iScroll;
                        }
                    }
                    else if (Version >= 9600 && Version < 9700 || (Version >= 9200 && Version < 9300))            //ML5-Scroll
                    {
                        // ML5 test bands set Is_ML5Platform, which skips both component checks
                        // while CompType stays 0.
                        bySysType = SystemType.ML5Scroll;
                        Is_ML5Platform = true;
                    }
                    else if (Version >= 9800 && Version < 9900)            //ML5-Janus
                    {
                        bySysType = SystemType.ML5Janus;
                        Is_ML5Platform = true;
                    }
                    else if (Version >= 9700 && Version < 9800)            //ML3-Janus begin 9700 is for Testing
                    {
                        CompType = (int)CompIn;
                        bySysType = SystemType.ML3Janus;
                        l_IsML3flag = true;
                    }
                    else
                    {
                        // Unlisted test bands such as 9450 or 9950 return REL_NO_SUPPORT at once
                        // and leave bySysType as passed in.
                        l_Status = StatusCodes.REL_NO_SUPPORT;
                        return l_Status;
                    }

                    // A test band with a fixed CompType rejects a mismatched component here. For
                    // example, 9150 with CompIn converting to 0 returns SYSNONE with
                    // SYSTYPE_NOT_FOUND.
                    if (CompType != (int)CompIn && !Is_ML5Platform)
                    {
                        bySysType = SystemType.SYSNONE;
                        l_Status = StatusCodes.SYSTYPE_NOT_FOUND;
                        return l_Status;
                    }
                    l_IsTestVersionflag = true;
                    l_Status = StatusCodes.TEST_RELEASE;
                }
                else
                {
                    l_IsTestVersionflag = false;
                    // The production ranges do not overlap, so their order does not matter. Gaps
                    // such as 1000-1201, 5100, 5200-5299 or 6300 end as SYSTYPE_NOT_FOUND.
                    if (Version >= 5700 && Version <= 5799)
                    {
                        CompType = (int)CompIn;
                        bySysType = SystemType.ML3Janus;
                    }
                    else if (Version >= 6301 && Version <= 6399)   //ML5-Scroll
                    {
                        CompType = (int)CompIn;
                        bySysType = SystemType.ML5Scroll;
                    }
                    else if (Version >= 6700 && Version <= 6799)   //ML5-Janus
                    {
                        CompType = (int)CompIn;
                        bySysType = SystemType.ML5Janus;
                    }
                    else if (Version >= 5301 && Version <= 5399)
                    {
                        CompType = (int)CompIn;
                        bySysType = SystemType.ML2iScroll;
                    }
                    else if (Version >= 5101 && Version <= 5199)
                    {
                        CompType = (int)CompIn;
                        bySysType = SystemType.ML2iRecip;
                    }
                    else if (Version >= 2102 && Version <= 2199)
                    {
                        // 2102-2199 and 1202-1299 both map to ML2 but require different
                        // components, CompType 0 and CompType 1.
                        bySysType = SystemType.ML2;
                        CompType = 0;
                    }
                    else if (Version >= 1202 && Version <= 1299)
                    {
                        bySysType = SystemType.ML2;
                        CompType = 1;
                    }
                    else if (Version >= 3101 && Version <= 3199)
                    {
                        // 3101-3199 sets CompType 2 without touching bySysType, so the range check
                        // uses whatever type the caller passed in.
                        CompType = 2;
                    }
                    else if (Version >= 0 && Version <= 999)
                    {
                        // 0-999 is ML1 for any component; negative versions fall through to the
                        // not-found branch.
                        CompType = (int)CompIn;
                        bySysType = SystemType.ML1;
                    }
                    else
                    {
                        bySysType = SystemType.SYSNONE;
                        l_Status = StatusCodes.SYSTYPE_NOT_FOUND;
                        return l_Status;
                    }
                }
                // Repeats the component check for production versions. ML5 test bands skip it
                // through Is_ML5Platform, and production ML5 versions pass because CompType copies
                // CompIn.
                if (CompType != (int)CompIn && !Is_ML5Platform)
                {
                    bySysType = SystemType.SYSNONE;
                    l_Status = StatusCodes.SYSTYPE_NOT_FOUND;
                    return l_Status;
                }
                l_Status = StatusCodes.MSG_SUCCESS;
				// The system type is passed as a short, so ML5 types keep their value, and
				// CompType picks the component band. For example, ML2iRecip 5150 is checked
				// against the 5101-5199 band of the record for code 5. On REL_NO_SUPPORT the
				// caller's Release is left unchanged.
				bool rel = GetMaxrelSupported((short)bySysType, (MLComponents)CompType, (ushort)Version);
				if (rel == false)
					l_Status = StatusCodes.REL_NO_SUPPORT;
				else
					Release = Version;

			}
            finally
            {
            }
            return l_Status;
        }

		/// <summary>
		/// Builds the SystemTypeInfo table on first use, takes the first record whose SysType
		/// matches, and tests ReleaseNo against the chosen component's inclusive band. A type with
		/// no record, or a component outside the three cases, counts as supported. For example, ML2
		/// controller release 1205 lies in 1202-1207 and passes, while 1208 fails.
		/// </summary>
		public static bool GetMaxrelSupported(short systemType, MLComponents component, ushort ReleaseNo)
		{
			bool flag_supported = true;
			SystemType sysType = (SystemType)systemType;

			if (SystemTypeInfo.SystemTypes == null)
			{
				SystemTypeInfo.InitializeSystemTypeInfo();
			}
			// Look for matching record.
			SystemTypeDetails dmMatchedRecord = SystemTypeInfo.SystemTypes.Find(item => item.SysType == sysType);

			if (dmMatchedRecord != null)
			{
				switch (component)
				{
					case MLComponents.COMP_CONT:
						flag_supported = (dmMatchedRecord.CTRL.FirstSuppRel <= ReleaseNo && ReleaseNo <= dmMatchedRecord.CTRL.LastSuppRel);
						break;
					case MLComponents.COMP_DC:
						flag_supported = (dmMatchedRecord.DC.FirstSuppRel <= ReleaseNo && ReleaseNo <= dmMatchedRecord.DC.LastSuppRel);
						break;
					case MLComponents.COMP_CA:
						flag_supported = (dmMatchedRecord.CA.FirstSuppRel <= ReleaseNo && ReleaseNo <= dmMatchedRecord.CA.LastSuppRel);
						break;
				}
			}
			return flag_supported;
		}

        #endregion
    }
}
