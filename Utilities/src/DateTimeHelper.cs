/*
 * Turns recorder date bytes into DateTime values and back. The three readers pick day, month and
 * year out of the bytes at the offset and hand them to MakeDate. MakeDate widens a 2-digit year
 * and checks the parts before building the date. The writers store the parts at the offset and
 * always return UTILS_SUCCESS. A date written in a 3-byte form keeps only two year digits, so
 * reading it back gives a year in 1980–2079; for example, 1975 comes back as 2075.
 */
using System;
using Common;

namespace Utilities
{
    /// <summary>
    /// Converts dates to and from the byte forms of the recorder and its files:
    /// MMDDYY and DDMMYY take 3 bytes with a 2-digit year, DDMMYYYY takes 4 bytes with the year little-endian.
    /// A date that the bytes cannot make comes back as DateTime.MinValue.
    /// </summary>
    public static class DateTimeHelper
    {
        #region Constants

        /// <summary>
        /// The 2-digit year pivot: 00–79 are read as 2000–2079, and 80–99 as 1900–1999.
        /// </summary>
        private const int MIN_21st_CENTURY = 0;
        private const int MAX_21st_CENTURY = 79;
        private const int MIN_20th_CENTURY = 80;
        private const int MAX_20th_CENTURY = 99;
        private const int TWO_THOUSAND = 2000;
        private const int NINTEEN_HUNDRED = 1900;

        #endregion

        #region Public Methods

        /// <summary>
        /// Widens the year in place and also returns it: 0–79 gain 2000 and 80–99 gain 1900.
        /// </summary>
        public static int ConvertYear2To4(ref int iYear)
        {
            if (iYear >= MIN_21st_CENTURY && iYear <= MAX_21st_CENTURY)
            {
                iYear = iYear + TWO_THOUSAND;
            }
            else if (iYear >= MIN_20th_CENTURY && iYear <= MAX_20th_CENTURY)
            {
                iYear = iYear + NINTEEN_HUNDRED;
            }
            // A value outside 0–99 comes back unchanged, so a year already in four digits passes
            // through.
            return iYear;
        }

        public static DateTime ConvertMMDDYYToDate(ref byte[] bytes, int offset)
        {
            // The bytes at the offset are month, day, year in that order; for example, 12, 31, 99
            // gives 31 December 1999.
            return MakeDate(bytes[offset + 2], bytes[offset], bytes[offset + 1]);
        }

        public static DateTime ConvertDDMMYYToDate(ref byte[] bytes, int offset)
        {
            return MakeDate(bytes[offset + 2], bytes[offset + 1], bytes[offset]);
        }

        public static DateTime ConvertDDMMYYYYToDate(ref byte[] bytes, int offset)
        {
            // A 4-byte year below 100 is still widened by MakeDate, so a stored 5 reads as 2005.
            return MakeDate(BitConverter.ToUInt16(bytes, offset + 2), bytes[offset + 1], bytes[offset]);
        }

        public static int ConvertDateToMMDDYY(DateTime date, ref byte[] bytes, int offset)
        {
            bytes[offset] = (byte)date.Month;
            bytes[offset + 1] = (byte)date.Day;
            // The century is dropped here, and a later read restores it only through the 80/79
            // pivot.
            bytes[offset + 2] = (byte)DataConversion.Get2DigitYear(date);
            return (int)StatusCodes.UTILS_SUCCESS;
        }

        public static int ConvertDateToDDMMYY(DateTime date, ref byte[] bytes, int offset)
        {
            bytes[offset] = (byte)date.Day;
            bytes[offset + 1] = (byte)date.Month;
            bytes[offset + 2] = (byte)DataConversion.Get2DigitYear(date);
            return (int)StatusCodes.UTILS_SUCCESS;
        }

        public static int ConvertDateToDDMMYYYY(DateTime date, ref byte[] bytes, int offset)
        {
            bytes[offset] = (byte)date.Day;
            bytes[offset + 1] = (byte)date.Month;
            Array.Copy(BitConverter.GetBytes((ushort)date.Year), 0, bytes, offset + 2, 2);
            return (int)StatusCodes.UTILS_SUCCESS;
        }

        /// <summary>
        /// Time of day of an event
        /// </summary>
        public static DateTime GetEventTimeHHMM(byte hour, byte minute)
        {
            // The date part stays at 1 January of year 1, and an hour above 23 spills into the
            // next day.
            return DateTime.MinValue.AddHours(hour).AddMinutes(minute);
        }

        #endregion

        #region Private Methods

        private static DateTime MakeDate(int year, int month, int day)
        {
            if (year < 100)
            {
                ConvertYear2To4(ref year);
            }
            // The month and year tests run first so that DaysInMonth only sees values it accepts,
            // because it throws on a month outside 1–12 or a year outside 1–9999. A day such as 31
            // February therefore yields MinValue instead of an exception.
            if (month < 1 || month > 12 || day < 1 || year < 1 || year > 9999 || day > DateTime.DaysInMonth(year, month))
            {
                return DateTime.MinValue;
            }
            return new DateTime(year, month, day);
        }

        #endregion
    }
}
