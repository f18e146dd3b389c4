/*
 * Maps data-coder sensor selections to entries in ControllerConfigurationModel.DCConfigs and
 * writes them back through DataCoderConfiguration. Reads start in GetDCSensorConfig. It matches a
 * DCSensorConfiguration against the shared list by its resolution bytes and network sensor IDs,
 * using 16 IDs on the extended ML5 path and 8 otherwise, and then derives the active sensor list.
 * GetStandardDataCoderConfiguration offers one standard entry per option number. Writes build or
 * reuse a configuration, compute the local and network logging bitmasks, convert the USDA and
 * cargo resolutions to stored form for the Write call and then restore them. Several helpers
 * change the sensor objects they are given, so their call order matters.
 */
using Common;
using DomainObjects;
using Utilities;
using System;
using System.Collections.Generic;

namespace OnlineServices.Configuration
{
    public partial class ConfigurationData
    {
        #region get functions
        /// <summary>
        /// Returns one standard entry (CfgType 0) per CfgOptionNum from the shared DCConfigs list,
        /// keeping the first one seen in list order. The returned objects are the list's own
        /// entries, so the Resolution and LoggingInterval set below persist in
        /// ControllerConfigurationModel.DCConfigs.
        /// </summary>
        public List<DataCoderConfiguration> GetStandardDataCoderConfiguration(ref DataCoderConfiguration dcConfig)
        {
            // The static sensor table is built on the first call; later calls skip this step.
            if (DataCoderConfiguration.DCSensorConfigs == null)
                DCConfig.InitializeDCSensorConfig();

            // Read runs on the caller's object before the shared list is filtered.
            dcConfig.Read();
            List<DataCoderConfiguration> configs = ControllerConfigurationModel.DCConfigs.FindAll(item => item.DCSensorConfig.CfgType == 0);
            var uniqueConfigs = new List<DataCoderConfiguration>();
            foreach (DataCoderConfiguration dc in configs)
            {
                // Exists scans the result list built so far, so any later entry with an option
                // number already present is dropped.
                if (!uniqueConfigs.Exists(item => item.DCSensorConfig.CfgOptionNum == dc.DCSensorConfig.CfgOptionNum))
                {
                    // SupplyRes decides the resolution: Disable or LowRes_Displacement give
                    // LowRes_Displacement, and any other value gives HighRes_Velocity.
                    dc.DCSensorConfig.Resolution = dc.DCSensorConfig.SupplyRes == (byte)SensorResolution.Disable ||
                                                    dc.DCSensorConfig.SupplyRes == (byte)SensorResolution.LowRes_Displacement ? SensorResolution.LowRes_Displacement : SensorResolution.HighRes_Velocity;
                    dc.DCSensorConfig.LoggingInterval = 60; //set default to 60 seconds 
                    uniqueConfigs.Add(dc);
                }
            }

            return uniqueConfigs;
        }

