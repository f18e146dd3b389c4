/*
 * Describes one controller attribute by where its bytes sit (address, table, block, offset and
 * length) and how they are formatted, and moves its value between that spot and AttributeValue.
 * Read calls ReadAttributeData, which fetches the block from the shared table/block cache under
 * its lock, slices out the attribute's bytes and decodes them per AttributeType in DecodeData. It
 * then converts the result to the selected display units. Write reverses this: EncodeAttributeData
 * converts back to controller units and packs the bytes. The bytes go into the cache under the
 * same lock and reach the controller only when a commit is requested.
 */
using System;
using System.ComponentModel;

namespace DomainObjects
{
    /// <summary>
    /// Instances hold no block data themselves; all reads and writes share TBCache.DataCache and
    /// take TBCache.CacheLockObject.
    /// </summary>
    public class MLAttribute : INotifyPropertyChanged
    {
        //Significant Year constants
        private const int MIN_21st_CENTURY = 0x00;
        /// <summary>
        /// ConvertYear2To4 uses these bounds; the ranges are inclusive and adjacent, so every value
        /// from 0 to 99 falls in exactly one.
        /// </summary>
        private const int MAX_21st_CENTURY = 0x4F;
        private const int MIN_20th_CENTURY = 0x50;
        private const int MAX_20th_CENTURY = 0x63;
        private const int NINTEEN_HUNDRED = 1900;
        private const int TWO_THOUSAND = 2000;

        //Constants used to convert CMH (SCFM) to cfm (CMM)
        private const float CMH_MULTIPLIER = 35.314f;
        /// <summary>
        /// When Fahrenheit is selected, a read scales thermistor values by CMH_MULTIPLIER /
        /// CMH_DIVISOR; for example, 121 × 35.314 / 60.5 = 70.628. Encoding applies the inverse.
        /// </summary>
        private const float CMH_DIVISOR = 60.5f;
        #region Properties

        public Common.SystemType SystemType { get; set; }
        public int AttributeID { get; set; }
        public string AttributeName { get; set; }
        public UInt16 FirstRelease { get; set; }
        public UInt16 LastRelease { get; set; }
        public Common.Accessbility ReadWrite { get; set; }
        public Common.AttrSRC AttributeSrc { get; set; }
        /// <summary>
        /// TableNo and BlockNo pick the cached block, and ByteOffset and ByteLength cut the
        /// attribute's bytes out of it. ByteLength also sizes the default buffer that
        /// EncodeAttributeData fills.
        /// </summary>
        public byte TableNo { get; set; }
        public byte BlockNo { get; set; }
        public byte ByteOffset { get; set; }
        public byte ByteLength { get; set; }
        public bool IsMonitorable { get; set; }
        public bool IsParam { get; set; }
        public bool IsValsetFixed { get; set; }
        /// <summary>
        /// The second constructor boxes this as a long (−1 when omitted), while the third boxes it
        /// as a byte, UInt16 or float, so check the boxed type before unboxing.
        /// </summary>
        public object DefaultValue { get; set; }

        /// <summary>
        /// Every cache call uses this address. Only the constructors set it, and the main ones
        /// derive it from the attribute source.
        /// </summary>
        private byte Address { get; set; }

        public Common.AttributeType AttributeType { get; set; }
        public int AttributeAutoNum { get; set; }
        private object _attributeValue;
        /// <summary>
        /// The boxed type follows AttributeType (for example UInt16 for UNSIGNED_INT_FORMAT or
        /// DateTime for the date formats). The encoder unboxes with exact casts, so a value boxed
        /// as another type makes Write throw InvalidCastException.
        /// </summary>
        public object AttributeValue
        {
            get { return _attributeValue; }
            set { _attributeValue = value; OnPropertyChanged("AttributeValue"); }
        }
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public object SeedValue { get; set; }
        public string Units { get; set; }

        /// <summary>
        /// When true, both the read path and EncodeAttributeData skip every unit conversion, so the
        /// value stays in controller units.
        /// </summary>
        public bool ConversionNotRequired { get; set; }
        public Common.AttributeDataSourceType DataSourceType { get; set; }

        #endregion Properties

        /// <summary>
        /// Only location and format are set; ReadWrite keeps the Accessbility enum default, and
        /// that value decides whether Write does anything.
        /// </summary>
        public MLAttribute(byte address, byte tableNumber, byte blockNumber, byte offSet, byte length, Common.AttributeType attributeType)
        {
            Address = address;
            TableNo = tableNumber;
            BlockNo = blockNumber;
            ByteOffset = offSet;
            ByteLength = length;
            AttributeType = attributeType;
        }

