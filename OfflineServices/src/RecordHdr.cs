/*
 * Keeps one DCX record header as a byte buffer and reads and writes its fields in place: a
 * five-character delimiter at offset 0, a 16-bit record type at 5, a data size at 7 and a
 * four-byte key after it. Most headers are 13 bytes, with a 2-byte size and the key at 9. A large
 * daily header is 15 bytes, with a 4-byte size and the key at 11. RecDataSize and the Key getter
 * pick their layout from RecType, so the type must be in place before they are used.
 */
using System;
using System.Linq;
using System.Text;
using Utilities;

namespace OfflineServices
{
    /// <summary>
    /// Header record class. Corresponds to (MES)HeaderRecord_QQQzz DCX file record.
    /// </summary>
    public class RecordHdr
    {

        #region Private (static) Constants

        // ORD(TRec5DelimRes::Offset)
        private const ushort DELIMITER_POS = 0;

        // ORD(TRec5DelimRes::Length)
        private const ushort DELIMITER_LEN = 5;

        // TYPE LHOR: ORD(TRec5DelimRes::Offset) + ORD(TRec5DelimRes::Length);
        private const ushort TYPE_LEN = 2;
        // [LSOB, MSOB]: (2)
        private const ushort TYPE_POS = 5;

        // TYPE + 2: ORD(TRec5DelimRes::Offset) + ORD(TRec5DelimRes::Length) + TYPE_LEN;
        private const ushort SIZE_LEN = 2;
        // [LSOB, MSOB]: (2)
        private const ushort SIZE_POS = DELIMITER_LEN + TYPE_LEN;   // 7

        // SIZE LHOR + 2: ORD(TRec5DelimRes::Offset) + ORD(TRec5DelimRes::Length) + TYPE_LEN + SIZE_LEN;
        private const ushort KEY_LEN = 4;
        // [LSOB, LOLOB, HILOB, MSOB]: (4)
        private const ushort KEY_POS = DELIMITER_LEN + TYPE_LEN + SIZE_LEN;  // 9
        // LHOR
        private const ushort REC_LEN = 13;
       
        #endregion

        #region Private Fields
        // The byte array representing the Record Header;
        private byte[] _byteData = new byte[REC_LEN];

        #endregion

        #region Public Constructors

