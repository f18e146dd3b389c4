using System;
using Common;
using DomainObjects;

namespace OnlineServices
{
    /// <summary>
    /// The container's identity as the unit reports it: container ID, the serial numbers of the DataCorder, the
    /// controller and the CA, and the last trip start, read through the active strategy's attribute table
    /// </summary>
    public class ContainerInfo
    {
        public string ContainerId { get; private set; }
        public string DataCorderSerialNumber { get; private set; }
        public string ControllerSerailaNumber { get; private set; }
        public string CASerialNumber { get; private set; }
        public DateTime? LastTripStart { get; private set; }

        /// <summary>
        /// Empties the values until the next read
        /// </summary>
        public void InitializeContainerInfo()
        {
            ContainerId = DataCorderSerialNumber = ControllerSerailaNumber = CASerialNumber = string.Empty;
            LastTripStart = null;
        }

        /// <summary>
        /// Reads the values, from the cache while its blocks are fresh
        /// </summary>
        public void Read()
        {
            Read(false);
        }

        /// <summary>
        /// Reads the values from the unit for the headers of an interrogation
        /// </summary>
        public void ReadForInterrogationManager()
        {
            Read(true);
        }

        private void Read(bool forceRead)
        {
            ContainerId = (string)ReadAttribute(AttribIDs.CONTAINER_ID, forceRead) ?? string.Empty;
            DataCorderSerialNumber = (string)ReadAttribute(AttribIDs.DATACORDER_SERIAL_NUMBER, forceRead) ?? string.Empty;
            ControllerSerailaNumber = (string)ReadAttribute(AttribIDs.CONT_SERIAL_NUMBER, forceRead) ?? string.Empty;
            CASerialNumber = (string)ReadAttribute(AttribIDs.CA_SERIAL_NUMBER, forceRead) ?? string.Empty;
            LastTripStart = (DateTime?)ReadAttribute(AttribIDs.LAST_TRIP_START, forceRead);
        }

        /// <summary>
        /// The value of the read-only attribute for the connected unit, or null when it has none or the read fails
        /// </summary>
        private static object ReadAttribute(AttribIDs attributeId, bool forceRead)
        {
            MLAttribute attribute = MLControllerInfo.GetAttribute((int)attributeId, CommonData.DatacorderSoftwareRev, CommonData.SysType, Accessbility.ReadOnly);
            return attribute != null && attribute.Read(forceRead) == StatusCodes.Success ? attribute.AttributeValue : null;
        }
    }
}
