/*
 * Detects which platform family the connected unit belongs to and which software revision it runs,
 * and publishes the results into the shared CommonData state. Intialize builds four fixed
 * attribute descriptors. TryConnection calls Intialize, reads the datacorder revision and
 * classifies the unit as ML3 or ML5. It then turns test-release numbers into an effective
 * revision, reads the CA release and reinitialises ServiceFactory when the system type or revision
 * differs from the last attempt. The two private fields carry results from one TryConnection call
 * to the next, and the ReadAttribute overloads read the cached descriptors by id.
 */
using Common;
using CommEngine;
using Common.Resources;
using DomainObjects;
using OnlineServices.Configuration;
using System;
using System.Collections.Generic;
using System.Text;
using Utilities;
using Communication;

namespace OnlineServices
{
    public class CommonStrategy : Strategy
    {
        /// <summary>
        /// Descriptor for id 858. TryConnection reads it only for its status code, which decides
        /// the ML3 flag.
        /// </summary>
        private MLAttribute attributePlatform;

        /// <summary>
        /// Datacorder revision descriptor. It holds the ML definition after Intialize and is
        /// replaced by an ML5 definition inside TryConnection when the unit reports product id 2.
        /// </summary>
        private MLAttribute datacorderAttributeSoftwareRevision;

        /// <summary>
        /// Controller revision descriptor, swapped the same way as the datacorder one; for ML5 test
        /// releases its value becomes the effective revision.
        /// </summary>
        private MLAttribute controllerAttributeSoftwareRevision;

        /// <summary>
        /// Descriptor for id 893, whose value "1" or "2" marks ML3 or ML5.
        /// </summary>
        private MLAttribute ml5PlatformAttribute;

        /// <summary>
        /// Becomes true after the first successful connection and is never reset, so later failures
        /// keep the last known revision instead of falling back to the default.
        /// </summary>
        private bool _previousDataCorderConnectionStatus;
        /// <summary>
        /// Revision seen at the end of the previous TryConnection call; it starts at 0, so the
        /// first attempt always counts as a change.
        /// </summary>
        private int _previouslyConnectedDatacorderSoftwareRevison;

        /// <summary>
        /// Reassigns all four descriptors on every call, so any ML5 replacements made during an
        /// earlier TryConnection are dropped and each attempt starts from the ML definitions.
        /// </summary>
        public override void Intialize()
        {
            try
            {
                //attributes list for specific Read & write
                ml5PlatformAttribute = new MLAttribute(893, SystemType.ML5, 6301, 6399, Accessbility.READONLY, AttrSRC.NONE, 18, 22, 0, 1, 1, false, false, false, 6301, "IsML5 Platform", -1L, AttributeDataSourceType.TIC, "");

                //specially used in ML3Platform case for finding first and second byte of custom config identifier
                attributePlatform = new MLAttribute(858, SystemType.ML, 5301, 5399, Accessbility.READONLY, AttrSRC.NONE, 18, 14, 14, 1, 1, false, false, false, 5296, "Custom Config Identifier", -1L, AttributeDataSourceType.TIC, "");

                //It is used find ML3 system type 
                //Earlier controller software revision used to find system type ML3 but after completing development work as per Evo project it is Datacorder revision
                //It's because in ML3 platform Controller is not present so minimum and maximum support Ids are not available for controller for Redialset and evo back office call  
                datacorderAttributeSoftwareRevision = new MLAttribute(27, SystemType.ML, 5301, 5399, Accessbility.READONLY, AttrSRC.NONE, 5, 1, 8, 2, 4, false, false, false, 201, "DataCorder Software Rev (DC desc Block)", -1L, AttributeDataSourceType.TIC, "");
                controllerAttributeSoftwareRevision = new MLAttribute(44, SystemType.ML, 5301, 5399, Accessbility.READONLY, AttrSRC.NONE, 5, 1, 8, 2, 4, false, false, false, 219, "Controller Software Rev (DC desc Block)", -1L, AttributeDataSourceType.TIC, "");
            }
            finally
            { }
        }

