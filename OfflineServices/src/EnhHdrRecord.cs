/*
 * Holds one enhanced header record as a fixed 410-byte buffer. The buffer starts with a 2-byte
 * field count and is followed by sixteen fields, each laid out as a 2-byte field number, a 2-byte
 * size and a fixed-length data area. The constructor works out every field's offset once.
 * StoreValues and InterrogationDate encode values into the buffer through ObjectToBytes, and the
 * typed properties decode them back through BytesToObject, which finds a field by scanning its
 * headers with FindField. WriteToFile writes a record header and then the buffer, while
 * ReadFromFile reads the body, lets ConvRawToDCX pad short fields and re-encode each one into the
 * fixed layout, then sets RecordDate from the first-record date.
 */
using System;
using System.Linq;
using Utilities;
using Common;

namespace OfflineServices
{
    /// <summary>
    /// The constructor sets RecordType, inherited from HeaderRecord, to the enhanced header type;
    /// the inherited RecordDate is set while decoding.
    /// </summary>
    public class EnhHdrRecord : HeaderRecord
    {
        //Data field lengths
        private const ushort NUMFIELDS_LEN = 2;
        /// <summary>
        /// Field numbers serve as indexes into _fieldLengths and _fieldOffsets and are also the
        /// values written into each field's 2-byte number slot, so they must run 0 to 15 in step
        /// with NUM_FIELDS.
        /// </summary>
        private const ushort DCSERIAL_FNUM = 0;
        private const ushort DCREV_FNUM = 1;
        private const ushort CONTID_FNUM = 2;
        private const ushort CONTSERIAL_FNUM = 3;
        private const ushort CONTREV_FNUM = 4;
        private const ushort CASERIAL_FNUM = 5;
        private const ushort SYSTYPE_FNUM = 6;
        private const ushort INTERRSRC_FNUM = 7;
        private const ushort FIRSTDAY_FNUM = 8;
        private const ushort LASTDAY_FNUM = 9;
        private const ushort PCDATE_FNUM = 10;
        private const ushort TRIPSTART_FNUM = 11;
        private const ushort PROBECALDATA_FNUM = 12;
        private const ushort CONTCFG_FNUM = 13;
        private const ushort FUNCPARAMS_FNUM = 14;
        private const ushort COMMENT_FNUM = 15;
        /// <summary>
        /// Data-area sizes in bytes, not counting the 4-byte number-and-size header; string fields
        /// other than the comment keep their last byte zero, so a 9-byte serial holds at most 8
        /// characters.
        /// </summary>
        private const ushort DCSERIAL_LEN = 9;
        private const ushort DCREV_LEN = 6;
        private const ushort CONTID_LEN = 12;
        private const ushort CONTSERIAL_LEN = 9;
        private const ushort CONTREV_LEN = 2;
        private const ushort CASERIAL_LEN = 9;
        private const ushort SYSTYPE_LEN = 2;
        private const ushort INTERRSRC_LEN = 23;
        private const ushort FIRSTDAY_LEN = 3;
        private const ushort LASTDAY_LEN = 3;
        private const ushort PCDATE_LEN = 3;
        private const ushort TRIPSTART_LEN = 3;
        private const ushort PROBECALDATA_LEN = 30;
        /// <summary>
        /// The two zero-length fields still get a 4-byte header in the buffer, which lets FindField
        /// step over them.
        /// </summary>
        private const ushort CONTCFG_LEN = 0;
        private const ushort FUNCPARAMS_LEN = 0;
        private const ushort COMMENT_LEN = 230;
        private const ushort FIELDNUM_LEN = 2;
        private const ushort FIELDSIZE_LEN = 2;
        private const ushort NUM_FIELDS = 16;

        //Vars
        private int[] _fieldLengths = new int[NUM_FIELDS];
        /// <summary>
        /// _fieldOffsets[i] is where field i's header starts; its data begins 4 bytes later
        /// (FIELDNUM_LEN + FIELDSIZE_LEN).
        /// </summary>
        private int[] _fieldOffsets = new int[NUM_FIELDS];
        /// <summary>
        /// The whole record body, sized by the constructor to _recordLength and reused by every
        /// read and write.
        /// </summary>
        private byte[] _fieldData;
        private ushort _recordLength = 0;
        /// <summary>
        /// Backing values for DCSerial and ControllerSerial, returned instead of the encoded fields
        /// only when the getters' system-type and revision test passes; the setters never touch
        /// _fieldData.
        /// </summary>
        private string dcSerialNo = string.Empty;
        private string controlSerialNo = string.Empty;

