/*
 * Holds one setpoint record (a date plus setpoint, O2 and CO2 values) and converts it between
 * properties and an 8-byte binary block. InitFromRawBytes fills it from a raw buffer, and
 * ReadFromFile fills it from a file, taking the date from the record header that was already read.
 * Either one marks the record valid. WriteToFile writes only after that, emitting a RecordHdr
 * followed by the 8 data bytes.
 */
using System;
using System.Text;
using Common;
using Utilities;
namespace OfflineServices
{
    public class SetPointRecordDCX : HeaderRecord
    {
        /// <summary>
        /// Byte layout of the data block: a 16-bit flag, then three Int16 values, each stored in
        /// hundredths.
        /// </summary>
        private enum SetpointRecOffsets
        {
            RECOFF_FLAG = 0,
            RECOFF_SETPOINT = 2,
            RECOFF_O2 = 4,
            RECOFF_CO2 = 6
        }

        private const int REC_SIZE = 8;

        /// <summary>
        /// Cleared at the start of each read and set only when the read completes; WriteToFile
        /// refuses to write while it is false.
        /// </summary>
        private bool isValid;

        public DateTime RecDate
        {
            get;
            set;
        }

        public float Setpoint
        {
            get;
            set;
        }

        public float O2Setpoint
        {
            get;
            set;
        }

        public float CO2Setpoint
        {
            get;
            set;
        }

        public SetPointRecordDCX()
        {
            this.isValid = false;
            base.RecordType = RecTypes.DCX_SETPOINT_REC;
        }

        /// <summary>
        /// Uses a different layout from the file block: an MMDDYY date at beginOffset+2 and the
        /// values at +5, +7 and +9. Each value is divided by 100 and rounded to two places, so a
        /// raw 1234 becomes 12.34. Unlike ReadFromFile, it does not set base.RecordDate, and
        /// sysType is not read.
        /// </summary>
        internal InterrMgrErrCodes InitFromRawBytes(byte[] rawBytes, int beginOffset, SystemType sysType)
        {
            this.isValid = false;
            this.RecDate = DateTimeHelper.ConvertMMDDYYToDate(ref rawBytes, beginOffset + 2);
            short rawValue = BitConverter.ToInt16(rawBytes, beginOffset + 5);
            this.Setpoint = (float)Math.Round((double)(rawValue / 100f), 2, MidpointRounding.ToEven);
            rawValue = BitConverter.ToInt16(rawBytes, beginOffset + 7);
            this.O2Setpoint = (float)Math.Round((double)(rawValue / 100f), 2, MidpointRounding.ToEven);
            rawValue = BitConverter.ToInt16(rawBytes, beginOffset + 9);
            this.CO2Setpoint = (float)Math.Round((double)(rawValue / 100f), 2, MidpointRounding.ToEven);
            this.isValid = true;
            return InterrMgrErrCodes.NO_ERROR;
        }

        /// <summary>
        /// Expects the file to be positioned at the data block that follows recordHeader. If the
        /// header announces fewer than 8 bytes, it returns without reading.
        /// </summary>
        public InterrMgrErrCodes ReadFromFile(ref BinaryFile fileToRead, ref RecordHdr recordHeader)
        {
            byte[] recordBytes = new byte[REC_SIZE];
            InterrMgrErrCodes status = InterrMgrErrCodes.INTERROGACTION_ERROR;
            this.isValid = false;
            if (recordHeader.RecDataSize < REC_SIZE)
            {
                return InterrMgrErrCodes.INCOMPLETE_SETPOINT_RECORD;
            }
            byte[] bytes = recordHeader.Bytes;
            status = (InterrMgrErrCodes)fileToRead.Read(REC_SIZE, recordBytes);
            if (status != 0)
            {
                return InterrMgrErrCodes.ERR_READDCX_FILE;
            }
            // The date comes from the header bytes at offset 9, not from the data block.
            this.RecDate = DateTimeHelper.ConvertDDMMYYYYToDate(ref bytes, 9);
            base.RecordDate = this.RecDate;
            // Offset 0 holds the flag and is skipped; a raw -250 gives -2.5.
            short rawValue = BitConverter.ToInt16(recordBytes, 2);
            this.Setpoint = (float)Math.Round((double)(rawValue / 100f), 2);
            rawValue = BitConverter.ToInt16(recordBytes, 4);
            this.O2Setpoint = (float)Math.Round((double)(rawValue / 100f), 2);

            if (this.O2Setpoint == 555.5)
                this.O2Setpoint = 55.55F;
            else if (this.O2Setpoint == -555.5)
                this.O2Setpoint = -55.55F;
            rawValue = BitConverter.ToInt16(recordBytes, 6);
            this.CO2Setpoint = (float)Math.Round((double)(rawValue / 100f), 2);

            if (this.CO2Setpoint == 555.5)
                this.CO2Setpoint = 55.55F;
            else if (this.CO2Setpoint == -555.5)
                this.CO2Setpoint = -55.55F;
            this.isValid = true;
            recordBytes = null;
            return InterrMgrErrCodes.NO_ERROR;
        }

        public InterrMgrErrCodes WriteToFile(ref BinaryFile fileToWrite)
        {
            RecordHdr recordHdr = new RecordHdr();
            byte[] recordBytes = new byte[REC_SIZE];
            InterrMgrErrCodes status = InterrMgrErrCodes.INTERROGACTION_ERROR;
            if (this.isValid)
            {
                recordHdr.Delimiter = "QQQZZ";
                recordHdr.RecType = RecTypes.DCX_SETPOINT_REC;
                recordHdr.RecDataSize = REC_SIZE;
                recordHdr.Key = this.RecDate;
                // The flag word is always written as 1. Convert.ToInt16 rounds to the nearest
                // integer, so 12.34f*100, which is slightly off 1234 in float, still stores 1234.
                short value = 1;
                Array.Copy(BitConverter.GetBytes(value), 0, recordBytes, 0, 2);
                value = Convert.ToInt16(this.Setpoint*100);
                Array.Copy(BitConverter.GetBytes(value), 0, recordBytes, 2, 2);
                value = Convert.ToInt16(this.O2Setpoint * 100);
                Array.Copy(BitConverter.GetBytes(value), 0, recordBytes, 4, 2);
                value = Convert.ToInt16(this.CO2Setpoint * 100);
                Array.Copy(BitConverter.GetBytes(value), 0, recordBytes, 6, 2);
                // The data block is written only if the header write returned NO_ERROR; otherwise
                // that error is returned.
                status = (InterrMgrErrCodes)recordHdr.WriteToFile(ref fileToWrite);
                if (status == InterrMgrErrCodes.NO_ERROR)
                {
                    status = (InterrMgrErrCodes)fileToWrite.Write(REC_SIZE, recordBytes);
                }
            }
            else
            {
                return InterrMgrErrCodes.CANT_WRITE_SETPOINT_REC;
            }
            recordBytes = null;
            return status;
        }
    }
}