        /// <summary>
        /// Returns the first entry of any ConfigType whose eight resolution bytes and network
        /// sensor IDs all equal those of sensorConfig, or null. FindDataCoderSensorConfig takes
        /// sensorConfig by ref, so the values compared are the ones it leaves in the parameter. The
        /// caller's variable is not reassigned, because this method received it by value.
        /// </summary>
        private DataCoderConfiguration FindDataCoderConfigbySensorConfig(DCSensorConfiguration sensorConfig)
        {
            DCConfig.FindDataCoderSensorConfig(ref sensorConfig);
            DataCoderConfiguration configFound = null;
            // The extended path needs an ML5 system, data-coder software revision 6311 or later
            // and at least 33 data-coder bytes, and then all 16 network ID slots must match.
            // Otherwise only slots 0 to 7 are compared, so entries that differ only in slots 8 to
            // 15 count as equal. The same three-part check sets the slot count in
            // GetDCSensorConfigFromSensorList and GetDCSensorConfig, and the checks must stay in
            // step.
            if (CommonData.SysType == SystemType.ML5 && 
                CommonData.DatacorderSoftwareRev >= 6311 && 
                CommonData.DataCorderBytes >=33)
            {
                configFound = ControllerConfigurationModel.DCConfigs.Find(item =>
                        item.DCSensorConfig.ReturnRes == sensorConfig.ReturnRes && item.DCSensorConfig.SupplyRes == sensorConfig.SupplyRes &&
                        item.DCSensorConfig.USDA1Res == sensorConfig.USDA1Res && item.DCSensorConfig.USDA2Res == sensorConfig.USDA2Res &&
                        item.DCSensorConfig.USDA3Res == sensorConfig.USDA3Res && item.DCSensorConfig.CargoRes == sensorConfig.CargoRes &&
                        item.DCSensorConfig.LocalSensor6Res == sensorConfig.LocalSensor6Res && item.DCSensorConfig.LocalSensor7Res == sensorConfig.LocalSensor7Res &&
                        item.DCSensorConfig.NWSensorID0 == sensorConfig.NWSensorID0 && item.DCSensorConfig.NWSensorID1 == sensorConfig.NWSensorID1 &&
                        item.DCSensorConfig.NWSensorID2 == sensorConfig.NWSensorID2 && item.DCSensorConfig.NWSensorID3 == sensorConfig.NWSensorID3 &&
                        item.DCSensorConfig.NWSensorID4 == sensorConfig.NWSensorID4 && item.DCSensorConfig.NWSensorID5 == sensorConfig.NWSensorID5 &&
                        item.DCSensorConfig.NWSensorID6 == sensorConfig.NWSensorID6 && item.DCSensorConfig.NWSensorID7 == sensorConfig.NWSensorID7 &&
                        item.DCSensorConfig.NWSensorID8 == sensorConfig.NWSensorID8 && item.DCSensorConfig.NWSensorID9 == sensorConfig.NWSensorID9 &&
                        item.DCSensorConfig.NWSensorID10 == sensorConfig.NWSensorID10 && item.DCSensorConfig.NWSensorID11 == sensorConfig.NWSensorID11 &&
                        item.DCSensorConfig.NWSensorID12 == sensorConfig.NWSensorID12 && item.DCSensorConfig.NWSensorID13 == sensorConfig.NWSensorID13 &&
                        item.DCSensorConfig.NWSensorID14 == sensorConfig.NWSensorID14 && item.DCSensorConfig.NWSensorID15 == sensorConfig.NWSensorID15);
            }
            else
            {
                configFound = ControllerConfigurationModel.DCConfigs.Find(item =>
                        item.DCSensorConfig.ReturnRes == sensorConfig.ReturnRes && item.DCSensorConfig.SupplyRes == sensorConfig.SupplyRes &&
                        item.DCSensorConfig.USDA1Res == sensorConfig.USDA1Res && item.DCSensorConfig.USDA2Res == sensorConfig.USDA2Res &&
                        item.DCSensorConfig.USDA3Res == sensorConfig.USDA3Res && item.DCSensorConfig.CargoRes == sensorConfig.CargoRes &&
                        item.DCSensorConfig.LocalSensor6Res == sensorConfig.LocalSensor6Res && item.DCSensorConfig.LocalSensor7Res == sensorConfig.LocalSensor7Res &&
                        item.DCSensorConfig.NWSensorID0 == sensorConfig.NWSensorID0 && item.DCSensorConfig.NWSensorID1 == sensorConfig.NWSensorID1 &&
                        item.DCSensorConfig.NWSensorID2 == sensorConfig.NWSensorID2 && item.DCSensorConfig.NWSensorID3 == sensorConfig.NWSensorID3 &&
                        item.DCSensorConfig.NWSensorID4 == sensorConfig.NWSensorID4 && item.DCSensorConfig.NWSensorID5 == sensorConfig.NWSensorID5 &&
                        item.DCSensorConfig.NWSensorID6 == sensorConfig.NWSensorID6 && item.DCSensorConfig.NWSensorID7 == sensorConfig.NWSensorID7);
            }
            return configFound;
        }