        //Properties
        public int[] FieldLengths
        {
            get
            {
                return _fieldLengths;
            }
        }

        public int[] FieldOffsets
        {
            get
            {
                return _fieldOffsets;
            }
        }

        public byte[] FieldData
        {
            get
            {
                return _fieldData;
            }
        }

        public EnhHdrRecord()
        {
            RecordType = RecTypes.recEnhancedHeader;

            _fieldLengths[DCSERIAL_FNUM] = DCSERIAL_LEN;
            _fieldLengths[DCREV_FNUM] = DCREV_LEN;
            _fieldLengths[CONTID_FNUM] = CONTID_LEN;
            _fieldLengths[CONTSERIAL_FNUM] = CONTSERIAL_LEN;
            _fieldLengths[CONTREV_FNUM] = CONTREV_LEN;
            _fieldLengths[CASERIAL_FNUM] = CASERIAL_LEN;
            _fieldLengths[SYSTYPE_FNUM] = SYSTYPE_LEN;
            _fieldLengths[INTERRSRC_FNUM] = INTERRSRC_LEN;
            _fieldLengths[FIRSTDAY_FNUM] = FIRSTDAY_LEN;
            _fieldLengths[LASTDAY_FNUM] = LASTDAY_LEN;
            _fieldLengths[PCDATE_FNUM] = PCDATE_LEN;
            _fieldLengths[TRIPSTART_FNUM] = TRIPSTART_LEN;
            _fieldLengths[PROBECALDATA_FNUM] = PROBECALDATA_LEN;
            _fieldLengths[CONTCFG_FNUM] = CONTCFG_LEN;
            _fieldLengths[FUNCPARAMS_FNUM] = FUNCPARAMS_LEN;
            _fieldLengths[COMMENT_FNUM] = COMMENT_LEN;

            // Offsets accumulate after the 2-byte field count: field 0's header is at 2, field 1
            // at 2 + 9 + 4 = 15, field 2 at 25, the calibration field at 134 and the comment at
            // 176, for a total of 176 + 4 + 230 = 410 bytes.
            _recordLength = NUMFIELDS_LEN;

            for (int i = 0; i < _fieldLengths.Length; i++)
            {
                _fieldOffsets[i] = _recordLength;
                _recordLength += (ushort)(_fieldLengths[i] + FIELDNUM_LEN + FIELDSIZE_LEN);
            }

            // Resizing the still-null array allocates a new zero-filled array of that size.
            Array.Resize(ref _fieldData, _recordLength);
        }

        public int RecordLength
        {
            get
            {
                return _recordLength;
            }
        }

        public string DCSerial
        {
            get
            {
                // The encoded field is bypassed only for the offline ML5 system type when the
                // controller revision decoded from this record is at least 9600, or does not start
                // with 96 and is at least 6301. For example, revision 7000 returns dcSerialNo,
                // while 6300 decodes the field.
                if ((DCXUtils.DCXSysType == SystemType._OFFLINE_ML5) && (ControllerSWRev >= 9600 || (!ControllerSWRev.ToString().StartsWith("96") && ControllerSWRev >= 6301)))
                    return dcSerialNo;
                else
                    return Convert.ToString((BytesToObject(DCSERIAL_FNUM, ref _fieldData)));
            }

            set { dcSerialNo = value; }
        }

        public int DCSWRev
        {
            get
            {
                // The revision field is six bytes wide, but only its first two are decoded, as a
                // 16-bit integer.
                return Convert.ToInt32(BytesToObject(DCREV_FNUM, ref _fieldData));
            }
        }

