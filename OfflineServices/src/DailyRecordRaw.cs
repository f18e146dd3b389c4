using Common;
using DomainObjects;
using OnlineServices;
using System;
using System.Linq;
using System.Text;
using Utilities;

namespace OfflineServices
{
    /// <summary>
    /// This represents raw data record for each day read from the unit.
    /// </summary>
    public class DailyRecordRaw
    {
        #region Constants
        private const int NUM_RETRIES_FOR_WRITE = 2;
        private const long TIME_WAIT_FOR_WRITE = 250;
        private const int NUM_RETRIES_FOR_READ_STATUS = 20;
        private const int TIME_WAIT_FOR_READ_STATUS = 250;
        private const int NUM_RETRIES_FOR_BLOCK_READ = 2;
        private const long TIME_WAIT_FOR_BLOCK_READ = 250;
        private const int MAX_BLOCKS = 25;
        private const int BLOCK_SIZE = 256;
        private const int MAX_DATALEN = 6400;
        #endregion Constants

        #region Variables
        private byte[] _byteData;
        private long _recordNum;
        private int _recordLength;
        private DateTime _dailyRecDate;
        private long _uniRecNum;
        #endregion Variables

        #region Properties

        /// <summary>
        /// This give the index of 3rd block in bytearray.
        /// </summary>
        public Int16 Block3Offset
        {
            get { return this.CalculateBlockOffset(3); }
        }

        /// <summary>
        /// This give the index of 4th block in bytearray.
        /// </summary>
        public Int16 Block4Offset
        {
            get { return this.CalculateBlockOffset(4); }
        }

        /// <summary>
        /// This give the index of 5th block in bytearray.
        /// </summary>
        public Int16 Block5Offset
        {
            get { return this.CalculateBlockOffset(5); }
        }

        /// <summary>
        /// This give the index of senser data in bytearray.
        /// </summary>
        public Int16 SensorDataOffset
        {
            get { return this.CalculateBlockOffset(6); }
        }

        /// <summary>
        /// This give the index of event data in bytearray.
        /// </summary>
        public Int16 EventDataOffset
        {
            get { return this.CalculateBlockOffset(19); }
        }

        /// <summary>
        /// This gives the length of event data buffer length.
        /// </summary>
        public Int16 EventBufferLen
        {
            get
            {
                return BitConverter.ToInt16(this._byteData, this.Block3Offset + 13);
            }
        }

        /// <summary>
        /// This gives the length of sensor data buffer length.
        /// </summary>
        public Int16 SensorBufferLen
        {
            get
            {
                return BitConverter.ToInt16(this._byteData, this.Block3Offset + 11);
            }
        }

        /// <summary>
        /// This gives the daily record date.
        /// </summary>
        public DateTime RecDate
        {
            get
            {
                return this._dailyRecDate;
            }
            set
            {
                this._dailyRecDate = value;
            }
        }

        /// <summary>
        /// This gives the byte array
        /// </summary>
        public byte[] Bytes
        {
            get
            {
                return this._byteData;
            }
        }

        #endregion Properties

        #region Constructor
        public DailyRecordRaw()
        {
            if (_InterrogationHelper == null)
                _InterrogationHelper = new OnlineServices.InterrogationHelper();
        }
        #endregion Constructor

        #region Public methods

        /// <summary>
        /// This method gives the DCX config record for given system type.
        /// </summary>
        /// <param name="sysType">System type</param>
        /// <returns>Config record</returns>
        public ConfigRecordDCX GetConfigRecDCX(SystemType sysType)
        {
            ConfigRecordDCX cfgRec = new ConfigRecordDCX();

            if ((StatusCodes)cfgRec.InitFromRawBytes(ref _byteData, this.Block4Offset, this.Block5Offset, sysType) != StatusCodes.DCX_STATUS_OK)
            {
                return null;
            }
            return cfgRec;
        }

        /// <summary>
        /// This method gives the DCX raw record.
        /// </summary>
        /// <param name="configRecord">Confige Record</param>
        /// <returns>Raw data record</returns>
        public DailyRecordDCX GetRawDataRecDCX(ConfigRecordDCX configRecord)
        {
            DailyRecordDCX dayRec = new DailyRecordDCX();
            if ((StatusCodes)dayRec.InitFromRawBytes(ref _byteData, this.RecDate, this.Block3Offset, this.SensorDataOffset, this.SensorBufferLen,
                this.EventDataOffset, this.EventBufferLen, ref configRecord) != StatusCodes.DCX_STATUS_OK)
            {
                return null;
            }
            return dayRec;
        }