        /// <summary>
        /// Uses the same match as FindDataCoderConfigbySensorConfig, including the choice between
        /// 16 and 8 slots, but can return only entries whose ConfigType is DC_CONFIG_CUSTOM.
        /// </summary>
        private DataCoderConfiguration FindCustomDataCoderConfigbySensorConfig(DCSensorConfiguration sensorConfig)
        {
            DCConfig.FindDataCoderSensorConfig(ref sensorConfig);
            DataCoderConfiguration configFound = null;
            if (CommonData.SysType == SystemType.ML5 &&
                CommonData.DatacorderSoftwareRev >= 6311 &&
                CommonData.DataCorderBytes >=33)
            {
                configFound = ControllerConfigurationModel.DCConfigs.Find(item =>
                       item.DCSensorConfig.ReturnRes == sensorConfig.ReturnRes && item.DCSensorConfig.SupplyRes == sensorConfig.SupplyRes &&
                       item.DCSensorConfig.USDA1Res == sensorConfig.USDA1Res && item.DCSensorConfig.USDA2Res == sensorConfig.USDA2Res &&
                       item.DCSensorConfig.USDA3Res == sensorConfig.USDA3Res && item.DCSensorConfig.CargoRes == sensorConfig.CargoRes &&
                       item.DCSensorConfig.LocalSensor6Res == sensorConfig.LocalSensor6Res && item.DCSensorConfig.LocalSensor7Res == sensorConfig.LocalSensor7Res &&
                       item.DCSensorConfig.NWSensorID0 == sensorConfig.NWSensorID0 && item.DCSensorConfig.NWSensorID1 == sensorConfig.NWSensorID1 &&
                       item.DCSensorConfig.NWSensorID2 == sensorConfig.NWSensorID2 && item.DCSensorConfig.NWSensorID3 == sensorConfig.NWSensorID3 &&
                       item.DCSensorConfig.NWSensorID4 == sensorConfig.NWSensorID4 && item.DCSensorConfig.NWSensorID5 == sensorConfig.NWSensorID5 &&
                       item.DCSensorConfig.NWSensorID6 == sensorConfig.NWSensorID6 && item.DCSensorConfig.NWSensorID7 == sensorConfig.NWSensorID7 &&
                       item.DCSensorConfig.NWSensorID8 == sensorConfig.NWSensorID8 && item.DCSensorConfig.NWSensorID9 == sensorConfig.NWSensorID9 &&
                       item.DCSensorConfig.NWSensorID10 == sensorConfig.NWSensorID10 && item.DCSensorConfig.NWSensorID11 == sensorConfig.NWSensorID11 &&
                       item.DCSensorConfig.NWSensorID12 == sensorConfig.NWSensorID12 && item.DCSensorConfig.NWSensorID13 == sensorConfig.NWSensorID13 &&
                       item.DCSensorConfig.NWSensorID14 == sensorConfig.NWSensorID14 && item.DCSensorConfig.NWSensorID15 == sensorConfig.NWSensorID15 &&
                       item.ConfigType == Constants.DC_CONFIG_CUSTOM);
            }
            else
            {
                configFound = ControllerConfigurationModel.DCConfigs.Find(item =>
                       item.DCSensorConfig.ReturnRes == sensorConfig.ReturnRes && item.DCSensorConfig.SupplyRes == sensorConfig.SupplyRes &&
                       item.DCSensorConfig.USDA1Res == sensorConfig.USDA1Res && item.DCSensorConfig.USDA2Res == sensorConfig.USDA2Res &&
                       item.DCSensorConfig.USDA3Res == sensorConfig.USDA3Res && item.DCSensorConfig.CargoRes == sensorConfig.CargoRes &&
                       item.DCSensorConfig.LocalSensor6Res == sensorConfig.LocalSensor6Res && item.DCSensorConfig.LocalSensor7Res == sensorConfig.LocalSensor7Res &&
                       item.DCSensorConfig.NWSensorID0 == sensorConfig.NWSensorID0 && item.DCSensorConfig.NWSensorID1 == sensorConfig.NWSensorID1 &&
                       item.DCSensorConfig.NWSensorID2 == sensorConfig.NWSensorID2 && item.DCSensorConfig.NWSensorID3 == sensorConfig.NWSensorID3 &&
                       item.DCSensorConfig.NWSensorID4 == sensorConfig.NWSensorID4 && item.DCSensorConfig.NWSensorID5 == sensorConfig.NWSensorID5 &&
                       item.DCSensorConfig.NWSensorID6 == sensorConfig.NWSensorID6 && item.DCSensorConfig.NWSensorID7 == sensorConfig.NWSensorID7 &&
                       item.ConfigType == Constants.DC_CONFIG_CUSTOM);
            }
            return configFound;
        }

        /// <summary>
        /// Finds a custom entry by name regardless of letter case by lowering both sides. A null
        /// name throws when ToLower is called on it, and if names repeat, the first match in list
        /// order wins.
        /// </summary>
        private DataCoderConfiguration FindDataCoderConfigbyName(string customDCSensorConfigName)
        {
            return ControllerConfigurationModel.DCConfigs.Find(item =>
                item.ConfigType == Constants.DC_CONFIG_CUSTOM && item.ConfigName.ToLower() == customDCSensorConfigName.ToLower());
        }

