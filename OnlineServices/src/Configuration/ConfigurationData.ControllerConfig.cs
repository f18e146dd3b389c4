/*
 * Translates between controller configuration models, the options they imply and the controller's
 * configuration words, working on the shared lists CTRLConfigModels, ConfigOptions and DCConfigs.
 * ReadCurrentModel reads attribute 14 for the model and attribute 8 for the words. It finds a
 * stored model by name or number, decodes the words through GetOptions, and switches to a Custom
 * clone when any word differs. WriteConfiguration writes the words, the configuration date, the
 * DataCorder configuration and the model identity in that order. The Save methods add custom
 * entries to the shared lists and persist all custom ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using DataPlugin;
using System.IO;
using DomainObjects;
using Common.Resources;
using Utilities;

namespace OnlineServices.Configuration
{
    /// <summary>
    /// Represents a generic options for ML controller configuration.
    /// </summary>
    public partial class ConfigurationData
    {
        /// <summary>
        /// Gets the name of the model.
        /// </summary>
        /// <param name="modelNo">The model no.</param>
        public ControllerConfigurationModel GetModelName(int modelNo)
        {
            ControllerConfigurationModel model = ConfigurationData.CTRLConfigModels.Find(item => item.ModelNumber == modelNo);
            // On ML3SD the first result is dropped and the search repeated with the system type
            // required too, so a number defined only for other system types returns null there.
            if (CommonData.SysType == SystemType.ML3SD)
                model = ConfigurationData.CTRLConfigModels.Find(item => item.ModelNumber == modelNo && item.SysType == SystemType.ML3SD);
            return model;
        }

        /// <summary>
        /// Gets the name of the model.
        /// </summary>
        /// <param name="modelName">Name of the model.</param>
        public ControllerConfigurationModel GetModelName(string modelName)
        {
            ControllerConfigurationModel model = null;
            // Empty parts are dropped, so "A--B-C" gives three parts. A name with fewer than three
            // parts returns null without any search.
            string[] modelNameParts = modelName.Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries);
            if (modelNameParts.Length > 2)
            {
                // Only the second and third parts are used, matched against the end of stored
                // names, so the first part never has to agree.
                string endindwith = string.Format("{0}-{1}", modelNameParts[1], modelNameParts[2]);
                model = ConfigurationData.CTRLConfigModels.Find(item => item.ModelName.EndsWith(endindwith));
                if (CommonData.SysType == SystemType.ML3SD)
                    model = ConfigurationData.CTRLConfigModels.Find(item => item.ModelName.EndsWith(endindwith) && item.SysType == SystemType.ML3SD);
                if (model == null)
                {
                    // The second try zero-pads the third part, so 531-9 becomes 531-09.
                    endindwith = string.Format("{0}-0{1}", modelNameParts[1], modelNameParts[2]);
                    model = ConfigurationData.CTRLConfigModels.Find(item => item.ModelName.EndsWith(endindwith));
                    if (CommonData.SysType == SystemType.ML3SD)
                        model = ConfigurationData.CTRLConfigModels.Find(item => item.ModelName.EndsWith(endindwith) && item.SysType == SystemType.ML3SD);
                }

                if (model == null)
                {
                    //Search for model number anyway.
                    //69NT40-789S
                    endindwith = string.Format("{0}-{1}", modelNameParts[1], modelNameParts[2].Length > 2 ? modelNameParts[2].Substring(1, 2) : modelNameParts[2]);
                    model = ConfigurationData.CTRLConfigModels.Find(item => item.ModelName.EndsWith(endindwith));
                    if (CommonData.SysType == SystemType.ML3SD)
                        model = ConfigurationData.CTRLConfigModels.Find(item => item.ModelName.EndsWith(endindwith) && item.SysType == SystemType.ML3SD);
                }
            }
            return model;
        }

        /// <summary>
        /// Gets the name of the model.
        /// </summary>
        /// <param name="words">The words.</param>
        public ControllerConfigurationModel GetModelName(ushort[] words)
        {
            List<ControllerConfigurationModel> tempModels = ConfigurationData.CTRLConfigModels.FindAll(item => (item.SupportedPlatform & (ushort)CommonData.SysType) == (ushort)CommonData.SysType
                                                                                                                && item.Words[0] == words[0] && item.Words[1] == words[1] && item.Words[2] == words[2]
                                                                                                                && item.Words[3] == words[3] && item.Words[4] == words[4] && item.Words[5] == words[5] && item.Words[6] == words[6]);

            ControllerConfigurationModel model = null;
            return model;
        }

        /// <summary>
        /// Reads the controller configuration from instrument.
        /// </summary>
        /// <param name="retModel">model.</param>
        /// <returns>The options.</returns>
        public List<ConfigOption> ReadCurrentModel(ref ControllerConfigurationModel retModel)
        {
            // Starting from UnknownProcessingError means no model match is tried when the model
            // attribute is not defined.
            StatusCodes statusCode = StatusCodes.UnknownProcessingError;
            List<ConfigOption> options = null;
            ControllerConfigurationModel tempCustomModel = null;
            ControllerConfigurationModel tempMtchModel = null;

            bool isModelStandard = true;
            try
            {
                // The shared model list is loaded on first use.
                if (ConfigurationData.CTRLConfigModels == null)
                {
                    this.InitializeConfiguration();
                }
                // Attribute 14 is looked up for the current DataCorder revision and system type.
                MLAttribute modelAttr = MLControllerInfo.GetAttribute(14, CommonData.DatacorderSoftwareRev, CommonData.SysType);
                if (modelAttr!= null)
                    statusCode = modelAttr.Read();//Controller Model Name

                if (statusCode == StatusCodes.StatusNormal && modelAttr.AttributeValue != null)
                {
                    if (CommonData.IsML3Platform)
                    {
                        // On ML3 platforms the model attribute holds text, so a name match is
                        // tried first.
                        tempMtchModel = this.GetModelName(modelAttr.AttributeValue.ToString());

                        if (tempMtchModel == null)
                        {
                            //Handle Numbers used for model.
                            int modelNo = -1;
                            // A failed TryParse sets modelNo to 0, so the lookup then looks for
                            // model number 0.
                            int.TryParse(modelAttr.AttributeValue.ToString(), out modelNo);
                            tempMtchModel = this.GetModelName(modelNo);
                        }
                    }
                    else
                    {
                        // Other platforms report the model as a number; the value must be a boxed
                        // ushort for the unboxing cast to succeed.
                        tempMtchModel = this.GetModelName((int)(ushort)modelAttr.AttributeValue);
                    }
                }

                // This read replaces statusCode when attribute 8 exists, so the check below
                // depends on the word read alone. Without the attribute, the status of the model
                // read stays.
                MLAttribute wordAttr = MLControllerInfo.GetAttribute(8, CommonData.DatacorderSoftwareRev, CommonData.SysType);
                if (wordAttr != null)
                    statusCode = wordAttr.Read();//Controller WordList
                
                if (tempMtchModel == null)
                {
                    // Model number 0 serves as the default. tempMtchModel is used below without a
                    // null check, so the list must contain that model.
                    tempMtchModel = ConfigurationData.CTRLConfigModels.Find(item => item.ModelNumber == 0);
                }
                // The attribute bytes become 16-bit words, which are decoded into options for the
                // current DataCorder revision and system type. If the word read failed, the
                // options come from the matched model's stored words at revision 5155 instead.
                if (statusCode == StatusCodes.StatusNormal && wordAttr != null && wordAttr.AttributeValue != null)
                {
                    byte[] cfgWordBytes = (byte[])wordAttr.AttributeValue;
                    ushort[] wordList = DataConversion.GetWordsFromBytes(cfgWordBytes);
                    ControllerConfigurationModel tempModel = this.GetModelName(wordList);
                    options = this.GetOptions(CommonData.DatacorderSoftwareRev, wordList, SystemType.None);

                    for (int genWordIndex = 0; genWordIndex < wordList.Length; genWordIndex++)
                    {
                        // Words are compared by position with the matched model, which must hold
                        // at least as many words. The first difference clones it as a Custom model
                        // holding the words read, and isModelStandard stays false after the break.
                        isModelStandard = tempMtchModel.Words[genWordIndex] == wordList[genWordIndex];
                        if (!isModelStandard)
                        {
                            //Custom
                            tempCustomModel = tempMtchModel.Clone(tempMtchModel);
                            tempCustomModel.ModelName = "Custom";
                            tempCustomModel.Words = wordList;
                            break;
                        }
                    }
                }
                else options = this.GetOptions(5155, tempMtchModel.Words, SystemType.None);

                // CurrentModelName keeps the matched standard name even when CurrentModel is the
                // Custom clone; retModel receives the same object as CurrentModel.
                this.CurrentModelName = tempMtchModel.ModelName;
                if (isModelStandard)
                    this.CurrentModel = tempMtchModel;
                else this.CurrentModel = tempCustomModel;
                retModel = CurrentModel;
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex);
                throw;
            }
            return options;
        }

        /// <summary>
        /// Gets the models supported by the system type.
        /// </summary>
        /// <param name="sysType">The system type.</param>
        /// <returns></returns>
        public List<ControllerConfigurationModel> GetModelsbyType(SystemType sysType)
        {
            // SupportedPlatform is a bit mask, and a model qualifies when every bit of sysType is
            // set in it. A mask of 6 would match a sysType value of 2 or 4 but not 1.
            return ConfigurationData.CTRLConfigModels.FindAll(item => (item.SupportedPlatform & (int)sysType) == (int)sysType);
        }


        /// <summary>
        /// Gets the options.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns></returns>
        private List<ConfigOption> GetModelOptions(ControllerConfigurationModel model)
        {
            List<ConfigOption> opts = null;
            List<ConfigOption> modifiedOpts = new List<ConfigOption>();
            try
            {
                MessageLogger.LogMessage(string.Format("GetModelOptions for model : {0}", model != null ? model.ModelName : "Custom"));
                // Names starting with 69nt40-489, in any case, take every option of the model's
                // system type. Other models only take options whose release window holds the
                // DataCorder revision, because !(LastRelease < rev) means LastRelease >= rev.
                if (model != null && model.ModelName.ToLower().StartsWith("69nt40-489"))
                    opts = ConfigurationData.ConfigOptions.FindAll(item => (item.SysType == model.SysType));
                else if (model != null) opts = ConfigurationData.ConfigOptions.FindAll(item => (item.SysType == model.SysType
                                                                             && (item.FirstRelease <= CommonData.DatacorderSoftwareRev && !(item.LastRelease < CommonData.DatacorderSoftwareRev))));
                if (opts != null && model != null)
                {
                    //We got the existing model
                    long Optionvalue = 0;
                    foreach (ConfigOption ctrlOption in opts)
                    {
                        UInt16 tempWordValue = 0;//Word value in Controller
                        Optionvalue = 0;
                        foreach (ConfigWordMap wordmap in ctrlOption.WordMap)
                        {
                            UInt16 wordMask = 0;
                            // WordNumber is 1-based, so WordNumber 3 reads model.Words[2]. The
                            // masked parts of all mapped words are summed: word 0x1234 with mask
                            // 0x00F0 adds 0x0030, which must equal some SettingMask to be
                            // recognised.
                            tempWordValue = model.Words[wordmap.WordNumber - 1];
                            wordMask = wordmap.WordMask;
                            Optionvalue = Optionvalue + (tempWordValue & wordMask);
                        }
                        ConfigOptionSettingMask tempOptionSetting = null;
                        ConfigOptionSetting currentConfigSetting = null;
                        //Gets the Option Option configuration mask.
                        tempOptionSetting = ctrlOption.SettingsMask.Find(item => item.SettingMask == Optionvalue);

                        // The mask entry supplies a setting code, and the setting with that code
                        // supplies the description shown.
                        if (tempOptionSetting != null)
                        {
                            int SettingID = tempOptionSetting.SettingCode;
                            //Gets the appropriate option configuration value.
                            currentConfigSetting = ctrlOption.Settings.Find(item => item.SettingCode == SettingID);
                        }
                        if (currentConfigSetting != null)
                        {
                            // FindAll returns the shared ConfigOption objects, so these
                            // assignments also change the entries in ConfigOptions.
                            ctrlOption.SelectedSetting = currentConfigSetting;
                            ctrlOption.OptionValueCode = currentConfigSetting.SettingCode;
                            ctrlOption.DisplayText = currentConfigSetting.SettingDesc;

                            // Only options with a recognised setting are returned. The others are
                            // marked -1 and <NOTFOUND> but still take part in the visibility pass
                            // below.
                            modifiedOpts.Add(ctrlOption);
                        }
                        else
                        {
                            ctrlOption.OptionValueCode = -1;
                            ctrlOption.DisplayText = "<NOTFOUND>";
                        }
                    }
                    foreach (ConfigOption opt in opts)
                    {
                        opt.IsVisible = true;
                        // An option is hidden when one of its own dependencies names another
                        // option whose selected setting has DependentSettingCode. The first such
                        // match hides it, and an option without a match stays visible.
                        if (opt.OptionDependencies != null && opt.OptionDependencies.Count > 0)
                        {
                            foreach (ConfigOptionDependency hidingDependency in opt.OptionDependencies)
                            {
                                if (opt.OptionID == hidingDependency.OptionID)
                                {
                                    ConfigOption tempOption = opts.Find(item => item.OptionID == hidingDependency.DependentOptionID);
                                    if (tempOption != null && tempOption.SelectedSetting != null)
                                    {
                                        if (tempOption.SelectedSetting.SettingCode == hidingDependency.DependentSettingCode)
                                        {
                                            opt.IsVisible = false;
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                        opt.ToString();
                    }
                }
                else
                {
                    // Reached only for a null model, because FindAll returns an empty list rather
                    // than null; the caller then gets an empty list.
                    MessageLogger.LogMessage(string.Format("Options not found Model : {0}", model != null ? model.ModelName : "Custom"));
                }
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex);
                // An exception gives null rather than an empty list.
                modifiedOpts = null;
            }
            return modifiedOpts;
        }


        /// <summary>
        /// Gets the options.
        /// </summary>
        /// <param name="modelNo">The model no.</param>
        /// <returns>ConfigurationOptionsList</returns>
        public List<ConfigOption> GetOptions(int modelNo)
        {
            List<ConfigOption> opts = null;
            try
            {
                // A model number with no match leaves model null, which GetModelOptions turns into
                // an empty list.
                ControllerConfigurationModel model = ConfigurationData.CTRLConfigModels.Find(item => item.ModelNumber == modelNo);


                // As in GetModelName, ML3SD repeats the search with the system type required.
                if (CommonData.SysType == SystemType.ML3SD)
                    model = ConfigurationData.CTRLConfigModels.Find(item => item.ModelNumber == modelNo && item.SysType == CommonData.SysType);
                opts = this.GetModelOptions(model);
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex);
                opts = null;
            }
            return opts;
        }

        /// <summary>
        /// Gets the options.
        /// </summary>
        /// <param name="modelName">Name of the model.</param>
        /// <returns>ConfigurationOptionsList</returns>
        public List<ConfigOption> GetOptions(string modelName)
        {
            List<ConfigOption> opts = new List<ConfigOption>();
            try
            {
                // The name must match exactly, case included, before the ML3SD narrowing is
                // applied.
                ControllerConfigurationModel model = ConfigurationData.CTRLConfigModels.Find(item => item.ModelName == modelName);
                if (CommonData.SysType == SystemType.ML3SD)
                    model = ConfigurationData.CTRLConfigModels.Find(item => item.ModelName == modelName && item.SysType == CommonData.SysType);
                opts = this.GetModelOptions(model);
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex);
                opts = null;
            }
            return opts;
        }



        /// <summary>
        /// Gets the options.
        /// </summary>
        /// <param name="softwareRev">The software rev.</param>
        /// <param name="words">The words.</param>
        /// <returns></returns>
        public List<ConfigOption> GetOptions(int softwareRev, ushort[] words, SystemType sysType = SystemType.None)
        {
            List<ConfigOption> modifiedOpts = new List<ConfigOption>();
            List<ConfigOption> opts = null;
            int code = 0;
            try
            {
                // ConfigOptions is loaded on first use, and SystemType.None below selects the
                // current system type.
                if (ConfigOptions == null) this.InitializeConfiguration();
                if (sysType == SystemType.None)
                {
                    sysType = CommonData.SysType;
                }
                // An option applies when FirstRelease <= softwareRev <= LastRelease. With
                // FirstRelease 5100 and LastRelease 5200, revision 5155 matches and 5201 does not.
                opts = ConfigOptions.FindAll(item => (item.SysType == sysType
                    && (item.FirstRelease <= softwareRev && !(item.LastRelease < softwareRev))));
                if (opts.Count == 0)
                {
                    //Try DataCoder software to get proper set of Controller Config options.
                    int tempRev = 5155;
                    // When no option fits the given revision, a fixed revision per system type is
                    // tried instead. That is 5155 for ML2 and ML3, 5355 for ML4 and ML3_A, 5702
                    // for M4FR, 6301 for ML3SD and 5155 for any other type.
                    switch (sysType)
                    {
                        case SystemType.ML2:
                        case SystemType.ML3:
                            tempRev = 5155;
                            break;
                        case SystemType.ML4:
                        case SystemType.ML3_A:
                            tempRev = 5355;
                            break;
                        case SystemType.M4FR:
                            tempRev = 5702;
                            break;
                        case SystemType.ML3SD:
                            tempRev = 6301;
                            break;
                    }
                    opts = ConfigOptions.FindAll(item => (item.SysType == sysType
                        && (item.FirstRelease <= tempRev && !(item.LastRelease < tempRev))));
                }

                // An empty word array is logged, and the exception thrown here is caught by this
                // method's own handler, so the caller gets the empty list.
                if (opts != null && words.Length > 0)
                {
                    //We got the existing model
                    long Optionvalue = 0;
                    foreach (ConfigOption ctrlOption in opts)
                    {
                        UInt16 tempWordValue = 0;//Word value in Controller
                        UInt16 wordMask = 0;
                        Optionvalue = 0;
                        bool isEnhancedAlarmConfigOption = false;
                        ConfigOptionSettingMask tempOptionSetting = null;
                        if (ctrlOption.WordMap.Count > 1)
                        {
                            // An option mapped to several words is decoded as a bit pattern, where
                            // the map at position i adds bit i when its masked value is nonzero.
                            // With masked values 0 and 0x0400, Optionvalue is 2. That is looked up
                            // as a Settings code, and the SettingsMask entry with the same code
                            // must also exist.
                            isEnhancedAlarmConfigOption = true;
                            int wordMapCount = ctrlOption.WordMap.Count;
                            int index = 0;
                            foreach (ConfigWordMap wordmap in ctrlOption.WordMap)
                            {
                                wordMask = 0;
                                tempWordValue = words[wordmap.WordNumber - 1];
                                wordMask = wordmap.WordMask;
                                int tempResult = tempWordValue & wordMask;
                                if (tempResult > 0)
                                {
                                    tempResult = 1 << index;
                                }
                                index++;
                                Optionvalue = Optionvalue + (ushort)tempResult;
                            }
                            ConfigOptionSetting tempSetting = ctrlOption.Settings.Find(item => item.SettingCode == Optionvalue);
                            if (tempSetting != null)
                            {
                                tempOptionSetting = ctrlOption.SettingsMask.Find(item => item.SettingCode == tempSetting.SettingCode);
                                code = tempSetting.SettingCode;
                            }
                        }
                        else
                        {
                            foreach (ConfigWordMap wordmap in ctrlOption.WordMap)
                            {
                                wordMask = 0;
                                tempWordValue = words[wordmap.WordNumber - 1];
                                wordMask = wordmap.WordMask;
                                // A single-map option keeps the raw masked value, so word 0x1234
                                // with mask 0x00F0 gives 0x0030, which is matched against
                                // SettingMask.
                                Optionvalue = Optionvalue + (tempWordValue & wordMask);
                            }

                            //Gets the Option Option configuration mask.
                            tempOptionSetting = ctrlOption.SettingsMask.Find(item => item.SettingMask == Optionvalue);

                            if (tempOptionSetting != null)
                            {
                                code = tempOptionSetting.SettingCode;
                            }
                        }
                        ConfigOptionSetting currentConfigSetting = ctrlOption.Settings.Find(item => item.SettingCode == code);
                        // code is not reset per option but tempOptionSetting is, so requiring both
                        // keeps a code left over from an earlier option from being accepted.
                        if (currentConfigSetting != null && tempOptionSetting != null)
                        {
                            ctrlOption.SelectedSetting = currentConfigSetting;
                            ctrlOption.OptionValueCode = currentConfigSetting.SettingCode;
                            ctrlOption.DisplayText = currentConfigSetting.SettingDesc;

                            // As in GetModelOptions, only recognised options are returned, and
                            // they are the shared objects from ConfigOptions.
                            modifiedOpts.Add(ctrlOption);
                            ctrlOption.ToString();
                        }
                        else
                        {
                            ctrlOption.OptionValueCode = -1;
                            ctrlOption.DisplayText = "<NOTFOUND>";
                            ctrlOption.ToString();
                        }
                    }
                    foreach (ConfigOption opt in opts)
                    {
                        // Visibility is set for every matching option, recognised or not, with the
                        // same rule as GetModelOptions.
                        opt.IsVisible = true;
                        if (opt.OptionDependencies != null && opt.OptionDependencies.Count > 0)
                        {
                            foreach (ConfigOptionDependency hidingDependency in opt.OptionDependencies)
                            {
                                if (opt.OptionID == hidingDependency.OptionID)
                                {
                                    ConfigOption tempOption = opts.Find(item => item.OptionID == hidingDependency.DependentOptionID);
                                    if (tempOption != null && tempOption.SelectedSetting != null)
                                    {
                                        if (tempOption.SelectedSetting.SettingCode == hidingDependency.DependentSettingCode)
                                        {
                                            opt.IsVisible = false;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    MessageLogger.LogMessage(string.Format("Options not found SoftwareRev : {0}", softwareRev));
                    throw new Exception("Test");
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown, so the caller gets the options
                // recognised up to the failure.
                MessageLogger.HandleException(ex);
            }

            return modifiedOpts;
        }



        /// <summary>
        /// Writes the configuration.
        /// Implicit write.
        /// </summary>
        /// <param name="options">The options.</param>
        /// <param name="modelNumber">The model number.</param>
        /// <returns></returns>
        public StatusCodes WriteConfiguration(List<ConfigOption> options, ControllerConfigurationModel selectedModel, int modelNumber = 0)
        {
            MessageLogger.LogMessage(string.Format("Writing Configuration ModelNo:{0}", modelNumber));
            StatusCodes statusCode = StatusCodes.StatusNormal;
            ControllerConfigurationModel tempSelectedModel = null;
            MLAttribute ctrlConfigWords = null;
            int arrayElementCount = 0;
            ushort[] cfgWordAArray = new ushort[7];
            bool useOptions = false;
            try
            {
                // A nonzero model number takes the words from the stored model, and an unknown
                // number sets the failure message and returns before anything is written.
                // Otherwise the words are built from the options, and a new empty model stands in
                // for tempSelectedModel.
                if (modelNumber != 0)
                {
                    // ML3SD narrows the search as in GetModelName.
                    tempSelectedModel = ConfigurationData.CTRLConfigModels.Find(item => item.ModelNumber == modelNumber);
                    if (CommonData.SysType == SystemType.ML3SD)
                        tempSelectedModel = ConfigurationData.CTRLConfigModels.Find(item => item.ModelNumber == modelNumber && item.SysType == CommonData.SysType);
                    if (tempSelectedModel != null)
                    {
                        // cfgWordAArray now refers to the model's own Words array.
                        cfgWordAArray = tempSelectedModel.Words;
                    }
                    else
                    {
                        MessageLogger.LogMessage(string.Format("Model not found ModelNo:{0}", modelNumber));
                        CommonData.CommunicationMessage = MessageResource.ST_CTRLCfgFailedMsg;
                        return StatusCodes.UnknownProcessingError;
                    }
                }
                else if (options != null)
                {
                    useOptions = true;
                    tempSelectedModel = new ControllerConfigurationModel();
                    cfgWordAArray = this.GetWordsFromOptions(options);
                }
                CommonData.CommunicationMessage = MessageResource.ST_SendingConfigToControllerMessage;
                // When attribute 8 is not defined, nothing is written and StatusNormal is
                // returned.
                ctrlConfigWords = MLControllerInfo.GetAttribute(8, CommonData.DatacorderSoftwareRev);
                if (ctrlConfigWords != null)
                {
                    MLControllerInfo.RefreshSystemType();
                    // Only the attribute's byte length is sent from the converted words: 7 words
                    // give 14 bytes, and a shorter attribute takes the first part. A longer
                    // attribute makes BlockCopy throw, which ends as UnknownProcessingError.
                    arrayElementCount = ctrlConfigWords.ByteLength;
                    byte[] completeData, data;
                    completeData = DataConversion.GetBytesFromWords(cfgWordAArray);
                    data = new byte[arrayElementCount];
                    Buffer.BlockCopy(completeData, 0, data, 0, arrayElementCount);
                    ctrlConfigWords.AttributeValue = data;

                    MessageLogger.LogMessage("###WriteConfigWords...");
                    statusCode = ctrlConfigWords.Write(true); //Controllers Config


                    //Including the Writing of Configuration date time. eventhough Controller do not display time.
                    //Data corder also is not use dit for configuration.
                    if (statusCode == StatusCodes.StatusNormal || statusCode == StatusCodes.CommErrDevRespDataMismatch)
                    {
                        statusCode = this.WriteConfigDate();
                    }
                    // The DataCorder configuration is written only when the model has one, after
                    // its four resolution values pass through GetUSDASensorValue.
                    if ((statusCode == StatusCodes.StatusNormal || statusCode == StatusCodes.CommErrDevRespDataMismatch) && tempSelectedModel.AssociatedDCCfg != null)
                    {
                        MessageLogger.LogMessage("###WriteDCConfig...");
                        //Correction so that legacy M4FR code can understand.
                        tempSelectedModel.AssociatedDCCfg.DCSensorConfig.USDA1Res = GetUSDASensorValue(tempSelectedModel.AssociatedDCCfg.DCSensorConfig.USDA1Res);
                        tempSelectedModel.AssociatedDCCfg.DCSensorConfig.USDA2Res = GetUSDASensorValue(tempSelectedModel.AssociatedDCCfg.DCSensorConfig.USDA2Res);
                        tempSelectedModel.AssociatedDCCfg.DCSensorConfig.USDA3Res = GetUSDASensorValue(tempSelectedModel.AssociatedDCCfg.DCSensorConfig.USDA3Res);
                        tempSelectedModel.AssociatedDCCfg.DCSensorConfig.CargoRes = GetUSDASensorValue(tempSelectedModel.AssociatedDCCfg.DCSensorConfig.CargoRes);
                        statusCode = tempSelectedModel.AssociatedDCCfg.Write(); //DataCorder Config
                    }
                    // The model identity is written only when a model number was given, not for
                    // words built from options.
                    if (!useOptions && (statusCode == StatusCodes.StatusNormal || statusCode == StatusCodes.CommErrDevRespDataMismatch))
                    {
                        MessageLogger.LogMessage("###WriteModelNumber...");
                        statusCode = this.WriteModelNumber(tempSelectedModel); //Write Config Model Name
                    }
                    
                    // The final status picks the success or the failure message.
                    if (statusCode == StatusCodes.StatusNormal || statusCode == StatusCodes.CommErrDevRespDataMismatch)
                        CommonData.CommunicationMessage = MessageResource.ST_CTRLCfgSuccessMsg;
                    else CommonData.CommunicationMessage = MessageResource.ST_CTRLCfgFailedMsg;
                }
            }
            catch (Exception ex)
            {
                CommonData.CommunicationMessage = MessageResource.ST_CTRLCfgFailedMsg;
                MessageLogger.HandleException(ex);
                statusCode = StatusCodes.UnknownProcessingError;
            }
            MessageLogger.LogMessage(string.Format("Writing Configuration StatusCode:{0}", statusCode));
            return statusCode;
        }

        /// <summary>
        /// Implicit Write.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns></returns>
        public StatusCodes WriteModelNumber(ControllerConfigurationModel model)
        {
            StatusCodes statusCode = StatusCodes.StatusNormal;
            UInt16 modelNumber = 0;
            try
            {
                // ML3 platforms store the model by name, and a missing attribute there throws and
                // ends as UnknownProcessingError. Other platforms store the number with bit 15
                // set, so model 12 is written as 0x800C, and a missing attribute is skipped with
                // StatusNormal.
                if (CommonData.IsML3Platform)
                {
                    MLAttribute ctrlConfigModelName = MLControllerInfo.GetAttribute(14, CommonData.DatacorderSoftwareRev, CommonData.SysType);
                    ctrlConfigModelName.AttributeValue = model.ModelName;
                    statusCode = ctrlConfigModelName.Write(true);
                }
                else
                {
                    MLAttribute ctrlConfigModelNumber = MLControllerInfo.GetAttribute(14, CommonData.DatacorderSoftwareRev, CommonData.SysType);
                    if (ctrlConfigModelNumber != null)
                    {
                        if (!CommonData.IsML3Platform)
                        {
                            //msb is always set.
                            modelNumber = (ushort)(model.ModelNumber | 0x8000);
                        }
                        else modelNumber = (ushort)(model.ModelNumber);
                        ctrlConfigModelNumber.AttributeValue = modelNumber;
                        statusCode = ctrlConfigModelNumber.Write(true);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex);
                statusCode = StatusCodes.UnknownProcessingError;
            }


            return statusCode;
        }

        public StatusCodes WriteConfigDate()
        {
            StatusCodes statuscode = StatusCodes.StatusNormal;
            try
            {
                // Attribute 857 receives the CONFIG_DB_DATE resource; when it is not defined, this
                // is logged and StatusNormal is returned.
                MLAttribute ctrlConfigModelDate = MLControllerInfo.GetAttribute(857, CommonData.DatacorderSoftwareRev);
                if (ctrlConfigModelDate != null)
                {
                    MessageLogger.LogMessage("###WriteConfigDate...");
                    ctrlConfigModelDate.AttributeValue = MessageResource.CONFIG_DB_DATE;
                    statuscode = ctrlConfigModelDate.Write(true);
                }
                else
                {
                    MessageLogger.LogMessage("###WriteConfigDate Attr Not found...");
                }
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex);
                statuscode = StatusCodes.UnknownProcessingError;
            }
            return statuscode;
        }


        /// <summary>
        /// Names the changed.
        /// </summary>
        /// <param name="customModelName">Name of the custom model.</param>
        /// <returns></returns>
        public bool IsCustomCTRLConfigNameDuplicate(string customModelName)
        {
            bool isDuplicate = false;
            string standardModelName = "69NT40-531-09_Off";
            int cmp = string.Compare(standardModelName, customModelName, true);
            // Names are compared without case, and only among models whose CfgType equals Custom.
            short count = (short)ConfigurationData.CTRLConfigModels.FindAll(item => string.Compare(item.ModelName, customModelName, true) == 0 && item.CfgType == (int)ConfigSource.Custom).Count;
            if (count > 0) isDuplicate = true;
            return isDuplicate;
        }

        /// <summary>
        /// Names the changed.
        /// </summary>
        /// <param name="customModelName">Name of the custom model.</param>
        /// <returns></returns>
        public bool IsControllerConfigNameDuplicate(string customModelName)
        {
            bool isDuplicate = false;
            string standardModelName = "69NT40-531-09_Off";
            int cmp = string.Compare(standardModelName, customModelName, true);
            // Only models with CfgType below Custom count here, so a custom model of the same name
            // is no duplicate.
            short count = (short)ConfigurationData.CTRLConfigModels.FindAll(item => string.Compare(item.ModelName, customModelName, true) == 0 && item.CfgType < (int)ConfigSource.Custom).Count;
            if (count > 0) isDuplicate = true;
            return isDuplicate;
        }

        /// <summary>
        /// Saves the custom CTRL model.
        /// </summary>
        /// <param name="baseModel">The base model.</param>
        /// <param name="modifiedOptions">The modified options.</param>
        /// <param name="customModelName">Name of the custom model.</param>
        /// <param name="overWrite">if set to <c>true</c> [over write].</param>
        public bool SaveCustomCTRLModel(ControllerConfigurationModel baseModel, List<ConfigOption> modifiedOptions, string customModelName, bool overWrite = false)
        {
            bool isModified = true;
            List<ControllerConfigurationModel> tempCustomModels = new List<ControllerConfigurationModel>();
            ControllerConfigurationModel customModel = new ControllerConfigurationModel();
            ControllerConfigurationModel currentModel = new ControllerConfigurationModel();
            // The custom model takes the base model's DataCorder configuration and number, but its
            // words come from the edited options.
            customModel.AssociatedDCCfg = baseModel.AssociatedDCCfg;
            customModel.CfgType = (int)Common.ConfigSource.Custom;
            customModel.ModelName = customModelName;
            customModel.ModelNumber = baseModel.ModelNumber;
            customModel.SysType = baseModel.SysType;
            // An AU_M4FR platform mask is narrowed to the base model's system type; any other mask
            // is copied as is.
            customModel.SupportedPlatform = baseModel.SupportedPlatform == (int)SupportedPlatform.AU_M4FR ? (int)baseModel.SysType : baseModel.SupportedPlatform;
            customModel.Words = this.GetWordsFromOptions(modifiedOptions);
            if (overWrite)
            {
                // Overwriting removes the first model whose name matches without case, whatever
                // its CfgType. When none matches, Remove gets null and removes nothing.
                ConfigurationData.CTRLConfigModels.Remove(ConfigurationData.CTRLConfigModels.Find(item => item.ModelName.ToLower() == customModelName.ToLower()));
            }
            // Without overWrite the model is added even if its name already exists.
            ConfigurationData.CTRLConfigModels.Add(customModel);

            //Extract Custom Config to save.
            tempCustomModels = ConfigurationData.CTRLConfigModels.FindAll(item => item.CfgType == (int)Common.ConfigSource.Custom);

            // Every custom model in the list is saved, not just the new one, and the save result
            // is returned.
            isModified = this.SaveCustomControllerConfiguration(Common.ConfigSource.File, tempCustomModels);

            return isModified;
        }

        /// <summary>
        /// Checks the duplicate dc config.
        /// </summary>
        /// <param name="sensors">The sensors.</param>
        /// <param name="existingConfigName">Name of the existing config.</param>
        /// <returns></returns>
        public bool CheckDuplicateDCConfig(List<DataCoderSensor> sensors, ref string existingConfigName)
        {
            // A duplicate is decided by name alone; when one is found, existingConfigName is
            // replaced by the stored configuration's name.
            bool isDuplicate = false;
            DCSensorConfiguration tempDCSensorConfig = this.GetDCSensorConfigFromSensorList(sensors);
            DataCoderConfiguration matchedbyName = FindDataCoderConfigbyName(existingConfigName);

            if (matchedbyName != null)
            {
                existingConfigName = matchedbyName.ConfigName;
                isDuplicate = true;
            }

            return isDuplicate;
        }


        /// <summary>
        /// Saves the custom DC config.
        /// </summary>
        /// <param name="sensors">The sensors.</param>
        /// <param name="loggingInterval">The logging interval.</param>
        /// <param name="customDCConfigName">Name of the custom DC config.</param>
        /// <param name="isOverWriteExisting"> if set to <c>true</c> [is over write existing].</param>
        public bool SaveCustomDCConfig(List<DataCoderSensor> sensors, byte loggingInterval, string customDCConfigName, bool isOverWriteExisting)
        {
            bool isNewCfg = false;
            bool isModified = false;
            List<DataCoderConfiguration> tempDCConfigs = null;
            //Sensor Level
            DCSensorConfiguration tempDCSensorConfig = this.GetDCSensorConfigFromSensorList(sensors);
            DataCoderConfiguration matchedbyName = FindDataCoderConfigbyName(customDCConfigName);
            // An unknown name starts a new configuration with controller address 0x30 and CA
            // address 0x28.
            if (matchedbyName == null)
            {
                matchedbyName = new DataCoderConfiguration();
                matchedbyName.CTRLAddress = 0x30;
                matchedbyName.CAAddress = 0x28;
                isNewCfg = true;
                matchedbyName.ConfigName = customDCConfigName;
            }
            // The settings below apply to a found configuration as well as to a new one.
            matchedbyName.ConfigDesc = "Custom";
            matchedbyName.ConfigType = (int)Common.ConfigSource.Custom;
            matchedbyName.LoggingInterval = loggingInterval;
            matchedbyName.DCSensorConfig = tempDCSensorConfig;
            matchedbyName.DCSensorConfig.CfgType = (int)ConfigSource.Custom;
            // The four resolution values pass through GetUSDASensorValue, as WriteConfiguration
            // does before writing.
            matchedbyName.DCSensorConfig.USDA1Res = GetUSDASensorValue(matchedbyName.DCSensorConfig.USDA1Res);
            matchedbyName.DCSensorConfig.USDA2Res = GetUSDASensorValue(matchedbyName.DCSensorConfig.USDA2Res);
            matchedbyName.DCSensorConfig.USDA3Res = GetUSDASensorValue(matchedbyName.DCSensorConfig.USDA3Res);
            matchedbyName.DCSensorConfig.CargoRes = GetUSDASensorValue(matchedbyName.DCSensorConfig.CargoRes);
            // When the sensor configuration built from the list has no active sensors, the list
            // becomes both the active and the configured sensors. The alarm flag and logging types
            // below are derived from ConfiguredSensors.
            if (tempDCSensorConfig.ActiveSensors == null)
            {
                matchedbyName.DCSensorConfig.ActiveSensors = sensors;
                matchedbyName.ConfiguredSensors = sensors;
            }

            matchedbyName.LocalSensorAlarmFlag = (UInt16)matchedbyName.GetLocalSensorAlarmFlagValue(matchedbyName.ConfiguredSensors);
            matchedbyName.LocalSensorLoggingTypes = this.GetLocalSensorLoggingTypes(matchedbyName.ConfiguredSensors);
            matchedbyName.NetworkSensorLoggingTypes = this.GetNWSensorLogging(sensors);

            if (isOverWriteExisting)
            {
                matchedbyName.ConfigName = customDCConfigName;
                // Overwriting removes a custom entry of the same name, compared without case, and
                // appends this one. When no such entry exists, nothing is added.
                int index = ControllerConfigurationModel.DCConfigs.FindIndex(item => (item.ConfigType == (int)Common.ConfigSource.Custom) &&
                    item.ConfigName.ToLower() == customDCConfigName.ToLower());
                if (index >= 0)
                {
                    ControllerConfigurationModel.DCConfigs.RemoveAt(index);
                    ControllerConfigurationModel.DCConfigs.Add(matchedbyName);
                }
            }
            else
            {
                // Without overwrite, only a new configuration is added.
                if (isNewCfg) ControllerConfigurationModel.DCConfigs.Add(matchedbyName);
            }
            //Get only custom
            tempDCConfigs = ControllerConfigurationModel.DCConfigs.FindAll(item => item.ConfigType == (int)Common.ConfigSource.Custom);
            CustomConfiguration customCfg = new CustomConfiguration();
            isModified = customCfg.SaveCustomConfig("", tempDCConfigs, ConfigSource.Custom);

            return isModified;
        }

        /// <summary>
        /// Reads the custom CTRL configs from file.
        /// </summary>
        /// <param name="cfgSource">The CFG source.</param>
        /// <param name="customModels">The custom models.</param>
        public void ReadCustomCTRLConfigsFromFile(ConfigSource cfgSource, ref List<ControllerConfigurationModel> customModels)
        {
            try
            {
                CustomConfiguration customConfig = new CustomConfiguration();
                object items = customConfig.ReadCustomConfigs(string.Empty, ConfigSource.File);
                // The returned object is cast to the model list; an object of another type makes
                // the cast throw, which is logged and rethrown.
                customModels = (List<ControllerConfigurationModel>)items;
                List<ControllerConfigurationModel> tempModels = new List<ControllerConfigurationModel>();
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex);
                throw;
            }
        }

        /// <summary>
        /// Gets the datacorder standard configuraion.
        /// From Database
        /// </summary>
        /// <returns></returns>
        public List<DCSensorConfiguration> GetStandardSensorConfiguration(ref DataCoderConfiguration dcConfig)
        {
            // The sensor configurations are loaded on first use. A null dcConfig is replaced by a
            // new one, which the caller receives through ref, before it is read.
            if (DataCoderConfiguration.DCSensorConfigs == null) this.DCConfig.InitializeDCSensorConfig();
            if (dcConfig == null)
            {
                dcConfig = new DataCoderConfiguration();
            }
            dcConfig.Read();

            // Entries with CfgType 0 are taken, keeping only the first one for each CfgOptionNum.
            List<DCSensorConfiguration> dcSensorCOnfig = DataCoderConfiguration.DCSensorConfigs.FindAll(item => item.CfgType == 0);

            List<DCSensorConfiguration> TempConfigList = new List<DCSensorConfiguration>();
            foreach (DCSensorConfiguration ds in dcSensorCOnfig)
            {
                if (!TempConfigList.Exists(item => item.CfgOptionNum == ds.CfgOptionNum))
                {
                    // A SupplyRes of 0 or 1 means low resolution, and any other value means high.
                    // Each kept entry also gets a logging interval of 60 and its standard sensors
                    // before it is added.
                    ds.Resolution = (ds.SupplyRes == 0 || ds.SupplyRes == 1) ? SensorResolution.LOW_RES : SensorResolution.HIGH_RES;
                    ds.LoggingInterval = 60;
                    ds.GetStandardDataCoderSensors();
                    TempConfigList.Add(ds);
                }
            }
            return TempConfigList;
        }
    }
}