        /// <summary>
        /// This method gives the SetPoint record.
        /// </summary>
        /// <param name="sysType">System type</param>
        /// <returns>SetPoint record</returns>
        public SetPointRecordDCX GetSetpointRecDCX(SystemType sysType)
        {
            SetPointRecordDCX setptRec = new SetPointRecordDCX();

            if ((StatusCodes)setptRec.InitFromRawBytes(this._byteData, this.Block3Offset, sysType) != StatusCodes.DCX_STATUS_OK)
            {
                return null;
            }
            return setptRec;
        }

        /// <summary>
        /// This method gives the records from Data converter.
        /// </summary>
        /// <param name="recordNumber">Record number to be read</param>
        /// <param name="targetAddress">Address of the unit</param>
        /// <returns>Status information</returns>
        public StatusCodes ReadFromDC(int recordNumber, byte targetAddress)
        {
            MessageLogger.LogMessage(string.Format("ReadFromDC()- Start with RecortNumber({0}), Address({1})",recordNumber,(int)targetAddress));
            int numRetries = 0;
            byte[] inputBytes = new byte[BLOCK_SIZE];
            StatusCodes status = StatusCodes.DCX_STATUS_BADSTATUS;
            Int16 blkSize = 0;
            byte numBlocks = 0;
            Int16 curBufferOff = 0;
            byte curBlkNum = 0;
            bool blReadStatus = false;

            this._byteData = new byte[MAX_DATALEN];
            this._recordNum = recordNumber;
            this._recordLength = 0;

            // Do a loop for Block1
            numRetries = 0;
            blReadStatus = false;

                do
                {
                    MessageLogger.LogMessage(string.Format("ReadFromDC()- ReTryCount({0})/({1}) ", numRetries, NUM_RETRIES_FOR_WRITE));
                    if (numRetries != 0)
                    {
                        MessageLogger.LogMessage(string.Format("ReadFromDC()- Sleep({0}) ) ", TIME_WAIT_FOR_WRITE));
                        System.Threading.Thread.Sleep(TIME_WAIT_FOR_READ_STATUS);
                    }
                    inputBytes[0] = 0x01;
                    Buffer.BlockCopy(BitConverter.GetBytes(recordNumber), 0, inputBytes, 1, 2);
                    inputBytes[3] = 0;
                    inputBytes[4] = 0;

                    // Issue the command
                    status = _InterrogationHelper.WriteData(targetAddress,(byte)OnlineTables.InterrStruct1, (byte)IFBlockNumber.OBCFIFBlock1, ref inputBytes, 5);
                    if (status == StatusCodes.DCX_STATUS_OK)
                    {
                        status = _InterrogationHelper.DoInterResponseWait(targetAddress, ref inputBytes,WaitTables.InterrStruct1, WaitBlocks.InterrStruct1Blk1,NUM_RETRIES_FOR_READ_STATUS,TIME_WAIT_FOR_READ_STATUS);
                        if (status == StatusCodes.DCX_STATUS_OK)
                            blReadStatus = true;
                        else
                        {
                            MessageLogger.LogMessage(string.Format("ReadFromDC()- End with DoInterResponseWait status ({0})",status));
                            return status;
                        }
                    }
                    else
                        numRetries = numRetries + 1;
                }
                while (numRetries < NUM_RETRIES_FOR_WRITE && (!blReadStatus));

                if (!blReadStatus)
                {
                    // This means that we were unable to read data from the instrument
                    return status;
                }

            // Reset
            blkSize = BLOCK_SIZE;
            status = _InterrogationHelper.ReadBlock(targetAddress, (byte)IFBlockNumber.OBCFIFBlock1, ref inputBytes);
            if (status != StatusCodes.DCX_STATUS_OK)
            {
                MessageLogger.LogMessage(string.Format("ReadFromDC()- End with ReadBlock status({0})", status));
                return status;
            }

            // Read the number of blocks
            numBlocks = inputBytes[2];
            blkSize = Convert.ToInt16(inputBytes[3]);

            if ((blkSize == 0) || (numBlocks < 6))
            {
                MessageLogger.LogMessage(string.Format("ReadFromDC()- End with status({0}) because iBufferSize == 0 || byNumBlocks < 6",status));
                return StatusCodes.DCX_STATUS_BADSTATUS; // Error if the number of blocks is less than 6 or buffer size is zero
            }

            Buffer.BlockCopy(inputBytes, 0, _byteData, 0, blkSize);
            curBufferOff = blkSize;

            curBlkNum = 2;
            do
            {
                MessageLogger.LogMessage(string.Format("ReadFromDC()- Reading BlockNumber({0})",curBlkNum));
                blkSize = Convert.ToInt16(_byteData[3 + ((curBlkNum - 1) * 2)]);
                if (blkSize > 0)
                {
                    if (curBufferOff + blkSize > MAX_DATALEN)
                    {
                        MessageLogger.LogMessage(string.Format("ReadFromDC()- Ending BlockNumber({0}) exceeds record buffer size({1})", curBlkNum, MAX_DATALEN));
                        return StatusCodes.DCX_STATUS_BADSTATUS;
                    }
                    status = _InterrogationHelper.ReadBlock(targetAddress, curBlkNum, ref inputBytes);
                    if (status != StatusCodes.DCX_STATUS_OK)
                    {
                        MessageLogger.LogMessage(string.Format("ReadFromDC()- Ending Unable to read BlockNumber({0}) with status({1})",curBlkNum,status));
                        return status;

                    }
                    if (curBlkNum== 2) // All records have unique number except DC2012jr
                        _uniRecNum = BitConverter.ToInt16(inputBytes,2 );

                    if (curBlkNum == 3)
                    {
                        RecDate = DateTimeHelper.ConvertMMDDYYToDate(ref inputBytes, 2);
                    }

                    Buffer.BlockCopy(inputBytes, 0, _byteData, curBufferOff, blkSize);
                    curBufferOff += blkSize;
                }
                else
                {
                    MessageLogger.LogMessage("ReadFromDC()- Buffer size zero continue with other blocks");
                }

                // Goto Next block
                curBlkNum += 1;
            }while (curBlkNum <= numBlocks);
            inputBytes = null;

             // Set record length
            _recordLength = (UInt16)(curBufferOff + 1);
            Array.Resize(ref this._byteData, curBufferOff + 1);
            string outputLog = string.Empty;
            MessageLogger.LogMessage(string.Format("ReadFromDC()- End with RecortNumber({0}) , status({1})", recordNumber, status));
                return status;
        }

        
        /// <summary>
        /// This method reads data from raw binary data file.
        /// </summary>
        /// <param name="rawFile">Raw binary data file.</param>
        /// <param name="recordHdr">Record header info</param>
        /// <returns>Status information</returns>
        public InterrMgrErrCodes ReadFromFile(BinaryFile rawFile, ref RecordHdr recordHdr)
        {
            InterrMgrErrCodes rawFileError = InterrMgrErrCodes.INTER_ERR_UNDEFINED;

            // Note: The record header must have already been read from the file when this routine is called
            this._recordLength = recordHdr.RecDataSize;
            // Check to make sure there is data in the record
            if (((recordHdr.RecDataSize) == 0) || (recordHdr.RecDataSize < 0))
            {
                return InterrMgrErrCodes.INTER_ERR_RECORD_EMPTY;
            }
            // Record sizes are held in 16 bits by the unit and the writer
            if (recordHdr.RecDataSize > UInt16.MaxValue)
            {
                return InterrMgrErrCodes.INTER_ERR_BAD_HEADER;
            }
            this._byteData = new Byte[this._recordLength];
            // Read this record
            rawFileError = (InterrMgrErrCodes)rawFile.Read(_recordLength, this._byteData);
            if (rawFileError == InterrMgrErrCodes.INTER_ERR_NONE)
            {
                // The block size table and the record date must lie inside the record
                if (this._byteData.Length < 6 || this.Block3Offset + 5 > this._byteData.Length)
                {
                    return InterrMgrErrCodes.INTER_ERR_BAD_HEADER;
                }
                RecDate = DateTimeHelper.ConvertMMDDYYToDate(ref this._byteData, this.Block3Offset + 2);
            }
            return rawFileError;
        }

