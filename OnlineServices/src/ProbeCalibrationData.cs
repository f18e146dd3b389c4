using Common;
using DomainObjects;

namespace OnlineServices
{
    public class ProbeCalibrationData
    {
        /// <summary>
        /// Read probe calibration data for re-interrogation
        /// </summary>
        /// <param name="probCalibDta">out parameter populated with attribute value</param>
        /// <returns>false if cannot execute command</returns>
        public static bool ReadForInterrogation(ref byte[] probCalibDta)
        {
            var attrib = MLControllerInfo.GetAttribute( 62, CommonData.DatacorderSoftwareRev, CommonData.SysType);

            if (attrib != null)
            {
                if (attrib.Read() == StatusCodes.Success)
                {
                    probCalibDta = (byte[])attrib.AttributeValue;
                    return true;
                }
            }

            return false;
        }
    }
}