        public string ContainerID
        {
            get
            {
                string containerID= Convert.ToString((BytesToObject(CONTID_FNUM, ref _fieldData)));

                // An ID that is empty or only whitespace falls back to
                // Common.CommonData.RecentDcxContainerID; a non-blank value is returned with its
                // padding intact.
                if (string.IsNullOrEmpty(containerID.Trim()))
                    containerID = Common.CommonData.RecentDcxContainerID;
                return containerID;
            }
        }

        public string ControllerSerial
        {
            get
            {
                // Same revision test as DCSerial, so the two properties switch between stored and
                // decoded values together.
                if ((DCXUtils.DCXSysType == SystemType._OFFLINE_ML5) && (ControllerSWRev >= 9600 || (!ControllerSWRev.ToString().StartsWith("96") && ControllerSWRev >= 6301)))
                    return controlSerialNo;
                else
                    return Convert.ToString((BytesToObject(CONTSERIAL_FNUM, ref _fieldData)));
            }

            set { controlSerialNo = value; }
        }

        public int ControllerSWRev
        {
            get
            {
                // Decoded as a 16-bit integer; ObjectToBytes uses Convert.ToInt16, which throws
                // OverflowException for StoreValues inputs above 32767.
                return Convert.ToInt32(BytesToObject(CONTREV_FNUM, ref _fieldData));
            }
        }

        public string CASerial
        {
            get
            {
                return Convert.ToString((BytesToObject(CASERIAL_FNUM, ref _fieldData)));
            }
        }

        public int DCXSystemType
        {
            get
            {
                // For records built by StoreValues this is the code chosen there (8, 5, 7 or 255);
                // it is separate from the SysType property.
                return Convert.ToInt32(BytesToObject(SYSTYPE_FNUM, ref _fieldData));
            }
        }

        public string InterrogationSrc
        {
            get
            {
                return Convert.ToString((BytesToObject(INTERRSRC_FNUM, ref _fieldData)));
            }
        }

        public DateTime FirstRecDate
        {
            get
            {
                // The date fields hold three bytes decoded by DateTimeHelper.ConvertDDMMYYToDate;
                // decoding the first-day field also sets RecordDate if that is still before year
                // 1900.
                return Convert.ToDateTime(BytesToObject(FIRSTDAY_FNUM, ref _fieldData));
            }
        }

        public DateTime LastRecDate
        {
            get
            {
                return Convert.ToDateTime(BytesToObject(LASTDAY_FNUM, ref _fieldData));
            }
        }

        public DateTime PCDate
        {
            get
            {
                return Convert.ToDateTime(BytesToObject(PCDATE_FNUM, ref _fieldData));
            }
        }

        public DateTime TripStartDate
        {
            get
            {
                return Convert.ToDateTime(BytesToObject(TRIPSTART_FNUM, ref _fieldData));
            }
        }

        public string Comment
        {
            get
            {
                return Convert.ToString((BytesToObject(COMMENT_FNUM, ref _fieldData)));
            }
        }
        /// <summary>
        /// Each probe has one flag byte at the start of the calibration data, indexed from 1, and
        /// any nonzero byte counts as calibrated; for probe 2 the flag is _fieldData[134 + 4 + 1] =
        /// _fieldData[139].
        /// </summary>
        public bool IsProbeCalibrated(ProbePosition iPIdx)
        {
            return ((_fieldData[_fieldOffsets[PROBECALDATA_FNUM] + FIELDNUM_LEN + FIELDSIZE_LEN + ((int)iPIdx - 1)] == 0) ? false : true);
        }

        public float ProbeCalValue(ProbePosition iPIdx)
        {
            // Calibration values are 4-byte floats stored after six flag bytes, so probe n reads
            // from 6 + (n − 1) × 4 into the data; probe 2 reads _fieldData[148..151], and the
            // 30-byte field holds indexes 1 to 6.
            return BitConverter.ToSingle(_fieldData, (_fieldOffsets[PROBECALDATA_FNUM] + FIELDNUM_LEN + FIELDSIZE_LEN + 6 + ((int)iPIdx - 1) * 4));
        }
        /// <summary>
        /// Nothing in this class reads or writes this property; the local named SysType in
        /// StoreValues is a different variable.
        /// </summary>
        public SystemType SysType { get; set; }