        /// <summary>
        /// Table, block, offset and length are narrowed to byte and the releases to UInt16 without
        /// checks, so out-of-range numbers wrap. fmtID 1–17 selects AttributeType; any other value
        /// leaves the enum default.
        /// </summary>
        public MLAttribute(int attribID, Common.SystemType systemType, int firstReleaseAvail, int lastReleaseAvail,
            Common.Accessbility readWrite, Common.AttrSRC attribSrc, int tableNum, int blockNum, int offSet, int length,
            int fmtID, bool monitorable, bool isParam, bool isValSetFixed, int attribAutoNum, string desc, long defaultValue = -1, Common.AttributeDataSourceType srctype = Common.AttributeDataSourceType.UNSPECIFIED, string units = "")
        {
            AttributeID = attribID;
            SystemType = systemType;
            FirstRelease = (UInt16)firstReleaseAvail;
            LastRelease = (UInt16)lastReleaseAvail;
            ReadWrite = readWrite;
            AttributeSrc = attribSrc;
            // The source decides the cache address, and SSIO1 differs only on MLX. An unrecognised
            // source is rewritten to the controller table, so AttributeSrc and Address agree.
            switch (attribSrc)
            {
                case Common.AttrSRC.ATTR_SRC_CNTRLRTB:
                    Address = 48;
                    break;

                case Common.AttrSRC.ATTR_SRC_SSIO1TB:
                    if (SystemType == Common.SystemType.MLX)
                    {
                        Address = 36;
                    }
                    else
                    {
                        Address = 48;
                    }
                    break;

                case Common.AttrSRC.ATTR_SRC_SSIO2TB:
                    Address = 40;
                    break;

                default:
                    AttributeSrc = Common.AttrSRC.ATTR_SRC_CNTRLRTB;
                    Address = 48;
                    break;
            }
            TableNo = (byte)tableNum;
            BlockNo = (byte)blockNum;
            ByteOffset = (byte)offSet;
            ByteLength = (byte)length;
            switch (fmtID)
            {
                case 1:
                    AttributeType = Common.AttributeType.BYTE_FORMAT;
                    break;
                case 2:
                    AttributeType = Common.AttributeType.BYTE_FORMAT_1D;
                    break;
                case 3:
                    AttributeType = Common.AttributeType.INTEGER_FORMAT;
                    break;
                case 4:
                    AttributeType = Common.AttributeType.UNSIGNED_INT_FORMAT;
                    break;
                case 5:
                    AttributeType = Common.AttributeType.UNSIGNED_INT_FORMAT_X10;
                    break;
                case 6:
                    AttributeType = Common.AttributeType.UNSIGNED_INT_FORMAT_D100;
                    break;
                case 7:
                    AttributeType = Common.AttributeType.INTEGER_FORMAT_D10;
                    break;
                case 8:
                    AttributeType = Common.AttributeType.OCTEL_FORMAT;
                    break;
                case 9:
                    AttributeType = Common.AttributeType.FLOAT_FORMAT;
                    break; ;
                case 10:
                    AttributeType = Common.AttributeType.ATTR_DATA;
                    break;
                case 11:
                    AttributeType = Common.AttributeType.STRING;
                    break;
                case 12:
                    AttributeType = Common.AttributeType.BUFFER;
                    break;
                case 13:
                    AttributeType = Common.AttributeType.MMDDYY;
                    break;

                case 14:
                    AttributeType = Common.AttributeType.DDMMYY;
                    break;
                case 15:
                    AttributeType = Common.AttributeType.TIME;
                    break;
                case 16:
                    AttributeType = Common.AttributeType.UNSIGNED_INT_FORMAT_UF100;
                    break;

                case 17:
                    AttributeType = Common.AttributeType.BINARY_QUOTIENT;
                    break;
                default:
                    break;
            }
            IsMonitorable = monitorable;
            IsParam = isParam;
            IsValsetFixed = isValSetFixed;
            AttributeName = desc;
            AttributeAutoNum = attribAutoNum;
            DefaultValue = defaultValue;
            DataSourceType = srctype;
            Units = units;
        }

