/*
 * Fixed lengths, block sizes, record identifiers and a record delimiter used across the library.
 * Most are public static fields rather than const, so they are read at run time and any caller can
 * reassign them.
 */
namespace Common
{
    public class Constants
    {
        public static ushort MAX_CONTID_LENGTH = 11;
        public static ushort MAX_DCSERIAL_LENGTH = 8;
        public static ushort MAX_CONTSERIAL_LENGTH = 8;
        public static ushort MAX_CASERIAL_LENGTH = 8;

        /// <summary>
        /// The five TABLE13 block sizes add up to 141.
        /// </summary>
        public static ushort TABLE13_BLK1_SIZE = 53;
        public static ushort TABLE13_BLK2_SIZE = 4;
        public static ushort TABLE13_BLK3_SIZE = 15;
        public static ushort TABLE13_BLK4_SIZE = 53;
        public static ushort TABLE13_BLK5_SIZE = 16;
        public static ushort RAWOFF2_RECNUM = 2;

        public const string DELIMITER_QQQZZ = "QQQZZ";
        public static int SENSORDATA_PSEUDO_EVENTID = 100;
        public static int EVENTDATA_OVERHEAD = 4;
        public static int FIXED_PORTION_SIZE = 11;

        public const byte SUPPLYRET_LOWRES_RAWID = 1;
        public const byte USDA_LOWRES_RAWID = 3;
        public const ushort NUM_PROBES_IN_T5B5 = 6;
        public const int DC_CONFIG_CUSTOM = 2;
        public const int ONE = 1;
        public const int TWO = 2;

        /// <summary>
        /// Bit of each user probe in the recorder's probe selection mask (bits 0 and 1 are the supply and return sensors)
        /// </summary>
        public enum USDABit
        {
            USDA1Bit = 2,
            USDA2Bit = 3,
            USDA3Bit = 4,
            CARGOBit = 5
        }

        /// <summary>
        /// DataCorder model flags of a daily record, as DCXUtils.GetDCXSystemType reads them.
        /// </summary>
        public const int SYS2000_MODEL = 1;
        public const int SYS2002_MODEL = 2;
        public const int SYS2003_MODEL = 3;
        public const int SYS2004_MODEL = 4;
        public const int SYS2004ST_MODEL = 5;
        public const int SYS2012_MODEL = 6;
        public const int SYS6325_MODEL = 7;
        public const int SYS6800_MODEL = 8;
        public const int SYS2012_2_MODEL = 9;
        public const int SYS6326_MODEL = 10;
    }
}