        //PC data
        public void InterrogationDate(DateTime dtInterr)
        {
            // Rewrites only the PC date field, including its header, and leaves every other field
            // as it was.
            ObjectToBytes(dtInterr, PCDATE_FNUM);
        }

        /// <summary>
        /// Fills every field in field-number order from the arguments. The PC date comes from
        /// DateTime.Now instead of a parameter, and the return value is always 0.
        /// </summary>
        public int StoreValues(string DCSerialNo, int DCSWRev, string containerID, string controllerSerialNo, int ControllerSWRev, string CASerialNo,
            SystemType sysType, string interrogationSource, DateTime firstDay, DateTime lastDay,  DateTime tripStartDate, ref byte[] PCalData,
            string interrogationComment)
        {
            int err = 0;
            short SysType = 0;
            
            //.data fields
            Buffer.BlockCopy(BitConverter.GetBytes(NUM_FIELDS), 0, _fieldData, 0, NUMFIELDS_LEN);           //number of fields 

            switch (sysType)
            {
                case SystemType.SYSTEM_PRISM: SysType = 8; break;
                case SystemType.SYSTEM_FUTURA: SysType = 5; break;
                case SystemType.SYSTEM_OMNI: case SystemType.SYSTEM_DELTA: case SystemType.SYSTEM_DELTA_LB:
                    {
                        // DCSWRev here is the parameter, not the property: revision 5102 maps to 7
                        // and 5103 maps to 8.
                        if (DCSWRev <= 5102) SysType = 7; else SysType = 8;
                        break;
                    }
                // Any other system type is written as 0xFF, which DCXSystemType reads back as 255.
                default: SysType = 0xFF; break;
            }

            ObjectToBytes(DCSerialNo, DCSERIAL_FNUM);
            ObjectToBytes(DCSWRev, DCREV_FNUM);
            ObjectToBytes(containerID, CONTID_FNUM);
            ObjectToBytes(controllerSerialNo, CONTSERIAL_FNUM);
            ObjectToBytes(ControllerSWRev, CONTREV_FNUM);
            ObjectToBytes(CASerialNo, CASERIAL_FNUM);
            ObjectToBytes(SysType, SYSTYPE_FNUM);
            ObjectToBytes(interrogationSource, INTERRSRC_FNUM);
            ObjectToBytes(firstDay, FIRSTDAY_FNUM);
            ObjectToBytes(lastDay, LASTDAY_FNUM);
            ObjectToBytes(DateTime.Now, PCDATE_FNUM);
            ObjectToBytes(tripStartDate, TRIPSTART_FNUM);
            // PCalData is copied byte for byte with no zero fill, so an array shorter than 30
            // bytes leaves the rest of the field as it was.
            ObjectToBytes(PCalData, PROBECALDATA_FNUM);
            // Null writes the field header and zero-fills a data area that here has length zero.
            ObjectToBytes(null, CONTCFG_FNUM);
            ObjectToBytes(null, FUNCPARAMS_FNUM);
            ObjectToBytes(interrogationComment, COMMENT_FNUM);
            return err;
        }

