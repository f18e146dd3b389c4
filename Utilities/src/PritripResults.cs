/*
 * Converts raw text fields into display values. A two-digit year, day and month become a DateTime,
 * and minutes become a colon-prefixed two-digit form. Numeric status codes become labels, and
 * float text becomes a shortened number. Parsing failures are swallowed, so callers get a default
 * DateTime, an empty string or the original text instead of an exception.
 */
using System;
using Utilities;

namespace Utilities
{
    public class PritripResults
    {
        /// <summary>
        /// Prepended to the two-digit year text, so 24 becomes 2024.
        /// </summary>
        public const String YEAR_DECADE = "20";

        #region "Public Mehods"
        public static DateTime GetDate(String day, String month, String year)
        {
            String strYear;
            try
            {
                // Any empty or null part skips construction and falls through to the default
                // DateTime.
                if ((!String.IsNullOrEmpty(day)) && (!String.IsNullOrEmpty(month)) && (!String.IsNullOrEmpty(year)))
                {
                    // Example: 5, 3, 24 gives 5 March 2024; a four-digit year such as 2024 yields
                    // 202024, which DateTime rejects, so the catch leads to the default.
                    strYear = YEAR_DECADE + year;
                    return new DateTime(Convert.ToInt32(strYear), Convert.ToInt32(month), Convert.ToInt32(day));
                }
            }
            catch (Exception )
            {
            }
            // The default is 1 January 0001, reached on empty parts or on any parse or range
            // failure.
            return new DateTime();
        }

        public static String UpdateMinFormat(String mins)
        {
            String retStr = String.Empty;
            try
            {
                // Example: 5 becomes :05 and 45 becomes :45; non-numeric text throws inside
                // Convert before any assignment, leaving the empty string.
                if (!String.IsNullOrEmpty(mins) && (Convert.ToInt32(mins) < 10))
                {
                    retStr = ":0" + mins;
                }
                else if (!String.IsNullOrEmpty(mins))
                {
                    retStr = ":" + mins;
                }
            }
            catch (Exception )
            {
            }
            return retStr;
        }

        public static String UpdatePriTripP0Result(String value)
        {
            String pripResult = String.Empty;
            // Codes other than 0, 2 and 3, including null, match no case and return an empty
            // string.
            switch (value)
            {
                case "0":
                    pripResult = "Not Run";
                    break;
                case "2":
                    pripResult = "Not Present";
                    break;
                case "3":
                    pripResult = "Present";
                    break;
            }
            return pripResult;
        }

        public static String UpdatePriTripsResult(String value, Boolean isP6P20 = false)
        {
            String pripResult = String.Empty;
            switch (value)
            {
                case "0":
                    pripResult = "Not Run";
                    break;
                case "2":
                    pripResult = "Fail";
                    break;
                case "3":
                    // Only this code's wording depends on isP6P20: Pass when it is set, Passed
                    // otherwise.
                    pripResult = isP6P20 ? "Pass" : "Passed";
                    break;
            }
            return pripResult;
        }

        public static String UpdatePriTripP58Result(String value)
        {
            String pripResult = String.Empty;
            switch (value)
            {
                case "0":
                    pripResult = "------";
                    break;
                case "2":
                    pripResult = "Fail";
                    break;
                case "3":
                    pripResult = "Pass";
                    break;
            }
            return pripResult;
        }

        public static String UpdatePriTripsIsValid(String value)
        {
            String pripResult = String.Empty;
            // Here the codes are 0 and 1, unlike the 0, 2 and 3 sets used by the other mappers.
            switch (value)
            {
                case "0":
                    pripResult = "Fail";
                    break;
                case "1":
                    pripResult = "Pass";
                    break;
            }
            return pripResult;
        }

        public static String UpdatePriTripsStatus(String value)
        {
            String pripResult = String.Empty;
            switch (value)
            {
                case "0":
                    pripResult = "Not Run";
                    break;
                case "1":
                    pripResult = "Fail";
                    break;
                case "2":
                    pripResult = "????";
                    break;
                case "3":
                    pripResult = "Passed";
                    break;
            }
            return pripResult;
        }

        /// <summary>
        /// Gets the trimmed value for the float data
        /// </summary>
        public static String GetFloatData(String data)
        {
            try
            {
                Boolean isFloat;
                Single value;
                // Unparsable text, including null, skips the conversion and is returned unchanged
                // at the end.
                isFloat = Single.TryParse(data, out value);
                if (isFloat)
                {
                    // Round-trips through the 00.## format to keep at most two decimals and drop
                    // the zero padding: 3.14159 formats as 03.14 and converts back to 3.14.
                    return Convert.ToSingle(String.Format("{0:00.##}", value)).ToString() ?? "";
                }
            }
            catch
            {
            }
            return data;
        }

        #endregion

    }
}
