/*
 * Keeps the standard header record as a single fixed 293-byte buffer of nine fields and reads or
 * writes each field in place. The constructor derives each field's offset by summing the lengths
 * of the fields before it, and every accessor indexes the buffer through those offsets. The buffer
 * is filled by StoreValues or ReadFromFile. Properties decode fields on demand through
 * ExtractData, and WriteToFile emits a RecordHdr followed by the whole buffer.
 */
using System;
using Utilities;
using Common;

namespace OfflineServices
{
	public class StdHdrRecord : HeaderRecord
	{
		/// <summary>
		/// Field numbers index _fieldLengths and _fieldOffsets, and their order fixes the order of
		/// the fields in the buffer.
		/// </summary>
		private const ushort DCSERIAL_FNUM = 0;

		private const ushort CONTID_FNUM = 1;

		private const ushort FIRSTDAY_FNUM = 2;

		private const ushort LASTDAY_FNUM = 3;

		private const ushort PCDATE_FNUM = 4;

		private const ushort TRIPSTART_FNUM = 5;

		private const ushort PROBECALDATA_FNUM = 6;

		private const ushort COMMENTLEN_FNUM = 7;

		private const ushort COMMENT_FNUM = 8;

		/// <summary>
		/// Field widths in bytes; changing one shifts every later offset and the total length.
		/// </summary>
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

		private int[] _fieldLengths = new int[NUM_FIELDS];