        /// <summary>
        /// Resolves the active sensor list for a sensor configuration. A configType below
        /// DC_CONFIG_CUSTOM searches all entries; any other value searches only custom ones. With
        /// no match, a new configuration is built from sensorConfig with controller address 48 and
        /// CA address 40. Every returned sensor then has alarm logging applied from
        /// LocalSensorAlarmFlag.
        /// </summary>
        public List<DataCoderSensor> GetDCSensorConfig(DCSensorConfiguration sensorConfig, int configType)
        {
            // This instance is always replaced by the lookup result a few lines below.
            DataCoderConfiguration configFound = new DataCoderConfiguration();
            if (configType < Constants.DC_CONFIG_CUSTOM)  // 1=standard, 2=custom
                configFound = FindDataCoderConfigbySensorConfig(sensorConfig);
            else
                configFound = FindCustomDataCoderConfigbySensorConfig(sensorConfig);

            if (configFound == null)
            {
                // The logging masks come from the caller's ActiveSensors.
                // GetLocalSensorLoggingTypes also sets sensors 202, 203, 204 and 209 in that list
                // to Realtime.
                configFound = new DataCoderConfiguration();
                configFound.CTRLAddress = 48;
                configFound.CAAddress = 40;
                configFound.DCSensorConfig = sensorConfig;
                configFound.LocalSensorLoggingTypes = GetLocalSensorLoggingTypes(sensorConfig.ActiveSensors);
                configFound.LocalSensorAlarmFlag = (ushort)configFound.GetLocalSensorAlarmFlagValue(sensorConfig.ActiveSensors);
                configFound.NetworkSensorLoggingTypes = GetNWSensorLogging(sensorConfig.ActiveSensors);
            }
            // On the extended path, the network mask is recomputed from sensorConfig.ActiveSensors
            // even when a stored entry matched, and the ML5 variant builds the active sensors.
            // Otherwise the entry's stored NetworkSensorLoggingTypes is used.
            if (CommonData.SysType == SystemType.ML5 &&
                CommonData.DatacorderSoftwareRev >= 6311 &&
                CommonData.DataCorderBytes >= 33)
            {
                configFound.ML5NetworkSensorLoggingTypes = GetNWSensorLogging(sensorConfig.ActiveSensors);
                configFound.DCSensorConfig.GetActiveDataCoderSensorsForML5(configFound.ML5NetworkSensorLoggingTypes, configFound.LocalSensorLoggingTypes);
            }
            else
            {
                configFound.DCSensorConfig.GetActiveDataCoderSensors(configFound.NetworkSensorLoggingTypes, configFound.LocalSensorLoggingTypes);
            }

            // GetAlarmLogging takes a ref argument, which cannot be the foreach variable, so each
            // reference is first copied to a local.
            foreach (DataCoderSensor item in configFound.DCSensorConfig.ActiveSensors)
            {
                DataCoderSensor dcsensor = item;
                configFound.GetAlarmLogging(configFound.LocalSensorAlarmFlag, ref dcsensor);
            }

            return configFound.DCSensorConfig.ActiveSensors;
        }
        #endregion