        /// <summary>
        /// Converts the given field to the byte array.
        /// </summary>
        /// <param name="varField"></param>
        /// <param name="fieldNumber"></param>
        private void ObjectToBytes(object varField, ushort fieldNumber)
        {
            // Encodes one value into its slot at _fieldOffsets[fieldNumber]. It writes the field
            // number and the declared size first, then formats the data by field kind,
            // zero-padding string and revision fields to the full size. Strings are stored one
            // byte per character by truncating each char, so characters above 0xFF lose their high
            // byte.
            int currOffset = 0;
            int iFldLen = 0;
            bool bIsStr = false;
            int iStrLen = 0;
            int i = 0;
            string s = null;


            //place it into the data array
            currOffset = _fieldOffsets[fieldNumber];
            // The header always gets the declared length from _fieldLengths, whatever the value's
            // own length. BitConverter gives four bytes for the int, and only the first two, in
            // the platform's byte order, are copied.
            iFldLen = _fieldLengths[fieldNumber];

            //field number
            Buffer.BlockCopy(BitConverter.GetBytes(fieldNumber), 0, _fieldData, currOffset, FIELDNUM_LEN);
            //field length
            Buffer.BlockCopy(BitConverter.GetBytes(iFldLen), 0, _fieldData, currOffset + FIELDNUM_LEN, FIELDSIZE_LEN);

            //point at data field
            currOffset = currOffset + FIELDNUM_LEN + FIELDSIZE_LEN;

            //in the case of a null, set it blank and quit
            if (varField == null)
            {
                // A null value zero-fills the data area, which clears bytes left by earlier
                // writes.
                for (i = 0; i < iFldLen; i++)
                {
                    _fieldData[currOffset + i] = 0;
                }

                return;
            }

            bIsStr = false;

            switch (fieldNumber)
            {
                case DCSERIAL_FNUM: case CONTID_FNUM: case CONTSERIAL_FNUM: case CASERIAL_FNUM: case INTERRSRC_FNUM:
                    {
                        s = Convert.ToString(varField);

                        // One byte is held back: a 12-character value in the 9-byte DC serial
                        // field keeps its first 8 characters, and byte 8 is zeroed by the padding
                        // step below.
                        iStrLen = (s.Length < iFldLen - 1) ? s.Length : (iFldLen - 1);
                        for (i = 0; i < iStrLen; i++)
                        {
                            _fieldData[currOffset + i] = (byte)s[i];
                        }

                        bIsStr = true;
                        break;
                    }
                case COMMENT_FNUM:
                    {
                        s = Convert.ToString(varField);
                        // The comment uses its full 230 bytes with no reserved zero byte.
                        iStrLen = (s.Length < iFldLen) ? s.Length : (iFldLen);
                        for (i = 0; i < iStrLen; i++)
                        {
                            _fieldData[currOffset + i] = (byte)s[i];
                        }

                        bIsStr = true;
                        break;
                    }
                case DCREV_FNUM:
                    {
                        // Setting iStrLen to 2 and bIsStr lets the padding step clear bytes 2 to 5
                        // of the six-byte revision field.
                        iStrLen = 2;
                        Buffer.BlockCopy(BitConverter.GetBytes(Convert.ToInt16(varField)), 0, _fieldData, currOffset, 2);
                        bIsStr = true;
                        break;
                    }
                case PROBECALDATA_FNUM:
                    {
                        for (i = 0; i < ((byte[])varField).Length; i++)
                        {
                            _fieldData[currOffset + i] = ((byte[])varField)[i];
                        }
                        break;
                    }
                case FIRSTDAY_FNUM: case LASTDAY_FNUM: case PCDATE_FNUM: case TRIPSTART_FNUM:
                    {
                        DateTimeHelper.ConvertDateToDDMMYY(Convert.ToDateTime(varField), ref _fieldData, currOffset);
                        break;
                    }
                case CONTREV_FNUM:
                    {
                        // Copies exactly iFldLen (2) bytes of the 16-bit value; Convert.ToInt16
                        // throws OverflowException outside −32768 to 32767.
                        Buffer.BlockCopy(BitConverter.GetBytes(Convert.ToInt16(varField)), 0, _fieldData, currOffset, iFldLen);
                        break;
                    }
                case SYSTYPE_FNUM:
                    {
                        Buffer.BlockCopy(BitConverter.GetBytes(Convert.ToInt16(varField)), 0, _fieldData, currOffset, iFldLen);
                        break;
                    }
            }
            // Only the string and DC revision fields are padded here; the dates and the 2-byte
            // numbers fill their own slots, and the calibration data keeps whatever lies past the
            // copied bytes.
            if (bIsStr == true && iStrLen < iFldLen)
            {
                for (i = iStrLen; i < iFldLen; i++)
                {
                    _fieldData[currOffset + i] = 0;
                }
            }
        }