        /// <summary>
        /// Source and fmtID handling match the constructor above, but limits and a seed are stored
        /// as well. Each (byte), (UInt16) or (float) cast unboxes its argument, so callers must
        /// pass values already boxed as exactly that type; an int passed for a UInt16 format
        /// throws.
        /// </summary>
        public MLAttribute(int attribID, Common.SystemType systemType, int firstReleaseAvail, int lastReleaseAvail,
            Common.Accessbility readWrite, Common.AttrSRC attribSrc, int tableNum, int blockNum, int offSet, int length,
            int fmtID, bool monitorable, bool isParam, bool isValSetFixed, int attribAutoNum, string desc, object defaultValue,
            object minValue, object maxValue, object seedValue, string units, Common.AttributeDataSourceType srctype = Common.AttributeDataSourceType.UNSPECIFIED)
        {
            AttributeID = attribID;
            SystemType = systemType;
            FirstRelease = (UInt16)firstReleaseAvail;
            LastRelease = (UInt16)lastReleaseAvail;
            ReadWrite = readWrite;
            AttributeSrc = attribSrc;
            switch (attribSrc)
            {
                case Common.AttrSRC.ATTR_SRC_CNTRLRTB:
                    Address = 48;
                    break;

                case Common.AttrSRC.ATTR_SRC_SSIO1TB:
                    if (SystemType == Common.SystemType.MLX)
                    {
                        Address = 36;
                    }
                    else
                    {
                        Address = 48;
                    }
                    break;

                case Common.AttrSRC.ATTR_SRC_SSIO2TB:
                    Address = 40;
                    break;

                default:
                    AttributeSrc = Common.AttrSRC.ATTR_SRC_CNTRLRTB;
                    Address = 48;
                    break;
            }
            TableNo = (byte)tableNum;
            BlockNo = (byte)blockNum;
            ByteOffset = (byte)offSet;
            ByteLength = (byte)length;
            Units = units;
            switch (fmtID)
            {
                case 1:
                    AttributeType = Common.AttributeType.BYTE_FORMAT;
                    MinValue = (byte)minValue;
                    MaxValue = (byte)maxValue;
                    SeedValue = (byte)seedValue;
                    DefaultValue = (byte)defaultValue;
                    break;
                case 2:
                    AttributeType = Common.AttributeType.BYTE_FORMAT_1D;
                    MinValue = (UInt16)minValue;
                    MaxValue = (UInt16)maxValue;
                    SeedValue = (UInt16)seedValue;
                    DefaultValue = (UInt16)defaultValue;
                    break;
                case 3:
                    AttributeType = Common.AttributeType.INTEGER_FORMAT;
                    // These values are kept exactly as passed, without unboxing.
                    MinValue = minValue;
                    MaxValue = maxValue;
                    SeedValue = seedValue;
                    //no default being passed in this case for this type of attribute.
                    break;
                case 4:
                    AttributeType = Common.AttributeType.UNSIGNED_INT_FORMAT;
                    MinValue = (UInt16)minValue;
                    MaxValue = (UInt16)maxValue;
                    SeedValue = (UInt16)seedValue;
                    DefaultValue = (UInt16)defaultValue;
                    break;
                case 5:
                    AttributeType = Common.AttributeType.UNSIGNED_INT_FORMAT_X10;
                    MinValue = (UInt16)minValue;
                    MaxValue = (UInt16)maxValue;
                    SeedValue = (UInt16)seedValue;
                    DefaultValue = (UInt16)defaultValue;
                    break;
                case 6:
                    AttributeType = Common.AttributeType.UNSIGNED_INT_FORMAT_D100;
                    MinValue = (UInt16)minValue;
                    MaxValue = (UInt16)maxValue;
                    SeedValue = (UInt16)seedValue;
                    DefaultValue = (UInt16)defaultValue;
                    break;
                case 7:
                    AttributeType = Common.AttributeType.INTEGER_FORMAT_D10;
                    MinValue = (UInt16)minValue;
                    MaxValue = (UInt16)maxValue;
                    SeedValue = (UInt16)seedValue;
                    DefaultValue = (UInt16)defaultValue;
                    break;
                case 8:
                    AttributeType = Common.AttributeType.OCTEL_FORMAT;
                    MinValue = (UInt16)minValue;
                    MaxValue = (UInt16)maxValue;
                    SeedValue = (UInt16)seedValue;
                    DefaultValue = (UInt16)defaultValue;
                    break;
                case 9:
                    AttributeType = Common.AttributeType.FLOAT_FORMAT;
                    MinValue = (float)minValue;
                    MaxValue = (float)maxValue;
                    SeedValue = (float)seedValue;
                    DefaultValue = (float)defaultValue;
                    break; ;
                case 10:
                    AttributeType = Common.AttributeType.ATTR_DATA;
                    break;
                case 11:
                    AttributeType = Common.AttributeType.STRING;
                    break;
                case 12:
                    AttributeType = Common.AttributeType.BUFFER;
                    break;
                case 13:
                    AttributeType = Common.AttributeType.MMDDYY;
                    break;

                case 14:
                    AttributeType = Common.AttributeType.DDMMYY;
                    break;
                case 15:
                    AttributeType = Common.AttributeType.TIME;
                    break;
                case 16:
                    AttributeType = Common.AttributeType.UNSIGNED_INT_FORMAT_UF100;
                    MinValue = (UInt16)minValue;
                    MaxValue = (UInt16)maxValue;
                    SeedValue = (UInt16)seedValue;
                    DefaultValue = (UInt16)defaultValue;
                    break;
                case 17:
                    AttributeType = Common.AttributeType.BINARY_QUOTIENT;
                    break;
                default:
                    break;
            }
            IsMonitorable = monitorable;
            IsParam = isParam;
            IsValsetFixed = isValSetFixed;
            AttributeName = desc;
            AttributeAutoNum = attribAutoNum;
            DataSourceType = srctype;
        }

        /// <summary>
        /// A C or F suffix, taken from the global temperature setting, is added only for
        /// TEMPERATURE sources, because those are the values the read path converts. A null value
        /// shows as XXXX.
        /// </summary>
        public string ToString()
        {
            if (AttributeValue != null)
            {
                if (DataSourceType == Common.AttributeDataSourceType.TEMPERATURE)
                {
                    return string.Format("{0} {1}", AttributeValue.ToString(), Utilities.AppSettings.SelectedTemperatureUnits == Common.TemperatureUnits.CELCIUS ? "C" : "F");
                }
                else
                    return AttributeValue.ToString();
            }
            else
                return "XXXX";
        }