        #region write functions
        /// <summary>
        /// Writes the given configuration as a standard entry. It reuses a matching stored entry of
        /// either type, or else a new one at addresses 48 and 40. The entry's DCSensorConfig is
        /// replaced by sensorConfig, so a match only supplies the object to write through. Returns
        /// true when Write reports Success or ReadOnly.
        /// </summary>
        public bool WriteStandardDCConfig(DCSensorConfiguration sensorConfig)
        {
            // Captured from the incoming configuration and then stored on the
            // DataCoderConfiguration itself.
            byte uiloggingInterval = sensorConfig.LoggingInterval;
            bool bSuccess = true;

            DataCoderConfiguration dcConfig = FindDataCoderConfigbySensorConfig(sensorConfig);
            if (dcConfig == null)
            {
                dcConfig = new DataCoderConfiguration();
                dcConfig.CTRLAddress = 48;
                dcConfig.CAAddress = 40;
            }

            dcConfig.LoggingInterval = uiloggingInterval;
            dcConfig.DCSensorConfig = sensorConfig;
            // The four USDA and cargo values are saved so they can be put back after Write.
            // GetUSDASensorValue maps 1 to 3 and 2 to 4, leaving 3 and 4 as they are, so Write
            // sees only 0, 3 or 4.
            byte uiusda1res, uiusda2res, uiusda3res, uicargores;
            uiusda1res = dcConfig.DCSensorConfig.USDA1Res;
            uiusda2res = dcConfig.DCSensorConfig.USDA2Res;
            uiusda3res = dcConfig.DCSensorConfig.USDA3Res;
            uicargores = dcConfig.DCSensorConfig.CargoRes;

            dcConfig.DCSensorConfig.USDA1Res = GetUSDASensorValue(dcConfig.DCSensorConfig.USDA1Res);
            dcConfig.DCSensorConfig.USDA2Res = GetUSDASensorValue(dcConfig.DCSensorConfig.USDA2Res);
            dcConfig.DCSensorConfig.USDA3Res = GetUSDASensorValue(dcConfig.DCSensorConfig.USDA3Res);
            dcConfig.DCSensorConfig.CargoRes = GetUSDASensorValue(dcConfig.DCSensorConfig.CargoRes);

            // GetLocalSensorAlarmFlagValue runs before GetLocalSensorLoggingTypes, which forces
            // SampleType to Realtime for sensors 202, 203, 204 and 209. The alarm flag is
            // therefore computed before that change.
            dcConfig.ConfiguredSensors = sensorConfig.ActiveSensors;
            dcConfig.LocalSensorAlarmFlag = (ushort)dcConfig.GetLocalSensorAlarmFlagValue(dcConfig.ConfiguredSensors);
            dcConfig.LocalSensorLoggingTypes = GetLocalSensorLoggingTypes(dcConfig.ConfiguredSensors);
            dcConfig.NetworkSensorLoggingTypes = GetNWSensorLogging(sensorConfig.ActiveSensors);

            // ReadOnly counts as success alongside Success, and any other status makes the method
            // return false. The saved resolution values are restored whatever the status.
            StatusCodes sc = dcConfig.Write();
            bSuccess = (sc == StatusCodes.Success || sc == StatusCodes.ReadOnly);
            dcConfig.DCSensorConfig.USDA1Res = uiusda1res;
            dcConfig.DCSensorConfig.USDA2Res = uiusda2res;
            dcConfig.DCSensorConfig.USDA3Res = uiusda3res;
            dcConfig.DCSensorConfig.CargoRes = uicargores;

            return bSuccess;
        }

        /// <summary>
        /// Builds the network-sensor realtime mask. Bit i belongs to the i-th non-DataCoder sensor
        /// in list order, and i advances for every such sensor whether or not its bit is set.
        /// Example: [DataCoder, network Realtime, network Disable, network Realtime] sets bits 0
        /// and 2, giving 5. A null list gives 0. The result is one byte, so only eight bit
        /// positions exist.
        /// </summary>
        private byte GetNWSensorLogging(List<DataCoderSensor> sensors)
        {
            byte NetworkSensorLoggingTypes = 0;
            int i = 0;
            if (sensors != null)
            {
                foreach (DataCoderSensor item in sensors)
                {
                    if (item.SensorType != SensorTypes.DataCoder)
                    {
                        if (item.SampleType == SensorSampleType.Realtime)
                        {
                            DCSensorConfiguration.sbSetUnsetBitsInByte(ref NetworkSensorLoggingTypes, i, true);
                        }
                        i++;
                    }
                }
            }
            return NetworkSensorLoggingTypes;
        }