        /// <summary>
        /// Convert byte array data to object
        /// </summary>
        /// <param name="fieldNumber"></param>
        /// <param name="byteData"></param>
        /// <param name="fieldPositon"></param>
        /// <param name="fieldLength"></param>
        /// <returns></returns>
        public object BytesToObject(int fieldNumber, ref byte[] byteData, int fieldPositon = -10, int fieldLength = -10)
        {
            // Decodes one field from byteData. With the default −10 arguments it finds the field
            // with FindField; otherwise fieldPositon must be the header offset and fieldLength the
            // stored size, as ConvRawToDCX passes them. The length used never exceeds the declared
            // size, and the result is a string, byte array, DateTime or short depending on the
            // field.
            object varField;
            int i = 0;
            string s = null;
            DateTime temp = default(DateTime);
            // The calibration result is always a new 30-byte array, with unread bytes left zero
            // when the stored size is shorter.
            byte[] PCalData = new byte[PROBECALDATA_LEN];
            short shrt = 0;

            varField = null;

            // Both branches step past the 4-byte header, so fieldPositon ends up at the data area.
            if (fieldPositon == -10 || fieldLength == -10)
            {
                fieldPositon = FindField(fieldNumber, ref fieldLength, ref byteData);
                fieldPositon = fieldPositon + FIELDNUM_LEN + FIELDSIZE_LEN;
            }
            else
                fieldPositon = fieldPositon + FIELDNUM_LEN + FIELDSIZE_LEN;

            if (fieldPositon != -1)
            {
                // A stored size larger than the declared one is read only up to the declared size;
                // for example, a 40-byte calibration field yields 30 bytes.
                fieldLength = (fieldLength < _fieldLengths[fieldNumber]) ? fieldLength : _fieldLengths[fieldNumber];

                switch (fieldNumber)
                {
                    case DCSERIAL_FNUM: case CONTID_FNUM: case CONTSERIAL_FNUM: case CASERIAL_FNUM: case INTERRSRC_FNUM:
                        {
                            // Drops the reserved last byte of a full-size field to match
                            // ObjectToBytes, so a 9-byte serial decodes to 8 characters, with zero
                            // bytes kept as NUL characters.
                            if (fieldLength == _fieldLengths[fieldNumber]) fieldLength--;
                            for (i = 0; i < fieldLength; i++)
                            {
                                s += Convert.ToChar(byteData[fieldPositon + i]).ToString();
                            }
                            varField = s;
                            break;
                        }
                    case COMMENT_FNUM:
                        {
                            for (i = 0; i < fieldLength; i++)
                            {
                                s += Convert.ToChar(byteData[fieldPositon + i]).ToString();
                            }
                            varField = s;
                            break;
                        }
                    case PROBECALDATA_FNUM:
                        {
                            Buffer.BlockCopy(byteData, fieldPositon, PCalData, 0, fieldLength);
                            varField = PCalData;
                            break;
                        }
                    case FIRSTDAY_FNUM: case LASTDAY_FNUM: case PCDATE_FNUM: case TRIPSTART_FNUM:
                        {
                            temp = DateTimeHelper.ConvertDDMMYYToDate(ref byteData, fieldPositon);
                            varField = temp;
                            if (fieldNumber == FIRSTDAY_FNUM)
                            {
                                // RecordDate is set here only while its year is still before 1900,
                                // so the first decode of the first-day field wins.
                                if (RecordDate.Year < 1900)
                                    RecordDate = temp;
                            }
                            break;
                        }
                    case CONTCFG_FNUM: case FUNCPARAMS_FNUM:
                        {
                            // The two zero-length fields always decode to an empty string.
                            varField = "";
                            break;
                        }
                    case DCREV_FNUM: case CONTREV_FNUM: case SYSTYPE_FNUM:
                        {
                            // Reads only the first two data bytes, whatever the field's declared
                            // size.
                            shrt = BitConverter.ToInt16(byteData, fieldPositon);
                            varField = shrt;
                            break;
                        }
                }
            }
            // For a string or comment field whose length works out to zero, s is never assigned
            // and the result is null.
            return varField;
        }

