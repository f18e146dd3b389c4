using Common;

namespace DomainObjects
{
    /// <summary>
    /// One sensor of the .dcx catalogue for a system type. The readers set NormalFormat and
    /// HighResFormat from the sensor's SensorProperties; the Get methods read the format of the
    /// given resolution, high resolution from HighResFormat and any other from NormalFormat.
    /// </summary>
    public class Sensor
    {
        public SystemType SysType { get; set; }
        public byte SensorID { get; set; }
        public bool IsLocal { get; set; }
        public bool IsTemp { get; set; }
        public int DispOrder { get; set; }
        public string Desc { get; set; }
        public string Acronym { get; set; }
        public SensorFormat NormalFormat { get; set; }
        public SensorFormat HighResFormat { get; set; }

        public Sensor(SystemType sysType, byte sensorID, bool isLocal, bool isTemp, int dispOrder, string desc, string acronym)
        {
            SysType = sysType;
            SensorID = sensorID;
            IsLocal = isLocal;
            IsTemp = isTemp;
            DispOrder = dispOrder;
            Desc = desc;
            Acronym = acronym;
        }

        public byte GetDCXFmt(DCXSensorResType resType) => GetFormat(resType).DCXFmt;

        public byte GetDCXSize(DCXSensorResType resType) => GetFormat(resType).DCXSize;

        public byte GetLogMult(DCXSensorResType resType) => GetFormat(resType).LogMult;

        public int GetOutOfRangeValue(DCXSensorResType resType) => GetFormat(resType).OutRngVal;

        public int GetOffValue(DCXSensorResType resType) => GetFormat(resType).OffVal;

        private SensorFormat GetFormat(DCXSensorResType resType)
        {
            return resType == DCXSensorResType.SENSOR_RES_HIGH ? HighResFormat : NormalFormat;
        }
    }
}