        /// <summary>
        /// Writes a custom selection. The sensor list is first turned into a DCSensorConfiguration,
        /// which is matched against stored entries of any type; with no match, a new entry at
        /// addresses 48 and 40 is made. The loggingInterval argument is always applied. Conversion,
        /// write and restore of the USDA and cargo values follow the same order as in
        /// WriteStandardDCConfig.
        /// </summary>
        public bool WriteCustomDCConfig(List<DataCoderSensor> selectedSensors, byte loggingInterval)
        {
            bool bSuccess = true;

            DCSensorConfiguration updatedDCSensorConfig = GetDCSensorConfigFromSensorList(selectedSensors);

            DataCoderConfiguration dcConfig = FindDataCoderConfigbySensorConfig(updatedDCSensorConfig);
            if (dcConfig == null)
            {
                dcConfig = new DataCoderConfiguration();
                dcConfig.CTRLAddress = 48;
                dcConfig.CAAddress = 40;
                dcConfig.LoggingInterval = 60; //set default to 60 seconds
            }

            dcConfig.LoggingInterval = loggingInterval;
            dcConfig.DCSensorConfig = updatedDCSensorConfig;
            byte uiusda1res, uiusda2res, uiusda3res, uicargores;
            uiusda1res = dcConfig.DCSensorConfig.USDA1Res;
            uiusda2res = dcConfig.DCSensorConfig.USDA2Res;
            uiusda3res = dcConfig.DCSensorConfig.USDA3Res;
            uicargores = dcConfig.DCSensorConfig.CargoRes;

            dcConfig.DCSensorConfig.USDA1Res = GetUSDASensorValue(dcConfig.DCSensorConfig.USDA1Res);
            dcConfig.DCSensorConfig.USDA2Res = GetUSDASensorValue(dcConfig.DCSensorConfig.USDA2Res);
            dcConfig.DCSensorConfig.USDA3Res = GetUSDASensorValue(dcConfig.DCSensorConfig.USDA3Res);
            dcConfig.DCSensorConfig.CargoRes = GetUSDASensorValue(dcConfig.DCSensorConfig.CargoRes);

            // ConfiguredSensors keeps the caller's list. The helpers below read it, and
            // GetLocalSensorLoggingTypes changes the SampleType of some of its sensors.
            dcConfig.ConfiguredSensors = selectedSensors;
            dcConfig.LocalSensorAlarmFlag = (ushort)dcConfig.GetLocalSensorAlarmFlagValue(dcConfig.ConfiguredSensors);
            dcConfig.LocalSensorLoggingTypes = GetLocalSensorLoggingTypes(dcConfig.ConfiguredSensors);
            dcConfig.NetworkSensorLoggingTypes = GetNWSensorLogging(selectedSensors);

            StatusCodes sc = dcConfig.Write();
            bSuccess = (sc == StatusCodes.Success || sc == StatusCodes.ReadOnly);
            dcConfig.DCSensorConfig.USDA1Res = uiusda1res;
            dcConfig.DCSensorConfig.USDA2Res = uiusda2res;
            dcConfig.DCSensorConfig.USDA3Res = uiusda3res;
            dcConfig.DCSensorConfig.CargoRes = uicargores;

            return bSuccess;
        }

        /// <summary>
        /// Builds the local-sensor realtime mask from DataCoder sensors only, where each Realtime
        /// sensor adds 2^(DispOrder-1). Example: Realtime sensors with DispOrder 1 and 3 give 1 + 4
        /// = 5. Bits are added rather than ORed, so each DispOrder is expected to appear once. A
        /// null list gives 0.
        /// </summary>
        private byte GetLocalSensorLoggingTypes(List<DataCoderSensor> sensors)
        {
            byte localSensorLoggingTypes = 0;
            if (sensors != null)
            {
                foreach (DataCoderSensor item in sensors)
                {
                    if (item.SensorType == SensorTypes.DataCoder)
                    {
                        // Sensors 202, 203, 204 and 209 are forced to Realtime on the caller's
                        // objects before the test below, so they always contribute their bit.
                        if (item.SensorID == 202 || item.SensorID == 203 || item.SensorID == 204 || item.SensorID == 209)
                        {
                            item.SampleType = SensorSampleType.Realtime;
                        }

                        if (item.SampleType == SensorSampleType.Realtime)
                        {
                            localSensorLoggingTypes += (byte)DataConversion.XpowerY(Constants.TWO, item.DispOrder - Constants.ONE);
                        }
                    }
                }
            }
            return localSensorLoggingTypes;
        }

        /// <summary>
        /// Maps a resolution byte to stored form: 0 stays 0, 1 and 3 give 3, 2 and 4 give 4, and
        /// any other value gives 0. Applying it twice gives the same result, so values already in
        /// stored form pass through unchanged.
        /// </summary>
        private byte GetUSDASensorValue(byte originalValue)
        {
            byte newSensorValue = 0;
            switch (originalValue)
            {
                case 0:
                    newSensorValue = 0;
                    break;
                case 1:
                case 3:
                    newSensorValue = 3;
                    break;
                case 2:
                case 4:
                    newSensorValue = 4;
                    break;
            }
            return newSensorValue;
        }
        #endregion

