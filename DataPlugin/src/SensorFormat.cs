namespace DomainObjects
{
    /// <summary>
    /// How one sensor value is kept: its format code and size in bytes in the raw file and in the
    /// .dcx file, the values that mean out of range and off, and the multiplier as a power of 2.
    /// </summary>
    public class SensorFormat
    {
        public byte RawFmt { get; set; }
        public byte DCXFmt { get; set; }
        public byte RawSize { get; set; }
        public byte DCXSize { get; set; }
        public int OutRngVal { get; set; }
        public int OffVal { get; set; }
        public byte LogMult { get; set; }

        public SensorFormat(byte rawFmt, byte dcxFmt, byte rawSize, byte dcxSize, int outRngVal, int offVal, byte logMult)
        {
            RawFmt = rawFmt;
            DCXFmt = dcxFmt;
            RawSize = rawSize;
            DCXSize = dcxSize;
            OutRngVal = outRngVal;
            OffVal = offVal;
            LogMult = logMult;
        }
    }
}
