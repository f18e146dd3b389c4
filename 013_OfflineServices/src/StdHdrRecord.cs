using System;
using Utilities;
using Common;

namespace OfflineServices
{
	public class StdHdrRecord : HeaderRecord
	{
		private const ushort DCSERIAL_FNUM = 0;

		private const ushort CONTID_FNUM = 1;

		private const ushort FIRSTDAY_FNUM = 2;

		private const ushort LASTDAY_FNUM = 3;

		private const ushort PCDATE_FNUM = 4;

		private const ushort TRIPSTART_FNUM = 5;

		private const ushort PROBECALDATA_FNUM = 6;

		private const ushort COMMENTLEN_FNUM = 7;

		private const ushort COMMENT_FNUM = 8;

		private const ushort DCSERIAL_LEN = 8;

		private const ushort CONTID_LEN = 11;

		private const ushort FIRSTDAY_LEN = 3;

		private const ushort LASTDAY_LEN = 3;

		private const ushort PCDATE_LEN = 3;

		private const ushort TRIPSTART_LEN = 3;

		private const ushort PROBECALDATA_LEN = 30;

		private const ushort COMMENTLEN_LEN = 2;

		private const ushort COMMENT_LEN = 230;

		private const ushort NUM_FIELDS = 9;

		private byte[] _byteData;

		private ushort _recordLength;

		private int[] _fieldLengths = new int[9];

		private int[] _fieldOffsets = new int[9];

		public ushort RecordLength
		{
			get
			{
				return this._recordLength;
			}
		}

		public string DCSerial
		{
			get
			{
				return (string)this.ExtractData(0);
			}
		}

		public string ContainerID
		{
			get
			{
				return (string)this.ExtractData(1);
			}
		}

		public DateTime FirstRecDate
		{
			get
			{
				return Convert.ToDateTime(this.ExtractData(2));
			}
		}

		public DateTime LastRecDate
		{
			get
			{
				return Convert.ToDateTime(this.ExtractData(3));
			}
		}

		public DateTime PCDate
		{
			get
			{
				return Convert.ToDateTime(this.ExtractData(4));
			}
		}

		public DateTime TripStartDate
		{
			get
			{
				return Convert.ToDateTime(this.ExtractData(5));
			}
		}

		public string Comment
		{
			get
			{
				return (string)this.ExtractData(8);
			}
		}

		public StdHdrRecord()
		{
			this._fieldLengths[0] = 8;
			this._fieldLengths[1] = 11;
			this._fieldLengths[2] = 3;
			this._fieldLengths[3] = 3;
			this._fieldLengths[4] = 3;
			this._fieldLengths[5] = 3;
			this._fieldLengths[6] = 30;
			this._fieldLengths[7] = 2;
			this._fieldLengths[8] = 230;
			this._recordLength = 0;
			for (int i = 0; i < this._fieldLengths.Length; i++)
			{
				this._fieldOffsets[i] = (int)this._recordLength;
				this._recordLength = (ushort)((int)this._recordLength + this._fieldLengths[i]);
			}
			Array.Resize<byte>(ref this._byteData, (int)this._recordLength);
		}

		public bool IsProbeCalibrated(ProbePosition iPIdx)
		{
			return this._byteData[this._fieldOffsets[6] + (int)iPIdx - 1] != 0;
		}

		public float ProbeCalValue(ProbePosition iPIdx)
		{
			return BitConverter.ToSingle(this._byteData, this._fieldOffsets[6] + 6 + ((int)iPIdx - 1) * 4);
		}

		public void InterrogationDate(DateTime interrogationDate)
		{
			DateTimeHelper.ConvertDateToDDMMYY(interrogationDate, ref this._byteData, this._fieldOffsets[4]);
		}

		public int WriteToFile(ref BinaryFile dcxFile)
		{
			RecordHdr recordHdr = new RecordHdr();
			int err = 0;

			recordHdr.Delimiter = "QQQZZ";
			recordHdr.RecType = RecTypes.STDHDRREC_HDR;
			recordHdr.RecDataSize = this._recordLength;
			recordHdr.Key = 0;
			err = recordHdr.WriteToFile(ref dcxFile);
			if (err == 0)
			{
				err = dcxFile.Write((int)this._recordLength, this._byteData);
			}

			return err;
		}