        /// <summary>
        /// Produces "name : value", for example "Foo : 5"; returns &lt;null&gt; when no value is
        /// held.
        /// </summary>
        public string ToString(bool doIncludeDesc = false)
        {
            if (AttributeValue != null)
                return String.Format("{0} : {1}", this.AttributeName, AttributeValue.ToString());
            else
                return "<null>";
        }

        #region private functions
        /// <summary>
        /// Returns the cache status, or I2C_DATA_ERROR when the block is empty or shorter than
        /// ByteOffset + ByteLength or its bytes don't decode. AttributeValue is assigned only on the success path, so any
        /// failure leaves the previous value in place.
        /// </summary>
        private Common.StatusCodes ReadAttributeData(bool forceRead)
        {
            Common.StatusCodes Status = Common.StatusCodes.SUCCESS;
            try
            {
                // Both are passed by ref, so the cache can report the real count and hand back its
                // own array; the checks below use what comes back.
                byte uiCount = 0;
                uiCount = 0xFF;
                byte[] arbyData = new byte[512];

                lock (TBCache.CacheLockObject)
                {
                    Status = TBCache.DataCache.ReadCacheEntry(Address, TableNo, BlockNo, ref arbyData, ref uiCount, forceRead);
                }

                if (Status == Common.StatusCodes.SUCCESS)
                {
                    // For example, offset 10 with length 4 needs a returned array of at least 14
                    // bytes.
                    if ((uiCount > 0) && (arbyData != null) && ((ByteOffset + ByteLength) <= arbyData.Length))
                    {
                        int length = ByteLength;
                        // On the ML5 platform, table 5 block 2 stores its whole returned length in
                        // the shared DataCorderBytes, and attribute 45 then copies that full
                        // length instead of ByteLength.
                        if ((TableNo == 5) && (BlockNo == 2) && (Common.CommonData.IsML5Platform))
                        {
                            Common.CommonData.DataCorderBytes = arbyData.Length;
                            if (AttributeID == 45)
                            {
                                length = Common.CommonData.DataCorderBytes;
                            }
                            Utilities.MessageLogger.LogMessage("Received Datacorder Bytes: " + Common.CommonData.DataCorderBytes + ":" + length);
                        }
                        // The slice is sized by uiCount, not length; bytes past length stay zero,
                        // so the STRING decoder stops there at the latest.
                        byte[] bytes = new byte[uiCount];
                        int offSet = ByteOffset;
                        for (int index = 0; index < length; index++)
                        {
                            bytes[index] = arbyData[offSet];
                            offSet++;
                        }
                        object attribValue = null;
                        DecodeData(bytes, length, AttributeType, ref attribValue);
                        // Display conversion happens only when Fahrenheit is selected:
                        // temperatures go through ConvertCtoF and thermistor values are scaled. In
                        // Celsius both stay as decoded.
                        if ((ConversionNotRequired == false) && (attribValue != null) && (Utilities.AppSettings.SelectedTemperatureUnits == Common.TemperatureUnits.FAHRENHEIT))
                        {
                            if (DataSourceType == Common.AttributeDataSourceType.TEMPERATURE)
                            {
                                attribValue = Utilities.DataConversion.ConvertCtoF(attribValue);
                            }
                            else
                            {
                                if (DataSourceType == Common.AttributeDataSourceType.THERMISTORVALUE)
                                {
                                    float temp = 0;
                                    if (attribValue != null)
                                    {
                                        // A UInt16 is widened arithmetically; any other type is
                                        // unboxed as float, which matches the float-producing
                                        // decoders.
                                        if (attribValue.GetType() == typeof(UInt16))
                                        {
                                            temp = (((UInt16)attribValue * CMH_MULTIPLIER) / CMH_DIVISOR);
                                        }
                                        else
                                            temp = (((float)attribValue * CMH_MULTIPLIER) / CMH_DIVISOR);

                                    }
                                    attribValue = temp;
                                }
                            }
                        }
                        // This step keys on the global system type, not this attribute's
                        // SystemType, and applies whichever temperature unit is selected.
                        if (Common.CommonData.SysType == Common.SystemType.ML1I)
                        {
                            if ((ConversionNotRequired == false) && (attribValue != null))
                            {
                                if (DataSourceType == Common.AttributeDataSourceType.ANALOGPRESSURE)
                                {
                                    attribValue = Utilities.DataConversion.ConvertBartoPsi(attribValue);
                                }
                            }
                        }
                        // Assigning through the property raises PropertyChanged once, after all
                        // conversions.
                        AttributeValue = attribValue;
                    }
                    else
                    {
                        Status = Common.StatusCodes.I2C_DATA_ERROR;
                    }
                }
            }
            catch (Exception ex)
            {
                Status = Common.StatusCodes.I2C_DATA_ERROR;
            }
            finally
            {
            }
            return Status;
        }