        /// <summary>
        ///  This method writes the record to binary data file.
        /// </summary>
        /// <param name="dcxFile">Binary data file</param>
        /// <returns>status</returns>
        public int WriteToFile(ref BinaryFile dcxFile)
        {
            RecordHdr recordHdr = new RecordHdr();
            int writeStatus = 0;
            if (this._recordLength > 0)
            {
                recordHdr.Delimiter = "QQQZZ";
                recordHdr.RecType = RecTypes.TYPE_RAWRECORD;
                recordHdr.RecDataSize = this._recordLength;
                recordHdr.Key = this._uniRecNum;
                writeStatus = recordHdr.WriteToFile(ref dcxFile);
                if (writeStatus == 0)
                {
                    writeStatus = dcxFile.Write(this._recordLength, this._byteData);
                }
            }
            return writeStatus;
        }

        #endregion Public methods

        /// <summary>
        /// This method gives the offset of given block number from the bytedata.
        /// </summary>
        /// <param name="blockNumber">Block number</param>
        /// <returns>Buffer length</returns>
        private Int16 CalculateBlockOffset(Int16 blockNumber)
        {
            Int16 lRet = 0, Index;
            for (int ii = 1; ii < blockNumber; ii++)
            {
                 Index = Convert.ToInt16(3 + (2 * (ii - 1)));
                  lRet = (Int16)( lRet + this._byteData[3 + (2 * (ii - 1))]);
                System.Diagnostics.Trace.Write(string.Format("ii ={0},index={4}  marbyData[{4}]={5} lRet = {1} BLOCK = {2}{3}", ii, lRet, blockNumber, Environment.NewLine,Index, this._byteData[Index]));
            }
            return lRet;
        }