		public int StoreValues(string DCSerialNo, string containerID, DateTime firstDay, DateTime lastDay, DateTime tripStartDate, ref byte[] PCalData, string interrogationComment)
		{
			int result = 0;
			this.StoreStrAsBytes(DCSerialNo, ref this._byteData, this._fieldOffsets[0], 8);
			this.StoreStrAsBytes(containerID, ref this._byteData, this._fieldOffsets[1], 11);
			this.StoreStrAsBytes(interrogationComment, ref this._byteData, this._fieldOffsets[8], 230);
            DateTimeHelper.ConvertDateToDDMMYY(firstDay, ref this._byteData, this._fieldOffsets[2]);
            DateTimeHelper.ConvertDateToDDMMYY(lastDay, ref this._byteData, this._fieldOffsets[3]);
            DateTimeHelper.ConvertDateToDDMMYY(tripStartDate, ref this._byteData, this._fieldOffsets[5]);
            DateTimeHelper.ConvertDateToDDMMYY(DateTime.Now, ref this._byteData, this._fieldOffsets[4]);
			for (int i = 0; i < PCalData.Length; i++)
			{
				this._byteData[this._fieldOffsets[6] + i] = PCalData[i];
			}
			Array.Copy(BitConverter.GetBytes((ushort)230), 0, this._byteData, this._fieldOffsets[7], 2);
			return result;
		}

		private void StoreStrAsBytes(string stringSource, ref byte[] destBytes, int destOffset, int fieldLength)
		{
			int copyLength = 0;
			int index = 0;
			copyLength = ((stringSource.Length < fieldLength) ? stringSource.Length : fieldLength);
			foreach (char value in stringSource.ToCharArray())
			{
				if (index >= copyLength)
				{
					break;
				}
				destBytes[destOffset + index] = (value > '\u00ff') ? (byte)'?' : (byte)value;
				index++;
			}
			if (copyLength < fieldLength)
			{
				for (index = copyLength; index < fieldLength; index++)
				{
					destBytes[destOffset + index] = 0;
				}
			}
		}

		private object ExtractData(ushort fieldNumber)
		{
			object result = null;
			int fieldLength = 0;
			int fieldOffset = 0;
			fieldOffset = this._fieldOffsets[(int)fieldNumber];
			fieldLength = this._fieldLengths[(int)fieldNumber];
			switch (fieldNumber)
			{
				case 0:
				case 1:
				case 8:
					{
						string text = null;
						int i = 0;

                        for (i = 0; i < fieldLength; i++)
						{
							if (this._byteData[fieldOffset + i] != 0)
							{
								text += ((char)this._byteData[fieldOffset + i]).ToString();
								continue;
							}

							break;
						}

						result = text;
						break;
					}
				case 2:
				case 3:
				case 4:
				case 5:
					{
						DateTime dateTime = DateTimeHelper.ConvertDDMMYYToDate(ref this._byteData, fieldOffset);

						result = dateTime;
						break;
					}
			}
			return result;
		}

		public InterrMgrErrCodes ReadFromFile(BinaryFile dcxFile, ref RecordHdr recordHeader)
		{
			InterrMgrErrCodes result = InterrMgrErrCodes.INTERROGACTION_ERROR;
			try
			{
				int recDataSize = recordHeader.RecDataSize;
				if (recDataSize < this._fieldOffsets[8] + this._fieldLengths[8])
				{
					return InterrMgrErrCodes.INCOMPLETE_STDHDR_RECORD;
				}
				byte[] rawData = new byte[recDataSize];
				result = (InterrMgrErrCodes)dcxFile.Read(recDataSize, rawData);
				if (result == InterrMgrErrCodes.NO_ERROR)
				{
					result = this.ConvRawToDCX(rawData);
					base.RecordDate = this.FirstRecDate;
				}
			}
			catch (DCXConversionException)
			{
				result = InterrMgrErrCodes.ERR_READDCX_FILE;
				throw;
			}
			catch (Exception)
			{
				throw;
			}

			return result;
		}

		private InterrMgrErrCodes ConvRawToDCX(byte[] rawBytes)
		{
			InterrMgrErrCodes result = InterrMgrErrCodes.INTERROGACTION_ERROR;
			try
			{
				Array.Copy(rawBytes, 0, this._byteData, 0, this._fieldOffsets[7]);
				ushort commentLength = (ushort)BitConverter.ToInt16(rawBytes, this._fieldOffsets[7]);
				ushort sourceIndex = (ushort)((commentLength > 230) ? (this._fieldOffsets[8] + 4) : this._fieldOffsets[8]);
				Array.Copy(BitConverter.GetBytes((ushort)230), 0, this._byteData, this._fieldOffsets[7], 2);
				Array.Copy(rawBytes, (int)sourceIndex, this._byteData, this._fieldOffsets[8], 230);
				result = InterrMgrErrCodes.NO_ERROR;
			}
			catch (Exception)
			{
				result = InterrMgrErrCodes.INTERROGACTION_ERROR;
				throw;
			}

			return result;
		}
	}
}