		private int[] _fieldOffsets = new int[NUM_FIELDS];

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
				return (string)this.ExtractData(DCSERIAL_FNUM);
			}
		}

		public string ContainerID
		{
			get
			{
				return (string)this.ExtractData(CONTID_FNUM);
			}
		}

		public DateTime FirstRecDate
		{
			get
			{
				return Convert.ToDateTime(this.ExtractData(FIRSTDAY_FNUM));
			}
		}

		public DateTime LastRecDate
		{
			get
			{
				return Convert.ToDateTime(this.ExtractData(LASTDAY_FNUM));
			}
		}

		public DateTime PCDate
		{
			get
			{
				return Convert.ToDateTime(this.ExtractData(PCDATE_FNUM));
			}
		}

		public DateTime TripStartDate
		{
			get
			{
				return Convert.ToDateTime(this.ExtractData(TRIPSTART_FNUM));
			}
		}

		public string Comment
		{
			get
			{
				return (string)this.ExtractData(COMMENT_FNUM);
			}
		}

		/// <summary>
		/// The running sum gives offsets 0, 8, 19, 22, 25, 28, 31, 61 and 63, and a total of 293.
		/// Resizing the null field allocates a zeroed buffer of that size.
		/// </summary>
		public StdHdrRecord()
		{
			this._fieldLengths[DCSERIAL_FNUM] = DCSERIAL_LEN;
			this._fieldLengths[CONTID_FNUM] = CONTID_LEN;
			this._fieldLengths[FIRSTDAY_FNUM] = FIRSTDAY_LEN;
			this._fieldLengths[LASTDAY_FNUM] = LASTDAY_LEN;
			this._fieldLengths[PCDATE_FNUM] = PCDATE_LEN;
			this._fieldLengths[TRIPSTART_FNUM] = TRIPSTART_LEN;
			this._fieldLengths[PROBECALDATA_FNUM] = PROBECALDATA_LEN;
			this._fieldLengths[COMMENTLEN_FNUM] = COMMENTLEN_LEN;
			this._fieldLengths[COMMENT_FNUM] = COMMENT_LEN;
			this._recordLength = 0;
			for (int i = 0; i < this._fieldLengths.Length; i++)
			{
				this._fieldOffsets[i] = this._recordLength;
				this._recordLength = (ushort)(this._recordLength + this._fieldLengths[i]);
			}
			Array.Resize<byte>(ref this._byteData, this._recordLength);
		}

		/// <summary>
		/// The flag for a position sits at the calibration offset plus its integer value minus 1,
		/// so value 2 reads byte 32. Any nonzero byte means calibrated.
		/// </summary>
		public bool IsProbeCalibrated(ProbePosition iPIdx)
		{
			return this._byteData[this._fieldOffsets[PROBECALDATA_FNUM] + (int)iPIdx - 1] != 0;
		}

		/// <summary>
		/// The floats start 6 bytes into the field and take 4 bytes each, so value 2 reads from
		/// byte 31 + 6 + 4 = 41.
		/// </summary>
		public float ProbeCalValue(ProbePosition iPIdx)
		{
			return BitConverter.ToSingle(this._byteData, this._fieldOffsets[PROBECALDATA_FNUM] + 6 + ((int)iPIdx - 1) * 4);
		}

		public void InterrogationDate(DateTime interrogationDate)
		{
			DateTimeHelper.ConvertDateToDDMMYY(interrogationDate, ref this._byteData, this._fieldOffsets[PCDATE_FNUM]);
		}

		/// <summary>
		/// Writes a header with key 0 and size 293, then the buffer. It returns 0 or the first
		/// nonzero error, and skips the data write if the header write failed.
		/// </summary>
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
				err = dcxFile.Write(this._recordLength, this._byteData);
			}

			return err;
		}

		/// <summary>
		/// Strings are truncated or zero-padded to their fields. The PC date is set to the current
		/// time, and the comment length field always holds 230. PCalData is copied byte for byte
		/// from the start of the calibration field. Always returns 0.
		/// </summary>
		public int StoreValues(string DCSerialNo, string containerID, DateTime firstDay, DateTime lastDay, DateTime tripStartDate, ref byte[] PCalData, string interrogationComment)
		{
			int result = 0;
			this.StoreStrAsBytes(DCSerialNo, ref this._byteData, this._fieldOffsets[DCSERIAL_FNUM], DCSERIAL_LEN);
			this.StoreStrAsBytes(containerID, ref this._byteData, this._fieldOffsets[CONTID_FNUM], CONTID_LEN);
			this.StoreStrAsBytes(interrogationComment, ref this._byteData, this._fieldOffsets[COMMENT_FNUM], COMMENT_LEN);
            DateTimeHelper.ConvertDateToDDMMYY(firstDay, ref this._byteData, this._fieldOffsets[FIRSTDAY_FNUM]);
            DateTimeHelper.ConvertDateToDDMMYY(lastDay, ref this._byteData, this._fieldOffsets[LASTDAY_FNUM]);
            DateTimeHelper.ConvertDateToDDMMYY(tripStartDate, ref this._byteData, this._fieldOffsets[TRIPSTART_FNUM]);
            DateTimeHelper.ConvertDateToDDMMYY(DateTime.Now, ref this._byteData, this._fieldOffsets[PCDATE_FNUM]);
			for (int i = 0; i < PCalData.Length; i++)
			{
				this._byteData[this._fieldOffsets[PROBECALDATA_FNUM] + i] = PCalData[i];
			}
			Array.Copy(BitConverter.GetBytes(COMMENT_LEN), 0, this._byteData, this._fieldOffsets[COMMENTLEN_FNUM], COMMENTLEN_LEN);
			return result;
		}

		/// <summary>
		/// Copies at most fieldLength characters at one byte each, and characters above U+00FF
		/// become '?'. "ABC" in the 8-byte serial field gives 41 42 43 and five zeros. A string
		/// that fills its field gets no terminating zero.
		/// </summary>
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

		/// <summary>
		/// For string fields, each byte maps to the char with the same code, stopping at the first
		/// zero or at the field length. If the first byte is zero, the result is null rather than
		/// "". The calibration and comment length fields return null.
		/// </summary>
		private object ExtractData(ushort fieldNumber)
		{
			object result = null;
			int fieldLength = 0;
			int fieldOffset = 0;
			fieldOffset = this._fieldOffsets[fieldNumber];
			fieldLength = this._fieldLengths[fieldNumber];
			switch (fieldNumber)
			{
				case DCSERIAL_FNUM:
				case CONTID_FNUM:
				case COMMENT_FNUM:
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
				case FIRSTDAY_FNUM:
				case LASTDAY_FNUM:
				case PCDATE_FNUM:
				case TRIPSTART_FNUM:
					{
						DateTime dateTime = DateTimeHelper.ConvertDDMMYYToDate(ref this._byteData, fieldOffset);

						result = dateTime;
						break;
					}
			}
			return result;
		}

		/// <summary>
		/// Rejects blocks shorter than 293 bytes and reads the full announced size. It then sets
		/// the base record date from the first-record date field.
		/// </summary>
		public InterrMgrErrCodes ReadFromFile(BinaryFile dcxFile, ref RecordHdr recordHeader)
		{
			InterrMgrErrCodes result = InterrMgrErrCodes.INTERROGACTION_ERROR;
			try
			{
				int recDataSize = recordHeader.RecDataSize;
				if (recDataSize < this._fieldOffsets[COMMENT_FNUM] + this._fieldLengths[COMMENT_FNUM])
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
				// Bytes 0 to 60, which hold every field before the comment length, are copied
				// unchanged.
				Array.Copy(rawBytes, 0, this._byteData, 0, this._fieldOffsets[COMMENTLEN_FNUM]);
				ushort commentLength = (ushort)BitConverter.ToInt16(rawBytes, this._fieldOffsets[COMMENTLEN_FNUM]);
				// If the stored length exceeds 230, for example 234, the comment is copied from
				// offset 67 instead of 63.
				ushort sourceIndex = (ushort)((commentLength > COMMENT_LEN) ? (this._fieldOffsets[COMMENT_FNUM] + 4) : this._fieldOffsets[COMMENT_FNUM]);
				// The stored length is replaced by 230, matching what StoreValues writes.
				Array.Copy(BitConverter.GetBytes(COMMENT_LEN), 0, this._byteData, this._fieldOffsets[COMMENTLEN_FNUM], COMMENTLEN_LEN);
				Array.Copy(rawBytes, sourceIndex, this._byteData, this._fieldOffsets[COMMENT_FNUM], COMMENT_LEN);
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