        // ********************************************
        /// <summary>
        /// Default constructor.
        /// </summary>
        public RecordHdr()
        {
            // A new array is already zeroed, so the loop leaves all 13 bytes at zero and a new
            // header reads as type 0 with size 0.
            for (int i = 0; i < _byteData.Length; i++)
            {
                _byteData[i] = 0;
            }
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Reads from file and fills itself
        /// </summary>
        public int ReadFromFile(ref BinaryFile fileToRead)
        {
            // Seven bytes cover the delimiter and the type, which is enough to decide how much of
            // the header is left to read.
            byte[] rawRecTypeData = new byte[7];

            int retVal = fileToRead.Read(7, rawRecTypeData);

            UInt16 recType = BitConverter.ToUInt16(rawRecTypeData, TYPE_POS);
            if (recType == (UInt16)RecTypes.RecLargeDaily)
            {
                // A large daily header has a 4-byte size, so 8 more bytes follow, for 15 in all.
                _byteData = new byte[15];
                Array.Copy(rawRecTypeData, _byteData, 7);
                byte[] rawRemainingData = new byte[8];
                fileToRead.Read(8, rawRemainingData);
                Array.Copy(rawRemainingData, 0, _byteData, 7, 8);
            }
            else
            {
                // Every other type has 6 more bytes, for the 13 of REC_LEN.
                _byteData = new byte[REC_LEN];
                Array.Copy(rawRecTypeData, _byteData, 7);
                byte[] rawRemainingData = new byte[6];
                fileToRead.Read(6, rawRemainingData);
                Array.Copy(rawRemainingData, 0, _byteData, 7, 6);
            }

            // Special case for handling standard headers that wrote incorrect dcx header size
            if (RecType == RecTypes.RecStdHeader)
            {
                // A standard header whose size is not 293 is skipped along with its data.
                // RecDataSize bytes are read and dropped, and the next 13 bytes replace the
                // header, so a size of 300 skips 300 bytes. The replacement is read as 13 bytes
                // whatever its type.
                if (RecDataSize != 293)
                {
                    int incorrectHeaderSize = RecDataSize;
                    _byteData = new byte[RecDataSize];
                    retVal = fileToRead.Read(incorrectHeaderSize, _byteData);
                    _byteData = new byte[REC_LEN];
                    retVal = fileToRead.Read(REC_LEN, _byteData);
                }
            }

            // retVal holds the result of the first 7-byte read unless the special case read again;
            // the reads of the remaining bytes never change it.
            return retVal;
        }

        /// <summary>
        /// Write to file
        /// </summary>
        /// <param name="filToWrite"></param>
        /// <returns></returns>
        public int WriteToFile(ref BinaryFile filToWrite)
        {
            // Writes 13 or 15 bytes, whichever length the buffer has.
            return filToWrite.Write(_byteData.Length, _byteData);
        }
        #endregion

        #region Property Accessors and Mutators

        /// <summary>
        /// Returns the byte size of the Header
        /// </summary>
        /// 
        public int HdrLen
        {
            // Stays 13 even for a 15-byte large daily header; Bytes.Length gives the real length.
            get { return REC_LEN; }
        }

        /// <summary>
        /// The Key of the Header Record, such as Date
        /// </summary>
        public Object Key
        {

            get
            {
                byte[] key = new byte[KEY_LEN];

                // In a large daily header the 4-byte size moves the key from 9 to 11. That offset
                // needs the 15-byte buffer from ReadFromFile, because 11 plus 4 runs past a
                // 13-byte buffer and BlockCopy throws.
                int keyPos = (RecType == RecTypes.RecLargeDaily) ? KEY_POS + 2 : KEY_POS;
                System.Buffer.BlockCopy(_byteData, keyPos, key, 0, KEY_LEN);
                return key;
            }

            set
            {
                int myKey = 0;

                DateTime checkTime;
                // The value is tried as a date first, so text that parses both ways is stored as a
                // date. A value that parses as neither leaves the key unchanged, and both paths
                // write at offset 9 whatever the type.
                if (DateTime.TryParse(value.ToString(), out checkTime))
                {
                    // If data Key is a date (Year)
                    DateTimeHelper.ConvertDateToDDMMYYYY(Convert.ToDateTime(value), ref _byteData, KEY_POS);
                }
                else
                {
                    int intKey;

                    if (Int32.TryParse(value.ToString(), out intKey))
                    {
                        myKey = Convert.ToInt32(value);
                        System.Buffer.BlockCopy(BitConverter.GetBytes(myKey), 0, _byteData, KEY_POS, KEY_LEN);
                    }
                }
             }
        }

        /// <summary>
        /// Streams the Delimiter as a string
        /// </summary>
        public string Delimiter
        {
            get
            {
                string retVal = null;
                for (int i = 0; i < DELIMITER_LEN; ++i)
                {
                    retVal += ((char)(_byteData[i])).ToString();
                }

                return retVal;
            }
            set
            {
                int i = 0;
                string temp = null;
                // A value of any other length is replaced by "QQQZZ", so all five delimiter bytes
                // are overwritten each time.
                if (value.Length != DELIMITER_LEN)
                {
                    temp = "QQQZZ";
                }
                else temp = value;

                foreach (char c in temp.ToCharArray())
                {
                    _byteData[i] = (Byte)c;
                    i++;
                }
            }
        }
        /// <summary>
        /// Streams the Record Type
        /// </summary>
        public RecTypes RecType
        {
            get
            {
                return (RecTypes)(BitConverter.ToInt16(_byteData, TYPE_POS));
            }
            set
            {
                System.Buffer.BlockCopy(BitConverter.GetBytes((Int16)value), 0, _byteData, TYPE_POS, TYPE_LEN);
            }
        }
        /// <summary>
        /// Converts the Size from the little endian, regardless of the machine architecture
        /// </summary>
        public int RecDataSize
        {
            get
            {
                // Other types read 2 bytes, giving 0 to 65535; a large daily record reads 4 bytes
                // from the same offset as a signed 32-bit value.
                if (RecType != RecTypes.RecLargeDaily)
                {
                    return BitConverter.ToUInt16(_byteData, SIZE_POS);
                }
                else
                    return BitConverter.ToInt32(_byteData, SIZE_POS);
            }
            set
            {
                if (RecType != RecTypes.RecLargeDaily)
                {
                    // Only the first two bytes of BitConverter.GetBytes(value) are written here,
                    // so RecType must already be large daily to get the 4-byte form.
                    System.Buffer.BlockCopy(BitConverter.GetBytes(value), 0, _byteData, SIZE_POS, SIZE_LEN);
                }
                else
                    System.Buffer.BlockCopy(BitConverter.GetBytes(value), 0, _byteData, SIZE_POS, 4);
            }
        }
        /// <summary>
        /// Returns the byte data for this object
        /// </summary>
        public byte[] Bytes
        {
            get
            {
                byte[] returnBytes = new byte[_byteData.Length];
                // Returns a copy, so changing the returned array leaves the header unchanged.
                System.Buffer.BlockCopy(_byteData, 0, returnBytes, 0, _byteData.Length);
                return returnBytes;
            }

            set
            {
                // Copies exactly 13 bytes into the existing buffer. The value needs at least 13
                // bytes, and a 15-byte buffer keeps its last two.
                System.Buffer.BlockCopy(value, 0, this._byteData, 0, REC_LEN);
            }
        }
        #endregion
    }
}
