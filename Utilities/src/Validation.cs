using System;
using System.Linq;

namespace Utilities
{
    public class Validation
    {

        #region Constants
        // container id must be at least 11 chars
        public const int MAX_CONTID_LENGTH = 11;
        #endregion

        #region Public Methods

        public static bool ValidateContainerID(String strID, bool bCalcEleventh = true)
        {
            int cs = 0;                 //checksum

            // make sure we got the right length                        
            if (strID.Length < MAX_CONTID_LENGTH)
            {
                return false;
            }

            if (!DoContIDValidation(strID, ref cs))
            {
                return false;
            }

            int checksum = cs / (MAX_CONTID_LENGTH);
            checksum = checksum * (MAX_CONTID_LENGTH);
            checksum = (cs - checksum) % 10;

            if (false == bCalcEleventh)       // User wanted us to check validity of Manual-entered container
            {
                if (strID.Substring(strID.Length - 1, 1) != Convert.ToString(checksum))    // Container invalid
                {
                    return false;
                }

                return true;
            }
            else   // bCalcEleventh = true, Calculate Eleventh No. from the first ten and compare it with the given one
            {
                string calculatedID = strID.Substring(0, 10);
                calculatedID += Convert.ToString(checksum);
                return calculatedID == strID;
            }
        }

        private static bool DoContIDValidation(String strID, ref int checkSum)
        {
            bool success = true;
            String charTemp = null;

            String[] validCharsForIndex = new String[]{
                "ABCDEFGHIJKLMNOPQRSTUVWXYZ",
                "ABCDEFGHIJKLMNOPQRSTUVWXYZ",
                "ABCDEFGHIJKLMNOPQRSTUVWXYZ",
                "ABCDEFGHIJKLMNOPQRSTUVWXYZ",
                "0123456789",
                "0123456789",
                "0123456789",
                "0123456789",
                "0123456789",
                "0123456789",
                "0123456789",
                };

            //Clear accumulator.
            checkSum = 0;

            for (int i = 0; i < MAX_CONTID_LENGTH; i++)
            {
                charTemp = strID.Substring(i, 1);

                if (validCharsForIndex[i].Contains(charTemp) == false)       // Invalid character at index "i"
                {
                    success = false;
                    break;                      // Stop further iteration, found an error
                }

                // Get the lookup value for "chrTemp" and add to accumulator; the eleventh char is the check digit itself and is not summed.
                // NOTE: Don't need to check the return value from CharToCheckSumNum
                //   since it's already been checked to be within the valid char
                //   range defined for this "i" position in the string.
                if (i < MAX_CONTID_LENGTH - 1)
                    checkSum += (int)(CharToCheckSumNum(charTemp) * Math.Pow(2, i));
            }

            return success;
        }

        private static int CharToCheckSumNum(String strChar)
        {
            // "pre-computed" array
            int[] iCheckSumValues = new int[]{
 
             /* Chars - 0 to 9 */
                0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09,
             /* Chars - A to M */
                0x0A, 0x0C, 0x0D, 0x0E, 0x0F, 0x10, 0x11, 0x12, 0x13, 0x14, 0x15, 0x17, 0x18,
             /* Chars - N to Z */
                0x19, 0x1A, 0x1B, 0x1C, 0x1D, 0x1E, 0x1F, 0x20, 0x22, 0x23, 0x24, 0x25, 0x26
            };

            return iCheckSumValues["0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ".IndexOf(strChar)];
        }

        public static bool ValidateCHMValue(String chmValue)
        {
            bool chmValid = false;
            int value = 0;
            if (Int32.TryParse(chmValue, out value))
            {
                chmValid = value % 10 == 0;
            }
            return chmValid;
        }
        #endregion

    }
}