        /// <summary>
        /// Maps ids 858, 27, 44 and 893 to the cached descriptors and hands the chosen one back
        /// through the ref parameter, so the caller can read AttributeValue after the read. Returns
        /// true only when Read reports CMD_OK.
        /// </summary>
        public override bool ReadAttribute(int attributeId, ref MLAttribute attribute)
        {
            attribute = null;
            try
            {
                if (attributeId == 858)//Idd - Asset
                {
                    attribute = attributePlatform;
                }         
                else if (attributeId == 27)
                {
                    attribute = datacorderAttributeSoftwareRevision;
                }
                else if (attributeId == 44)
                {
                    attribute = controllerAttributeSoftwareRevision;
                }
                else if(attributeId == 893)
                {
                    attribute = ml5PlatformAttribute;
                }
                return attribute.Read() == StatusCodes.CMD_OK;
            }
            finally
            { }
        }

        /// <summary>
        /// Handles only ids 27, 44 and 858. Any exception, including one raised for an id outside
        /// those three, is logged and becomes false with attributeValue left null.
        /// </summary>
        public bool ReadAttribute(int attributeId, ref object attributeValue)
        {
            attributeValue = null;
            MLAttribute mlAttribute = null;
            try
            {
                if (attributeId == 858)//Idd - Asset
                    mlAttribute = attributePlatform;
                else if (attributeId == 27)
                    mlAttribute = datacorderAttributeSoftwareRevision;
                else if (attributeId == 44)
                    mlAttribute = controllerAttributeSoftwareRevision;

                StatusCodes status = mlAttribute.Read();
                // The value is copied whatever the status, so a false result may still come with
                // whatever value the descriptor holds.
                attributeValue = mlAttribute.AttributeValue;
                return status == StatusCodes.CMD_OK;
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex);
                return false;
            }
        }