        /// <summary>
        /// Same as Read(false); both overloads only forward to ReadAttributeData.
        /// </summary>
        public Common.StatusCodes Read()
        {
            return ReadAttributeData(forceRead: false);
        }

        public Common.StatusCodes Read(bool forceRead)
        {
            return ReadAttributeData(forceRead: forceRead);
        }

        /// <summary>
        /// For READ_ONLY attributes, the initial I2C_INSUFFICIENT_POWER is returned without
        /// encoding or touching the cache. Otherwise Write returns the cache-write status, or the
        /// commit status when a commit is requested. Encoding exceptions are not caught and
        /// propagate to the caller.
        /// </summary>
        public Common.StatusCodes Write(bool autoCommitToController = false)
        {
            Common.StatusCodes retVal = Common.StatusCodes.I2C_INSUFFICIENT_POWER;
            try
            {
                if (ReadWrite != Common.Accessbility.READ_ONLY)
                {
                    // Encoding runs before the lock and may rewrite AttributeValue into controller
                    // units, so the log lines below show the converted value.
                    byte[] bytes = EncodeAttributeData();
                    
                    Utilities.MessageLogger.LogMessage($"Lock Enter : Writing to Cache for Attribute {AttributeName}, T/B({TableNo}/{BlockNo}) : {AttributeValue}");
                    lock (TBCache.CacheLockObject)
                    {
                        int length = -1;
                        // Attribute 5 passes its ByteLength to the cache; every other attribute
                        // passes -1.
                        if (AttributeID == 5)
                        {
                            length = ByteLength;
                        }

                        retVal = TBCache.DataCache.WriteCacheEntry(Address, TableNo, BlockNo, ByteOffset, bytes, length);   
                    }
                    Utilities.MessageLogger.LogMessage($"Lock Exit : Writing to Cache for Attribute {AttributeName}, T/B({TableNo}/{BlockNo}) : {AttributeValue}");
                    if (autoCommitToController)
                    {
                        
                        // The commit takes the lock separately, so cache writes from other threads
                        // can land in between and be committed along with this one.
                        lock (TBCache.CacheLockObject)
                        {
                            retVal = TBCache.DataCache.CommitCache();
                        }
                        if (AttributeType == Common.AttributeType.BUFFER && AttributeValue != null)
                            Utilities.MessageLogger.LogMessage($"Writing to Controller, Attribute {AttributeName}, T/B({TableNo}/{BlockNo}) : {Utilities.MessageHelper.BytesToString((byte[])AttributeValue)}");
                        else
                            Utilities.MessageLogger.LogMessage($"Writing to Controller, Attribute {AttributeName}, T/B({TableNo}/{BlockNo}) : {AttributeValue}");
                    }
                }               
            }
            finally
            {

            }
            return retVal;
        }