        /// <summary>
        /// Find the given field from byte array
        /// </summary>
        /// <param name="fieldNumber"></param>
        /// <param name="fieldSize"></param>
        /// <param name="byteData"></param>
        /// <returns></returns>
        private int FindField(int fieldNumber, ref int fieldSize, ref byte[] byteData)
        {
            // Walks the field headers from offset 2, just past the field count, and returns the
            // header offset of the first field whose number matches, or −1. fieldSize is
            // overwritten at each step, so on −1 it holds the last size read. Example: field 1 is
            // found by reading field 0 at 2 (size 9), jumping to 2 + 4 + 9 = 15 and matching
            // there.
            int foundPos = -1;
            int i = 2;
            bool bIsFound = false;
            short fldNum = 0;
            short fldSize = 0;

            while (bIsFound == false && ((i + FIELDNUM_LEN + FIELDSIZE_LEN) <= (byteData.Length)))
            {
                fldNum = BitConverter.ToInt16(byteData, i);
                fldSize = BitConverter.ToInt16(byteData, i + FIELDNUM_LEN);
                fieldSize = Convert.ToInt16(fldSize);
                // Stops the scan at a negative size or at a field that would run past the array
                // end, so the next read stays inside the array.
                if (fieldSize < 0 || (i + FIELDNUM_LEN + FIELDSIZE_LEN + fieldSize) > byteData.Length)
                    break;
                if (fldNum == Convert.ToInt64(fieldNumber))
                {
                    bIsFound = true;
                }
                else
                {
                    i = i + FIELDNUM_LEN + FIELDSIZE_LEN + Convert.ToInt32(fieldSize);
                }
            }
            if (bIsFound == true)
                foundPos = i;
            return foundPos;
        }

        /// <summary>
        /// Writes the whole enhanced header record to the file.
        /// </summary>
        /// <param name="rawFile"></param>
        /// <returns></returns>
        public int WriteToFile(ref BinaryFile rawFile)
        {
            // Writes the record header first and writes the body only if that call returns 0; the
            // header's data size is _recordLength (410), so a reader can size its buffer from it.
            RecordHdr recordHeader = new RecordHdr();
            int err = 0;

            //Start writing the record header                
            recordHeader.Delimiter = "QQQZZ";
            recordHeader.RecType = RecTypes.recEnhancedHeader;
            recordHeader.RecDataSize = _recordLength;
            recordHeader.Key = 0;
            err = recordHeader.WriteToFile(ref rawFile);
            if (err == 0)
                err = rawFile.Write(_recordLength, _fieldData);
            return err;
        }

        /// <summary>
        /// Reads the whole Header Record.
        /// </summary>
        /// <param name="dcxFile">Input File to be read from</param>
        /// <param name="recordHeader">Input Record Header to be written into the file</param>
        /// <returns>DCX Error Code</returns>
        public InterrMgrErrCodes ReadFromFile(ref BinaryFile dcxFile, ref RecordHdr recordHeader)
        {
            byte[] rawData;
            int length;
            InterrMgrErrCodes err = InterrMgrErrCodes.eErrUnknownError;

            length = recordHeader.RecDataSize;
            rawData = new byte[length];
            // The caller must already have read recordHeader, so the file is at the body; any
            // RecDataSize is accepted because ConvRawToDCX finds fields by number.
            err = (InterrMgrErrCodes)dcxFile.Read(length, rawData);
            if (err == InterrMgrErrCodes.eOK)
            {
                err = ConvRawToDCX(rawData);
                // RecordDate is then replaced by the converted first-day date, whatever value it
                // held before.
                RecordDate = FirstRecDate;
            }
            return err;
        }