        /// <summary>
        /// Returns all custom entries in list order, as a new list holding the shared entry
        /// objects.
        /// </summary>
        public List<DataCoderConfiguration> GetCustomDCConfigList()
        {
            return ControllerConfigurationModel.DCConfigs.FindAll(item => item.ConfigType == Constants.DC_CONFIG_CUSTOM);
        }

        /// <summary>
        /// Uses the same mapping as GetUSDASensorValue and is applied to a sensor's Resolution when
        /// building a configuration. GetUSDAUIResolution maps the result back; for example, 2 gives
        /// 4, and 4 gives 2 again.
        /// </summary>
        private byte GetUSDAAcutalResolution(byte uiResolution)
        {
            byte actualResolution = 0;
            switch (uiResolution)
            {
                case 0:
                    actualResolution = 0;
                    break;
                case 1:
                case 3:
                    actualResolution = 3;
                    break;
                case 2:
                case 4:
                    actualResolution = 4;
                    break;
            }
            return actualResolution;
        }

        /// <summary>
        /// Reverse mapping: 1 or 3 give 1, 2 or 4 give 2, and 0 or any other value gives 0.
        /// </summary>
        private byte GetUSDAUIResolution(byte actualResolution)
        {
            byte uiResolution = 0;
            switch (actualResolution)
            {
                case 0:
                    uiResolution = 0;
                    break;
                case 1:
                case 3:
                    uiResolution = 1;
                    break;
                case 2:
                case 4:
                    uiResolution = 2;
                    break;
            }
            return uiResolution;
        }

        /// <summary>
        /// Handles one DataCoder sensor. IDs 200, 201, 202, 203, 204 and 209 own bits 0 to 5 and
        /// return that bit's value when their SampleType is not Disable; other IDs and network
        /// sensors return 0. Each case also stores the sensor's resolution into dcSensorCfg, which
        /// is the effect GetDCSensorConfigFromSensorList calls it for. Example: sensor 203, not
        /// disabled, with resolution value 2 returns 8 and sets USDA2Res to 4.
        /// </summary>
        private byte GetSampleTypeValue(DataCoderSensor sensor, ref DCSensorConfiguration dcSensorCfg)
        {
            byte sampleTypeValue = 0;
            if (sensor.SensorType == SensorTypes.DataCoder)
            {
                switch (sensor.SensorID)
                {
                    // Sensor 200 feeds SupplyRes and sensor 201 feeds ReturnRes. A Disable
                    // resolution is replaced by LowRes_Displacement on the sensor object itself
                    // before it is stored.
                    case 200:
                        if (sensor.SampleType != SensorSampleType.Disable) sampleTypeValue = (byte)DataConversion.XpowerY(Constants.TWO, 0);
                        if (sensor.Resolution == SensorResolution.Disable) sensor.Resolution = SensorResolution.LowRes_Displacement;
                        dcSensorCfg.SupplyRes = (byte)sensor.Resolution;
                        break;
                    case 201:
                        if (sensor.SampleType != SensorSampleType.Disable) sampleTypeValue = (byte)DataConversion.XpowerY(Constants.TWO, 1);
                        if (sensor.Resolution == SensorResolution.Disable) sensor.Resolution = SensorResolution.LowRes_Displacement;
                        dcSensorCfg.ReturnRes = (byte)sensor.Resolution;
                        break;
                    case 202:
                        if (sensor.SampleType != SensorSampleType.Disable) sampleTypeValue = (byte)DataConversion.XpowerY(Constants.TWO, 2);
                        dcSensorCfg.USDA1Res = GetUSDAAcutalResolution((byte)sensor.Resolution);
                        break;
                    case 203:
                        if (sensor.SampleType != SensorSampleType.Disable) sampleTypeValue = (byte)DataConversion.XpowerY(Constants.TWO, 3);
                        dcSensorCfg.USDA2Res = GetUSDAAcutalResolution((byte)sensor.Resolution);
                        break;
                    case 204:
                        if (sensor.SampleType != SensorSampleType.Disable) sampleTypeValue = (byte)DataConversion.XpowerY(Constants.TWO, 4);
                        dcSensorCfg.USDA3Res = GetUSDAAcutalResolution((byte)sensor.Resolution);
                        break;
                    case 209:
                        if (sensor.SampleType != SensorSampleType.Disable) sampleTypeValue = (byte)DataConversion.XpowerY(Constants.TWO, 5);
                        dcSensorCfg.CargoRes = GetUSDAAcutalResolution((byte)sensor.Resolution);
                        break;
                }
            }
            return sampleTypeValue;
        }

