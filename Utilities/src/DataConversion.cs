using System;

namespace Utilities
{
    /// <summary>
    /// Unit and number conversions
    /// </summary>
    public static class DataConversion
    {
        #region Constants

        private const double PSI_PER_BAR = 14.5038;

        #endregion

        #region Public Methods

        /// <summary>Celsius to Fahrenheit</summary>
        public static double ConvertCtoF(double celsius)
        {
            return celsius * 9 / 5 + 32;
        }

        /// <summary>Celsius to Fahrenheit; the result keeps the type of the value</summary>
        public static object ConvertCtoF(object celsius)
        {
            return Convert.ChangeType(ConvertCtoF(Convert.ToDouble(celsius)), celsius.GetType());
        }

        /// <summary>Fahrenheit to Celsius</summary>
        public static double ConvertFtoC(double fahrenheit)
        {
            return (fahrenheit - 32) * 5 / 9;
        }

        /// <summary>Fahrenheit to Celsius; the result keeps the type of the value</summary>
        public static object ConvertFtoC(object fahrenheit)
        {
            return Convert.ChangeType(ConvertFtoC(Convert.ToDouble(fahrenheit)), fahrenheit.GetType());
        }

        /// <summary>Bar to PSI; the result keeps the type of the value</summary>
        public static object ConvertBartoPsi(object bar)
        {
            return Convert.ChangeType(Convert.ToDouble(bar) * PSI_PER_BAR, bar.GetType());
        }

        /// <summary>Year without the century</summary>
        public static int Get2DigitYear(DateTime date)
        {
            return date.Year % 100;
        }

        /// <summary>x to the power of y</summary>
        public static int XpowerY(int x, int y)
        {
            return (int)Math.Pow(x, y);
        }

        /// <summary>Value stored in hundredths</summary>
        public static float ConvertShortToFloat(short value)
        {
            return value / 100f;
        }

        /// <summary>Little-endian words from bytes</summary>
        public static ushort[] GetWordsFromBytes(this byte[] bytes)
        {
            ushort[] words = new ushort[bytes.Length / 2];
            for (int i = 0; i < words.Length; i++)
            {
                words[i] = BitConverter.ToUInt16(bytes, i * 2);
            }
            return words;
        }

        /// <summary>Little-endian bytes from words</summary>
        public static byte[] GetBytesFromWords(ushort[] words)
        {
            byte[] bytes = new byte[words.Length * 2];
            for (int i = 0; i < words.Length; i++)
            {
                Array.Copy(BitConverter.GetBytes(words[i]), 0, bytes, i * 2, 2);
            }
            return bytes;
        }

        #endregion
    }
}