        /// <summary>
        /// Convert raw data to DCX Data
        /// </summary>
        /// <param name="arbyRaw"></param>
        /// <returns></returns>
        private InterrMgrErrCodes ConvRawToDCX(byte[] arbyRaw)
        {
            // Rebuilds _fieldData from a record read from file. Each field is found by number in
            // the raw bytes, padded first if it is short, decoded, and re-encoded at its fixed
            // offset, so fields in another order or of other sizes end up in the standard layout.
            // Fields that are not found, or that run past the raw end, are written empty, and the
            // result is always eOK.
            int fieldPosition;
            int iFldLen = 0;

            //copy data to the number of fields and to the data field
            Array.Copy(BitConverter.GetBytes(NUM_FIELDS), 0, arbyRaw, 0, NUMFIELDS_LEN);
            // Both field counts are set to 16, whatever the file stored; the raw array passed in
            // is changed as well.
            Array.Copy(BitConverter.GetBytes(NUM_FIELDS), 0, _fieldData, 0, NUMFIELDS_LEN);

            for (ushort i = 0; i < NUM_FIELDS; i++)
            {
                fieldPosition = FindField(i, ref iFldLen, ref arbyRaw);
                // A field larger than declared is not padded and is read only up to its declared
                // size.
                if (iFldLen != _fieldLengths[i])
                {
                    // Padding applies only to a found field shorter than declared. arbyRaw is
                    // passed by ref and replaced by a longer array, so later fields shift, and
                    // later FindField calls find them by scanning the padded bytes.
                    if (fieldPosition != -1 && iFldLen >= 0 && iFldLen < _fieldLengths[i])
                        SetDefaultBytesWhenLengthIsNotValid(i, ref arbyRaw, fieldPosition, iFldLen);
                    iFldLen = _fieldLengths[i];
                }

                if (fieldPosition != -1 && (fieldPosition + FIELDNUM_LEN + FIELDSIZE_LEN + iFldLen) <= arbyRaw.Length)
                {
                    object check = BytesToObject(i, ref arbyRaw, fieldPosition, iFldLen);
                    // A null result leaves this field's bytes in _fieldData unchanged.
                    if (check != null)
                    {
                        ObjectToBytes(check, i);
                    }
                }
                else
                    ObjectToBytes(null, i);
            }
            return InterrMgrErrCodes.eOK;
        }

        /// <summary>
        /// Grows a short field in byteData to its declared size by inserting filler at the start of
        /// its data area and rewriting the header's size. String and zero-length fields get spaces
        /// (32), numeric and calibration fields get zeros, and date fields are left alone. Example:
        /// a 7-byte container ID becomes 5 spaces followed by the original 7 bytes, with size 12.
        /// </summary>
        private void SetDefaultBytesWhenLengthIsNotValid(int fieldNumber, ref byte[] byteData, int fieldPositon = -10, int fieldLength = -10)
        {
            // foundOffset points at the size slot, two bytes after the header start.
            int foundOffset = fieldPositon + FIELDNUM_LEN;

            byte[] bytesToAdd = new byte[_fieldLengths[fieldNumber] - fieldLength];
            int newLen = _fieldLengths[fieldNumber];
            fieldPositon = fieldPositon + FIELDNUM_LEN + FIELDSIZE_LEN;
            switch (fieldNumber)
            {
                case DCSERIAL_FNUM:
                case CONTID_FNUM:
                case CONTSERIAL_FNUM:
                case CASERIAL_FNUM:
                case INTERRSRC_FNUM:
                case CONTCFG_FNUM:
                case FUNCPARAMS_FNUM:
                case COMMENT_FNUM:
                    {
                        var tmpraw = byteData.ToList();
                        for (int i = 0; i < bytesToAdd.Length; i++)
                        {
                            // Each insert goes at the next index, so the filler forms one block
                            // ahead of the original bytes, which shift right.
                            tmpraw.Insert(fieldPositon + i, (byte)32);
                        }
                        byteData = tmpraw.ToArray();
                        // The size slot gets the declared length, so later reads see a full-size
                        // field.
                        Array.Copy(BitConverter.GetBytes((short)newLen), 0, byteData, foundOffset, FIELDNUM_LEN);
                        break;
                    }
                case FIRSTDAY_FNUM:
                case LASTDAY_FNUM:
                case PCDATE_FNUM:
                case TRIPSTART_FNUM:
                    {
                        // Date fields are not padded; ConvRawToDCX still reads three bytes from
                        // their data start.
                        break;
                    }
                case DCREV_FNUM:
                case CONTREV_FNUM:
                case SYSTYPE_FNUM:
                case PROBECALDATA_FNUM:
                    {
                        var tmpraw = byteData.ToList();
                        for (int i = 0; i < bytesToAdd.Length; i++)
                        {
                            tmpraw.Insert(fieldPositon + i, (byte)0);
                        }
                        byteData = tmpraw.ToArray();
                        Array.Copy(bytesToAdd, 0, byteData, fieldPositon, bytesToAdd.Length);
                        Array.Copy(BitConverter.GetBytes((short)newLen), 0, byteData, foundOffset, FIELDNUM_LEN);
                        break;
                    }
            }
        }
    }
}
