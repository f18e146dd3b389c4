/*
 * Builds, reads, filters and writes the controller parameters for the current system type and
 * software revision, keeping all shared state in static lists. The constructor resets those lists
 * and selects the matching attributes. InitializeDependencies then fills the parameter and value
 * dependency tables, and InitializeParam fills the value labels and creates one
 * ControllerParameter per selected attribute, copying that attribute's dependency entries into it.
 * Read asks every parameter and the config options for their current state, then decides which
 * parameters, and which of their values, are visible. Write sends only the visible parameters and
 * commits the cache.
 */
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
            // The whole body sits in one try, so a failure in configuration loading or attribute
            // selection is logged and turned into a status message instead of being thrown. The
            // caller gets an instance either way and has to check CommonData.CommunicationMessage
            // to learn whether setup worked. Lists assigned before the failing step stay in place.
            // ControllerParamAttributes keeps whatever it held before, which is null on the first
            // construction, and a later InitializeParam then fails inside its loop.
            try
            {
                // Every construction replaces the static lists with new empty ones. This discards
                // the values, dependencies, parameters and config options built for earlier
                // instances, because all instances share these fields. After each new instance,
                // InitializeDependencies and then InitializeParam must run again, in that order,
                // before Read or Write can see any parameters.
                ControllerParams.ParamValues = new List<ParamValue>();
                // These two empty lists are what InitializeParam copies from if
                // InitializeDependencies has not run yet. In that case every parameter ends up
                // with no dependency entries at all.
                ControllerParams.ValueDependencies = new List<ParamValueDependency>();
                ControllerParams.ParamDependencies = new List<ParamDependency>();
                // ControlerParameters stays empty until InitializeParam runs, so Read and Write on
                // a fresh instance loop over nothing. Write then only commits the cache.
                ControllerParams.ControlerParameters = new
                    List<ControllerParameter>();
                ControllerParams.ControlerConfigOptions = new
                    List<ConfigOption>();
                // The configuration object is created and initialized here, before attributes are
                // selected. Read later calls its ReadCurrentModel to refill
                // ControlerConfigOptions, so this instance field has to be set before Read is
                // used. If InitializeConfiguration throws, the attribute selection below is
                // skipped as well.
                this.cfgData = new ConfigurationData();
                this.cfgData.InitializeConfiguration();

                // Selects the attributes that become parameters. An attribute is kept when its
                // system type equals CommonData.SysType, it is flagged IsParam, it is ReadOnly or
                // ReadWrite, and the current software revision lies inside its inclusive release
                // range. For example, an attribute with FirstRelease 6000 and LastRelease 6400 is
                // kept at revisions 6000, 6321 and 6400, and dropped at 6401. SysType and the
                // revision are read only at this point, so they must be set before construction;
                // changing them afterwards does not refilter this list.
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
                // CCNException is caught before the general case so it gets its own status
                // message. Both handlers log with LoggingType.All and then let the constructor
                // return normally, with whatever partial state had been reached.
                MessageLogger.HandleException(exception, LoggingType.All);
                CommonData.CommunicationMessage =
                    Common.Resources.MessageResource.CP_CCNErrorMessage;
            }
            catch (Exception exception)
            {
                // Any other exception ends up here and produces the generic message, and the
                // instance is still returned. That includes a NullReferenceException when the
                // active strategy or its attribute list is null.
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
            // Unlike the constructor, this method does not swallow failures: the catch at its end
            // wraps any exception in OnLineProcessingException, so callers must be ready to handle
            // it. Value entries and parameters added before the failure stay in the shared lists.
            try
            {
                // Start and end log messages bracket the whole build. If the log shows the start
                // message but no end message, the method threw on the way.
                MessageLogger.LogMessage("Start of InitializeParam..");

                // Labels go into the shared ParamValues list as triples: a group number, a send
                // code and the display text. The list is never cleared here, so calling
                // InitializeParam twice without constructing a new instance stores every entry
                // twice. In this first group the send code is an ordinal, not an amount. For
                // example, code 3 is "12 Hours" and code 5 is "OFF", so a code and its label
                // cannot be derived from each other; each pair has to be listed explicitly.
                ControllerParams.ParamValues.Add(new ParamValue(16, 0,
                    "3 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(16,
                    1, "6 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(16,
                    2, "9 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(16,
                    3, "12 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(16,
                    4, "24 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(16,
                    5, "OFF"));
                // A two-way unit pair, code 0 for C and code 1 for F. The same pair is repeated
                // under several other group numbers below, because an entry belongs only to the
                // group number it is created with.
                ControllerParams.ParamValues.Add(new ParamValue(17, 0, "C"));
                ControllerParams.ParamValues.Add(new ParamValue(17, 1, "F"));
                // Four ordinal codes, 0 to 3. The similar groups further down use shorter labels
                // for the same codes, so a label change made here does not carry over to them.
                ControllerParams.ParamValues.Add(new ParamValue(18, 0, "Full Cooling"));
                ControllerParams.ParamValues.Add(new ParamValue(18, 1, "Partial Cooling"));
                ControllerParams.ParamValues.Add(new ParamValue(18, 2, "Evaporator Only"));
                ControllerParams.ParamValues.Add(new ParamValue(18, 3, "Full System Shutdown"));
                // Codes 0 to 3 step the band by half a degree: code n shows (n+1)×0.5 C. For
                // example, code 2 gives 3×0.5 = 1.5, shown as "+/- 1.5 C".
                ControllerParams.ParamValues.Add(new ParamValue(19, 0, "+/- .5 C"));
                ControllerParams.ParamValues.Add(new ParamValue(19, 1, "+/- 1 C"));
                ControllerParams.ParamValues.Add(new ParamValue(19, 2, "+/- 1.5 C"));
                ControllerParams.ParamValues.Add(new ParamValue(19, 3, "+/- 2.0 C"));
                // Code n stands for 3×n seconds, so the eight codes 0 to 7 cover 0 to 21 seconds.
                // For example, code 4 gives 3×4 = 12, shown as "12 Secs".
                ControllerParams.ParamValues.Add(new ParamValue(20, 0, "0 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(20, 1, "3 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(20, 2, "6 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(20, 3, "9 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(20, 4, "12 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(20, 5, "15 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(20, 6, "18 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(20, 7, "21 Secs"));
                // Five ordinal codes. Each label pairs two currents, and the second is twice the
                // first. Each code adds 2 A to the first figure, starting from 15 at code 0, so
                // code 2 gives 15 + 2×2 = 19, shown as "19/38 Amps".
                ControllerParams.ParamValues.Add(new ParamValue(21, 0, "15/30 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(21, 1, "17/34 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(21, 2, "19/38 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(21, 3, "21/42 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(21, 4, "23/46 Amps"));
                // Code 0 is labelled OFF. The percentage entries that follow use the percentage
                // itself as send code, so codes 1 to 64 and 96 to 100 have no label in this group.
                ControllerParams.ParamValues.Add(new ParamValue(22, 0, "OFF"));
                // Send codes 65 to 95 equal the displayed percentage, one entry per whole percent.
                // A value of 80 therefore matches the "80%" entry directly, with no scaling.
                // InitializeDependencies attaches a condition to each of these codes.
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    65, "65%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    66, "66%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    67, "67%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    68, "68%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    69, "69%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    70, "70%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    71, "71%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    72, "72%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    73, "73%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    74, "74%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    75, "75%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    76, "76%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    77, "77%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    78, "78%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    79, "79%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    80, "80%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    81, "81%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    82, "82%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    83, "83%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    84, "84%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    85, "85%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    86, "86%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    87, "87%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    88, "88%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    89, "89%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    90, "90%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    91, "91%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    92, "92%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    93, "93%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    94, "94%"));
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    95, "95%"));
                // Code 101 lies outside the 65–95 range, so it cannot collide with a real
                // percentage. Its label names a test rather than an amount. No value dependency is
                // listed for this code, so it stays visible whenever the per-value check runs for
                // this group.
                ControllerParams.ParamValues.Add(new ParamValue(22,
                    101, "HUM TEST"));
                // A plain two-state group: code 0 is OFF and code 1 is ON.
                ControllerParams.ParamValues.Add(new ParamValue(23, 0, "OFF"));
                ControllerParams.ParamValues.Add(new ParamValue(23, 1, "ON"));
                // Two labelled codes only. Any other value read for this group has no label here.
                ControllerParams.ParamValues.Add(new ParamValue(24, 0, "NOR"));
                ControllerParams.ParamValues.Add(new ParamValue(24, 1, "BULB"));
                // Three ordinal codes, 0 to 2, with no value dependencies attached.
                ControllerParams.ParamValues.Add(new ParamValue(25, 0, "ALT"));
                ControllerParams.ParamValues.Add(new ParamValue(25, 1, "LOW"));
                ControllerParams.ParamValues.Add(new ParamValue(25, 2, "HIGH"));

                // C300 Params
                ControllerParams.ParamValues.Add(new ParamValue(123, 0, "3 Hours"));
                // This group repeats the six hour-and-off codes of the first group under another
                // number. They are added whatever the current system type is, as are all groups in
                // this method unless a condition below says otherwise. The labels for code 0 and
                // the codes that follow match the first group, so the same code means the same
                // setting in both.
                ControllerParams.ParamValues.Add(new ParamValue(123,
                    1, "6 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(123,
                    2, "9 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(123,
                    3, "12 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(123,
                    4, "24 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(123,
                    5, "OFF"));
                // Codes 6 and 7 extend the six-code pattern with two labels that are not hour
                // counts. This group accepts codes 0 to 7, while the first group stops at 5.
                // InitializeDependencies gives codes 6 and 7 their own conditions.
                ControllerParams.ParamValues.Add(new ParamValue(123,
                    6, "AUTO"));
                ControllerParams.ParamValues.Add(new ParamValue(123,
                    7, "PuLS"));
                // C/F pair again, codes 0 and 1, for this group number.
                ControllerParams.ParamValues.Add(new ParamValue(124, 0, "C"));
                ControllerParams.ParamValues.Add(new ParamValue(124, 1, "F"));
                // The same four ordinal codes as the group labelled "Full Cooling" above, with
                // shorter wording.
                ControllerParams.ParamValues.Add(new ParamValue(125, 0, "Full Cool"));
                ControllerParams.ParamValues.Add(new ParamValue(125, 1, "Partial Cool"));
                ControllerParams.ParamValues.Add(new ParamValue(125, 2, "Evap Fan Only"));
                ControllerParams.ParamValues.Add(new ParamValue(125, 3, "All Units Off"));
                // Each label shows both scales for the same step: code n is (n+1)×0.5 C and
                // (n+1)×0.9 F. For example, code 3 gives 2 C and 3.6 F, shown as "2C/3.6F".
                ControllerParams.ParamValues.Add(new ParamValue(126, 0, ".5C/0.9F"));
                ControllerParams.ParamValues.Add(new ParamValue(126, 1, "1C/1.8F"));
                ControllerParams.ParamValues.Add(new ParamValue(126, 2, "1.5C/2.7F"));
                ControllerParams.ParamValues.Add(new ParamValue(126, 3, "2C/3.6F"));
                // Same rule as before, code n for 3×n seconds, from 0 to 21 seconds.
                ControllerParams.ParamValues.Add(new ParamValue(127, 0, "0 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(127, 1, "3 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(127, 2, "6 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(127, 3, "9 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(127, 4, "12 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(127, 5, "15 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(127, 6, "18 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(127, 7, "21 Secs"));
                // The first five codes follow the +2 A steps from 15/30. The two codes appended
                // after them do not continue that sequence.
                ControllerParams.ParamValues.Add(new ParamValue(128, 0, "15/30 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(128, 1, "17/34 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(128, 2, "19/38 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(128, 3, "21/42 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(128, 4, "23/46 Amps"));
                // Codes 5 and 6 break the +2 A sequence, at 13.5 and 18 A, so code order is not
                // current order here. InitializeDependencies attaches conditions only to these two
                // codes of the group. Codes 0 to 4 have no entries and stay visible when the
                // per-value check runs.
                ControllerParams.ParamValues.Add(new ParamValue(128, 5, "13.5/27 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(128, 6, "18/36 Amps"));
                // Code 0 is OFF and code 1 carries a test label. The percentage codes 65 to 95
                // follow, then a second test code, 101. Unlike the first percentage group, code 1
                // is labelled here.
                ControllerParams.ParamValues.Add(new ParamValue(129, 0, "OFF"));
                ControllerParams.ParamValues.Add(new ParamValue(129, 1, "tESt"));
                // Same rule as before, where the send code equals the percentage from 65 to 95. In
                // InitializeDependencies, each of these codes gets two entries that point at
                // different options. Their visibility is therefore settled only after Read has
                // loaded the config options.
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    65, "65%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    66, "66%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    67, "67%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    68, "68%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    69, "69%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    70, "70%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    71, "71%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    72, "72%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    73, "73%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    74, "74%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    75, "75%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    76, "76%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    77, "77%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    78, "78%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    79, "79%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    80, "80%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    81, "81%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    82, "82%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    83, "83%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    84, "84%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    85, "85%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    86, "86%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    87, "87%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    88, "88%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    89, "89%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    90, "90%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    91, "91%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    92, "92%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    93, "93%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    94, "94%"));
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    95, "95%"));
                // Test code 101 for this group. InitializeDependencies gives it only one entry,
                // whereas codes 0, 1 and 65–95 have two.
                ControllerParams.ParamValues.Add(new ParamValue(129,
                    101, "htESt"));
                // OFF/ON pair. Other groups refer to this group number in InitializeDependencies
                // as the parameter whose visibility they decide.
                ControllerParams.ParamValues.Add(new ParamValue(131, 0, "OFF"));
                ControllerParams.ParamValues.Add(new ParamValue(131, 1, "ON"));
                // Two labelled codes for this group. A value outside 0 and 1 has no label.
                ControllerParams.ParamValues.Add(new ParamValue(132, 0, "NOR"));
                ControllerParams.ParamValues.Add(new ParamValue(132, 1, "BULB"));
                // Three ordinal codes, 0 to 2, the same labels as the earlier group of this shape.
                ControllerParams.ParamValues.Add(new ParamValue(133, 0, "ALT"));
                ControllerParams.ParamValues.Add(new ParamValue(133, 1, "LOW"));
                ControllerParams.ParamValues.Add(new ParamValue(133, 2, "HIGH"));

                // C600 
                ControllerParams.ParamValues.Add(new ParamValue(190, 10, "2 Hours"));
                // Code 10, "2 Hours", is added before code 0, out of step with the ordinal codes
                // that follow. Its place in the list only reflects insertion order. It has to be
                // matched by its code 10, not by its position or by the order of the hour counts.
                ControllerParams.ParamValues.Add(new ParamValue(190, 0, "3 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(190,
                    1, "6 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(190,
                    2, "9 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(190,
                    3, "12 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(190,
                    4, "24 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(190,
                    5, "OFF"));
                ControllerParams.ParamValues.Add(new ParamValue(190,
                    6, "AUTO"));
                ControllerParams.ParamValues.Add(new ParamValue(190,
                    7, "PuLS"));
                // Code 8 is the last code of this group. InitializeDependencies gives it a single
                // entry, so it is visible only when that one option setting holds.
                ControllerParams.ParamValues.Add(new ParamValue(190,
                    8, "AUTO2"));
                // C/F pair, codes 0 and 1, for this group number.
                ControllerParams.ParamValues.Add(new ParamValue(191, 0, "C"));
                ControllerParams.ParamValues.Add(new ParamValue(191, 1, "F"));
                // On the C600S system type, the first two codes of this group are left out. Only
                // codes 2 and 3 exist then, and a value of 0 or 1 finds no label in this group.
                // Every other system type gets all four codes. The test reads CommonData.SysType
                // at call time, so it must already hold the final system type.
                if (CommonData.SysType != SystemType.C600S)
                {
                    ControllerParams.ParamValues.Add(new ParamValue(192,
                        0, "Full Cool"));
                    ControllerParams.ParamValues.Add(new ParamValue(192,
                        1, "Partial Cool"));
                }
                // Codes 2 and 3 are added for every system type, so this group is never empty
                // whichever branch above ran.
                ControllerParams.ParamValues.Add(new ParamValue(192, 2, "Evap Fan Only"));
                ControllerParams.ParamValues.Add(new ParamValue(192, 3, "All Units Off"));
                // Both scales again, now with a sign prefix. Each code adds 0.5 C and 0.9 F, so
                // code 1 gives "+/- 1C/1.8F".
                ControllerParams.ParamValues.Add(new ParamValue(193, 0, "+/- .5C/0.9F"));
                ControllerParams.ParamValues.Add(new ParamValue(193, 1, "+/- 1C/1.8F"));
                ControllerParams.ParamValues.Add(new ParamValue(193, 2, "+/- 1.5C/2.7F"));
                ControllerParams.ParamValues.Add(new ParamValue(193, 3, "+/- 2.0C/3.6F"));
                // Eight codes, again code n for 3×n seconds.
                ControllerParams.ParamValues.Add(new ParamValue(194, 0, "0 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(194, 1, "3 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(194, 2, "6 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(194, 3, "9 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(194, 4, "12 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(194, 5, "15 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(194, 6, "18 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(194, 7, "21 Secs"));
                // Seven codes, where codes 5 and 6 are off the +2 A sequence as in the earlier amp
                // group. InitializeDependencies attaches conditions only to codes 5 and 6 of this
                // group.
                ControllerParams.ParamValues.Add(new ParamValue(195, 0, "15/30 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(195, 1, "17/34 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(195, 2, "19/38 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(195, 3, "21/42 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(195, 4, "23/46 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(195, 5, "13.5/27 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(195, 6, "18/36 Amps"));
                // OFF and test codes come before the percentage codes, the same layout as the
                // previous percentage group.
                ControllerParams.ParamValues.Add(new ParamValue(196, 0, "OFF"));
                ControllerParams.ParamValues.Add(new ParamValue(196, 1, "tESt"));
                // Send code equals the percentage from 65 to 95. Each of these codes gets two
                // value dependency entries later, one for each of two options.
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    65, "65%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    66, "66%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    67, "67%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    68, "68%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    69, "69%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    70, "70%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    71, "71%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    72, "72%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    73, "73%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    74, "74%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    75, "75%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    76, "76%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    77, "77%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    78, "78%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    79, "79%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    80, "80%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    81, "81%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    82, "82%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    83, "83%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    84, "84%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    85, "85%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    86, "86%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    87, "87%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    88, "88%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    89, "89%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    90, "90%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    91, "91%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    92, "92%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    93, "93%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    94, "94%"));
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    95, "95%"));
                // Test code 101. It has a single value dependency entry, so it has fewer ways to
                // be shown than the percentage codes.
                ControllerParams.ParamValues.Add(new ParamValue(196,
                    101, "htESt"));
                // OFF/ON pair. InitializeDependencies uses this group number as a parameter whose
                // visibility depends on one option taking setting 1 or 2.
                ControllerParams.ParamValues.Add(new ParamValue(197, 0, "OFF"));
                ControllerParams.ParamValues.Add(new ParamValue(197, 1, "ON"));
                // Two labelled codes only.
                ControllerParams.ParamValues.Add(new ParamValue(198, 0, "NOR"));
                ControllerParams.ParamValues.Add(new ParamValue(198, 1, "BULB"));
                // Three ordinal codes, 0 to 2.
                ControllerParams.ParamValues.Add(new ParamValue(199, 0, "ALT"));
                ControllerParams.ParamValues.Add(new ParamValue(199, 1, "LOW"));
                ControllerParams.ParamValues.Add(new ParamValue(199, 2, "HIGH"));

                // C600 440 Params
                ControllerParams.ParamValues.Add(new ParamValue(1218, 0, "OFF"));
                // Continues a group of five ordinal codes that starts at OFF. The same five labels
                // and codes are repeated later under other numbers, and this method does not share
                // entries between groups.
                ControllerParams.ParamValues.Add(new ParamValue(1218, 1, "Delay"));
                ControllerParams.ParamValues.Add(new ParamValue(1218, 2, "User"));
                ControllerParams.ParamValues.Add(new ParamValue(1218, 3, "Test"));
                ControllerParams.ParamValues.Add(new ParamValue(1218, 4, "GasLimit"));

                // The send code equals the flow value in CMH, in steps of 5 from 0 to 220, for 45
                // entries. A value between steps, such as 37, has no label.
                ControllerParams.ParamValues.Add(new ParamValue(1219, 0, "0 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 5, "5 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 10, "10 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 15, "15 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 20, "20 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 25, "25 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 30, "30 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 35, "35 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 40, "40 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 45, "45 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 50, "50 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 55, "55 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 60, "60 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 65, "65 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 70, "70 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 75, "75 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 80, "80 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 85, "85 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 90, "90 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 95, "95 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 100, "100 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 105, "105 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 110, "110 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 115, "115 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 120, "120 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 125, "125 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 130, "130 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 135, "135 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 140, "140 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 145, "145 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 150, "150 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 155, "155 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 160, "160 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 165, "165 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 170, "170 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 175, "175 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 180, "180 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 185, "185 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 190, "190 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 195, "195 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 200, "200 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 205, "205 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 210, "210 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 215, "215 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1219, 220, "220 CMH"));

                // The send code equals the hour count, from 1 to 72. There is no code 0 in this
                // group, so a value of 0 has no label.
                ControllerParams.ParamValues.Add(new ParamValue(1220, 1, "1 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 2, "2 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 3, "3 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 4, "4 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 5, "5 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 6, "6 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 7, "7 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 8, "8 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 9, "9 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 10, "10 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 11, "11 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 12, "12 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 13, "13 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 14, "14 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 15, "15 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 16, "16 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 17, "17 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 18, "18 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 19, "19 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 20, "20 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 21, "21 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 22, "22 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 23, "23 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 24, "24 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 25, "25 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 26, "26 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 27, "27 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 28, "28 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 29, "29 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 30, "30 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 31, "31 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 32, "32 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 33, "33 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 34, "34 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 35, "35 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 36, "36 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 37, "37 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 38, "38 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 39, "39 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 40, "40 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 41, "41 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 42, "42 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 43, "43 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 44, "44 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 45, "45 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 46, "46 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 47, "47 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 48, "48 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 49, "49 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 50, "50 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 51, "51 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 52, "52 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 53, "53 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 54, "54 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 55, "55 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 56, "56 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 57, "57 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 58, "58 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 59, "59 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 60, "60 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 61, "61 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 62, "62 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 63, "63 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 64, "64 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 65, "65 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 66, "66 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 67, "67 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 68, "68 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 69, "69 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 70, "70 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 71, "71 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1220, 72, "72 Hours"));

                // The same five ordinal labels as the group started above, under another group
                // number.
                ControllerParams.ParamValues.Add(new ParamValue(1223, 0, "OFF"));
                ControllerParams.ParamValues.Add(new ParamValue(1223, 1, "Delay"));
                ControllerParams.ParamValues.Add(new ParamValue(1223, 2, "User"));
                ControllerParams.ParamValues.Add(new ParamValue(1223, 3, "Test"));
                ControllerParams.ParamValues.Add(new ParamValue(1223, 4, "GasLimit"));

                // Same 45-entry table as before, where the code equals CMH from 0 to 220 in steps
                // of 5.
                ControllerParams.ParamValues.Add(new ParamValue(1224, 0, "0 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 5, "5 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 10, "10 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 15, "15 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 20, "20 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 25, "25 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 30, "30 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 35, "35 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 40, "40 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 45, "45 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 50, "50 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 55, "55 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 60, "60 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 65, "65 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 70, "70 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 75, "75 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 80, "80 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 85, "85 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 90, "90 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 95, "95 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 100, "100 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 105, "105 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 110, "110 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 115, "115 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 120, "120 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 125, "125 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 130, "130 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 135, "135 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 140, "140 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 145, "145 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 150, "150 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 155, "155 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 160, "160 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 165, "165 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 170, "170 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 175, "175 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 180, "180 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 185, "185 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 190, "190 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 195, "195 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 200, "200 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 205, "205 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 210, "210 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 215, "215 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(1224, 220, "220 CMH"));

                // Same 72-entry table as before, where the code equals hours from 1 to 72.
                ControllerParams.ParamValues.Add(new ParamValue(1225, 1, "1 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 2, "2 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 3, "3 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 4, "4 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 5, "5 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 6, "6 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 7, "7 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 8, "8 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 9, "9 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 10, "10 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 11, "11 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 12, "12 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 13, "13 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 14, "14 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 15, "15 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 16, "16 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 17, "17 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 18, "18 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 19, "19 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 20, "20 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 21, "21 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 22, "22 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 23, "23 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 24, "24 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 25, "25 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 26, "26 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 27, "27 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 28, "28 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 29, "29 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 30, "30 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 31, "31 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 32, "32 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 33, "33 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 34, "34 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 35, "35 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 36, "36 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 37, "37 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 38, "38 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 39, "39 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 40, "40 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 41, "41 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 42, "42 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 43, "43 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 44, "44 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 45, "45 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 46, "46 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 47, "47 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 48, "48 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 49, "49 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 50, "50 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 51, "51 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 52, "52 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 53, "53 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 54, "54 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 55, "55 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 56, "56 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 57, "57 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 58, "58 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 59, "59 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 60, "60 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 61, "61 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 62, "62 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 63, "63 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 64, "64 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 65, "65 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 66, "66 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 67, "67 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 68, "68 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 69, "69 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 70, "70 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 71, "71 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(1225, 72, "72 Hours"));

                // Two unit groups with C/F codes. InitializeDependencies attaches value conditions
                // to both codes of each, so, unlike most two-state groups, which of the two codes
                // is visible can change with a config option.
                ControllerParams.ParamValues.Add(new ParamValue(1228, 0, "C"));
                ControllerParams.ParamValues.Add(new ParamValue(1228, 1, "F"));
                // Second C/F group. Its value conditions point at a different option than those of
                // the group just above.
                ControllerParams.ParamValues.Add(new ParamValue(1229, 0, "C"));
                ControllerParams.ParamValues.Add(new ParamValue(1229, 1, "F"));

                // OFF/ON pair, with no value conditions.
                ControllerParams.ParamValues.Add(new ParamValue(1230, 0, "OFF"));
                ControllerParams.ParamValues.Add(new ParamValue(1230, 1, "ON"));

                // OFF/ON pair, with no value conditions.
                ControllerParams.ParamValues.Add(new ParamValue(1232, 0, "OFF"));
                ControllerParams.ParamValues.Add(new ParamValue(1232, 1, "ON"));

                // Whole-percent codes 0 to 19, where the code equals the percentage.
                ControllerParams.ParamValues.Add(new ParamValue(1233, 0, "0%"));
                ControllerParams.ParamValues.Add(new ParamValue(1233, 1, "1%"));
                ControllerParams.ParamValues.Add(new ParamValue(1233, 2, "2%"));
                ControllerParams.ParamValues.Add(new ParamValue(1233, 3, "3%"));
                ControllerParams.ParamValues.Add(new ParamValue(1233, 4, "4%"));
                ControllerParams.ParamValues.Add(new ParamValue(1233, 5, "5%"));
                ControllerParams.ParamValues.Add(new ParamValue(1233, 6, "6%"));
                ControllerParams.ParamValues.Add(new ParamValue(1233, 7, "7%"));
                ControllerParams.ParamValues.Add(new ParamValue(1233, 8, "8%"));
                ControllerParams.ParamValues.Add(new ParamValue(1233, 9, "9%"));
                ControllerParams.ParamValues.Add(new ParamValue(1233, 10, "10%"));
                ControllerParams.ParamValues.Add(new ParamValue(1233, 11, "11%"));
                ControllerParams.ParamValues.Add(new ParamValue(1233, 12, "12%"));
                ControllerParams.ParamValues.Add(new ParamValue(1233, 13, "13%"));
                ControllerParams.ParamValues.Add(new ParamValue(1233, 14, "14%"));
                ControllerParams.ParamValues.Add(new ParamValue(1233, 15, "15%"));
                ControllerParams.ParamValues.Add(new ParamValue(1233, 16, "16%"));
                ControllerParams.ParamValues.Add(new ParamValue(1233, 17, "17%"));
                ControllerParams.ParamValues.Add(new ParamValue(1233, 18, "18%"));
                ControllerParams.ParamValues.Add(new ParamValue(1233, 19, "19%"));

                // Whole-percent codes 2 to 21. Codes 0 and 1 are absent, so this range is shifted
                // two codes above the previous one.
                ControllerParams.ParamValues.Add(new ParamValue(1234, 2, "2%"));
                ControllerParams.ParamValues.Add(new ParamValue(1234, 3, "3%"));
                ControllerParams.ParamValues.Add(new ParamValue(1234, 4, "4%"));
                ControllerParams.ParamValues.Add(new ParamValue(1234, 5, "5%"));
                ControllerParams.ParamValues.Add(new ParamValue(1234, 6, "6%"));
                ControllerParams.ParamValues.Add(new ParamValue(1234, 7, "7%"));
                ControllerParams.ParamValues.Add(new ParamValue(1234, 8, "8%"));
                ControllerParams.ParamValues.Add(new ParamValue(1234, 9, "9%"));
                ControllerParams.ParamValues.Add(new ParamValue(1234, 10, "10%"));
                ControllerParams.ParamValues.Add(new ParamValue(1234, 11, "11%"));
                ControllerParams.ParamValues.Add(new ParamValue(1234, 12, "12%"));
                ControllerParams.ParamValues.Add(new ParamValue(1234, 13, "13%"));
                ControllerParams.ParamValues.Add(new ParamValue(1234, 14, "14%"));
                ControllerParams.ParamValues.Add(new ParamValue(1234, 15, "15%"));
                ControllerParams.ParamValues.Add(new ParamValue(1234, 16, "16%"));
                ControllerParams.ParamValues.Add(new ParamValue(1234, 17, "17%"));
                ControllerParams.ParamValues.Add(new ParamValue(1234, 18, "18%"));
                ControllerParams.ParamValues.Add(new ParamValue(1234, 19, "19%"));
                ControllerParams.ParamValues.Add(new ParamValue(1234, 20, "20%"));
                ControllerParams.ParamValues.Add(new ParamValue(1234, 21, "21%"));
                // A three-way choice for the next two groups. A revision above 6321 always takes
                // the first branch. Exactly 6321 takes the second branch only when
                // AppSettings.ControllerVersion is above 9600. Everything else takes the last
                // branch. For example, revision 6400 or revision 6321 with version 9601 gives
                // tenths of a percent, while revision 6321 with version 9600, or revision 6000,
                // gives whole percents. The first two branches add identical entries.
                if (CommonData.DatacorderSoftwareRev > 6321)
                {
                    // Here the send code is ten times the percentage: code 10 is "1.0%" and code
                    // 35 is "3.5%". From 1.0% to 3.0% the steps are 0.2%, a code step of 2. From
                    // 3.0% to 19.0% the steps are 0.5%, a code step of 5. Code 190 is the highest,
                    // and codes such as 11 or 31 have no label.
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 10, "1.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 12, "1.2%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 14, "1.4%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 16, "1.6%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 18, "1.8%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 20, "2.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 22, "2.2%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 24, "2.4%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 26, "2.6%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 28, "2.8%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 30, "3.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 35, "3.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 40, "4.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 45, "4.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 50, "5.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 55, "5.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 60, "6.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 65, "6.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 70, "7.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 75, "7.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 80, "8.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 85, "8.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 90, "9.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 95, "9.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 100, "10.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 105, "10.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 110, "11.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 115, "11.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 120, "12.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 125, "12.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 130, "13.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 135, "13.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 140, "14.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 145, "14.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 150, "15.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 155, "15.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 160, "16.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 165, "16.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 170, "17.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 175, "17.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 180, "18.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 185, "18.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 190, "19.0%"));

                    // The same ten-times encoding, ending at code 170 (17.0%) instead of 190.
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 10, "1.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 12, "1.2%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 14, "1.4%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 16, "1.6%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 18, "1.8%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 20, "2.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 22, "2.2%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 24, "2.4%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 26, "2.6%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 28, "2.8%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 30, "3.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 35, "3.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 40, "4.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 45, "4.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 50, "5.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 55, "5.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 60, "6.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 65, "6.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 70, "7.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 75, "7.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 80, "8.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 85, "8.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 90, "9.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 95, "9.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 100, "10.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 105, "10.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 110, "11.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 115, "11.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 120, "12.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 125, "12.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 130, "13.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 135, "13.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 140, "14.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 145, "14.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 150, "15.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 155, "15.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 160, "16.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 165, "16.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 170, "17.0%"));

                }
                else if (CommonData.DatacorderSoftwareRev == 6321 && AppSettings.ControllerVersion > 9600)
                {
                    // The same entries as the first branch, with the send code equal to ten times
                    // the percentage. Only the condition that selects them differs, so a label
                    // change must be made in both branches to stay consistent.
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 10, "1.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 12, "1.2%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 14, "1.4%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 16, "1.6%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 18, "1.8%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 20, "2.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 22, "2.2%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 24, "2.4%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 26, "2.6%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 28, "2.8%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 30, "3.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 35, "3.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 40, "4.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 45, "4.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 50, "5.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 55, "5.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 60, "6.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 65, "6.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 70, "7.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 75, "7.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 80, "8.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 85, "8.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 90, "9.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 95, "9.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 100, "10.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 105, "10.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 110, "11.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 115, "11.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 120, "12.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 125, "12.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 130, "13.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 135, "13.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 140, "14.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 145, "14.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 150, "15.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 155, "15.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 160, "16.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 165, "16.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 170, "17.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 175, "17.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 180, "18.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 185, "18.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 190, "19.0%"));

                    // Same tenths table as the first branch's second group, up to code 170.
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 10, "1.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 12, "1.2%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 14, "1.4%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 16, "1.6%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 18, "1.8%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 20, "2.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 22, "2.2%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 24, "2.4%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 26, "2.6%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 28, "2.8%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 30, "3.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 35, "3.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 40, "4.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 45, "4.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 50, "5.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 55, "5.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 60, "6.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 65, "6.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 70, "7.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 75, "7.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 80, "8.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 85, "8.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 90, "9.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 95, "9.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 100, "10.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 105, "10.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 110, "11.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 115, "11.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 120, "12.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 125, "12.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 130, "13.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 135, "13.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 140, "14.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 145, "14.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 150, "15.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 155, "15.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 160, "16.0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 165, "16.5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 170, "17.0%"));
                }
                else
                {
                    // Whole-percent encoding, where the code equals the percentage from 0 to 19.
                    // Code 10 means "10%" here but "1.0%" in the branches above. The revision
                    // checked above therefore decides how one and the same read value is labelled.
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 0, "0%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 1, "1%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 2, "2%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 3, "3%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 4, "4%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 5, "5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 6, "6%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 7, "7%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 8, "8%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 9, "9%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 10, "10%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 11, "11%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 12, "12%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 13, "13%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 14, "14%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 15, "15%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 16, "16%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 17, "17%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 18, "18%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1235, 19, "19%"));

                    // Whole percent from 2 to 21, the same layout as the whole-percent group added
                    // before the revision test.
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 2, "2%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 3, "3%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 4, "4%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 5, "5%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 6, "6%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 7, "7%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 8, "8%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 9, "9%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 10, "10%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 11, "11%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 12, "12%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 13, "13%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 14, "14%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 15, "15%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 16, "16%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 17, "17%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 18, "18%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 19, "19%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 20, "20%"));
                    ControllerParams.ParamValues.Add(new ParamValue(1236, 21, "21%"));


                }

                // A three-way unit selection, codes 0 to 2.
                ControllerParams.ParamValues.Add(new ParamValue(2414, 0, "BOTH"));
                ControllerParams.ParamValues.Add(new ParamValue(2414, 1, "CFM"));
                ControllerParams.ParamValues.Add(new ParamValue(2414, 2, "CMH"));
                // OFF and one other label, codes 0 and 1.
                ControllerParams.ParamValues.Add(new ParamValue(2419, 0, "OFF"));
                ControllerParams.ParamValues.Add(new ParamValue(2419, 1, "durIA"));

                // Same two codes as the group just above, under another number.
                ControllerParams.ParamValues.Add(new ParamValue(2420, 0, "OFF"));
                ControllerParams.ParamValues.Add(new ParamValue(2420, 1, "durIA"));

                // C600 Added as part of 5k
                ControllerParams.ParamValues.Add(new ParamValue(4977, 0, "3 Hours"));
                // Repeats the hour-and-mode group under a new number. Codes 0 to 8 match the
                // earlier group except that there is no code 10 "2 Hours" entry here.
                // InitializeDependencies copies that group's value conditions onto these codes.
                ControllerParams.ParamValues.Add(new ParamValue(4977, 1, "6 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(4977, 2, "9 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(4977, 3, "12 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(4977, 4, "24 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(4977, 5, "OFF"));
                ControllerParams.ParamValues.Add(new ParamValue(4977, 6, "AUTO"));
                ControllerParams.ParamValues.Add(new ParamValue(4977, 7, "PuLS"));
                // Code 8, the last code of this group. It has a single value condition later.
                ControllerParams.ParamValues.Add(new ParamValue(4977, 8, "AUTO2"));
                // C/F pair. InitializeDependencies attaches value conditions to both codes, as for
                // the earlier unit groups.
                ControllerParams.ParamValues.Add(new ParamValue(4978, 0, "C"));
                ControllerParams.ParamValues.Add(new ParamValue(4978, 1, "F"));
                // Only two codes here, and "Evap Fan Only" is code 0, while in the earlier
                // four-code groups it is code 2. A raw value has to be read against this group's
                // own codes.
                ControllerParams.ParamValues.Add(new ParamValue(4979, 0, "Evap Fan Only"));
                ControllerParams.ParamValues.Add(new ParamValue(4979, 1, "Full System Shutdown"));
                // Both scales with sign, step 0.5 C / 0.9 F per code, codes 0 to 3.
                ControllerParams.ParamValues.Add(new ParamValue(4980, 0, "+/- .5C/0.9F"));
                ControllerParams.ParamValues.Add(new ParamValue(4980, 1, "+/- 1C/1.8F"));
                ControllerParams.ParamValues.Add(new ParamValue(4980, 2, "+/- 1.5C/2.7F"));
                ControllerParams.ParamValues.Add(new ParamValue(4980, 3, "+/- 2.0C/3.6F"));
                // Eight codes, code n for 3×n seconds.
                ControllerParams.ParamValues.Add(new ParamValue(4981, 0, "0 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(4981, 1, "3 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(4981, 2, "6 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(4981, 3, "9 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(4981, 4, "12 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(4981, 5, "15 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(4981, 6, "18 Secs"));
                ControllerParams.ParamValues.Add(new ParamValue(4981, 7, "21 Secs"));
                // Seven amp codes, where codes 5 and 6 are off the +2 A sequence and are the only
                // ones given value conditions later.
                ControllerParams.ParamValues.Add(new ParamValue(4982, 0, "15/30 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(4982, 1, "17/34 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(4982, 2, "19/38 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(4982, 3, "21/42 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(4982, 4, "23/46 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(4982, 5, "13.5/27 Amps"));
                ControllerParams.ParamValues.Add(new ParamValue(4982, 6, "18/36 Amps"));
                // Same OFF/test/percentage/test layout as the earlier percentage groups.
                ControllerParams.ParamValues.Add(new ParamValue(4983, 0, "OFF"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, 1, "tESt"));
                // Code equals percentage, from 65 to 95. Each code gets two value conditions
                // later.
                ControllerParams.ParamValues.Add(new ParamValue(4983, 65, "65%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, 66, "66%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, 67, "67%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, 68, "68%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, 69, "69%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, 70, "70%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, 71, "71%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, 72, "72%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, 73, "73%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, 74, "74%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, 75, "75%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, 76, "76%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, 77, "77%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, 78, "78%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, 79, "79%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, 80, "80%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, 81, "81%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, 82, "82%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, 83, "83%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, 84, "84%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, 85, "85%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, 86, "86%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, 87, "87%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, 88, "88%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, 89, "89%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, 90, "90%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, 91, "91%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, 92, "92%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, 93, "93%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, 94, "94%"));
                ControllerParams.ParamValues.Add(new ParamValue(4983, 95, "95%"));
                // Test code 101, with one value condition later.
                ControllerParams.ParamValues.Add(new ParamValue(4983, 101, "htESt"));
                // OFF/ON pair. InitializeDependencies makes this group number depend on one option
                // taking setting 1, 2 or 3.
                ControllerParams.ParamValues.Add(new ParamValue(4984, 0, "OFF"));
                ControllerParams.ParamValues.Add(new ParamValue(4984, 1, "ON"));
                // Two labelled codes.
                ControllerParams.ParamValues.Add(new ParamValue(4985, 0, "NOR"));
                ControllerParams.ParamValues.Add(new ParamValue(4985, 1, "BULB"));
                // Three ordinal codes, 0 to 2.
                ControllerParams.ParamValues.Add(new ParamValue(4986, 0, "ALT"));
                ControllerParams.ParamValues.Add(new ParamValue(4986, 1, "LOW"));
                ControllerParams.ParamValues.Add(new ParamValue(4986, 2, "HIGH"));


                // The same five ordinal labels again, under another number.
                ControllerParams.ParamValues.Add(new ParamValue(5029, 0, "OFF"));
                ControllerParams.ParamValues.Add(new ParamValue(5029, 1, "Delay"));
                ControllerParams.ParamValues.Add(new ParamValue(5029, 2, "User"));
                ControllerParams.ParamValues.Add(new ParamValue(5029, 3, "Test"));
                ControllerParams.ParamValues.Add(new ParamValue(5029, 4, "GasLimit"));

                // Same 45-entry CMH table, where the code equals flow from 0 to 220 in steps of 5.
                ControllerParams.ParamValues.Add(new ParamValue(5030, 0, "0 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 5, "5 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 10, "10 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 15, "15 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 20, "20 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 25, "25 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 30, "30 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 35, "35 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 40, "40 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 45, "45 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 50, "50 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 55, "55 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 60, "60 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 65, "65 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 70, "70 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 75, "75 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 80, "80 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 85, "85 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 90, "90 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 95, "95 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 100, "100 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 105, "105 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 110, "110 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 115, "115 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 120, "120 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 125, "125 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 130, "130 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 135, "135 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 140, "140 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 145, "145 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 150, "150 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 155, "155 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 160, "160 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 165, "165 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 170, "170 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 175, "175 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 180, "180 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 185, "185 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 190, "190 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 195, "195 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 200, "200 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 205, "205 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 210, "210 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 215, "215 CMH"));
                ControllerParams.ParamValues.Add(new ParamValue(5030, 220, "220 CMH"));

                // Same 72-entry hour table, where the code equals hours from 1 to 72.
                ControllerParams.ParamValues.Add(new ParamValue(5031, 1, "1 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 2, "2 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 3, "3 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 4, "4 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 5, "5 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 6, "6 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 7, "7 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 8, "8 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 9, "9 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 10, "10 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 11, "11 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 12, "12 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 13, "13 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 14, "14 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 15, "15 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 16, "16 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 17, "17 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 18, "18 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 19, "19 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 20, "20 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 21, "21 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 22, "22 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 23, "23 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 24, "24 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 25, "25 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 26, "26 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 27, "27 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 28, "28 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 29, "29 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 30, "30 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 31, "31 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 32, "32 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 33, "33 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 34, "34 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 35, "35 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 36, "36 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 37, "37 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 38, "38 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 39, "39 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 40, "40 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 41, "41 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 42, "42 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 43, "43 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 44, "44 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 45, "45 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 46, "46 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 47, "47 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 48, "48 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 49, "49 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 50, "50 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 51, "51 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 52, "52 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 53, "53 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 54, "54 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 55, "55 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 56, "56 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 57, "57 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 58, "58 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 59, "59 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 60, "60 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 61, "61 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 62, "62 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 63, "63 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 64, "64 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 65, "65 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 66, "66 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 67, "67 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 68, "68 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 69, "69 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 70, "70 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 71, "71 Hours"));
                ControllerParams.ParamValues.Add(new ParamValue(5031, 72, "72 Hours"));

                // Whole-percent codes 0 to 19. These are not affected by the revision test above,
                // so they stay whole percents at every revision.
                ControllerParams.ParamValues.Add(new ParamValue(5034, 0, "0%"));
                ControllerParams.ParamValues.Add(new ParamValue(5034, 1, "1%"));
                ControllerParams.ParamValues.Add(new ParamValue(5034, 2, "2%"));
                ControllerParams.ParamValues.Add(new ParamValue(5034, 3, "3%"));
                ControllerParams.ParamValues.Add(new ParamValue(5034, 4, "4%"));
                ControllerParams.ParamValues.Add(new ParamValue(5034, 5, "5%"));
                ControllerParams.ParamValues.Add(new ParamValue(5034, 6, "6%"));
                ControllerParams.ParamValues.Add(new ParamValue(5034, 7, "7%"));
                ControllerParams.ParamValues.Add(new ParamValue(5034, 8, "8%"));
                ControllerParams.ParamValues.Add(new ParamValue(5034, 9, "9%"));
                ControllerParams.ParamValues.Add(new ParamValue(5034, 10, "10%"));
                ControllerParams.ParamValues.Add(new ParamValue(5034, 11, "11%"));
                ControllerParams.ParamValues.Add(new ParamValue(5034, 12, "12%"));
                ControllerParams.ParamValues.Add(new ParamValue(5034, 13, "13%"));
                ControllerParams.ParamValues.Add(new ParamValue(5034, 14, "14%"));
                ControllerParams.ParamValues.Add(new ParamValue(5034, 15, "15%"));
                ControllerParams.ParamValues.Add(new ParamValue(5034, 16, "16%"));
                ControllerParams.ParamValues.Add(new ParamValue(5034, 17, "17%"));
                ControllerParams.ParamValues.Add(new ParamValue(5034, 18, "18%"));
                ControllerParams.ParamValues.Add(new ParamValue(5034, 19, "19%"));

                // Whole-percent codes 2 to 21, likewise fixed regardless of revision.
                ControllerParams.ParamValues.Add(new ParamValue(5035, 2, "2%"));
                ControllerParams.ParamValues.Add(new ParamValue(5035, 3, "3%"));
                ControllerParams.ParamValues.Add(new ParamValue(5035, 4, "4%"));
                ControllerParams.ParamValues.Add(new ParamValue(5035, 5, "5%"));
                ControllerParams.ParamValues.Add(new ParamValue(5035, 6, "6%"));
                ControllerParams.ParamValues.Add(new ParamValue(5035, 7, "7%"));
                ControllerParams.ParamValues.Add(new ParamValue(5035, 8, "8%"));
                ControllerParams.ParamValues.Add(new ParamValue(5035, 9, "9%"));
                ControllerParams.ParamValues.Add(new ParamValue(5035, 10, "10%"));
                ControllerParams.ParamValues.Add(new ParamValue(5035, 11, "11%"));
                ControllerParams.ParamValues.Add(new ParamValue(5035, 12, "12%"));
                ControllerParams.ParamValues.Add(new ParamValue(5035, 13, "13%"));
                ControllerParams.ParamValues.Add(new ParamValue(5035, 14, "14%"));
                ControllerParams.ParamValues.Add(new ParamValue(5035, 15, "15%"));
                ControllerParams.ParamValues.Add(new ParamValue(5035, 16, "16%"));
                ControllerParams.ParamValues.Add(new ParamValue(5035, 17, "17%"));
                ControllerParams.ParamValues.Add(new ParamValue(5035, 18, "18%"));
                ControllerParams.ParamValues.Add(new ParamValue(5035, 19, "19%"));
                ControllerParams.ParamValues.Add(new ParamValue(5035, 20, "20%"));
                ControllerParams.ParamValues.Add(new ParamValue(5035, 21, "21%"));

                // Three-way unit selection, codes 0 to 2.
                ControllerParams.ParamValues.Add(new ParamValue(5171, 0, "BOTH"));
                ControllerParams.ParamValues.Add(new ParamValue(5171, 1, "CFM"));
                ControllerParams.ParamValues.Add(new ParamValue(5171, 2, "CMH"));
                // OFF plus one other label.
                ControllerParams.ParamValues.Add(new ParamValue(5173, 0, "OFF"));
                ControllerParams.ParamValues.Add(new ParamValue(5173, 1, "durIA"));

                // OFF/ON pair. InitializeDependencies makes this group number depend on one option
                // setting.
                ControllerParams.ParamValues.Add(new ParamValue(5298, 0, "OFF"));
                ControllerParams.ParamValues.Add(new ParamValue(5298, 1, "ON"));

                // Builds one ControllerParameter per selected attribute, in the order of
                // ControllerParamAttributes. Read and Write later walk ControlerParameters in this
                // same order. If the constructor never assigned the attribute list, this loop
                // throws, and the catch below rethrows the failure wrapped.
                foreach (MLAttribute attr in
                    ControllerParams.ControllerParamAttributes)
                {
                    // Each parameter gets AttributeAutoNum as its number, the attribute name, the
                    // attribute itself and an empty string. The attribute is kept so that
                    // ResolveDependencies can check its AttributeID.
                    ControllerParameter param = new ControllerParameter
                        (attr.AttributeAutoNum, attr.AttributeName, attr, string.Empty);
                    // Takes the ParamDependencies entries whose AttributeId equals this
                    // attribute's AttributeAutoNum. FindAll returns a new list, so later changes
                    // to ParamDependencies, or its replacement, do not reach the parameter.
                    // InitializeDependencies therefore has to run first. Otherwise these are the
                    // constructor's empty lists, and every parameter passes the dependency check
                    // unconditionally. The system type test repeats the constructor's filter.
                    param.DependentParams = ControllerParams.ParamDependencies.
                    FindAll(item => (item.AttributeId ==
                       attr.AttributeAutoNum)
                       && (attr.SystemType == CommonData.SysType));
                    // Same selection for value dependencies. An empty result makes
                    // ResolveDependencies skip the per-value check for this parameter and leave
                    // its value flags untouched.
                    param.DependentValues = ControllerParams.ValueDependencies.
                    FindAll(item => (item.AttributeId ==
                       attr.AttributeAutoNum)
                       && (attr.SystemType == CommonData.SysType));
                    // Parameters are appended and never removed here, so a repeated call without a
                    // new instance adds a second parameter for every attribute.
                    ControllerParams.ControlerParameters.Add(param);
                }
                // Reached only when every label and parameter was added without an exception.
                MessageLogger.LogMessage("End of InitializeParam..");
            }
            catch (Exception oe)
            {
                // Any failure, whether adding values, building parameters or reading a null list,
                // becomes an OnLineProcessingException that carries the full exception text, code
                // 0 and serial logging. The original exception object is passed on only as that
                // text.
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
            // Marks the start in the log. This method has no try/catch, so an exception here
            // reaches the caller directly.
            MessageLogger.LogMessage("Start of InitializeDependencies..");
            // Replaces the constructor's lists rather than adding to them, so a second call
            // rebuilds both tables from scratch without duplicates. Parameters built by an earlier
            // InitializeParam keep the entries they already copied from the old lists.
            ValueDependencies = new List<ParamValueDependency>();
            ParamDependencies = new List<ParamDependency>();
            #region Parameter Dependency
            // Going by the inline labels, each ParamDependency names the parameter it controls, a
            // config option reference and a setting code. ResolveDependencies shows a parameter
            // when one of its entries finds its option, and that option's selected setting equals
            // the setting code of any entry of the parameter. Two entries for the same parameter
            // and option, as here, make it visible for either setting, 1 or 2.
            ParamDependencies.Add(new ParamDependency(23,/* REHUMEN */
                158 /* REHUM */, 1 /* BENABLED */));
            ParamDependencies.Add(new ParamDependency(23,/* REHUMEN */
                158 /* REHUM */, 2 /* DUALDELAY */));
            // Three parameters share one option and setting, so they appear and disappear
            // together. This happens only when that option's selected code is 1.
            ParamDependencies.Add(new ParamDependency(24, /* RHTYPE */
                164/* Reheat Solid State */, 1 /* Humidifier Installed */));
            ParamDependencies.Add(new ParamDependency(25, /* HUMSYS */
                164/* Reheat Solid State */, 1 /* Humidifier Installed */));
            ParamDependencies.Add(new ParamDependency(26, /* HFLOW */
                164/* Reheat Solid State */, 1 /* Humidifier Installed */));

            #region C300 Parameters
            // The same structure for another set of parameter numbers, each pointing at a
            // different option reference. The sets do not interact, because a parameter only
            // receives entries carrying its own AttributeId.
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
            // The same pattern again, with separate parameter numbers and option references.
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
            // Setting code 0 is compared like any other setting code. The parameter is shown only
            // when the referenced option is in the list with selected code 0. It is hidden when
            // the option has another code, or is missing, because visible is then never set to
            // true.
            ParamDependencies.Add(new ParamDependency(2415,
               720, 0 /* Dependency always visible */));
            #endregion

            #region C600 440 Parameters

            // Entry for parameter 5298. An identical entry is added again further down. The
            // duplicate does not change the result, because ResolveDependencies only asks whether
            // any entry matches.
            ParamDependencies.Add(new ParamDependency(5298, /* EXTENDED Humidity */
               1039/* DUCT TEMP */, 2 /* Duct Sensor is Enabled */));


            // Parameters 1218 to 1221 each get settings 1 and 2 of the same option. Example: with
            // that option's code at 2, the first entry finds the option, the search over all
            // entries matches the second one, visible becomes true, and the loop breaks. With the
            // code at 0 or 3, both entries fail and the parameter is hidden.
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

            // A single entry with setting 3, so this parameter is visible only while its option's
            // code is exactly 3.
            ParamDependencies.Add(new ParamDependency(1222,
               390, 3));


            // Parameters 1223 to 1226 repeat the settings 1-and-2 pattern with a different option,
            // so their visibility is independent of the group above.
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


            // A single setting-3 entry on yet another option.
            ParamDependencies.Add(new ParamDependency(1227,
             385, 3));



            // Three entries with settings 1, 2 and 3 on one option. The parameter is hidden only
            // when the option's code is 0, outside 1–3, or the option is missing.
            ParamDependencies.Add(new ParamDependency(1230,
              390, 1));
            ParamDependencies.Add(new ParamDependency(1230,
               390, 2));
            ParamDependencies.Add(new ParamDependency(1230,
               390, 3));



            // The same three-setting pattern on another option. This option is also used by the
            // single setting-3 entry above, so at code 3 both parameters are shown.
            ParamDependencies.Add(new ParamDependency(1232,
               385, 1));
            ParamDependencies.Add(new ParamDependency(1232,
               385, 2));
            ParamDependencies.Add(new ParamDependency(1232,
               385, 3));

            // Another setting-0 entry. As above, the parameter is shown only while the referenced
            // option is present with code 0.
            ParamDependencies.Add(new ParamDependency(2416,
             721, 0 /* Dependency always visible */));
            #endregion

            // Identical to the earlier entry for 5298. Both copies are copied into that
            // parameter's DependentParams, and the match result is the same as with one.
            ParamDependencies.Add(new ParamDependency(5298, /* EXTENDED Humidity */
               1039/* DUCT TEMP */, 2 /* Duct Sensor is Enabled */));

            #region C602 420 Parameter Dependecny

            // Three entries with settings 1, 2 and 3 on one option. The earlier parameters that
            // use the same option reference list only settings 1 and 2, so at code 3 only this
            // parameter is shown.
            ParamDependencies.Add(new ParamDependency(4984,/* REHUMEN */
               356 /* REHUM */, 1  /* BENABLED */));
            ParamDependencies.Add(new ParamDependency(4984,/* REHUMEN */
               356 /* REHUM */, 2 /* DUALDELAY */));
            ParamDependencies.Add(new ParamDependency(4984,/* REHUMEN */
              356 /* REHUM */, 3));
            // Parameters 4985 to 4987 all need the same option at setting 1, so they are shown or
            // hidden together.
            ParamDependencies.Add(new ParamDependency(4985, /* RHTYPE */
               363 /* Reheat Solid State */, 1 /* Humidifier Installed */));
            ParamDependencies.Add(new ParamDependency(4986, /* HUMSYS */
               363/* Reheat Solid State */, 1 /* Humidifier Installed */));
            ParamDependencies.Add(new ParamDependency(4987, /* HFLOW */
               363/* Reheat Solid State */, 1 /* Humidifier Installed */));


            // Parameters 5029 to 5032 each get settings 1 and 2 of one option, the same pattern as
            // 1223 to 1226 and the same option reference.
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

            // A single setting-3 entry, visible only at that code.
            ParamDependencies.Add(new ParamDependency(5033,
               385, 3));


            // Another setting-0 entry, shown only while its option is present with code 0.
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
            // Going by the inline labels, each ParamValueDependency names a parameter, one of its
            // send codes, a config option and a setting. ResolveDependencies hides a value that
            // has entries unless one entry's option is present with exactly that setting. Here
            // every percentage code needs the same option at setting 0. Code 101 has no entry and
            // stays visible whatever the options say.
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
            // In this group, codes 0 to 4 all need the same option at setting 0, so they appear
            // and disappear together.
            ValueDependencies.Add(new ParamValueDependency(123,/* Dwltm */
                1 /* 6 Hours */, 394, 0));
            ValueDependencies.Add(new ParamValueDependency(123,/* Dwltm */
                2 /* 9 Hours */, 394, 0));
            ValueDependencies.Add(new ParamValueDependency(123,/* Dwltm */
                3 /* 12 Hours */, 394, 0));
            ValueDependencies.Add(new ParamValueDependency(123,/* Dwltm */
                4 /* 24 Hours */, 394, 0));
            // Code 5 depends on a different option at setting 1. It can therefore be shown while
            // codes 0 to 4 are hidden, or the reverse.
            ValueDependencies.Add(new ParamValueDependency(123,/* Dwltm */
                5 /* OFF */, 103, 1));

            // Code 6 has two entries, for settings 0 and 1 of one option. With the option at 1,
            // the first entry fails, the second matches, the loop breaks and the value is shown.
            // With the option at 2, both fail and it is hidden.
            ValueDependencies.Add(new ParamValueDependency(123,/* Dwltm */
                6 /* AUTO */, 394, 0));
            ValueDependencies.Add(new ParamValueDependency(123,/* Dwltm */
                6 /* AUTO */, 394, 1));


            // Code 7 has one entry, which needs its option at setting 0.
            ValueDependencies.Add(new ParamValueDependency(123,/* Dwltm */
                7 /* PULSE */, 720, 0));

            // Only codes 5 and 6 of this group carry conditions, both needing the same option at
            // 1. Codes 0 to 4 have no entries and stay visible.
            ValueDependencies.Add(new ParamValueDependency(128,
                5 /* 13.5/27 Amps */, 132, 1));
            ValueDependencies.Add(new ParamValueDependency(128,
                6 /* 18/36 Amps */, 132, 1));


            // Dependecny for Cooling PID Values for manual opera Ventilation only
            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                0 /* 0% */, 96 /* OPMODE */, 0/* Ventilation only */));
            // Each code of this group has two entries on two different options, and either match
            // shows it. Example: with the first option at 3 and the second at 1, the first entry
            // fails, the second matches, and the value is shown.
            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                0 /* 0% */, 128 /* OPMODE */, 1/* Manual Cycle */));

            // Code 1 gets the same pair of conditions as code 0.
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

            // Code 101 needs only the second option at 1. With both options at 0, codes 0 to 95
            // are shown through their first entries, but 101 is hidden.
            ValueDependencies.Add(new ParamValueDependency(129, /* CNON */
                101 /* hum test */, 128 /* OPMODE */, 1/* Manual Cycle */));
            #endregion

            #region C600 Params
            // Dependency of Auto Defrost Start Time and Om on Enable Auto Fresh
            ValueDependencies.Add(new ParamValueDependency(190,/* Dwltm */
                0 /* 3 Hours */, 395 /* PFS1 */, 0 /* AUTO FRESH DISABLED */));
            // Codes 1 to 4 of this group need one option at setting 0, the same condition as code
            // 0 just above.
            ValueDependencies.Add(new ParamValueDependency(190,/* Dwltm */
                1 /* 6 Hours */, 395 /* PFS1 */, 0 /* AUTO FRESH DISABLED */));
            ValueDependencies.Add(new ParamValueDependency(190,/* Dwltm */
                2 /* 9 Hours */, 395 /* PFS1 */, 0 /* AUTO FRESH DISABLED */));
            ValueDependencies.Add(new ParamValueDependency(190,/* Dwltm */
                3 /* 12 Hours */, 395 /* PFS1 */, 0 /* AUTO FRESH DISABLED */));
            ValueDependencies.Add(new ParamValueDependency(190,/* Dwltm */
                4 /* 24 Hours */, 395 /* PFS1 */, 0 /* AUTO FRESH DISABLED */));
            // Code 5 needs a different option at setting 1.
            ValueDependencies.Add(new ParamValueDependency(190,/* Dwltm */
                5 /* OFF */, 345 /* PFS1 */, 1 /* AUTO FRESH ENABLED */));
            // Code 6 has two entries, for settings 0 and 1 of one option, so it is shown at either
            // code and hidden at any other.
            ValueDependencies.Add(new ParamValueDependency(190,/* Dwltm */
                6 /* AUTO */, 395 /* PFS1 */, 0 /* AUTO FRESH DISABLED */));
            ValueDependencies.Add(new ParamValueDependency(190,/* Dwltm */
                6 /* AUTO */, 395 /* PFS1 */, 1 /* AUTO FRESH ENABLED */));
            // Code 7 needs its own option at setting 0.
            ValueDependencies.Add(new ParamValueDependency(190,/* Dwltm */
                7 /* PULSE */, 721, 0));


            // Code 8 needs yet another option at setting 1. Its one entry decides alone.
            ValueDependencies.Add(new ParamValueDependency(190,/* Dwltm */
                8 /* AUTO2 */, 1040 /* PFS2 */, 1 /* MODBUS ENABLED */));

            // Only codes 5 and 6 carry conditions, both the same option at 1, as in the earlier
            // amp groups.
            ValueDependencies.Add(new ParamValueDependency(195,
                5 /* 13.5/27 Amps */, 377, 1));
            ValueDependencies.Add(new ParamValueDependency(195,
                6 /* 18/36 Amps */, 377, 1));


            // Dependecny for Cooling PID Values for manual opera Ventilation only
            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                0 /* 0% */, 338 /* OPMODE */, 0/* Ventilation only */));
            // Each code of this group has two entries on two different options, and one match is
            // enough, as in the earlier percentage group.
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

            // Code 101 depends only on the second option at 1. It is hidden when that option has
            // any other code, even if the first option is at 0.
            ValueDependencies.Add(new ParamValueDependency(196, /* CNON */
                101 /* hum test */, 370 /* OPMODE */, 1/* Manual Cycle */));

            // Value 0 of this unit group gets entries for settings 0 and 2, and value 1, below,
            // gets settings 0 and 1. With the option at 0, both are shown. At 2, only value 0 is
            // shown. At 1, only value 1 is shown.
            ValueDependencies.Add(new ParamValueDependency(1228,
                0 /* C */, 383 /* HSPR */, 0/* Unoccupied */));

            ValueDependencies.Add(new ParamValueDependency(1228,
                0 /* C */, 383 /* HSPR */, 2/* Occupied */));


            // Entries for value 1, for settings 0 and 1.
            ValueDependencies.Add(new ParamValueDependency(1228,
                1 /* F */, 383 /* HSPR */, 0/* Unoccupied */));

            ValueDependencies.Add(new ParamValueDependency(1228,
                1 /* F */, 383 /* HSPR */, 1/* Occupied */));


            // The same settings pattern as the group just above, for the second unit group and
            // another option: value 0 at 0 or 2, value 1 at 0 or 1.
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

            // Mirrors the conditions of the earlier hour-and-mode group for codes 0 to 8, with the
            // same option references, so both groups react the same way to the same options.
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
            // Code 5 needs a different option at setting 1, as in the mirrored group.
            ValueDependencies.Add(new ParamValueDependency(4977,/* Dwltm */
                5 /* OFF */, 345 /* PCS1 */, 1 /* AUTO FRESH ENABLED */));
            ValueDependencies.Add(new ParamValueDependency(4977,/* Dwltm */
                6 /* AUTO */, 395 /* PCS1 */, 0 /* AUTO FRESH DISABLED */));
            ValueDependencies.Add(new ParamValueDependency(4977,/* Dwltm */
                6 /* AUTO */, 395 /* PCS1 */, 1 /* AUTO FRESH ENABLED */));
            ValueDependencies.Add(new ParamValueDependency(4977,/* Dwltm */
                7 /* PULSE */, 721, 0));


            // Code 8 has a single entry, which needs its option at setting 1.
            ValueDependencies.Add(new ParamValueDependency(4977,/* Dwltm */
                8 /* AUTO2 */, 1040 /* PCS2 */, 1 /* MODBUS ENABLED */));

            // The same pattern as the second unit group above, on the same option: value 0 at
            // settings 0 or 2, value 1 at 0 or 1.
            ValueDependencies.Add(new ParamValueDependency(4978,
              0 /* C */, 384, 0/* Unoccupied */));

            ValueDependencies.Add(new ParamValueDependency(4978,
                0 /* C */, 384, 2/* Occupied */));


            ValueDependencies.Add(new ParamValueDependency(4978,
                1 /* F */, 384, 0/* Unoccupied */));

            ValueDependencies.Add(new ParamValueDependency(4978,
                1 /* F */, 384, 1/* Occupied */));



            // Only codes 5 and 6 carry conditions, both needing the same option at 1.
            ValueDependencies.Add(new ParamValueDependency(4982,
                5 /* 13.5/27 Amps */, 377 /* PCS4 */, 1));
            ValueDependencies.Add(new ParamValueDependency(4982,
                6 /* 18/36 Amps */, 377 /* PCS4 */, 1));


            // Dependecny for Cooling PID Values for manual opera Ventilation only
            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                0 /* 0% */, 338 /* OPMODE */, 0/* Ventilation only */));
            // Each code has two entries on two options, and one match shows it, as in the earlier
            // percentage groups.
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

            // Code 101 depends only on the second option at 1.
            ValueDependencies.Add(new ParamValueDependency(4983, /* CNON */
                101 /* hum test */, 370 /* OPMODE */, 1/* Manual Cycle */));
            #endregion
            // Reached only if every entry was added, because nothing here catches exceptions.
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
           
            // Sets the status message before any reads. The method has no try/catch, so a failure
            // in a parameter read, the model read or the dependency resolution propagates to the
            // caller, and this message is still set.
            CommonData.CommunicationMessage =
                   Common.Resources.MessageResource.Status_RetrievingData;
            // Reads every parameter in ControlerParameters order and logs its name and display
            // text. Parameters hidden by the previous Read are read too, because visibility is
            // recomputed only at the end of this method.
            foreach (ControllerParameter param in
                ControllerParams.ControlerParameters)
            {
                param.Read();
                MessageLogger.LogMessage(string.Format("{0} : {1}",
                    param.ParamName, param.DisplayText));
            }
           
            // pwrUpCfg is passed by reference and then ignored. Only the returned option list is
            // kept.
            ControllerConfigurationModel pwrUpCfg = null;
            // The returned list replaces ControlerConfigOptions completely. This must happen
            // before ResolveDependencies, since the dependency checks and both option helpers
            // search this list. With an empty list, every parameter that has dependency entries
            // ends hidden.
            ControllerParams.ControlerConfigOptions =
                   this.cfgData.ReadCurrentModel(ref pwrUpCfg );
            // Resolution runs last, after both the parameter values and the options are current.
            this.ResolveDependencies();
           
        }

        /// <summary>
        /// Method to find if AUF Mode is Enabled.
        /// </summary>
        /// <returns>True if on options 44 or 47 is on or else returns false</returns>
        private bool IsAutoFreshEnabled()
        {
            // Both flags start false, so a missing option counts as disabled.
            bool autofreshConfigEnabled = false;
            bool autofreshFaultEnabled = false;

            ConfigOption prevAF = null;
            ConfigOption prevAFFault = null;

            // Finds the options by OptionID 44 and 47, not by the OptionRefNumber that
            // ResolveDependencies uses. Find returns the first match, or null.
            prevAF = ControllerParams.ControlerConfigOptions.Find(item => item.OptionID == 44);
            prevAFFault = ControllerParams.ControlerConfigOptions.Find(item => item.OptionID == 47);
            if (prevAF != null)
            {
                // Any nonzero setting code counts as enabled, not just 1.
                autofreshConfigEnabled = prevAF.SelectedSetting.SettingCode != 0;
            }

            if (prevAFFault != null)
            {
                autofreshFaultEnabled = prevAFFault.SelectedSetting.SettingCode != 0;
            }

            // Either option is enough. Example: with option 44 at 0 and option 47 at 2, the result
            // is true. With both at 0, or both missing, it is false.
            return autofreshConfigEnabled || autofreshFaultEnabled;

        }

        /// <summary>
        /// Method to find if the TXV boost circuit is in.
        /// </summary>
        /// <returns>True if option 56 is set to 1 or else returns false</returns>
        private bool IsTXVBoostCircuitIn()
        {
            // Starts false, so a missing option means the circuit is treated as out.
            bool isTXVBoostCircuitIn = false;
            ConfigOption TXVBoostCircuitIn = null;


            // Looks up OptionID 56 in the option list loaded by the last Read.
            TXVBoostCircuitIn = ControllerParams.ControlerConfigOptions.Find(item => item.OptionID == 56);
            if (TXVBoostCircuitIn != null)
            {
                // Only code exactly 1 counts. Code 2 or 0 gives false, unlike the nonzero test in
                // IsAutoFreshEnabled.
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
            // configOptionNo and option carry values between inner iterations. Both are reset at
            // the start of each parameter.
            int configOptionNo = 0;
            ConfigOption option = null;
            bool visible = false;
            bool bIsOptionVisible = false;
            // Both option checks are computed once, before the loop, because they depend only on
            // ControlerConfigOptions, which this method does not change.
            bool isAutoFreshEnabled = this.IsAutoFreshEnabled();
            bool isTXVBoostCircuitIn = this.IsTXVBoostCircuitIn();


            foreach (ControllerParameter controlerParam in
                ControllerParams.ControlerParameters)
            {
                // IsVisible starts true for every parameter and can then only be narrowed. The
                // attribute checks below may set it false, and the final AND with visible can only
                // keep it or clear it.
                controlerParam.IsVisible = true;
                configOptionNo = -1;
                option = null;
                // A parameter with no dependency entries passes the dependency check
                // unconditionally.
                if (controlerParam.DependentParams.Count == 0)
                    visible = true;
                else
                {
                    // With entries present, the parameter is hidden unless some entry leads to a
                    // match.
                    visible = false;
                    foreach (ParamDependency pd in
                        controlerParam.DependentParams)
                    {
                        // A negative option number skips the lookup. The check below then reuses
                        // the option found for the previous entry, or null if this is the first
                        // one.
                        configOptionNo = pd.EnablingConfigOption;
                        if (configOptionNo >= 0)
                        {
                            option = ControllerParams.ControlerConfigOptions.Find(item =>
                            item.OptionRefNumber == configOptionNo);
                        }
                        // The selected code is compared with the settings of all of this
                        // parameter's entries, not only pd's, so entries on one option act as an
                        // OR over their settings. Example: entries (A,1) and (A,2) with A at 2
                        // give a match on the first pass. If A is missing, option stays null and
                        // the parameter is hidden.
                        if (option != null)
                            visible = controlerParam.DependentParams.Find(item =>
                          item.EnablingConfigOptionSetting ==
                              option.SelectedSetting.SettingCode) != null;
                        // Stops at the first match, so the order of entries only affects how many
                        // lookups are made, not the result.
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
                    // Runs only when the parameter has value dependencies and a current controller
                    // value. Otherwise the else branch runs, and no value flag is changed.
                    foreach (ParamValue val in controlerParam.Values)
                    {
                        // Reset for each value. valDepExists separates a value with no entries,
                        // which is kept visible, from one whose entries all failed, which is
                        // hidden.
                        bool valDepExists = false;
                        bIsOptionVisible = false;
                        // FindAll selects the entries for this value's send code. The check inside
                        // repeats that comparison after Convert.ToInt32.
                        foreach (ParamValueDependency valueDependency in
                            controlerParam.DependentValues.FindAll(item =>
                            item.SendValue == val.SendValue))
                        {
                            if (valueDependency.SendValue ==
                                 Convert.ToInt32(val.SendValue))
                            {
                                valDepExists = true;
                                // Looks the option up by OptionRefNumber. If it is missing, this
                                // entry cannot make the value visible.
                                option = ControllerParams.ControlerConfigOptions.Find
                                    (item => item.OptionRefNumber
                                    == valueDependency.EnablingConfigOption);
                                if (option != null)
                                {
                                    if (!(bIsOptionVisible))
                                    {
                                        // A match sets the flag and breaks out. Example: code 6
                                        // with entries for settings 0 and 1, and the option at 1:
                                        // the first entry gives false, the second gives true, and
                                        // the loop stops.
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
                        // A value with no entries is always shown.
                        if (!valDepExists)
                            bIsOptionVisible = true;
                        // The result is stored on the value object from controlerParam.Values.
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
                    // Attribute IDs 105 to 108 follow the auto-fresh check. These are compared by
                    // AttributeID, not by the AttributeAutoNum used for dependencies. This can
                    // hide a parameter that has no dependency entries. A true result cannot show
                    // one that failed its dependency check, because of the AND below.
                    controlerParam.IsVisible = isAutoFreshEnabled;
                }

                // Attribute 778 follows the same auto-fresh result.
                if (controlerParam.ControllerAttribute.AttributeID == 778)
                    controlerParam.IsVisible = isAutoFreshEnabled;



                // Attribute 780 follows the TXV boost check, so it is hidden unless option 56 has
                // code 1.
                if (controlerParam.ControllerAttribute.AttributeID == 780)
                    controlerParam.IsVisible = isTXVBoostCircuitIn;

                

                 
                // Combines the attribute check with the dependency result. Example: attribute 780
                // with option 56 at 1 but a failed dependency check is hidden, and so is one with
                // a passed check and option 56 at 0.
                controlerParam.IsVisible = controlerParam.IsVisible &
                    visible;
                // Logs every parameter with its final visibility.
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
            // Marks the start of the write in the log.
            MessageLogger.LogMessage("Writing Controller Params..");
            StatusCodes status;
            // Stays false unless the commit returns SuccessResponse.
            bool result = false;
            // Walks the parameters in the order they were built.
            foreach (ControllerParameter param
                in ControlerParameters)
            {
                // Only visible parameters are written, so hidden ones keep whatever the cache
                // already holds. Visibility is whatever the last ResolveDependencies left.
                if (param.IsVisible)
                    param.Write();
            }

            // CommitCache runs under TBCache.CacheLockObject, so other code that takes the same
            // lock cannot use the cache during the commit. The param.Write calls above run outside
            // the lock.
            lock (TBCache.CacheLockObject)
            {
                status = TBCache.DataCache.CommitCache();
            }
            // Any status other than SuccessResponse sets the error message and leaves the result
            // false.
            if (status != StatusCodes.SuccessResponse)
            {
                CommonData.CommunicationMessage =
                    Common.Resources.MessageResource.
                    CP_ControllerParametersErrorMessage;
            }
            else
            {
                // On success, sets the success message and returns true.
                CommonData.CommunicationMessage = Common.Resources.MessageResource.
                    CP_ControllerParametersSendSuccessMessage;
                result = true;
            }
            // The commit status is logged in both cases.
            MessageLogger.LogMessage(
                string.Format("Writing Controller Params Status :{0}", status));
            // True only when the commit succeeded. Failures inside param.Write are not reflected
            // in this value.
            return result;
        }
        #endregion Properties
    }
}