        /// <summary>
        /// Stores the sensor ID in the network slot numbered by sensorCount and advances the count.
        /// From 16 on, nothing is stored and the count stays where it is.
        /// </summary>
        private void AddNetworkSensor(DataCoderSensor sensor, ref DCSensorConfiguration dcSensorCfg, ref int sensorCount)
        {
            switch (sensorCount)
            {
                case 0:
                    dcSensorCfg.NWSensorID0 = sensor.SensorID;
                    sensorCount++;
                    break;
                case 1:
                    dcSensorCfg.NWSensorID1 = sensor.SensorID;
                    sensorCount++;
                    break;
                case 2:
                    dcSensorCfg.NWSensorID2 = sensor.SensorID;
                    sensorCount++;
                    break;
                case 3:
                    dcSensorCfg.NWSensorID3 = sensor.SensorID;
                    sensorCount++;
                    break;
                case 4:
                    dcSensorCfg.NWSensorID4 = sensor.SensorID;
                    sensorCount++;
                    break;
                case 5:
                    dcSensorCfg.NWSensorID5 = sensor.SensorID;
                    sensorCount++;
                    break;
                case 6:
                    dcSensorCfg.NWSensorID6 = sensor.SensorID;
                    sensorCount++;
                    break;
                case 7:
                    dcSensorCfg.NWSensorID7 = sensor.SensorID;
                    sensorCount++;
                    break;
                case 8:
                    dcSensorCfg.NWSensorID8 = sensor.SensorID;
                    sensorCount++;
                    break;
                case 9:
                    dcSensorCfg.NWSensorID9 = sensor.SensorID;
                    sensorCount++;
                    break;
                case 10:
                    dcSensorCfg.NWSensorID10 = sensor.SensorID;
                    sensorCount++;
                    break;
                case 11:
                    dcSensorCfg.NWSensorID11 = sensor.SensorID;
                    sensorCount++;
                    break;
                case 12:
                    dcSensorCfg.NWSensorID12 = sensor.SensorID;
                    sensorCount++;
                    break;
                case 13:
                    dcSensorCfg.NWSensorID13 = sensor.SensorID;
                    sensorCount++;
                    break;
                case 14:
                    dcSensorCfg.NWSensorID14 = sensor.SensorID;
                    sensorCount++;
                    break;
                case 15:
                    dcSensorCfg.NWSensorID15 = sensor.SensorID;
                    sensorCount++;
                    break;
            }
        }

        /// <summary>
        /// Builds a custom DCSensorConfiguration from the enabled sensors only, in list order.
        /// DataCoder sensors set resolutions through GetSampleTypeValue, and all others fill
        /// network slots. Slots that are not reached keep whatever a new DCSensorConfiguration
        /// holds.
        /// </summary>
        private DCSensorConfiguration GetDCSensorConfigFromSensorList(List<DataCoderSensor> selectedSensors)
        {
            DCSensorConfiguration dcSensorCfg = new DCSensorConfiguration();

            dcSensorCfg.Desc = "0=Custom"; //custom desc
            dcSensorCfg.DCSensorsSampleType = SensorSampleType.Disable;
            int networkSensorCount = 0;

            foreach (DataCoderSensor sensor in selectedSensors)
            {
                if (sensor.Enabled)
                {
                    if (sensor.SensorType == SensorTypes.DataCoder)
                    {
                        GetSampleTypeValue(sensor, ref dcSensorCfg);
                    }
                    else
                    {
                        // The extended ML5 check allows 16 network slots, otherwise 8, and further
                        // enabled network sensors are dropped. Example: ten enabled network
                        // sensors without the extended path keep only the first eight.
                        if (CommonData.SysType == SystemType.ML5 &&
                            CommonData.DatacorderSoftwareRev >= 6311 &&
                            CommonData.DataCorderBytes >=33)
                        {
                            if (networkSensorCount <= 15)
                                AddNetworkSensor(sensor, ref dcSensorCfg, ref networkSensorCount);
                        }
                        else
                        {
                            if (networkSensorCount <= 7)
                                AddNetworkSensor(sensor, ref dcSensorCfg, ref networkSensorCount);
                        }
    
                    }
                }
            }
            return dcSensorCfg;
        }
    }
}
