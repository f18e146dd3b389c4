using System;
using System.Text;
using System.Text.RegularExpressions;
using Common;
using Utilities;

namespace EventParser
{
    public enum DataFormats
    {
        STRINGSET = 0,
        TEMP, TEMP100, TEMPOFF100,
        SBYTE, BYTE, UBYTE, UBYTE_DIV05,
        UINT, UINT10, UINT100, UINT_DIV10,
        SINT, SINT10, SINT100, SINT1000,
        FLOAT, DD, HH, MM, MMM, YYYY, HEX, UINT_PAD_LEFT_ZERO, LOGIC, FLOAT100
    }

    public enum MonthFormats
    {
        Jan = 0, Feb, Mar, Apr, May, Jun, July, Aug, Sep, Oct, Nov, Dec
    }

    public enum UnitVariant
    {
        PrimeLINE_Edge, PrimeLINE, Unknown,
        Mk4,
        Mk44,
        RC,
        RD,
        RF,
        PLUSPLUS_FSD,
        PLUSPLUS_TAF,
    }

    /// <summary>
    /// Reads the fields of an event's data bytes for the EventN classes and appends them as text.
    /// A field is bitCount bits from bit bitIndex (bit 0 the least significant) of byte byteIndex on,
    /// its bytes little-endian; BYTE and LOGIC fields of 48 bits or more are runs of bytes.
    /// A field that starts past the end of the data appends nothing, as GetValue gives FAILED_VALUE
    /// for it; data that ends inside a field throws, and the EventN class handles it.
    /// </summary>
    public static class CommonEventParsing
    {
        #region Constants

        /// <summary>What GetValue returns when the field cannot be read</summary>
        public const int FAILED_VALUE = -9999;

        #endregion

        #region Public Methods

        /// <summary>
        /// Appends one field in the given format. decimals gives the places of scaled values, set the
        /// "key=text" entries of a STRINGSET (a value with no entry is appended as its number).
        /// convertTemperature shows TEMP100 in the user's unit, isDifference converts it as a difference;
        /// flag9, flag10 and flag12 have no effect.
        /// </summary>
        public static void GetData(byte[] data, int byteIndex, int bitIndex, int bitCount, DataFormats format, ref StringBuilder sb,
            int decimals = 0, string set = "", bool flag9 = false, bool flag10 = true, bool convertTemperature = true, bool flag12 = false, bool isDifference = false)
        {
            if (byteIndex >= data.Length)
            {
                return;
            }
            long field = bitCount <= 32 ? GetField(data, byteIndex, bitIndex, bitCount) : 0;
            long signedField = bitCount <= 32 && field >= 1L << (bitCount - 1) ? field - (1L << bitCount) : field;

            switch (format)
            {
                case DataFormats.STRINGSET:
                    sb.Append(LookUp(set, field));
                    break;
                case DataFormats.TEMP100:
                    sb.Append(ToText(ToUserTemperature(signedField / 100.0, convertTemperature, isDifference), decimals));
                    break;
                case DataFormats.TEMPOFF100:
                    sb.Append(ToText(ToUserTemperature(signedField / 100.0, convertTemperature, true), decimals));
                    break;
                case DataFormats.SINT:
                    sb.Append(ToText(signedField, decimals));
                    break;
                case DataFormats.SINT10:
                    sb.Append(ToText(signedField / 10.0, decimals));
                    break;
                case DataFormats.SINT100:
                    sb.Append(ToText(signedField / 100.0, decimals));
                    break;
                case DataFormats.UINT:
                    sb.Append(ToText(field, decimals));
                    break;
                case DataFormats.UINT10:
                    sb.Append(ToText(field / 10.0, decimals));
                    break;
                case DataFormats.UINT100:
                    sb.Append(ToText(field / 100.0, decimals));
                    break;
                case DataFormats.UINT_DIV10:
                    sb.Append(field / 10);
                    break;
                case DataFormats.UINT_PAD_LEFT_ZERO:
                    sb.Append(field.ToString("D3"));
                    break;
                case DataFormats.UBYTE:
                    sb.Append(field);
                    break;
                case DataFormats.UBYTE_DIV05:
                    sb.Append(ToText(field * 0.5, decimals));
                    break;
                case DataFormats.SBYTE:
                    sb.Append(signedField);
                    break;
                case DataFormats.BYTE:
                    sb.Append(Encoding.ASCII.GetString(data, byteIndex, bitCount / 8));
                    break;
                case DataFormats.LOGIC:
                    for (int word = 0; word < bitCount / 16; word++)
                    {
                        sb.Append(word == 0 ? "" : " ").Append(Convert.ToString(GetField(data, byteIndex + word * 2, 0, 16), 2).PadLeft(16, '0'));
                    }
                    break;
                case DataFormats.HEX:
                    sb.Append(field.ToString("X" + bitCount / 4));
                    break;
                case DataFormats.MMM:
                    sb.Append((MonthFormats)field);
                    break;
                case DataFormats.DD:
                case DataFormats.HH:
                case DataFormats.MM:
                    sb.Append(field.ToString("00"));
                    break;
                case DataFormats.YYYY:
                    int year = (int)field;
                    sb.Append(DateTimeHelper.ConvertYear2To4(ref year));
                    break;
                case DataFormats.FLOAT100:
                    sb.Append(ToText(BitConverter.ToSingle(data, byteIndex) / 100.0, decimals));
                    break;
            }
        }