        /// <summary>
        /// This method compares the two given byte arrays.
        /// </summary>
        /// <param name="byteArray1">Byeaary1</param>
        /// <param name="offset1">offset in Bytearray1</param>
        /// <param name="byteArray2">Byteararry2</param>
        /// <param name="offset2">offset in Bytearray2</param>
        /// <param name="size">Size to be compared</param>
        /// <returns>Status</returns>
        private InterrMgrErrCodes CompareArrays(byte[] byteArray1, int offset1, byte[] byteArray2, int offset2, int size)
        {
            InterrMgrErrCodes status = InterrMgrErrCodes.INTER_ERR_RECORDS_NOT_EQUAL;
            for (int ii = 0; ii < size; ii++)
            {
                if (byteArray1[offset1 + ii] != byteArray2[offset2 + ii])
                {
                    return status;
                }
            }
            return InterrMgrErrCodes.INTER_ERR_NONE;
        }

        /// <summary>
        /// This method compares the confige record.
        /// </summary>
        /// <param name="dailyRecordToCompare">Raw data record</param>
        /// <returns>Status</returns>
        public InterrMgrErrCodes CompareConfigs(ref DailyRecordRaw dailyRecordToCompare)
        {
            Int32 bIndex, cIndex;
            Int32 bSize, cSize;
            InterrMgrErrCodes status = InterrMgrErrCodes.INTER_ERR_NONE;

            if (dailyRecordToCompare == null)
            {
                return InterrMgrErrCodes.INTER_ERR_RECORDS_NOT_EQUAL;
            }

            bIndex = this.Block4Offset ;
            cIndex = dailyRecordToCompare.Block4Offset ;

            bSize = this.Block5Offset - this.Block4Offset;
            cSize = dailyRecordToCompare.Block5Offset - dailyRecordToCompare.Block4Offset;

            if (bSize != cSize)
                return InterrMgrErrCodes.INTER_ERR_RECORDS_NOT_EQUAL;

            if ((status = CompareArrays(this._byteData, bIndex, dailyRecordToCompare.Bytes, cIndex, bSize)) == InterrMgrErrCodes.INTER_ERR_NONE)
            {
                bIndex = this.Block5Offset;
                cIndex = dailyRecordToCompare.Block5Offset;

                bSize = this.SensorDataOffset - this.Block5Offset;
                cSize = dailyRecordToCompare.SensorDataOffset - dailyRecordToCompare.Block5Offset;

                if (bSize != cSize)
                    return InterrMgrErrCodes.INTER_ERR_RECORDS_NOT_EQUAL;

                status = CompareArrays(this._byteData, bIndex, dailyRecordToCompare.Bytes, cIndex, bSize);
            }
            return status;
        }

        private static InterrogationHelper _InterrogationHelper = null;

        internal StatusCodes InitFromRawBytes(byte[] rawBytes, UInt16 dataLength, int offsetValue = 0)
        {
            StatusCodes lRet;

            lRet = StatusCodes.DCX_STATUS_OK; // Success
            try
            {
                this._byteData = new byte[dataLength];
                this._recordLength = dataLength;
                Int16 recordNum;
                
                recordNum = BitConverter.ToInt16(rawBytes, offsetValue + Constants.TABLE13_BLK1_SIZE + Constants.RAWOFF2_RECNUM);
                this._uniRecNum = recordNum;
                for (int ii = 0; ii < dataLength - 1; ii++)
                {
                    this._byteData[ii] = rawBytes[offsetValue + ii];
                }
                RecDate = DateTimeHelper.ConvertMMDDYYToDate(ref _byteData, this.Block3Offset + 2);
            }
            catch (Exception)
            {
                lRet = StatusCodes.DCX_STATUS_BADSTATUS;
                throw;
            }
            return lRet;
        }
    }
}
