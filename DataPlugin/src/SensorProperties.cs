/*
 * Flattens a normal and a high-resolution SensorFormat into one object under a sensor number. Each
 * N field takes a normal value and each H field takes the matching high-resolution value. Byte
 * fields are widened to int, except the two log multipliers, which stay bytes.
 */
namespace DomainObjects
{
    /// <summary>
    /// The formats of one sensor number: N for normal resolution, H for high resolution.
    /// </summary>
    public class SensorProperties
    {
        public int SensorNum { get; set; }
        public int NRawFmt { get; set; }
        public int NDCXFmt { get; set; }
        public int NRawSize { get; set; }
        public int NDCXSize { get; set; }
        public int NOutRngVal { get; set; }
        public int NOFFVal { get; set; }
        public byte NLogMult { get; set; }
        public int HRawFmt { get; set; }
        public int HDCXFmt { get; set; }
        public int HRawSize { get; set; }
        public int HDCXSize { get; set; }
        public int HOutRngVal { get; set; }
        public int HOFFVal { get; set; }
        public byte HLogMult { get; set; }

        /// <summary>
        /// Both formats must be non-null, because every field is read from them. The values are
        /// copied once, so later changes to either SensorFormat do not show here.
        /// </summary>
        public SensorProperties(int sensorNum, SensorFormat normal, SensorFormat highRes)
        {
            SensorNum = sensorNum;
            NRawFmt = normal.RawFmt;
            NDCXFmt = normal.DCXFmt;
            NRawSize = normal.RawSize;
            NDCXSize = normal.DCXSize;
            NOutRngVal = normal.OutRngVal;
            NOFFVal = normal.OffVal;
            NLogMult = normal.LogMult;
            HRawFmt = highRes.RawFmt;
            HDCXFmt = highRes.DCXFmt;
            HRawSize = highRes.RawSize;
            HDCXSize = highRes.DCXSize;
            HOutRngVal = highRes.OutRngVal;
            HOFFVal = highRes.OffVal;
            HLogMult = highRes.LogMult;
        }
    }
}