        /// <summary>
        /// Returns the unsigned value of a field, or FAILED_VALUE when it cannot be read; flag5 has no effect.
        /// </summary>
        public static int GetValue(byte[] data, int byteIndex, int bitIndex, int bitCount, bool flag5 = false)
        {
            try
            {
                return (int)GetField(data, byteIndex, bitIndex, bitCount);
            }
            catch (Exception)
            {
                return FAILED_VALUE;
            }
        }

        /// <summary>Appends a little-endian single at byteIndex with the given decimals</summary>
        public static void GetFloatData(byte[] data, int byteIndex, int bitIndex, int bitCount, DataFormats format, ref StringBuilder sb,
            int decimals = 0, string set = "", bool flag9 = false, bool flag10 = true, bool convertTemperature = true, bool flag12 = false, bool isDifference = false)
        {
            sb.Append(ToText(BitConverter.ToSingle(data, byteIndex), decimals));
        }

        /// <summary>Appends a probe calibration offset kept in hundredths of a degree, as a temperature difference</summary>
        public static void GetSbyteData(int value, ref StringBuilder sb)
        {
            sb.Append(ToText(ToUserTemperature(value / 100.0, true, true), 2));
        }

        #endregion

        #region Private Methods

        private static long GetField(byte[] data, int byteIndex, int bitIndex, int bitCount)
        {
            long value = 0;
            for (int i = (bitIndex + bitCount + 7) / 8 - 1; i >= 0; i--)
            {
                value = (value << 8) | data[byteIndex + i];
            }
            return (value >> bitIndex) & ((1L << bitCount) - 1);
        }

        /// <summary>
        /// The text of the entry "key=text" whose key equals the value. Entries are split only at a
        /// comma that the next key follows, as texts may hold commas; the text is taken as is.
        /// </summary>
        private static string LookUp(string set, long value)
        {
            foreach (string entry in Regex.Split(set, @",(?=\s*\d+\s*=)"))
            {
                int equals = entry.IndexOf('=');
                if (long.Parse(entry.Substring(0, equals)) == value)
                {
                    return entry.Substring(equals + 1);
                }
            }
            return value.ToString();
        }

        private static double ToUserTemperature(double celsius, bool convert, bool isDifference)
        {
            if (!convert || AppSettings.SelectedTemperatureUnits != TemperatureUnits.Fahrenheit)
            {
                return celsius;
            }
            return isDifference ? celsius * 9 / 5 : DataConversion.ConvertCtoF(celsius);
        }

        private static string ToText(double value, int decimals)
        {
            return value.ToString("F" + decimals);
        }

        #endregion
    }
}