        /// <summary>
        /// Packs AttributeValue into bytes in controller units. A null value, or a type with no
        /// case such as BINARY_QUOTIENT, returns the zero-filled ByteLength array. Most formats
        /// replace that array with a BitConverter array whose length comes from the type, not
        /// ByteLength.
        /// </summary>
        private byte[] EncodeAttributeData()
        {
            DateTime currTime = DateTime.Now;
            byte[] arbyDataOutbytes = new byte[ByteLength];
            try
            {
                if (AttributeValue == null)
                {
                    return arbyDataOutbytes;

                }
                // These reverse conversions overwrite AttributeValue itself, which fires
                // PropertyChanged and leaves controller units in place until the next read. For
                // example, thermistor 70.628 becomes 70.628 × 60.5 / 35.314 ≈ 121.
                if (ConversionNotRequired == false)
                {
                    if ((Utilities.AppSettings.SelectedTemperatureUnits == Common.TemperatureUnits.FAHRENHEIT) && (AttributeValue != null))
                    {
                        if (DataSourceType == Common.AttributeDataSourceType.TEMPERATURE)
                        {
                            object valueF = Utilities.DataConversion.ConvertFtoC(AttributeValue);
                            // The FLOAT_FORMAT case below unboxes with (float), so the converted
                            // value is forced back to float.
                            if (AttributeType == Common.AttributeType.FLOAT_FORMAT)
                                AttributeValue = Convert.ToSingle(valueF);
                            else
                                AttributeValue = valueF;
                        }
                        else
                        {
                            if (DataSourceType == Common.AttributeDataSourceType.THERMISTORVALUE)
                            {
                                AttributeValue = ((float)AttributeValue * CMH_DIVISOR) / CMH_MULTIPLIER;
                            }
                        }
                    }
                }
                try
                {
                    switch (AttributeType)
                    {
                        case Common.AttributeType.BYTE_FORMAT:
                            // Only byte 0 is written, so the next attribute in the block keeps its value.
                            arbyDataOutbytes[0] = (byte)AttributeValue;
                            break;
                        case Common.AttributeType.INTEGER_FORMAT:
                            // Only byte 0 is written. An Int32 is masked to its low eight bits, so
                            // 300 becomes 44; any other boxed type must be a byte.
                            if (AttributeValue.GetType() == typeof(Int32))
                                arbyDataOutbytes[0] = (byte)((Int32)AttributeValue & 0xFF);
                            else
                                arbyDataOutbytes[0] = (byte)((byte)AttributeValue & 0xFF);
                            break;
                        case Common.AttributeType.BYTE_FORMAT_1D:
                            // Byte 0 is the high byte, as DecodeData reads it: 300 is sent as 01 2C.
                            arbyDataOutbytes = new byte[] { (byte)((UInt16)AttributeValue >> 8), (byte)(UInt16)AttributeValue };
                            break;
                        case Common.AttributeType.UNSIGNED_INT_FORMAT:
                            arbyDataOutbytes = System.BitConverter.GetBytes((UInt16)AttributeValue);
                            break;
                        case Common.AttributeType.INTEGER_FORMAT_D10:
                            arbyDataOutbytes = System.BitConverter.GetBytes((Int16)AttributeValue);//getting/setting autotestpcentsetpoint
                            break;
                        case Common.AttributeType.UNSIGNED_INT_FORMAT_X10:
                            // Integer division drops the last digit, so 1234 is sent as 123, in
                            // two bytes.
                            arbyDataOutbytes = System.BitConverter.GetBytes((UInt16)((Int32)AttributeValue / 10));
                            break;
                        case Common.AttributeType.UNSIGNED_INT_FORMAT_D100:
                            float dTemp = (float)AttributeValue;
                            // The value is scaled by 100 and truncated, so 25.5 becomes 2550.
                            // Attribute 26 then has its two bytes swapped, matching the swap
                            // DecodeData makes before reading it.
                            UInt16 nTemp = (UInt16)(dTemp * 100);
                            arbyDataOutbytes = System.BitConverter.GetBytes(nTemp);
                            if (AttributeID == 26)
                            {
                                byte bytet = arbyDataOutbytes[1];
                                arbyDataOutbytes[1] = arbyDataOutbytes[0];
                                arbyDataOutbytes[0] = bytet;
                            }
                            break;
                        case Common.AttributeType.OCTEL_FORMAT:
                            // Parsing the string form accepts any boxed numeric type; for example,
                            // -5.0 becomes -500 as a signed 16-bit value.
                            float dTemp1 = float.Parse(AttributeValue.ToString());
                            Int16 nTemp1 = (Int16)(dTemp1 * 100);
                            arbyDataOutbytes = System.BitConverter.GetBytes(nTemp1);
                            break;
                        case Common.AttributeType.FLOAT_FORMAT:
                            arbyDataOutbytes = System.BitConverter.GetBytes((float)AttributeValue);
                            break;
                        case Common.AttributeType.ATTR_DATA:
                            // The stored array is sent as is, whatever its length.
                            arbyDataOutbytes = (byte[])AttributeValue;
                            break;
                        case Common.AttributeType.STRING:
                            if (AttributeValue == null)
                                AttributeValue = string.Empty;
                            string s = AttributeValue.ToString();
                            // The UTF-8 output is as long as the text, not ByteLength.
                            arbyDataOutbytes = System.Text.Encoding.UTF8.GetBytes(s);
                            break;
                        case Common.AttributeType.BUFFER:
                            arbyDataOutbytes = (byte[])AttributeValue;
                            break;
                        case Common.AttributeType.MMDDYY:
                            currTime = Convert.ToDateTime(AttributeValue);
                            // The date bytes (month, day, two-digit year) sit at the start and the
                            // rest stay zero, so ByteLength must be at least 3.
                            arbyDataOutbytes = new byte[ByteLength]; //maintain the length of calendar
                            arbyDataOutbytes[0] = (byte)currTime.Month;
                            arbyDataOutbytes[1] = (byte)(currTime.Day);
                            arbyDataOutbytes[2] = (byte)(Utilities.DataConversion.Get2DigitYear(currTime));
                            break;
                        case Common.AttributeType.DDMMYY:
                            currTime = Convert.ToDateTime(AttributeValue);
                            // The bytes are month, day, two-digit year, hour and minute, so
                            // ByteLength must be at least 5 or the indexing throws.
                            arbyDataOutbytes[0] = (byte)currTime.Month;
                            arbyDataOutbytes[1] = (byte)(currTime.Day);
                            arbyDataOutbytes[2] = (byte)(Utilities.DataConversion.Get2DigitYear(currTime));
                            arbyDataOutbytes[3] = (byte)(currTime.Hour);
                            arbyDataOutbytes[4] = (byte)(currTime.Minute);
                            break;
                        case Common.AttributeType.TIME:
                            currTime = Convert.ToDateTime(AttributeValue);
                            // The layout is hour, minute, a zero byte, month, day and two-digit
                            // year, the same order DecodeData reads; ByteLength must be at least
                            // 6.
                            arbyDataOutbytes[0] = (byte)currTime.Hour;
                            arbyDataOutbytes[1] = (byte)(currTime.Minute);
                            arbyDataOutbytes[2] = 0;
                            arbyDataOutbytes[3] = (byte)currTime.Month;
                            arbyDataOutbytes[4] = (byte)(currTime.Day);
                            arbyDataOutbytes[5] = (byte)(Utilities.DataConversion.Get2DigitYear(currTime));
                            break;
                        case Common.AttributeType.UNSIGNED_INT_FORMAT_UF100:
                            float fTemp = (float)AttributeValue;
                            UInt16 nTemp2 = (UInt16)(fTemp * 10);
                            arbyDataOutbytes = System.BitConverter.GetBytes(nTemp2);
                            break;
                    }
                }
                finally
                {

                }
            }
            finally
            {

            }
            return arbyDataOutbytes;
        }


