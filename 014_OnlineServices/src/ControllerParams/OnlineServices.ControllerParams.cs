namespace OnlineServices.ControllerParams
{
    using System;
    using System.Collections.Generic;
    using Common;
    using DataPlugin;
    using DomainObjects;
    using OnlineServices.Configuration;
    using Utilities;

    /// <summary>
    ///The product manager class is responsible for initializing all the
    ///parameters and their dependencies from the Controler For a certain
    ///version of software.Reads,writes and resolves the dependencies between
    ///various 
    /// </summary>
    public class ControllerParams
    {
        #region Static Controller Specific  Parameter Definitions and Intanstiation
        /// <summary>
        /// Static list of all possible value objects with their relationship to
        /// Parameters
        /// </summary>
        internal static List<ParamValue> ParamValues;
        /// <summary>
        /// Static list of Value dependencies
        /// </summary>
        internal static List<ParamValueDependency> ValueDependencies;
        /// <summary>
        /// Static list of Parmeter Depndency List
        /// </summary>
        internal static List<ParamDependency> ParamDependencies;

        /// <summary>
        /// Static list of all parmaters defined for this controller
        /// </summary>
        internal static List<DomainObjects.MLAttribute> ControllerParamAttributes;
        #endregion Static Controller Specific  Properties

        #region Controller Params Property Intances
        /// <summary>
        /// List of all parameters booked by the controler 
        /// </summary>
        public static List<ControllerParameter> ControlerParameters;

        /// <summary>
        /// List of all config Options defined for the current model of
        /// controller
        /// </summary>
        public static List<ConfigOption> ControlerConfigOptions;
        #endregion Controller Params Property Intances

        /// <summary>
        /// Controller configuration property instance
        /// </summary>
        private ConfigurationData cfgData;

        /// <summary>
        /// Initializes a new instance of the ControllerParams class
        /// </summary>
        public ControllerParams()
        {
            try
            {
                ControllerParams.ParamValues = new List<ParamValue>();
                ControllerParams.ValueDependencies = new List<ParamValueDependency>();
                ControllerParams.ParamDependencies = new List<ParamDependency>();
                ControllerParams.ControlerParameters = new
                    List<ControllerParameter>();
                ControllerParams.ControlerConfigOptions = new
                    List<ConfigOption>();
                this.cfgData = new ConfigurationData();
                this.cfgData.InitializeConfiguration();

                ControllerParams.ControllerParamAttributes =
                    ServiceFactory.ActiveStrategy.Attributes.FindAll(
                    item => item.SystemType == CommonData.SysType
                        && item.IsParam
                        && (item.FirstRelease <=
                        CommonData.DatacorderSoftwareRev)
                    && (item.LastRelease >=
                        CommonData.DatacorderSoftwareRev)
                    && (item.ReadWrite == Accessbility.ReadOnly
                        || item.ReadWrite == Accessbility.ReadWrite));
            }
            catch (CCNException exception)
            {
                MessageLogger.HandleException(exception, LoggingType.All);
                CommonData.CommunicationMessage =
                    Common.Resources.MessageResource.CP_CCNErrorMessage;
            }
            catch (Exception exception)
            {
                MessageLogger.HandleException(exception, LoggingType.All);
                CommonData.CommunicationMessage =
                    Common.Resources.MessageResource.CP_UnknownErrorMessage;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Initializes controller Parameters
        /// </summary>
        public static void InitializeParam()
        {
            try
            {
                MessageLogger.LogMessage("Start of InitializeParam..");

                ControllerParams.ParamValues.Add(new ParamValue(16, (int)0,
                    "3 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(16,
                    (int)1, "6 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(16,
                    (int)2, "9 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(16,
                    (int)3, "12 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(16,
                    (int)4, "24 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(16,
                    (int)5, "OFF"));
                ControllerParams.ParamValues.Add(new ParamValue(17, (int)
                    0, "C"));
                ControllerParams.ParamValues.Add(new ParamValue(17, (int)
                    1, "F"));
                ControllerParams.ParamValues.Add(new ParamValue(18, (int)
                    0, "Full Cooling"));
                ControllerParams.ParamValues.Add(new ParamValue(18, (int)
                    1, "Partial Cooling"));
                ControllerParams.ParamValues.Add(new ParamValue(18, (int)
                    2, "Evaporator Only"));
                ControllerParams.ParamValues.Add(new ParamValue(18, (int)
                    3, "Full System Shutdown"));
                ControllerParams.ParamValues.Add(new ParamValue(19, (int)
                    0, "+/- .5 C"));
                ControllerParams.ParamValues.Add(new ParamValue(19, (int)
                    1, "+/- 1 C"));
                ControllerParams.ParamValues.Add(new ParamValue(19, (int)
                    2, "+/- 1.5 C"));
                ControllerParams.ParamValues.Add(new ParamValue(19, (int)
                    3, "+/- 2.0 C"));
                ControllerParams.ParamValues.Add(new ParamValue(20, (int)
                    0, "0 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(20, (int)
                    1, "3 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(20, (int)
                    2, "6 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(20, (int)
                    3, "9 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(20, (int)
                    4, "12 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(20, (int)
                    5, "15 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(20, (int)
                    6, "18 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(20, (int)
                    7, "21 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(21, (int)
                    0, "15/30 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(21, (int)
                    1, "17/34 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(21, (int)
                    2, "19/38 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(21, (int)
                    3, "21/42 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(21, (int)
                    4, "23/46 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(22, (int)
                    0, "OFF"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    (int)65, "65%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    (int)66, "66%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    (int)67, "67%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    (int)68, "68%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    (int)69, "69%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    (int)70, "70%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    (int)71, "71%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    (int)72, "72%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    (int)73, "73%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    (int)74, "74%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    (int)75, "75%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    (int)76, "76%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    (int)77, "77%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    (int)78, "78%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    (int)79, "79%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    (int)80, "80%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    (int)81, "81%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    (int)82, "82%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    (int)83, "83%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    (int)84, "84%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    (int)85, "85%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    (int)86, "86%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    (int)87, "87%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    (int)88, "88%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    (int)89, "89%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    (int)90, "90%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    (int)91, "91%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    (int)92, "92%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    (int)93, "93%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    (int)94, "94%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    (int)95, "95%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    (int)101, "HUM TEST"));
                ControllerParams.ParamValues.Add(new ParamValue(23, (int)
                    0, "OFF"));
                ControllerParams.ParamValues.Add(new ParamValue(23, (int)
                    1, "ON"));
                ControllerParams.ParamValues.Add(new ParamValue(24, (int)
                    0, "NOR"));
                ControllerParams.ParamValues.Add(new ParamValue(24, (int)
                    1, "BULB"));
                ControllerParams.ParamValues.Add(new ParamValue(25, (int)
                    0, "ALT"));
                ControllerParams.ParamValues.Add(new ParamValue(25, (int)
                    1, "LOW"));
                ControllerParams.ParamValues.Add(new ParamValue(25, (int)
                    2, "HIGH"));

                // C300 Params
                ControllerParams.ParamValues.Add(new ParamValue(123, (int)
                    0, "3 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(123,
                    (int)1, "6 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(123,
                    (int)2, "9 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(123,
                    (int)3, "12 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(123,
                    (int)4, "24 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(123,
                    (int)5, "OFF"));
                ControllerParams.ParamValues.Add(new ParamValue(123,
                    (int)6, "AUTO"));
                ControllerParams.ParamValues.Add(new ParamValue(123,
                    (int)7, "PuLS"));
                ControllerParams.ParamValues.Add(new ParamValue(124, (int)
                    0, "C"));
                ControllerParams.ParamValues.Add(new ParamValue(124, (int)
                    1, "F"));
                ControllerParams.ParamValues.Add(new ParamValue(125, (int)
                    0, "Full Cool"));
                ControllerParams.ParamValues.Add(new ParamValue(125, (int)
                    1, "Partial Cool"));
                ControllerParams.ParamValues.Add(new ParamValue(125, (int)
                    2, "Evap Fan Only"));
                ControllerParams.ParamValues.Add(new ParamValue(125, (int)
                    3, "All Units Off"));
                ControllerParams.ParamValues.Add(new ParamValue(126, (int)
                    0, ".5C/0.9F"));
                ControllerParams.ParamValues.Add(new ParamValue(126, (int)
                    1, "1C/1.8F"));
                ControllerParams.ParamValues.Add(new ParamValue(126, (int)
                    2, "1.5C/2.7F"));
                ControllerParams.ParamValues.Add(new ParamValue(126, (int)
                    3, "2C/3.6F"));
                ControllerParams.ParamValues.Add(new ParamValue(127, (int)
                    0, "0 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(127, (int)
                    1, "3 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(127, (int)
                    2, "6 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(127, (int)
                    3, "9 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(127, (int)
                    4, "12 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(127, (int)
                    5, "15 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(127, (int)
                    6, "18 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(127, (int)
                    7, "21 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(128, (int)
                    0, "15/30 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(128, (int)
                    1, "17/34 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(128, (int)
                    2, "19/38 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(128, (int)
                    3, "21/42 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(128, (int)
                    4, "23/46 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(128, (int)
                    5, "13.5/27 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(128, (int)
                    6, "18/36 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(129, (int)
                    0, "OFF"));
                ControllerParams.ParamValues.Add(new ParamValue(129, (int)
                    1, "tESt"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    (int)65, "65%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    (int)66, "66%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    (int)67, "67%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    (int)68, "68%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    (int)69, "69%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    (int)70, "70%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    (int)71, "71%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    (int)72, "72%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    (int)73, "73%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    (int)74, "74%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    (int)75, "75%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    (int)76, "76%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    (int)77, "77%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    (int)78, "78%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    (int)79, "79%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    (int)80, "80%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    (int)81, "81%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    (int)82, "82%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    (int)83, "83%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    (int)84, "84%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    (int)85, "85%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    (int)86, "86%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    (int)87, "87%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    (int)88, "88%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    (int)89, "89%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    (int)90, "90%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    (int)91, "91%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    (int)92, "92%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    (int)93, "93%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    (int)94, "94%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    (int)95, "95%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    (int)101, "htESt"));
                ControllerParams.ParamValues.Add(new ParamValue(131, (int)
                    0, "OFF"));
                ControllerParams.ParamValues.Add(new ParamValue(131, (int)
                    1, "ON"));
                ControllerParams.ParamValues.Add(new ParamValue(132, (int)
                    0, "NOR"));
                ControllerParams.ParamValues.Add(new ParamValue(132, (int)
                    1, "BULB"));
                ControllerParams.ParamValues.Add(new ParamValue(133, (int)
                    0, "ALT"));
                ControllerParams.ParamValues.Add(new ParamValue(133, (int)
                    1, "LOW"));
                ControllerParams.ParamValues.Add(new ParamValue(133, (int)
                    2, "HIGH"));

                // C600 
                ControllerParams.ParamValues.Add(new ParamValue(190, (int)
                    10, "2 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(190, (int)
                    0, "3 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(190,
                    (int)1, "6 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(190,
                    (int)2, "9 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(190,
                    (int)3, "12 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(190,
                    (int)4, "24 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(190,
                    (int)5, "OFF"));
                ControllerParams.ParamValues.Add(new ParamValue(190,
                    (int)6, "AUTO"));
                ControllerParams.ParamValues.Add(new ParamValue(190,
                    (int)7, "PuLS"));
                ControllerParams.ParamValues.Add(new ParamValue(190,
                    (int)8, "AUTO2"));
                ControllerParams.ParamValues.Add(new ParamValue(191, (int)
                    0, "C"));
                ControllerParams.ParamValues.Add(new ParamValue(191, (int)
                    1, "F"));
                if (CommonData.SysType != SystemType.C600S)
                {
                    ControllerParams.ParamValues.Add(new ParamValue(192,
                        (int)0, "Full Cool"));
                    ControllerParams.ParamValues.Add(new ParamValue(192,
                        (int)1, "Partial Cool"));
                }
                ControllerParams.ParamValues.Add(new ParamValue(192, (int)
                    2, "Evap Fan Only"));
                ControllerParams.ParamValues.Add(new ParamValue(192, (int)
                    3, "All Units Off"));
                ControllerParams.ParamValues.Add(new ParamValue(193, (int)
                    0, "+/- .5C/0.9F"));
                ControllerParams.ParamValues.Add(new ParamValue(193, (int)
                    1, "+/- 1C/1.8F"));
                ControllerParams.ParamValues.Add(new ParamValue(193, (int)
                    2, "+/- 1.5C/2.7F"));
                ControllerParams.ParamValues.Add(new ParamValue(193, (int)
                    3, "+/- 2.0C/3.6F"));
                ControllerParams.ParamValues.Add(new ParamValue(194, (int)
                    0, "0 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(194, (int)
                    1, "3 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(194, (int)
                    2, "6 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(194, (int)
                    3, "9 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(194, (int)
                    4, "12 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(194, (int)
                    5, "15 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(194, (int)
                    6, "18 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(194, (int)
                    7, "21 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(195, (int)
                    0, "15/30 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(195, (int)
                    1, "17/34 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(195, (int)
                    2, "19/38 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(195, (int)
                    3, "21/42 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(195, (int)
                    4, "23/46 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(195, (int)
                    5, "13.5/27 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(195, (int)
                    6, "18/36 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(196, (int)
                    0, "OFF"));
                ControllerParams.ParamValues.Add(new ParamValue(196, (int)
                    1, "tESt"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    (int)65, "65%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    (int)66, "66%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    (int)67, "67%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    (int)68, "68%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    (int)69, "69%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    (int)70, "70%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    (int)71, "71%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    (int)72, "72%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    (int)73, "73%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    (int)74, "74%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    (int)75, "75%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    (int)76, "76%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    (int)77, "77%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    (int)78, "78%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    (int)79, "79%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    (int)80, "80%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    (int)81, "81%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    (int)82, "82%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    (int)83, "83%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    (int)84, "84%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    (int)85, "85%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    (int)86, "86%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    (int)87, "87%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    (int)88, "88%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    (int)89, "89%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    (int)90, "90%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    (int)91, "91%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    (int)92, "92%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    (int)93, "93%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    (int)94, "94%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    (int)95, "95%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    (int)101, "htESt"));
                ControllerParams.ParamValues.Add(new ParamValue(197, (int)
                    0, "OFF"));
                ControllerParams.ParamValues.Add(new ParamValue(197, (int)
                    1, "ON"));
                ControllerParams.ParamValues.Add(new ParamValue(198, (int)
                    0, "NOR"));
                ControllerParams.ParamValues.Add(new ParamValue(198, (int)
                    1, "BULB"));
                ControllerParams.ParamValues.Add(new ParamValue(199, (int)
                    0, "ALT"));
                ControllerParams.ParamValues.Add(new ParamValue(199, (int)
                    1, "LOW"));
                ControllerParams.ParamValues.Add(new ParamValue(199, (int)
                    2, "HIGH"));

                // C600 440 Params
                ControllerParams.ParamValues.Add(new ParamValue(1218, (int)0, "OFF"));
                ControllerParams.ParamValues.Add(new ParamValue(1218, (int)1, "Delay"));
                ControllerParams.ParamValues.Add(new ParamValue(1218, (int)2, "User"));
                ControllerParams.ParamValues.Add(new ParamValue(1218, (int)3, "Test"));
                ControllerParams.ParamValues.Add(new ParamValue(1218, (int)4, "GasLimit"));

                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)0, "0 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)5, "5 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)10, "10 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)15, "15 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)20, "20 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)25, "25 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)30, "30 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)35, "35 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)40, "40 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)45, "45 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)50, "50 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)55, "55 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)60, "60 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)65, "65 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)70, "70 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)75, "75 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)80, "80 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)85, "85 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)90, "90 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)95, "95 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)100, "100 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)105, "105 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)110, "110 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)115, "115 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)120, "120 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)125, "125 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)130, "130 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)135, "135 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)140, "140 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)145, "145 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)150, "150 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)155, "155 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)160, "160 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)165, "165 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)170, "170 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)175, "175 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)180, "180 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)185, "185 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)190, "190 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)195, "195 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)200, "200 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)205, "205 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)210, "210 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)215, "215 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)220, "220 CMH"));

                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)1, "1 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)2, "2 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)3, "3 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)4, "4 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)5, "5 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)6, "6 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)7, "7 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)8, "8 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)9, "9 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)10, "10 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)11, "11 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)12, "12 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)13, "13 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)14, "14 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)15, "15 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)16, "16 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)17, "17 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)18, "18 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)19, "19 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)20, "20 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)21, "21 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)22, "22 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)23, "23 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)24, "24 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)25, "25 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)26, "26 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)27, "27 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)28, "28 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)29, "29 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)30, "30 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)31, "31 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)32, "32 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)33, "33 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)34, "34 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)35, "35 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)36, "36 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)37, "37 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)38, "38 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)39, "39 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)40, "40 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)41, "41 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)42, "42 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)43, "43 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)44, "44 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)45, "45 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)46, "46 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)47, "47 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)48, "48 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)49, "49 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)50, "50 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)51, "51 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)52, "52 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)53, "53 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)54, "54 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)55, "55 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)56, "56 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)57, "57 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)58, "58 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)59, "59 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)60, "60 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)61, "61 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)62, "62 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)63, "63 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)64, "64 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)65, "65 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)66, "66 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)67, "67 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)68, "68 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)69, "69 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)70, "70 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)71, "71 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)72, "72 Hours"));

                ControllerParams.ParamValues.Add(new ParamValue(1223, (int)0, "OFF"));
                ControllerParams.ParamValues.Add(new ParamValue(1223, (int)1, "Delay"));
                ControllerParams.ParamValues.Add(new ParamValue(1223, (int)2, "User"));
                ControllerParams.ParamValues.Add(new ParamValue(1223, (int)3, "Test"));
                ControllerParams.ParamValues.Add(new ParamValue(1223, (int)4, "GasLimit"));

                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)0, "0 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)5, "5 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)10, "10 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)15, "15 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)20, "20 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)25, "25 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)30, "30 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)35, "35 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)40, "40 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)45, "45 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)50, "50 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)55, "55 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)60, "60 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)65, "65 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)70, "70 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)75, "75 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)80, "80 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)85, "85 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)90, "90 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)95, "95 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)100, "100 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)105, "105 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)110, "110 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)115, "115 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)120, "120 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)125, "125 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)130, "130 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)135, "135 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)140, "140 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)145, "145 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)150, "150 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)155, "155 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)160, "160 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)165, "165 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)170, "170 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)175, "175 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)180, "180 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)185, "185 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)190, "190 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)195, "195 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)200, "200 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)205, "205 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)210, "210 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)215, "215 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, (int)220, "220 CMH"));

                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)1, "1 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)2, "2 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)3, "3 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)4, "4 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)5, "5 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)6, "6 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)7, "7 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)8, "8 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)9, "9 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)10, "10 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)11, "11 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)12, "12 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)13, "13 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)14, "14 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)15, "15 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)16, "16 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)17, "17 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)18, "18 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)19, "19 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)20, "20 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)21, "21 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)22, "22 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)23, "23 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)24, "24 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)25, "25 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)26, "26 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)27, "27 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)28, "28 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)29, "29 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)30, "30 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)31, "31 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)32, "32 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)33, "33 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)34, "34 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)35, "35 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)36, "36 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)37, "37 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)38, "38 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)39, "39 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)40, "40 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)41, "41 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)42, "42 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)43, "43 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)44, "44 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)45, "45 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)46, "46 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)47, "47 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)48, "48 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)49, "49 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)50, "50 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)51, "51 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)52, "52 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)53, "53 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)54, "54 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)55, "55 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)56, "56 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)57, "57 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)58, "58 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)59, "59 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)60, "60 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)61, "61 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)62, "62 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)63, "63 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)64, "64 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)65, "65 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)66, "66 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)67, "67 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)68, "68 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)69, "69 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)70, "70 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)71, "71 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, (int)72, "72 Hours"));

                ControllerParams.ParamValues.Add(new ParamValue(1228, (int)0, "C"));
                ControllerParams.ParamValues.Add(new ParamValue(1228, (int)1, "F"));
                ControllerParams.ParamValues.Add(new ParamValue(1229, (int)0, "C"));
                ControllerParams.ParamValues.Add(new ParamValue(1229, (int)1, "F"));

                ControllerParams.ParamValues.Add(new ParamValue(1230, (int)0, "OFF"));
                ControllerParams.ParamValues.Add(new ParamValue(1230, (int)1, "ON"));

                ControllerParams.ParamValues.Add(new ParamValue(1232, (int)0, "OFF"));
                ControllerParams.ParamValues.Add(new ParamValue(1232, (int)1, "ON"));

                ControllerParams.ParamValues.Add(new ParamValue(1233, (int)0, "0%"));
                ControllerParams.ParamValues.Add(new ParamValue(1233, (int)1, "1%"));
                ControllerParams.ParamValues.Add(new ParamValue(1233, (int)2, "2%"));
                ControllerParams.ParamValues.Add(new ParamValue(1233, (int)3, "3%"));
                ControllerParams.ParamValues.Add(new ParamValue(1233, (int)4, "4%"));
                ControllerParams.ParamValues.Add(new ParamValue(1233, (int)5, "5%"));
                ControllerParams.ParamValues.Add(new ParamValue(1233, (int)6, "6%"));
                ControllerParams.ParamValues.Add(new ParamValue(1233, (int)7, "7%"));
                ControllerParams.ParamValues.Add(new ParamValue(1233, (int)8, "8%"));
                ControllerParams.ParamValues.Add(new ParamValue(1233, (int)9, "9%"));
                ControllerParams.ParamValues.Add(new ParamValue(1233, (int)10, "10%"));
                ControllerParams.ParamValues.Add(new ParamValue(1233, (int)11, "11%"));
                ControllerParams.ParamValues.Add(new ParamValue(1233, (int)12, "12%"));
                ControllerParams.ParamValues.Add(new ParamValue(1233, (int)13, "13%"));
                ControllerParams.ParamValues.Add(new ParamValue(1233, (int)14, "14%"));
                ControllerParams.ParamValues.Add(new ParamValue(1233, (int)15, "15%"));
                ControllerParams.ParamValues.Add(new ParamValue(1233, (int)16, "16%"));
                ControllerParams.ParamValues.Add(new ParamValue(1233, (int)17, "17%"));
                ControllerParams.ParamValues.Add(new ParamValue(1233, (int)18, "18%"));
                ControllerParams.ParamValues.Add(new ParamValue(1233, (int)19, "19%"));

                ControllerParams.ParamValues.Add(new ParamValue(1234, (int)2, "2%"));
                ControllerParams.ParamValues.Add(new ParamValue(1234, (int)3, "3%"));
                ControllerParams.ParamValues.Add(new ParamValue(1234, (int)4, "4%"));
                ControllerParams.ParamValues.Add(new ParamValue(1234, (int)5, "5%"));
                ControllerParams.ParamValues.Add(new ParamValue(1234, (int)6, "6%"));
                ControllerParams.ParamValues.Add(new ParamValue(1234, (int)7, "7%"));
                ControllerParams.ParamValues.Add(new ParamValue(1234, (int)8, "8%"));
                ControllerParams.ParamValues.Add(new ParamValue(1234, (int)9, "9%"));
                ControllerParams.ParamValues.Add(new ParamValue(1234, (int)10, "10%"));
                ControllerParams.ParamValues.Add(new ParamValue(1234, (int)11, "11%"));
                ControllerParams.ParamValues.Add(new ParamValue(1234, (int)12, "12%"));
                ControllerParams.ParamValues.Add(new ParamValue(1234, (int)13, "13%"));
                ControllerParams.ParamValues.Add(new ParamValue(1234, (int)14, "14%"));
                ControllerParams.ParamValues.Add(new ParamValue(1234, (int)15, "15%"));
                ControllerParams.ParamValues.Add(new ParamValue(1234, (int)16, "16%"));
                ControllerParams.ParamValues.Add(new ParamValue(1234, (int)17, "17%"));
                ControllerParams.ParamValues.Add(new ParamValue(1234, (int)18, "18%"));
                ControllerParams.ParamValues.Add(new ParamValue(1234, (int)19, "19%"));
                ControllerParams.ParamValues.Add(new ParamValue(1234, (int)20, "20%"));
                ControllerParams.ParamValues.Add(new ParamValue(1234, (int)21, "21%"));
                if (CommonData.DatacorderSoftwareRev > 6321)
                {
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)10, "1.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)12, "1.2%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)14, "1.4%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)16, "1.6%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)18, "1.8%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)20, "2.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)22, "2.2%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)24, "2.4%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)26, "2.6%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)28, "2.8%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)30, "3.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)35, "3.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)40, "4.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)45, "4.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)50, "5.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)55, "5.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)60, "6.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)65, "6.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)70, "7.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)75, "7.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)80, "8.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)85, "8.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)90, "9.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)95, "9.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)100, "10.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)105, "10.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)110, "11.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)115, "11.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)120, "12.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)125, "12.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)130, "13.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)135, "13.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)140, "14.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)145, "14.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)150, "15.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)155, "15.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)160, "16.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)165, "16.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)170, "17.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)175, "17.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)180, "18.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)185, "18.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)190, "19.0%"));

                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)10, "1.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)12, "1.2%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)14, "1.4%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)16, "1.6%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)18, "1.8%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)20, "2.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)22, "2.2%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)24, "2.4%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)26, "2.6%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)28, "2.8%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)30, "3.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)35, "3.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)40, "4.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)45, "4.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)50, "5.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)55, "5.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)60, "6.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)65, "6.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)70, "7.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)75, "7.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)80, "8.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)85, "8.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)90, "9.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)95, "9.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)100, "10.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)105, "10.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)110, "11.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)115, "11.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)120, "12.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)125, "12.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)130, "13.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)135, "13.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)140, "14.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)145, "14.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)150, "15.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)155, "15.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)160, "16.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)165, "16.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)170, "17.0%"));

                }
                else if (CommonData.DatacorderSoftwareRev == 6321 && AppSettings.ControllerVersion > 9600)
                {
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)10, "1.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)12, "1.2%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)14, "1.4%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)16, "1.6%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)18, "1.8%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)20, "2.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)22, "2.2%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)24, "2.4%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)26, "2.6%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)28, "2.8%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)30, "3.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)35, "3.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)40, "4.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)45, "4.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)50, "5.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)55, "5.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)60, "6.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)65, "6.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)70, "7.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)75, "7.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)80, "8.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)85, "8.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)90, "9.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)95, "9.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)100, "10.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)105, "10.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)110, "11.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)115, "11.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)120, "12.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)125, "12.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)130, "13.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)135, "13.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)140, "14.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)145, "14.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)150, "15.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)155, "15.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)160, "16.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)165, "16.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)170, "17.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)175, "17.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)180, "18.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)185, "18.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)190, "19.0%"));

                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)10, "1.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)12, "1.2%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)14, "1.4%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)16, "1.6%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)18, "1.8%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)20, "2.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)22, "2.2%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)24, "2.4%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)26, "2.6%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)28, "2.8%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)30, "3.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)35, "3.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)40, "4.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)45, "4.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)50, "5.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)55, "5.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)60, "6.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)65, "6.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)70, "7.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)75, "7.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)80, "8.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)85, "8.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)90, "9.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)95, "9.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)100, "10.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)105, "10.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)110, "11.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)115, "11.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)120, "12.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)125, "12.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)130, "13.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)135, "13.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)140, "14.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)145, "14.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)150, "15.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)155, "15.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)160, "16.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)165, "16.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)170, "17.0%"));
                }
                else
                {
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)0, "0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)1, "1%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)2, "2%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)3, "3%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)4, "4%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)5, "5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)6, "6%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)7, "7%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)8, "8%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)9, "9%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)10, "10%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)11, "11%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)12, "12%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)13, "13%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)14, "14%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)15, "15%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)16, "16%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)17, "17%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)18, "18%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, (int)19, "19%"));

                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)2, "2%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)3, "3%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)4, "4%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)5, "5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)6, "6%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)7, "7%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)8, "8%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)9, "9%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)10, "10%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)11, "11%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)12, "12%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)13, "13%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)14, "14%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)15, "15%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)16, "16%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)17, "17%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)18, "18%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)19, "19%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)20, "20%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, (int)21, "21%"));


                }

                ControllerParams.ParamValues.Add(new ParamValue(2414, (int)
                    0, "BOTH"));
                ControllerParams.ParamValues.Add(new ParamValue(2414, (int)
                    1, "CFM"));
                ControllerParams.ParamValues.Add(new ParamValue(2414, (int)
                    2, "CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(2419, (int)
                    0, "OFF"));
                ControllerParams.ParamValues.Add(new ParamValue(2419, (int)
                    1, "durIA"));

                ControllerParams.ParamValues.Add(new ParamValue(2420, (int)
                    0, "OFF"));
                ControllerParams.ParamValues.Add(new ParamValue(2420, (int)
                    1, "durIA"));

                // C600 Added as part of 5k
                ControllerParams.ParamValues.Add(new ParamValue(4977, (int)0, "3 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(4977, (int)1, "6 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(4977, (int)2, "9 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(4977, (int)3, "12 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(4977, (int)4, "24 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(4977, (int)5, "OFF"));
                ControllerParams.ParamValues.Add(new ParamValue(4977, (int)6, "AUTO"));
                ControllerParams.ParamValues.Add(new ParamValue(4977, (int)7, "PuLS"));
                ControllerParams.ParamValues.Add(new ParamValue(4977, (int)8, "AUTO2"));
                ControllerParams.ParamValues.Add(new ParamValue(4978, (int)0, "C"));
                ControllerParams.ParamValues.Add(new ParamValue(4978, (int)1, "F"));
                ControllerParams.ParamValues.Add(new ParamValue(4979, (int)0, "Evap Fan Only"));
                ControllerParams.ParamValues.Add(new ParamValue(4979, (int)1, "Full System Shutdown"));
                ControllerParams.ParamValues.Add(new ParamValue(4980, (int)0, "+/- .5C/0.9F"));
                ControllerParams.ParamValues.Add(new ParamValue(4980, (int)1, "+/- 1C/1.8F"));
                ControllerParams.ParamValues.Add(new ParamValue(4980, (int)2, "+/- 1.5C/2.7F"));
                ControllerParams.ParamValues.Add(new ParamValue(4980, (int)3, "+/- 2.0C/3.6F"));
                ControllerParams.ParamValues.Add(new ParamValue(4981, (int)0, "0 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(4981, (int)1, "3 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(4981, (int)2, "6 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(4981, (int)3, "9 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(4981, (int)4, "12 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(4981, (int)5, "15 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(4981, (int)6, "18 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(4981, (int)7, "21 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(4982, (int)0, "15/30 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(4982, (int)1, "17/34 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(4982, (int)2, "19/38 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(4982, (int)3, "21/42 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(4982, (int)4, "23/46 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(4982, (int)5, "13.5/27 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(4982, (int)6, "18/36 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, (int)0, "OFF"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, (int)1, "tESt"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, (int)65, "65%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, (int)66, "66%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, (int)67, "67%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, (int)68, "68%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, (int)69, "69%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, (int)70, "70%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, (int)71, "71%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, (int)72, "72%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, (int)73, "73%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, (int)74, "74%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, (int)75, "75%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, (int)76, "76%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, (int)77, "77%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, (int)78, "78%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, (int)79, "79%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, (int)80, "80%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, (int)81, "81%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, (int)82, "82%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, (int)83, "83%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, (int)84, "84%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, (int)85, "85%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, (int)86, "86%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, (int)87, "87%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, (int)88, "88%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, (int)89, "89%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, (int)90, "90%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, (int)91, "91%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, (int)92, "92%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, (int)93, "93%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, (int)94, "94%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, (int)95, "95%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, (int)101, "htESt"));
                ControllerParams.ParamValues.Add(new ParamValue(4984, (int)0, "OFF"));
                ControllerParams.ParamValues.Add(new ParamValue(4984, (int)1, "ON"));
                ControllerParams.ParamValues.Add(new ParamValue(4985, (int)0, "NOR"));
                ControllerParams.ParamValues.Add(new ParamValue(4985, (int)1, "BULB"));
                ControllerParams.ParamValues.Add(new ParamValue(4986, (int)0, "ALT"));
                ControllerParams.ParamValues.Add(new ParamValue(4986, (int)1, "LOW"));
                ControllerParams.ParamValues.Add(new ParamValue(4986, (int)2, "HIGH"));


                // C600 440 Params
                ControllerParams.ParamValues.Add(new ParamValue(1218, (int)0, "OFF"));
                ControllerParams.ParamValues.Add(new ParamValue(1218, (int)1, "Delay"));
                ControllerParams.ParamValues.Add(new ParamValue(1218, (int)2, "User"));
                ControllerParams.ParamValues.Add(new ParamValue(1218, (int)3, "Test"));
                ControllerParams.ParamValues.Add(new ParamValue(1218, (int)4, "GasLimit"));

                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)0, "0 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)5, "5 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)10, "10 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)15, "15 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)20, "20 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)25, "25 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)30, "30 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)35, "35 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)40, "40 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)45, "45 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)50, "50 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)55, "55 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)60, "60 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)65, "65 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)70, "70 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)75, "75 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)80, "80 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)85, "85 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)90, "90 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)95, "95 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)100, "100 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)105, "105 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)110, "110 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)115, "115 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)120, "120 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)125, "125 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)130, "130 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)135, "135 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)140, "140 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)145, "145 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)150, "150 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)155, "155 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)160, "160 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)165, "165 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)170, "170 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)175, "175 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)180, "180 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)185, "185 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)190, "190 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)195, "195 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)200, "200 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)205, "205 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)210, "210 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)215, "215 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, (int)220, "220 CMH"));

                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)1, "1 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)2, "2 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)3, "3 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)4, "4 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)5, "5 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)6, "6 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)7, "7 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)8, "8 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)9, "9 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)10, "10 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)11, "11 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)12, "12 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)13, "13 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)14, "14 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)15, "15 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)16, "16 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)17, "17 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)18, "18 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)19, "19 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)20, "20 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)21, "21 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)22, "22 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)23, "23 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)24, "24 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)25, "25 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)26, "26 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)27, "27 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)28, "28 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)29, "29 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)30, "30 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)31, "31 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)32, "32 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)33, "33 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)34, "34 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)35, "35 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)36, "36 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)37, "37 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)38, "38 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)39, "39 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)40, "40 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)41, "41 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)42, "42 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)43, "43 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)44, "44 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)45, "45 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)46, "46 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)47, "47 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)48, "48 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)49, "49 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)50, "50 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)51, "51 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)52, "52 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)53, "53 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)54, "54 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)55, "55 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)56, "56 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)57, "57 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)58, "58 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)59, "59 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)60, "60 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)61, "61 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)62, "62 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)63, "63 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)64, "64 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)65, "65 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)66, "66 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)67, "67 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)68, "68 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)69, "69 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)70, "70 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)71, "71 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, (int)72, "72 Hours"));
            

                ControllerParams.ParamValues.Add(new ParamValue(5029, (int)0, "OFF"));
                ControllerParams.ParamValues.Add(new ParamValue(5029, (int)1, "Delay"));
                ControllerParams.ParamValues.Add(new ParamValue(5029, (int)2, "User"));
                ControllerParams.ParamValues.Add(new ParamValue(5029, (int)3, "Test"));
                ControllerParams.ParamValues.Add(new ParamValue(5029, (int)4, "GasLimit"));

                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)0, "0 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)5, "5 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)10, "10 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)15, "15 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)20, "20 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)25, "25 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)30, "30 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)35, "35 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)40, "40 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)45, "45 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)50, "50 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)55, "55 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)60, "60 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)65, "65 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)70, "70 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)75, "75 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)80, "80 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)85, "85 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)90, "90 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)95, "95 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)100, "100 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)105, "105 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)110, "110 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)115, "115 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)120, "120 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)125, "125 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)130, "130 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)135, "135 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)140, "140 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)145, "145 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)150, "150 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)155, "155 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)160, "160 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)165, "165 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)170, "170 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)175, "175 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)180, "180 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)185, "185 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)190, "190 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)195, "195 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)200, "200 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)205, "205 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)210, "210 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)215, "215 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, (int)220, "220 CMH"));

                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)1, "1 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)2, "2 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)3, "3 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)4, "4 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)5, "5 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)6, "6 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)7, "7 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)8, "8 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)9, "9 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)10, "10 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)11, "11 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)12, "12 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)13, "13 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)14, "14 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)15, "15 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)16, "16 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)17, "17 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)18, "18 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)19, "19 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)20, "20 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)21, "21 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)22, "22 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)23, "23 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)24, "24 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)25, "25 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)26, "26 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)27, "27 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)28, "28 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)29, "29 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)30, "30 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)31, "31 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)32, "32 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)33, "33 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)34, "34 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)35, "35 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)36, "36 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)37, "37 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)38, "38 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)39, "39 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)40, "40 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)41, "41 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)42, "42 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)43, "43 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)44, "44 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)45, "45 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)46, "46 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)47, "47 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)48, "48 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)49, "49 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)50, "50 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)51, "51 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)52, "52 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)53, "53 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)54, "54 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)55, "55 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)56, "56 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)57, "57 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)58, "58 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)59, "59 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)60, "60 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)61, "61 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)62, "62 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)63, "63 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)64, "64 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)65, "65 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)66, "66 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)67, "67 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)68, "68 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)69, "69 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)70, "70 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)71, "71 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, (int)72, "72 Hours"));

                ControllerParams.ParamValues.Add(new ParamValue(5034, (int)0, "0%"));
                ControllerParams.ParamValues.Add(new ParamValue(5034, (int)1, "1%"));
                ControllerParams.ParamValues.Add(new ParamValue(5034, (int)2, "2%"));
                ControllerParams.ParamValues.Add(new ParamValue(5034, (int)3, "3%"));
                ControllerParams.ParamValues.Add(new ParamValue(5034, (int)4, "4%"));
                ControllerParams.ParamValues.Add(new ParamValue(5034, (int)5, "5%"));
                ControllerParams.ParamValues.Add(new ParamValue(5034, (int)6, "6%"));
                ControllerParams.ParamValues.Add(new ParamValue(5034, (int)7, "7%"));
                ControllerParams.ParamValues.Add(new ParamValue(5034, (int)8, "8%"));
                ControllerParams.ParamValues.Add(new ParamValue(5034, (int)9, "9%"));
                ControllerParams.ParamValues.Add(new ParamValue(5034, (int)10, "10%"));
                ControllerParams.ParamValues.Add(new ParamValue(5034, (int)11, "11%"));
                ControllerParams.ParamValues.Add(new ParamValue(5034, (int)12, "12%"));
                ControllerParams.ParamValues.Add(new ParamValue(5034, (int)13, "13%"));
                ControllerParams.ParamValues.Add(new ParamValue(5034, (int)14, "14%"));
                ControllerParams.ParamValues.Add(new ParamValue(5034, (int)15, "15%"));
                ControllerParams.ParamValues.Add(new ParamValue(5034, (int)16, "16%"));
                ControllerParams.ParamValues.Add(new ParamValue(5034, (int)17, "17%"));
                ControllerParams.ParamValues.Add(new ParamValue(5034, (int)18, "18%"));
                ControllerParams.ParamValues.Add(new ParamValue(5034, (int)19, "19%"));

                ControllerParams.ParamValues.Add(new ParamValue(5035, (int)2, "2%"));
                ControllerParams.ParamValues.Add(new ParamValue(5035, (int)3, "3%"));
                ControllerParams.ParamValues.Add(new ParamValue(5035, (int)4, "4%"));
                ControllerParams.ParamValues.Add(new ParamValue(5035, (int)5, "5%"));
                ControllerParams.ParamValues.Add(new ParamValue(5035, (int)6, "6%"));
                ControllerParams.ParamValues.Add(new ParamValue(5035, (int)7, "7%"));
                ControllerParams.ParamValues.Add(new ParamValue(5035, (int)8, "8%"));
                ControllerParams.ParamValues.Add(new ParamValue(5035, (int)9, "9%"));
                ControllerParams.ParamValues.Add(new ParamValue(5035, (int)10, "10%"));
                ControllerParams.ParamValues.Add(new ParamValue(5035, (int)11, "11%"));
                ControllerParams.ParamValues.Add(new ParamValue(5035, (int)12, "12%"));
                ControllerParams.ParamValues.Add(new ParamValue(5035, (int)13, "13%"));
                ControllerParams.ParamValues.Add(new ParamValue(5035, (int)14, "14%"));
                ControllerParams.ParamValues.Add(new ParamValue(5035, (int)15, "15%"));
                ControllerParams.ParamValues.Add(new ParamValue(5035, (int)16, "16%"));
                ControllerParams.ParamValues.Add(new ParamValue(5035, (int)17, "17%"));
                ControllerParams.ParamValues.Add(new ParamValue(5035, (int)18, "18%"));
                ControllerParams.ParamValues.Add(new ParamValue(5035, (int)19, "19%"));
                ControllerParams.ParamValues.Add(new ParamValue(5035, (int)20, "20%"));
                ControllerParams.ParamValues.Add(new ParamValue(5035, (int)21, "21%"));

                ControllerParams.ParamValues.Add(new ParamValue(5171, (int)0, "BOTH"));
                ControllerParams.ParamValues.Add(new ParamValue(5171, (int)1, "CFM"));
                ControllerParams.ParamValues.Add(new ParamValue(5171, (int)2, "CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5173, (int)0, "OFF"));
                ControllerParams.ParamValues.Add(new ParamValue(5173, (int)1, "durIA"));

                ControllerParams.ParamValues.Add(new ParamValue(5298, (int)0, "OFF"));
                ControllerParams.ParamValues.Add(new ParamValue(5298, (int)1, "ON"));

                foreach (MLAttribute attr in
                    ControllerParams.ControllerParamAttributes)
                {
                    ControllerParameter param = new ControllerParameter
                        (attr.AttributeAutoNum, attr.AttributeName, attr, string.Empty);
                    param.DependentParams = ControllerParams.ParamDependencies.
                    FindAll(item => (item.AttributeId ==
                       attr.AttributeAutoNum)
                       && (attr.SystemType == CommonData.SysType));
                    param.DependentValues = ControllerParams.ValueDependencies.
                    FindAll(item => (item.AttributeId ==
                       attr.AttributeAutoNum)
                       && (attr.SystemType == CommonData.SysType));
                    ControllerParams.ControlerParameters.Add(param);
                }
                MessageLogger.LogMessage("End of InitializeParam..");
            }
            catch (Exception oe)
            {
                throw(new OnLineProcessingException
                   (0, oe.ToString(), LoggingType.Serial));
            }
        }

        /// <summary>
        /// Method to Initialize dependencies between values another value
        /// also between a controler paramter with another controlelr
        /// parameter
        /// </summary>
        public static void InitializeDependencies()
        {
            MessageLogger.LogMessage("Start of InitializeDependencies..");
            ValueDependencies = new List<ParamValueDependency>();
            ParamDependencies = new List<ParamDependency>();
            #region Parameter Dependency
            ParamDependencies.Add(new ParamDependency(23,/* REHUMEN */
                158 /* REHUM */, 1 /* BENABLED */));
            ParamDependencies.Add(new ParamDependency(23,/* REHUMEN */
                158 /* REHUM */, 2 /* DUALDELAY */));
            ParamDependencies.Add(new ParamDependency(24, /* RHTYPE */
                164/* Reheat Solid State */, 1 /* Humidifier Installed */));
            ParamDependencies.Add(new ParamDependency(25, /* HUMSYS */
                164/* Reheat Solid State */, 1 /* Humidifier Installed */));
            ParamDependencies.Add(new ParamDependency(26, /* HFLOW */
                164/* Reheat Solid State */, 1 /* Humidifier Installed */));

            #region C300 Parameters
            ParamDependencies.Add(new ParamDependency(131,/* REHUMEN */
               114 /* REHUM */, 1  /* BENABLED */));
            ParamDependencies.Add(new ParamDependency(131,/* REHUMEN */
               114 /* REHUM */, 2 /* DUALDELAY */));
            ParamDependencies.Add(new ParamDependency(132, /* RHTYPE */
               121 /* Reheat Solid State */, 1 /* Humidifier Installed */));
            ParamDependencies.Add(new ParamDependency(133, /* HUMSYS */
               121/* Reheat Solid State */, 1 /* Humidifier Installed */));
            ParamDependencies.Add(new ParamDependency(134, /* HFLOW */
               121/* Reheat Solid State */, 1 /* Humidifier Installed */));
            #endregion

            #region C600 Parameters
            ParamDependencies.Add(new ParamDependency(197,/* REHUMEN */
               356 /* REHUM */, 1  /* BENABLED */));
            ParamDependencies.Add(new ParamDependency(197,/* REHUMEN */
               356 /* REHUM */, 2 /* DUALDELAY */));
            ParamDependencies.Add(new ParamDependency(198, /* RHTYPE */
               363 /* Reheat Solid State */, 1 /* Humidifier Installed */));
            ParamDependencies.Add(new ParamDependency(199, /* HUMSYS */
               363/* Reheat Solid State */, 1 /* Humidifier Installed */));
            ParamDependencies.Add(new ParamDependency(200, /* HFLOW */
               363/* Reheat Solid State */, 1 /* Humidifier Installed */));
            ParamDependencies.Add(new ParamDependency(2415,
               720, 0 /* Dependency always visible */));
            #endregion

            #region C600 440 Parameters

            ParamDependencies.Add(new ParamDependency(5298, /* EXTENDED Humidity */
               1039/* DUCT TEMP */, 2 /* Duct Sensor is Enabled */));


            ParamDependencies.Add(new ParamDependency(1218,
               386, 1));
            ParamDependencies.Add(new ParamDependency(1218,
               386, 2));

            ParamDependencies.Add(new ParamDependency(1219,
               386, 1));
            ParamDependencies.Add(new ParamDependency(1219,
               386, 2));


            ParamDependencies.Add(new ParamDependency(1220,
               386, 1));
            ParamDependencies.Add(new ParamDependency(1220,
               386, 2));



            ParamDependencies.Add(new ParamDependency(1221,
               386, 1));
            ParamDependencies.Add(new ParamDependency(1221,
               386, 2));

            ParamDependencies.Add(new ParamDependency(1222,
               390, 3));


            ParamDependencies.Add(new ParamDependency(1223,
               387, 1));
            ParamDependencies.Add(new ParamDependency(1223,
               387, 2));

            ParamDependencies.Add(new ParamDependency(1224,
               387, 1));
            ParamDependencies.Add(new ParamDependency(1224,
               387, 2));


            ParamDependencies.Add(new ParamDependency(1225,
              387, 1));
            ParamDependencies.Add(new ParamDependency(1225,
               387, 2));



            ParamDependencies.Add(new ParamDependency(1226,
               387, 1));
            ParamDependencies.Add(new ParamDependency(1226,
               387, 2));


            ParamDependencies.Add(new ParamDependency(1227,
             385, 3));



            ParamDependencies.Add(new ParamDependency(1230,
              390, 1));
            ParamDependencies.Add(new ParamDependency(1230,
               390, 2));
            ParamDependencies.Add(new ParamDependency(1230,
               390, 3));



            ParamDependencies.Add(new ParamDependency(1232,
               385, 1));
            ParamDependencies.Add(new ParamDependency(1232,
               385, 2));
            ParamDependencies.Add(new ParamDependency(1232,
               385, 3));

            ParamDependencies.Add(new ParamDependency(2416,
             721, 0 /* Dependency always visible */));
            #endregion

            ParamDependencies.Add(new ParamDependency(5298, /* EXTENDED Humidity */
               1039/* DUCT TEMP */, 2 /* Duct Sensor is Enabled */));

            #region C602 420 Parameter Dependecny

            ParamDependencies.Add(new ParamDependency(4984,/* REHUMEN */
               356 /* REHUM */, 1  /* BENABLED */));
            ParamDependencies.Add(new ParamDependency(4984,/* REHUMEN */
               356 /* REHUM */, 2 /* DUALDELAY */));
            ParamDependencies.Add(new ParamDependency(4984,/* REHUMEN */
              356 /* REHUM */, 3));
            ParamDependencies.Add(new ParamDependency(4985, /* RHTYPE */
               363 /* Reheat Solid State */, 1 /* Humidifier Installed */));
            ParamDependencies.Add(new ParamDependency(4986, /* HUMSYS */
               363/* Reheat Solid State */, 1 /* Humidifier Installed */));
            ParamDependencies.Add(new ParamDependency(4987, /* HFLOW */
               363/* Reheat Solid State */, 1 /* Humidifier Installed */));


            ParamDependencies.Add(new ParamDependency(5029,
               387, 1));
            ParamDependencies.Add(new ParamDependency(5029,
               387, 2));

            ParamDependencies.Add(new ParamDependency(5030,
               387, 1));
            ParamDependencies.Add(new ParamDependency(5030,
               387, 2));


            ParamDependencies.Add(new ParamDependency(5031,
               387, 1));
            ParamDependencies.Add(new ParamDependency(5031,
               387, 2));



            ParamDependencies.Add(new ParamDependency(5032,
               387, 1));
            ParamDependencies.Add(new ParamDependency(5032,
               387, 2));

            ParamDependencies.Add(new ParamDependency(5033,
               385, 3));


            ParamDependencies.Add(new ParamDependency(5172,
             721, 0 /* Dependency always visible */));

            #endregion

            #endregion Parameter Dependencies

            #region Value Dependencies

            // Dependency of Auto Defrost Start Time and Om on Enable Auto Fresh
            ValueDependencies.Add(new ParamValueDependency(16,/* Dwltm */
                5 /* OFF */, 147 /* PFS1 */, 1 /* AUTO FRESH ENABLED */));

            // Dependecny for Cooling PID Values for manual opera Ventilation only
            ValueDependencies.Add(new ParamValueDependency(22, /* CNON */
                0 /* 0% */, 140 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(22, /* CNON */
                65 /* 65% */, 140 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(22, /* CNON */
                66 /* 66% */, 140 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(22, /* CNON */
                67 /* 67% */, 140 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(22, /* CNON */
                68 /* 68% */, 140 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(22, /* CNON */
                69 /* 69% */, 140 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(22, /* CNON */
                70 /* 70% */, 140 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(22, /* CNON */
                71 /* 71% */, 140 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(22, /* CNON */
                72 /* 72% */, 140 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(22, /* CNON */
                73 /* 73% */, 140 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(22, /* CNON */
                74 /* 74% */, 140 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(22, /* CNON */
                75 /* 75% */, 140 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(22, /* CNON */
                76 /* 76% */, 140 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(22, /* CNON */
                77 /* 77% */, 140 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(22, /* CNON */
                78 /* 78% */, 140 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(22, /* CNON */
                79 /* 79% */, 140 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(22, /* CNON */
                80 /* 80% */, 140 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(22, /* CNON */
                81 /* 81% */, 140 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(22, /* CNON */
                82 /* 82% */, 140 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(22, /* CNON */
                83 /* 83% */, 140 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(22, /* CNON */
                84 /* 84% */, 140 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(22, /* CNON */
                85 /* 85% */, 140 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(22, /* CNON */
                86 /* 86% */, 140 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(22, /* CNON */
                87 /* 87% */, 140 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(22, /* CNON */
                88 /* 88% */, 140 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(22, /* CNON */
                89 /* 89% */, 140 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(22, /* CNON */
                90 /* 90% */, 140 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(22, /* CNON */
                91 /* 91% */, 140 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(22, /* CNON */
                92 /* 92% */, 140 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(22, /* CNON */
                93 /* 93% */, 140 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(22, /* CNON */
                94 /* 94% */, 140 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(22, /* CNON */
                95 /* 95% */, 140 /* OPMODE */, 0/* Ventilation only */));

            #region C300 Params

            // C300 PARAMS
            ValueDependencies.Add(new ParamValueDependency(123,/* Dwltm */
                0 /* 3 Hours */, 394, 0));
            ValueDependencies.Add(new ParamValueDependency(123,/* Dwltm */
                1 /* 6 Hours */, 394, 0));
            ValueDependencies.Add(new ParamValueDependency(123,/* Dwltm */
                2 /* 9 Hours */, 394, 0));
            ValueDependencies.Add(new ParamValueDependency(123,/* Dwltm */
                3 /* 12 Hours */, 394, 0));
            ValueDependencies.Add(new ParamValueDependency(123,/* Dwltm */
                4 /* 24 Hours */, 394, 0));
            ValueDependencies.Add(new ParamValueDependency(123,/* Dwltm */
                5 /* OFF */, 103, 1));

            ValueDependencies.Add(new ParamValueDependency(123,/* Dwltm */
                6 /* AUTO */, 394, 0));
            ValueDependencies.Add(new ParamValueDependency(123,/* Dwltm */
                6 /* AUTO */, 394, 1));


            ValueDependencies.Add(new ParamValueDependency(123,/* Dwltm */
                7 /* PULSE */, 720, 0));

            ValueDependencies.Add(new ParamValueDependency(128,
                5 /* 13.5/27 Amps */, 132, 1));
            ValueDependencies.Add(new ParamValueDependency(128,
                6 /* 18/36 Amps */, 132, 1));


            // Dependecny for Cooling PID Values for manual opera Ventilation only
            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                0 /* 0% */, 96 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                0 /* 0% */, 128 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                1 /* OFF */, 96 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                1 /* OFF */, 128 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                65 /* 65% */, 96 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                65 /* 65% */, 128 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                66 /* 66% */, 96 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                66 /* 66% */, 128 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                67 /* 67% */, 96 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                67 /* 67% */, 128 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                68 /* 68% */, 96 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                68 /* 68% */, 128 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                69 /* 69% */, 96 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                69 /* 69% */, 128 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                70 /* 70% */, 96 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                70 /* 70% */, 128 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                71 /* 71% */, 96 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                71 /* 71% */, 128 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                72 /* 72% */, 96 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                72 /* 72% */, 128 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                73 /* 73% */, 96 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                73 /* 73% */, 128 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                74 /* 74% */, 96 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                74 /* 74% */, 128 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                75 /* 75% */, 96 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                75 /* 75% */, 128 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                76 /* 76% */, 96 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                76 /* 76% */, 128 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                77 /* 77% */, 96 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                77 /* 77% */, 128 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                78 /* 78% */, 96 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                78 /* 78% */, 128 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                79 /* 79% */, 96 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                79 /* 79% */, 128 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                80 /* 80% */, 96 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                80 /* 80% */, 128 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                81 /* 81% */, 96 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                81 /* 81% */, 128 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                82 /* 82% */, 96 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                82 /* 82% */, 128 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                83 /* 83% */, 96 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                83 /* 83% */, 128 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                84 /* 84% */, 96 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                84 /* 84% */, 128 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                85 /* 85% */, 96 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                85 /* 85% */, 128 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                86 /* 86% */, 96 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                86 /* 86% */, 128 /* OPMODE */, 1/* Manual Cycle */));


            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                87 /* 87% */, 96 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                87 /* 87% */, 128 /* OPMODE */, 1/* Manual Cycle */));


            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                88 /* 88% */, 96 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                88 /* 88% */, 128 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                89 /* 89% */, 96 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                89 /* 89% */, 128 /* OPMODE */, 1/* Manual Cycle */));


            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                90 /* 90% */, 96 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                90 /* 90% */, 128 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                91 /* 91% */, 96 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                91 /* 91% */, 128 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                92 /* 92% */, 96 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                92 /* 92% */, 128 /* OPMODE */, 1/* Manual Cycle */));


            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                93 /* 93% */, 96 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                93 /* 93% */, 128 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                94 /* 94% */, 96 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                94 /* 94% */, 128 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                95 /* 95% */, 96 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                95 /* 95% */, 128 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                101 /* hum test */, 128 /* OPMODE */, 1/* Manual Cycle */));
            #endregion

            #region C600 Params
            // Dependency of Auto Defrost Start Time and Om on Enable Auto Fresh
            ValueDependencies.Add(new ParamValueDependency(190,/* Dwltm */
                0 /* 3 Hours */, 395 /* PFS1 */, 0 /* AUTO FRESH DISABLED */));
            ValueDependencies.Add(new ParamValueDependency(190,/* Dwltm */
                1 /* 6 Hours */, 395 /* PFS1 */, 0 /* AUTO FRESH DISABLED */));
            ValueDependencies.Add(new ParamValueDependency(190,/* Dwltm */
                2 /* 9 Hours */, 395 /* PFS1 */, 0 /* AUTO FRESH DISABLED */));
            ValueDependencies.Add(new ParamValueDependency(190,/* Dwltm */
                3 /* 12 Hours */, 395 /* PFS1 */, 0 /* AUTO FRESH DISABLED */));
            ValueDependencies.Add(new ParamValueDependency(190,/* Dwltm */
                4 /* 24 Hours */, 395 /* PFS1 */, 0 /* AUTO FRESH DISABLED */));
            ValueDependencies.Add(new ParamValueDependency(190,/* Dwltm */
                5 /* OFF */, 345 /* PFS1 */, 1 /* AUTO FRESH ENABLED */));
            ValueDependencies.Add(new ParamValueDependency(190,/* Dwltm */
                6 /* AUTO */, 395 /* PFS1 */, 0 /* AUTO FRESH DISABLED */));
            ValueDependencies.Add(new ParamValueDependency(190,/* Dwltm */
                6 /* AUTO */, 395 /* PFS1 */, 1 /* AUTO FRESH ENABLED */));
            ValueDependencies.Add(new ParamValueDependency(190,/* Dwltm */
                7 /* PULSE */, 721, 0));


            ValueDependencies.Add(new ParamValueDependency(190,/* Dwltm */
                8 /* AUTO2 */, 1040 /* PFS2 */, 1 /* MODBUS ENABLED */));

            ValueDependencies.Add(new ParamValueDependency(195,
                5 /* 13.5/27 Amps */, 377, 1));
            ValueDependencies.Add(new ParamValueDependency(195,
                6 /* 18/36 Amps */, 377, 1));


            // Dependecny for Cooling PID Values for manual opera Ventilation only
            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                0 /* 0% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                0 /* 0% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                1 /* OFF */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                1 /* OFF */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                65 /* 65% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                65 /* 65% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                66 /* 66% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                66 /* 66% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                67 /* 67% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                67 /* 67% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                68 /* 68% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                68 /* 68% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                69 /* 69% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                69 /* 69% */, 370  /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                70 /* 70% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                70 /* 70% */, 370/* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                71 /* 71% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                71 /* 71% */, 370/* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                72 /* 72% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                72 /* 72% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                73 /* 73% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                73 /* 73% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                74 /* 74% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                74 /* 74% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                75 /* 75% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                75 /* 75% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                76 /* 76% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                76 /* 76% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                77 /* 77% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                77 /* 77% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                78 /* 78% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                78 /* 78% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                79 /* 79% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                79 /* 79% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                80 /* 80% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                80 /* 80% */, 370/* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                81 /* 81% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                81 /* 81% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                82 /* 82% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                82 /* 82% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                83 /* 83% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                83 /* 83% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                84 /* 84% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                84 /* 84% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                85 /* 85% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                85 /* 85% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                86 /* 86% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                86 /* 86% */, 370 /* OPMODE */, 1/* Manual Cycle */));


            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                87 /* 87% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                87 /* 87% */, 370 /* OPMODE */, 1/* Manual Cycle */));


            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                88 /* 88% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                88 /* 88% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                89 /* 89% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                89 /* 89% */, 370/* OPMODE */, 1/* Manual Cycle */));


            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                90 /* 90% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                90 /* 90% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                91 /* 91% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                91 /* 91% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                92 /* 92% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                92 /* 92% */, 370 /* OPMODE */, 1/* Manual Cycle */));


            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                93 /* 93% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                93 /* 93% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                94 /* 94% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                94 /* 94% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                95 /* 95% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                95 /* 95% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                101 /* hum test */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(1228,
                0 /* C */, 383 /* HSPR */, 0/* Unoccupied */));

            ValueDependencies.Add(new ParamValueDependency(1228,
                0 /* C */, 383 /* HSPR */, 2/* Occupied */));


            ValueDependencies.Add(new ParamValueDependency(1228,
                1 /* F */, 383 /* HSPR */, 0/* Unoccupied */));

            ValueDependencies.Add(new ParamValueDependency(1228,
                1 /* F */, 383 /* HSPR */, 1/* Occupied */));


            ValueDependencies.Add(new ParamValueDependency(1229,
                0 /* C */, 384 /* LSPR */, 0/* Unoccupied */));

            ValueDependencies.Add(new ParamValueDependency(1229,
                0 /* C */, 384 /* LSPR */, 2/* Occupied */));


            ValueDependencies.Add(new ParamValueDependency(1229,
                1 /* F */, 384 /* LSPR */, 0/* Unoccupied */));

            ValueDependencies.Add(new ParamValueDependency(1229,
                1 /* F */, 384 /* LSPR */, 1/* Occupied */));

            #endregion

            #region C600 440

            ValueDependencies.Add(new ParamValueDependency(4977,/* Dwltm */
                0 /* 3 Hours */, 395 /* PCS1 */, 0 /* AUTO FRESH DISABLED */));
            ValueDependencies.Add(new ParamValueDependency(4977,/* Dwltm */
                1 /* 6 Hours */, 395 /* PCS1 */, 0 /* AUTO FRESH DISABLED */));
            ValueDependencies.Add(new ParamValueDependency(4977,/* Dwltm */
                2 /* 9 Hours */, 395 /* PCS1 */, 0 /* AUTO FRESH DISABLED */));
            ValueDependencies.Add(new ParamValueDependency(4977,/* Dwltm */
                3 /* 12 Hours */, 395 /* PCS1 */, 0 /* AUTO FRESH DISABLED */));
            ValueDependencies.Add(new ParamValueDependency(4977,/* Dwltm */
                4 /* 24 Hours */, 395 /* PCS1 */, 0 /* AUTO FRESH DISABLED */));
            ValueDependencies.Add(new ParamValueDependency(4977,/* Dwltm */
                5 /* OFF */, 345 /* PCS1 */, 1 /* AUTO FRESH ENABLED */));
            ValueDependencies.Add(new ParamValueDependency(4977,/* Dwltm */
                6 /* AUTO */, 395 /* PCS1 */, 0 /* AUTO FRESH DISABLED */));
            ValueDependencies.Add(new ParamValueDependency(4977,/* Dwltm */
                6 /* AUTO */, 395 /* PCS1 */, 1 /* AUTO FRESH ENABLED */));
            ValueDependencies.Add(new ParamValueDependency(4977,/* Dwltm */
                7 /* PULSE */, 721, 0));


            ValueDependencies.Add(new ParamValueDependency(4977,/* Dwltm */
                8 /* AUTO2 */, 1040 /* PCS2 */, 1 /* MODBUS ENABLED */));

            ValueDependencies.Add(new ParamValueDependency(4978,
              0 /* C */, 384, 0/* Unoccupied */));

            ValueDependencies.Add(new ParamValueDependency(4978,
                0 /* C */, 384, 2/* Occupied */));


            ValueDependencies.Add(new ParamValueDependency(4978,
                1 /* F */, 384, 0/* Unoccupied */));

            ValueDependencies.Add(new ParamValueDependency(4978,
                1 /* F */, 384, 1/* Occupied */));



            ValueDependencies.Add(new ParamValueDependency(4982,
                5 /* 13.5/27 Amps */, 377 /* PCS4 */, 1));
            ValueDependencies.Add(new ParamValueDependency(4982,
                6 /* 18/36 Amps */, 377 /* PCS4 */, 1));


            // Dependecny for Cooling PID Values for manual opera Ventilation only
            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                0 /* 0% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                0 /* 0% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                1 /* OFF */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                1 /* OFF */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                65 /* 65% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                65 /* 65% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                66 /* 66% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                66 /* 66% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                67 /* 67% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                67 /* 67% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                68 /* 68% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                68 /* 68% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                69 /* 69% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                69 /* 69% */, 370  /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                70 /* 70% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                70 /* 70% */, 370/* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                71 /* 71% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                71 /* 71% */, 370/* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                72 /* 72% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                72 /* 72% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                73 /* 73% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                73 /* 73% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                74 /* 74% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                74 /* 74% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                75 /* 75% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                75 /* 75% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                76 /* 76% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                76 /* 76% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                77 /* 77% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                77 /* 77% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                78 /* 78% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                78 /* 78% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                79 /* 79% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                79 /* 79% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                80 /* 80% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                80 /* 80% */, 370/* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                81 /* 81% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                81 /* 81% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                82 /* 82% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                82 /* 82% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                83 /* 83% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                83 /* 83% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                84 /* 84% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                84 /* 84% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                85 /* 85% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                85 /* 85% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                86 /* 86% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                86 /* 86% */, 370 /* OPMODE */, 1/* Manual Cycle */));


            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                87 /* 87% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                87 /* 87% */, 370 /* OPMODE */, 1/* Manual Cycle */));


            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                88 /* 88% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                88 /* 88% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                89 /* 89% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                89 /* 89% */, 370/* OPMODE */, 1/* Manual Cycle */));


            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                90 /* 90% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                90 /* 90% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                91 /* 91% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                91 /* 91% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                92 /* 92% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                92 /* 92% */, 370 /* OPMODE */, 1/* Manual Cycle */));


            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                93 /* 93% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                93 /* 93% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                94 /* 94% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                94 /* 94% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                95 /* 95% */, 338 /* OPMODE */, 0/* Ventilation only */));
            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                95 /* 95% */, 370 /* OPMODE */, 1/* Manual Cycle */));

            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                101 /* hum test */, 370 /* OPMODE */, 1/* Manual Cycle */));
            #endregion
            MessageLogger.LogMessage("End of InitializeDependencies..");
        }
        #endregion Value Dependencies

        #region Properties
        /// <summary>
        /// Reads Parameters from the controler and resolves their
        /// dependencies.When everything is ok then logs a success message.
        /// In case of any unhandled error loggs a message
        /// </summary>
        public void Read()
        {
           
            CommonData.CommunicationMessage =
                   Common.Resources.MessageResource.Status_RetrievingData;
            foreach (ControllerParameter param in
                ControllerParams.ControlerParameters)
            {
                param.Read();
                MessageLogger.LogMessage(string.Format("{0} : {1}",
                    param.ParamName, param.DisplayText));
            }
           
            ControllerConfigurationModel pwrUpCfg = null;
            ControllerParams.ControlerConfigOptions =
                   this.cfgData.ReadCurrentModel(ref pwrUpCfg );
            this.ResolveDependencies();
           
        }

        /// <summary>
        /// Method to find if AUF Mode is Enabled.
        /// </summary>
        /// <returns>True if on options 44 or 47 is on or else returns false</returns>
        private bool IsAutoFreshEnabled()
        {
            bool autofreshConfigEnabled = false;
            bool autofreshFaultEnabled = false;

            ConfigOption prevAF = null;
            ConfigOption prevAFFault = null;

            prevAF = ControllerParams.ControlerConfigOptions.Find(item => item.OptionID == 44);
            prevAFFault = ControllerParams.ControlerConfigOptions.Find(item => item.OptionID == 47);
            if (prevAF != null)
            {
                autofreshConfigEnabled = prevAF.SelectedSetting.SettingCode != 0;
            }

            if (prevAFFault != null)
            {
                autofreshFaultEnabled = prevAFFault.SelectedSetting.SettingCode != 0;
            }

            return autofreshConfigEnabled || autofreshFaultEnabled;

        }

        /// <summary>
        /// Method to find if the TXV boost circuit is in.
        /// </summary>
        /// <returns>True if option 56 is set to 1 or else returns false</returns>
        private bool IsTXVBoostCircuitIn()
        {
            bool isTXVBoostCircuitIn = false;
            ConfigOption TXVBoostCircuitIn = null;


            TXVBoostCircuitIn = ControllerParams.ControlerConfigOptions.Find(item => item.OptionID == 56);
            if (TXVBoostCircuitIn != null)
            {
                isTXVBoostCircuitIn = TXVBoostCircuitIn.SelectedSetting.SettingCode == 1;
            }

            return isTXVBoostCircuitIn;

        }

        /// <summary>
        /// Resolves parameter and value dependencies for each controler
        /// parameter and its myriad options
        /// </summary>
        private void ResolveDependencies()
        {
            int configOptionNo = 0;
            ConfigOption option = null;
            bool visible = false;
            bool bIsOptionVisible = false;
            bool isAutoFreshEnabled = this.IsAutoFreshEnabled();
            bool isTXVBoostCircuitIn = this.IsTXVBoostCircuitIn();


            foreach (ControllerParameter controlerParam in
                ControllerParams.ControlerParameters)
            {
                controlerParam.IsVisible = true;
                configOptionNo = -1;
                option = null;
                if (controlerParam.DependentParams.Count == 0)
                    visible = true;
                else
                {
                    visible = false;
                    foreach (ParamDependency pd in
                        controlerParam.DependentParams)
                    {
                        configOptionNo = pd.EnablingConfigOption;
                        if (configOptionNo >= 0)
                        {
                            option = ControllerParams.ControlerConfigOptions.Find(item =>
                            item.OptionRefNumber == configOptionNo);
                        }
                        if (option != null)
                            visible = controlerParam.DependentParams.Find(item =>
                          item.EnablingConfigOptionSetting ==
                              option.SelectedSetting.SettingCode) != null;
                        if (visible)
                        {
                            break;
                        }
                    }
                }
                /* Additional logic to check for values which has specific
                 * options visibility.For Ex. User may change an option and
                 *  this may need the other option to turn off 
                 */

                if (controlerParam.DependentValues.Count > 0 &&
                    controlerParam.ControllerValue != null)
                {
                    foreach (ParamValue val in controlerParam.Values)
                    {
                        bool valDepExists = false;
                        bIsOptionVisible = false;
                        foreach (ParamValueDependency valueDependency in
                            controlerParam.DependentValues.FindAll(item =>
                            item.SendValue == val.SendValue))
                        {
                            if (valueDependency.SendValue ==
                                 Convert.ToInt32(val.SendValue))
                            {
                                valDepExists = true;
                                option = ControllerParams.ControlerConfigOptions.Find
                                    (item => item.OptionRefNumber
                                    == valueDependency.EnablingConfigOption);
                                if (option != null)
                                {
                                    if (!(bIsOptionVisible))
                                    {
                                        bIsOptionVisible =
                                          option.SelectedSetting.SettingCode
                                            == valueDependency.
                                                EnablingConfigOptionSetting;
                                        if (bIsOptionVisible)
                                            break;

                                    }
                                }
                            }
                        }
                        if (!valDepExists)
                            bIsOptionVisible = true;
                        val.IsOptionVisible = bIsOptionVisible;

                    }
                }
                else
                    bIsOptionVisible = true;


                // Dependency on AUF Mode for Defrost DWT Parameters
                if (controlerParam.ControllerAttribute.AttributeID == 105 ||
                    controlerParam.ControllerAttribute.AttributeID == 106 ||
                    controlerParam.ControllerAttribute.AttributeID == 107 ||
                    controlerParam.ControllerAttribute.AttributeID == 108)
                {
                    controlerParam.IsVisible = isAutoFreshEnabled;
                }

                if (controlerParam.ControllerAttribute.AttributeID == 778)
                    controlerParam.IsVisible = isAutoFreshEnabled;



                if (controlerParam.ControllerAttribute.AttributeID == 780)
                    controlerParam.IsVisible = isTXVBoostCircuitIn;

                

                 
                controlerParam.IsVisible = controlerParam.IsVisible &
                    visible;
                MessageLogger.LogMessage(String.Format(
                    "{0} : {1}  Visilble : ({2})",
                    controlerParam.ParamName,controlerParam.DisplayText,
                    controlerParam.IsVisible));
            }
        }

        /// <summary>
        /// Iterates through Controler parameters and forces them nonvolatile
        /// and nonthermal
        /// </summary>
        /// <returns>True if the operation was successfull or else returns false</returns>
        public bool Write()
        {
            MessageLogger.LogMessage("Writing Controller Params..");
            StatusCodes status;
            bool result = false;
            foreach (ControllerParameter param
                in ControlerParameters)
            {
                if (param.IsVisible)
                    param.Write();
            }

            lock (TBCache.CacheLockObject)
            {
                status = TBCache.DataCache.CommitCache();
            }
            if (status != StatusCodes.SuccessResponse)
            {
                CommonData.CommunicationMessage =
                    Common.Resources.MessageResource.
                    CP_ControllerParametersErrorMessage;
            }
            else
            {
                CommonData.CommunicationMessage = Common.Resources.MessageResource.
                    CP_ControllerParametersSendSuccessMessage;
                result = true;
            }
            MessageLogger.LogMessage(
                string.Format("Writing Controller Params Status :{0}", status));
            return result;
        }
        #endregion Properties
    }
}