        public override bool TryConnection()
        {
            bool isSuccess = false;
            try
            {
                // Saved before anything changes so the comparison after the read can tell whether
                // this attempt moved the unit to another system type.
                SystemType previousSystemType = CommonData.SysType;
                // Restores the ML descriptors, because a previous ML5 detection replaced two of
                // them.
                Intialize();
                CommonData.ConnState = ConnectionState.CONNECTING;
                MessageLogger.LogMessage(".... Trying to Connect....");
                // Cleared up front so the flag is true only when this particular attempt changed
                // the system type.
                CommonData.IsSystemTypeModified = false;

                StatusCodes readStatus = datacorderAttributeSoftwareRevision.Read();
                if (readStatus != StatusCodes.CMD_OK)
                {
                    // If the ML datacorder revision cannot be read, the ML5 platform attribute is
                    // tried as a second probe of whether any unit answers.
                    readStatus = ml5PlatformAttribute.Read();
                }
                if (readStatus != StatusCodes.CMD_OK)
                {
                    MessageLogger.LogMessage("Unable to Connect to the Unit..");

                    // Before any successful connection the revision falls back to 5199; after one,
                    // the last known revision is kept.
                    if (!_previousDataCorderConnectionStatus)
                    {
                        CommonData.DatacorderSoftwareRev = 5199;
                    }
                    else
                    {
                        CommonData.DatacorderSoftwareRev = CommonData.DatacorderSoftwareRev;
                    }

                    CommonData.CommunicationMessage = MessageResource.Status_UnableToConnected;
                    CommonData.ConnState = ConnectionState.UNABLE_TO_CONNECT;

                    CommonData.DatacorderTestSoftwareRev = null;

                    //if communication failed or controller do not support CA, disable CA Strategies
                    CommonData.CACTRLConnState = ConnectionState.UNABLE_TO_CONNECT;
                    // With no connection, the CA release is reported as the last release supported
                    // for the current system type.
                    CommonData.CAControllerSoftwareRev = GetMaxReleaseSupportedForCA(CommonData.SysType);
                }
                else
                {
                    // Both platform flags are reset on every successful read so a unit swap is not
                    // reported with stale flags.
                    CommonData.IsML3Platform = false;
                    CommonData.IsML5Platform = false;
                    readStatus = attributePlatform.Read();
                    CommonData.CommunicationMessage = MessageResource.Status_TestingDevices;
                    // Any status other than EID_NOT_ISSUED, including other error codes, sets the
                    // ML3 flag.
                    if (readStatus != StatusCodes.EID_NOT_ISSUED)
                        CommonData.IsML3Platform = true;

                    // The status is ignored; only the value read decides ML5, ML3 or neither.
                    ml5PlatformAttribute.Read();
                    if(ml5PlatformAttribute.AttributeValue != null && ml5PlatformAttribute.AttributeValue.ToString() == "2")//2: Product Id for ML5
                    {
                        CommonData.IsML5Platform = true;
                        CommonData.SysType = SystemType.ML5;
                        // For ML5 both revision descriptors are rebuilt with the ML5 id range and
                        // layout and read again. readStatus is overwritten but not checked
                        // afterwards.
                        datacorderAttributeSoftwareRevision = new MLAttribute(27, SystemType.ML5, 6301, 6399, Accessbility.READONLY, AttrSRC.NONE, 5, 12, 6, 2, 4, false, false, false, 201, "DataCorder Software Rev (DC desc Block)", -1L, AttributeDataSourceType.TIC, "");
                        readStatus = datacorderAttributeSoftwareRevision.Read(true);
                        controllerAttributeSoftwareRevision = new MLAttribute(44, SystemType.ML5, 6301, 6399, Accessbility.READONLY, AttrSRC.NONE, 5, 12, 4, 2, 4, false, false, false, 219, "Controller Software Rev (DC desc Block)", -1L, AttributeDataSourceType.TIC, "");
                        readStatus = controllerAttributeSoftwareRevision.Read(true);
                    }
                    else if(ml5PlatformAttribute.AttributeValue != null && ml5PlatformAttribute.AttributeValue.ToString() == "1")//1: Product Id for ML3
                    {
                        CommonData.IsML3Platform = true;
                    }
                    //end - to check if we are connected to ML3 or ML5
                    int dcVersion = Convert.ToInt32(datacorderAttributeSoftwareRevision.AttributeValue);
                    AppSettings.ControllerVersion = dcVersion;
                    // Values above 9000 are test releases, and the raw value is kept in
                    // DatacorderTestSoftwareRev. For example, 9650 takes the controller revision,
                    // or 6301 if that value is missing. 9850 becomes 6701, and 9550 goes to
                    // ParseTestRelease.
                    if (dcVersion > 9000)
                    {
                        CommonData.DatacorderTestSoftwareRev = dcVersion;

                        if ((dcVersion >= 9600 && dcVersion < 9700) || (dcVersion >= 9200 && dcVersion < 9300))
                        {
                            if (controllerAttributeSoftwareRevision != null && controllerAttributeSoftwareRevision.AttributeValue != null)
                            {
                                dcVersion = Convert.ToInt32(controllerAttributeSoftwareRevision.AttributeValue);
                            }
                            else
                            {
                                dcVersion = 6301;
                            }
                        }
                        //Added to support additional test releases for 9800 Platform.
                        else if (dcVersion >= 9800 && dcVersion < 9900)
                        {
                            dcVersion = 6701;
                        }
                        else    //Support For new Test Release.Parse Test Release Version and get exact Version number.So that Application knows SW version in controller
                        {
                            // dcVersion is both input and ref output. It is overwritten only when
                            // both exchanges inside ParseTestRelease succeed, and otherwise stays
                            // at the raw test number. Exceptions from it are rethrown and end in
                            // this method's catch blocks, returning false.
                            ParseTestRelease(dcVersion, ref dcVersion);
                        }

                    }

                    CommonData.DatacorderSoftwareRev = dcVersion;
                    CommonData.ConnState = ConnectionState.CONNECTED;
                    CommonData.CommunicationMessage = MessageResource.Status_SuccessfullyConnected;
                    isSuccess = true;

                    ushort mlToBin = 0;

                    // ML5 units skip the CA read, so mlToBin stays 0 and the else branch stores 0.
                    // For other types a failed read returns false with mlToBin already set to the
                    // highest supported release.
                    if (CommonData.SysType != SystemType.ML5 && ReadCArelease(CommonData.SysType, ref mlToBin))
                    {
                        CommonData.CAControllerSoftwareRev = mlToBin;
                        CommonData.CACTRLConnState = ConnectionState.CONNECTED;
                    }
                    else
                    {
                        CommonData.CACTRLConnState = ConnectionState.UNABLE_TO_CONNECT;
                        CommonData.CAControllerSoftwareRev = mlToBin;
                    }
                    _previousDataCorderConnectionStatus = true;
                }

                MessageLogger.LogMessage(string.Format(".... Software Rev : {0} ....", CommonData.DatacorderSoftwareRev));
                // Runs on failed attempts too, so ServiceFactory is reinitialised even when
                // nothing is connected. OnSystemTypeChanged and IsSystemTypeModified are applied
                // only on success.
                if (previousSystemType != CommonData.SysType || (_previouslyConnectedDatacorderSoftwareRevison != CommonData.DatacorderSoftwareRev))
                { 
                    MessageLogger.LogMessage(string.Format("SystemType Changed from {0} to {1}", previousSystemType, CommonData.SysType));
                    ServiceFactory.InitializeServiceFactory(CommonData.SysType);
                    if (isSuccess)
                    {
                        CommonData.OnSystemTypeChanged(CommonData.SysType);
                        CommonData.IsSystemTypeModified = true;
                    }
                }
                // Stored on both paths, so the next attempt compares against whatever revision
                // this one left in CommonData.
                _previouslyConnectedDatacorderSoftwareRevison = CommonData.DatacorderSoftwareRev;
                return isSuccess;
            }
            catch (CCNException ex)
            {
                // CCNException gets the DEBUG_AND_LOG logging level; other exceptions use the
                // default handling below.
                MessageLogger.HandleException(ex, LoggingType.DEBUG_AND_LOG);
                return false;
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex);
                return false;
            }
        }

        /// <summary>
        /// Runs a two-request exchange over the raw connection and returns the status of the last
        /// WriteData call, not the release. The release is delivered only through iRelease.
        /// </summary>
        private int ParseTestRelease(int iTestVersion,ref int iRelease)
        {
            int CA_IDD_REQUEST = 1032;  
            // One buffer serves as both request and response, because WriteData takes it by ref;
            // later steps read the reply out of it.
            byte[] cBuf = new byte[51];
            int iLen = 0;
            int iStatus = 0;
            string strSoftwareId = string.Empty;
            int iSoftwareRev = 0;
            byte bMllen = 0;

            try
            {
                //Prepare Buf Data for Unlock Command
                cBuf[0] = 0;
                // Byte 0 is zero and bytes 1 to 4 hold 1032 in the machine's byte order.
                Buffer.BlockCopy(BitConverter.GetBytes(CA_IDD_REQUEST), 0, cBuf, 1, sizeof(Int32));  // Ca client

                bMllen = 15;
                //Get Connection object From Connection Manager
                Communication.Connection pConnection = ConnectionManager.GetConnection;

                //send CA_Unlock_Cmd request
                iStatus = (int)pConnection.WriteData(0x30, 1, 20, ref cBuf, bMllen);

                //read response & See if we are success
                if (iStatus == (int)StatusCodes.ENGDLL_CMD_OK)
                {
                    //get strSoftwareId
                    strSoftwareId = System.Text.Encoding.Default.GetString(cBuf, 4, "CARRIER".Length);

                    //verify strSoftwareId
                    if (strSoftwareId == "CARRIER")
                    {
                        // The first four reply bytes are sent back unchanged as bytes 1 to 4 of
                        // the second request.
                        iLen = BitConverter.ToInt32(cBuf, 0);

                        //Prepare Buf Data for Unlock Command
                        cBuf[0] = 0;
                        Buffer.BlockCopy(BitConverter.GetBytes(iLen), 0, cBuf, 1, sizeof(Int32));  // Length

                        bMllen = 8;
                        //send CA_Unlock_Cmd request
                        iStatus = (int)pConnection.WriteData(0x30, 1, 20, ref cBuf, bMllen);

                        // The first reply is tested against ENGDLL_CMD_OK, and this one against
                        // CMD_OK.
                        if (iStatus == (int)StatusCodes.CMD_OK)
                        {
                            // The release is the 16-bit value at reply offset 2.
                            iSoftwareRev = BitConverter.ToInt16(cBuf, 2);

                            // Only for test versions 9500 to 9599, a reported 5132 is changed to
                            // 5133.
                            if (iTestVersion >= 9500 & iTestVersion < 9600)
                                if (iSoftwareRev == 5132) iSoftwareRev = 5133;

                            iRelease = iSoftwareRev;
                        }
                    }
                }
            }
            catch (CCNException ex)
            {
                MessageLogger.HandleException(ex, LoggingType.DEBUG_AND_LOG);
                // Rethrown after logging so TryConnection's handlers decide the result.
                throw;
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex);
                throw;

            }
            return iStatus;
        }

        #region Unused methods

        /// <summary>
        /// Auto-property with no logic; nothing in this class reads or writes it.
        /// </summary>
        public override List<MLAttribute> Attributes
        {
            get;
            set;
        }

        /// <summary>
        /// Calling any of these write or commit members throws NotImplementedException.
        /// </summary>
        public override bool WriteAttribute(MLAttribute attribute)
        {
            throw new NotImplementedException();
        }

        public override bool CommitCache()
        {
            throw new NotImplementedException();
        }

        public override bool WriteAttribute(List<MLAttribute> attributes)
        {
            throw new NotImplementedException();
        }

        public override MLConfiguration Config
        {
            get;
            set;
        }
        #endregion unused methods
        /// <summary>
        /// This Method is used to return CA-40 attribute value
        /// CA-40 : Ml to Binary
        /// CA-40 will not support maxrel in fw. So adding maxrel validation here
        /// </summary>
        /// <param name="caRelease"></param>
        /// <returns></returns>
        bool ReadCArelease(SystemType systemType,ref ushort caRelease)
        {
            bool success = false;
            byte[] dataBuffer = new byte[50];
            short length = (short)dataBuffer.Length;
            // The buffer and its length are passed by ref, so the reply lands in dataBuffer.
            StatusCodes statusCodes = ConnectionManager.GetConnection.ReadData(0x28, 1, 20, ref dataBuffer, ref length, 3, 50);
            if (statusCodes != StatusCodes.CMD_OK)
            {
                //Min & Max supported Rels are different for each platform
                caRelease = GetMaxReleaseSupportedForCA(systemType);
                success = false;
            }
            else
            {
                // The release is the first two reply bytes, read as an unsigned 16-bit value.
                caRelease = BitConverter.ToUInt16(dataBuffer, 0);

                //it is validated DC version from its respective platform because CA40 fw calls not at systemtype level
                //so CA custom responses will take release number from their respective systemtype
                if(!CommonData.GetMaxrelSupported((short)systemType, MLComponents.Controller, caRelease))
                {
                    //if condition not match means response may come from different systemType
                    //Max & Min supported rels are different for each platform
                    caRelease = GetMaxReleaseSupportedForCA(systemType);
                }
                success = true;
            }

            return success;
        }
        /// <summary>
        /// Looks up the SystemTypeInfo entry whose SysType matches and returns its CA LastSuppRel.
        /// Both the failed-connection path and ReadCArelease use it as the fallback release.
        /// </summary>
        private ushort GetMaxReleaseSupportedForCA(SystemType systemType)
        {
            var systemInfo = SystemTypeInfo.SystemTypes.Find(item => item.SysType == systemType);
            return systemInfo.CA.LastSuppRel;
        }
    }
}