        #endregion private functions

        #region Conversion Functions

        /// <summary>
        /// Always reads the first four bytes as an IEEE single in machine byte order; fewer than
        /// four bytes throws.
        /// </summary>
        private object GetFloat(byte[] bytes, int length)
        {
            float value = 0;
            try
            {
                value = System.BitConverter.ToSingle(bytes, 0);
            }
            finally
            {
            }
            return value;
        }

        /// <summary>
        /// Builds an int little-endian, for example 2C 01 gives 0x2C + 0x01 × 256 = 300. It holds
        /// up to four bytes, and a four-byte value with the top bit set comes out negative.
        /// </summary>
        private object GetValueFromBytes(byte[] bytes, int length)
        {
            int returnValue = 0;
            try
            {
                for (int i = 0; i < length; i++)
                {
                    returnValue = returnValue + ((bytes[i]) << (i * 8));
                }
            }
            finally
            {
            }
            return returnValue;
        }

        #endregion Conversion Functions

        #region ML1 Functions

        /// <summary>
        /// Turns the sliced bytes into a boxed value in controller units and returns it through
        /// varAttribData. It always returns SUCCESS, exceptions propagate to the caller, and a type
        /// with no case leaves varAttribData as the caller passed it. dataLength matters only to
        /// the multi-byte integer and buffer cases.
        /// </summary>
        private Common.StatusCodes DecodeData(byte[] arbyDataInbytes, int dataLength, Common.AttributeType attribType, ref object varAttribData)
        {
            try
            {
                int value;
                byte[] fedbackData;
                string strData = "";
                int iIndex;
                DateTime dt;
                int offSetData = dataLength;
                switch (attribType)
                {
                    case Common.AttributeType.BYTE_FORMAT:
                        varAttribData = arbyDataInbytes[0];
                        break;
                    case Common.AttributeType.INTEGER_FORMAT:
                        varAttribData = arbyDataInbytes[0];
                        break;
                    case Common.AttributeType.BYTE_FORMAT_1D:
                        // Byte 0 is the high byte here, for example 01 2C gives 256 + 44 = 300,
                        // unlike UNSIGNED_INT_FORMAT.
                        value = arbyDataInbytes[1] + (ushort)(Math.Pow(2, 8) * arbyDataInbytes[0]);
                        varAttribData = value;
                        break;
                    case Common.AttributeType.UNSIGNED_INT_FORMAT:
                        varAttribData = BitConverter.ToUInt16(arbyDataInbytes, 0);
                        break;
                    case Common.AttributeType.INTEGER_FORMAT_D10:
                        varAttribData = BitConverter.ToInt16(arbyDataInbytes, 0);//getting/setting autotestpcentsetpoint
                        break;
                    case Common.AttributeType.UNSIGNED_INT_FORMAT_X10:
                        varAttribData = GetValueFromBytes(arbyDataInbytes, offSetData); //CRO RMCR RCS TC RCA_MIN
                        // The stored value is in tens, so raw 123 reads as 1230.
                        varAttribData = (Int32)varAttribData * 10;
                        break;
                    case Common.AttributeType.UNSIGNED_INT_FORMAT_D100:
                        // Attribute 26 arrives high byte first, so swapping it in the local slice
                        // lets the little-endian reader handle it.
                        if (AttributeID == 26)
                        {
                            byte temp = arbyDataInbytes[1];
                            arbyDataInbytes[1] = arbyDataInbytes[0];
                            arbyDataInbytes[0] = temp;
                        }
                        varAttribData = GetValueFromBytes(arbyDataInbytes, offSetData); //Probes
                        // For example, raw 2550 becomes 25.5, rounded to two places.
                        varAttribData = (float)Math.Round(((Int32)varAttribData / 100f), 2);
                        break;
                    case Common.AttributeType.OCTEL_FORMAT:
                        varAttribData = GetValueFromBytes(arbyDataInbytes, offSetData); //MTO PBRC DPMIN etc
                        // The raw value is a signed 16-bit number, so raw 65036 gives -500, which
                        // becomes -5.0 after dividing by 100 and rounding to one place.
                        value = (Int16)(Int32)varAttribData;
                        float fTemp = value / 100f;
                        varAttribData = (float)Math.Round(fTemp, 1);//getting and setting controller temp min probe and RTransport
                        break;
                    case Common.AttributeType.FLOAT_FORMAT:
                        varAttribData = (float)GetFloat(arbyDataInbytes, offSetData);
                        break;
                    case Common.AttributeType.ATTR_DATA:
                        // The copy is as long as the slice buffer (uiCount), but only dataLength
                        // bytes are copied, so its tail is zero.
                        fedbackData = new byte[arbyDataInbytes.Length];
                        System.Buffer.BlockCopy(arbyDataInbytes, 0, fedbackData, 0, offSetData);
                        varAttribData = fedbackData;
                        break;
                    case Common.AttributeType.STRING:
                        strData = "";
                        // Each byte becomes one char with code 0–255, with no UTF-8 decoding, up
                        // to the first zero byte.
                        for (iIndex = 0; iIndex < arbyDataInbytes.Length; iIndex++)
                        {
                            if (arbyDataInbytes[iIndex] == 0)
                            {
                                break;
                            }
                            strData += ((char)arbyDataInbytes[iIndex]).ToString();
                        }
                        varAttribData = strData;
                        break;
                    case Common.AttributeType.BUFFER:
                        fedbackData = new byte[arbyDataInbytes.Length];
                        System.Buffer.BlockCopy(arbyDataInbytes, 0, fedbackData, 0, offSetData);
                        varAttribData = fedbackData;
                        break;
                    case Common.AttributeType.MMDDYY:
                        // The bytes are month, day and two-digit year, and ConvertYear2To4 widens
                        // the year in place. An out-of-range month or day makes the DateTime
                        // constructor throw.
                        int yearValue = arbyDataInbytes[2];
                        Utilities.DateTimeHelper.ConvertYear2To4(ref yearValue);
                        dt = new DateTime(yearValue, arbyDataInbytes[0], arbyDataInbytes[1]);
                        varAttribData = dt;
                        break;
                    case Common.AttributeType.DDMMYY:
                        int yearValue1 = arbyDataInbytes[2];
                        Utilities.DateTimeHelper.ConvertYear2To4(ref yearValue1);
                        // The bytes are month, day, year, hour and minute; the seconds are always
                        // zero.
                        dt = new DateTime(yearValue1, arbyDataInbytes[0], arbyDataInbytes[1],
                            arbyDataInbytes[3], arbyDataInbytes[4], 0);
                        varAttribData = dt;
                        break;
                    case Common.AttributeType.TIME:
                        int yearValue2 = arbyDataInbytes[5];
                        Utilities.DateTimeHelper.ConvertYear2To4(ref yearValue2);
                        // Byte 2 is skipped; the date comes from bytes 3–5 and the time from bytes
                        // 0–1.
                        dt = new DateTime(yearValue2, arbyDataInbytes[3], arbyDataInbytes[4],
                            arbyDataInbytes[0], arbyDataInbytes[1], 0);
                        varAttribData = dt;
                        break;
                    case Common.AttributeType.UNSIGNED_INT_FORMAT_UF100:
                        varAttribData = GetValueFromBytes(arbyDataInbytes, offSetData); //TC RCA_MIN
                        // Raw 1234 reads as 123.4.
                        varAttribData = (Int32)varAttribData / 10f;
                        break;
                    case Common.AttributeType.BINARY_QUOTIENT:  //ML5 Leak Test Results
                        byte[] resultBytes = new byte[2];
                        // Only the first two bytes count; they are read as a signed 16-bit value,
                        // divided by 100 and formatted to two decimals. For example, 0C FE gives
                        // -500 and then "-5.00".
                        System.Buffer.BlockCopy(arbyDataInbytes, 0, resultBytes, 0, 2);
                        varAttribData = BitConverter.ToInt16(resultBytes, 0);
                        short valueToConvert = (short)varAttribData;
                        if (valueToConvert > 60000) //signed value
                        {
                            varAttribData = valueToConvert - 65535;
                        }
                        float fTemp1 = valueToConvert / 100f;
                        double t1 = Math.Round(fTemp1, 2);
                        varAttribData = string.Format("{0:0.00}", t1);
                        break;
                    default:
                        break;
                }

            } // try
            finally
            {
            }
            return Common.StatusCodes.SUCCESS;
        }
        #endregion ML1 Functions



        #region unused functions

        /// <summary>
        /// Widens the year in place and also returns it: 0–79 gain 2000 and 80–99 gain 1900, so 79
        /// becomes 2079 and 80 becomes 1980. Negative values and values above 99 come back
        /// unchanged.
        /// </summary>
        public int ConvertYear2To4(ref int iYear)
        {

            if (iYear >= MIN_21st_CENTURY && iYear <= MAX_21st_CENTURY)
            {
                iYear = iYear + TWO_THOUSAND;
            }
            else
            {
                if (iYear >= MIN_20th_CENTURY && iYear <= MAX_20th_CENTURY)
                {
                    iYear = iYear + NINTEEN_HUNDRED;
                }
            }
            return iYear;
        }
        #endregion unused functions
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Only the AttributeValue setter raises this; the other properties change silently.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
