/*
 * Builds and holds a process-wide table of data-coder configurations, and wraps one controller
 * model that points at one entry of that table. The model holds a number, a name, seven 16-bit
 * words, a config type, a platform and a system type. The table lives in static fields and is
 * filled under a lock. It is built from a long list of built-in entries followed by custom entries
 * read through CustomConfiguration, and later callers reuse it once the ready flag is set. The
 * main constructor and GetAlarmFlags make sure the table exists before they search it, and Clone
 * goes back through the main constructor. Serialization writes only the scalar fields and the
 * words, so the associated table entry is not carried across a round trip.
 */
#region Using directives

using Common;
using DomainObjects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Utilities;

#endregion Using directives

namespace OnlineServices.Configuration
{
    /// <summary>
    /// Serialization goes through ISerializable. GetObjectData writes a fixed set of named values,
    /// and the (SerializationInfo, StreamingContext) constructor reads them back by the same key
    /// strings, so renaming a key on one side without the other breaks deserialization.
    /// </summary>
    [Serializable]
    public class ControllerConfigurationModel : ISerializable
    {
        public int ModelNumber { get; set; }
        public string ModelName { get; set; }
        /// <summary>
        /// Holds seven entries when set by the main constructor. Clone reads indexes 0 through 6
        /// unconditionally, so an array with fewer entries, set through this setter or restored by
        /// deserialization, makes Clone throw IndexOutOfRangeException, and a null array makes it
        /// throw NullReferenceException.
        /// </summary>
        public ushort[] Words { get; set; }
        /// <summary>
        /// Three places set this value. The main constructor truncates its int argument to a byte.
        /// The deserialization constructor sets it to 2 whenever any read fails. Clone sets it to
        /// the numeric value of ConfigSource.Scroll rather than copying it from the source.
        /// </summary>
        public byte CfgType { get; set; }
        /// <summary>
        /// Through the main constructor this defaults to 8 when the caller omits the argument. The
        /// parameterless constructor leaves it at 0.
        /// </summary>
        public int SupportedPlatform { get; set; }
     
        /// <summary>
        /// Refers to an entry of the shared DCConfigs list, not to a private copy. It stays null in
        /// four cases: the constructor was given -1, no entry matched, the parameterless
        /// constructor was used, or the object was deserialized, because GetObjectData does not
        /// write this property. Clone copies the reference, so a clone and its source share one
        /// configuration object.
        /// </summary>
        public DataCoderConfiguration AssociatedDCCfg { get; set; }
        /// <summary>
        /// Set by the main constructor's switch from the numeric system code. A code not listed in
        /// the switch leaves it at the enum's default value.
        /// </summary>
        public SystemType SysType { get; set; }
        /// <summary>
        /// Public, static and shared by every instance of the class. Each rebuild replaces it with
        /// a new list that holds the built-in entries first and the custom entries after them.
        /// Lookups use List.Find, which returns the earliest match, so list order decides which of
        /// several entries with the same number is returned.
        /// </summary>
        public static List<DataCoderConfiguration> DCConfigs;
        /// <summary>
        /// Guards the rebuild of DCConfigs. Only InitializeDataCoderConfigs takes it; the unlocked
        /// flag checks elsewhere rely on the volatile flag below.
        /// </summary>
        private static readonly object dcConfigsLock = new object();
        /// <summary>
        /// Read outside the lock by the main constructor and by GetAlarmFlags as a fast path. Being
        /// volatile, those reads see the latest write made by the initializing thread. It becomes
        /// true only after the whole list, custom entries included, has been built.
        /// </summary>
        private static volatile bool dcConfigsReady;

        /// <summary>
        /// An instance method that touches only static state. The lock serializes concurrent
        /// callers: the first one in builds the list, and any caller that arrives meanwhile blocks,
        /// then returns at the recheck below. If the build throws, the lock is released by the lock
        /// statement, and the flag stays false for the next attempt.
        /// </summary>
        internal void InitializeDataCoderConfigs()
        {
            lock (dcConfigsLock)
            {
            // Second check, made under the lock. A caller that passed the unlocked check while
            // another thread was building returns here once that build has finished, instead of
            // building the list a second time. Both conditions are required, so a null list forces
            // a rebuild even when the flag is set.
            if (dcConfigsReady && DCConfigs != null)
            {
                return;
            }

            MessageLogger.LogMessage("Start of InitializeDataCoderConfigs..");
            // Cleared before the list is replaced. If the build throws part-way, for example when
            // reading custom configurations rethrows, the flag stays false and the next caller
            // rebuilds from the start rather than trusting a partial list.
            dcConfigsReady = false;
            // A new list object is assigned rather than the old one being cleared, so any
            // reference taken from DCConfigs before the rebuild keeps pointing at its old
            // contents.
            DCConfigs = new List<DataCoderConfiguration>();
            #region Default configurations
            // Built-in entries, added in blocks that differ in their final constructor argument: 5
            // here, then 6, 7, 10, 11 and 13 below. Entries in different blocks share leading
            // numbers. Because the number-only searches in the constructor fallback and in
            // GetAlarmFlags take the first hit, an entry in an earlier block wins over a later one
            // with the same number, so moving a block changes what those searches return.
            DCConfigs.Add(new DataCoderConfiguration(15, 0x01, "ML2i Option 1", "ML2i Std DataCorder", 48, 0, 60, 0, 0, 1440, 0x00, 5));
            DCConfigs.Add(new DataCoderConfiguration(16, 0x02, "ML2i Option 2", "ML2i Std USDA", 48, 0, 60, 0, 0, 1440, 0x00, 5));
            DCConfigs.Add(new DataCoderConfiguration(17, 0x03, "ML2i Option 3", "ML2i Tordatra USDA", 48, 0, 60, 0, 0, 42406, 0x00, 5));
            DCConfigs.Add(new DataCoderConfiguration(18, 0x50, "ML2i Option 4", "jalviro  dual temp", 48, 0, 60, 0, 0, 42406, 0x01, 5));
            DCConfigs.Add(new DataCoderConfiguration(19, 0x32, "ML2i Option 5", "brivomex  custom", 48, 0, 60, 0, 0, 1440, 0x01, 5));
            DCConfigs.Add(new DataCoderConfiguration(20, 0x3E, "ML2i Option 6", "ml2i std lease  without hs", 48, 0, 60, 0, 0, 1440, 0x01, 5));
            DCConfigs.Add(new DataCoderConfiguration(21, 0x06, "ML2i Option 7", "ML2i USDA W/O RH", 48, 0, 60, 0, 0, 1440, 0x00, 5));
            DCConfigs.Add(new DataCoderConfiguration(22, 0x4B, "ML2i Option 8", "ml2i custom", 48, 0, 60, 0, 0, 1440, 0x00, 5));
            DCConfigs.Add(new DataCoderConfiguration(23, 0x06, "ML2i Option 9", "ML2i - Harborline USDA W/O RH", 48, 0, 60, 3, 0, 1440, 0x00, 5));
            DCConfigs.Add(new DataCoderConfiguration(24, 0x4F, "ML2i Option 10", "orchardia custom xtendfresh wo/hs", 48, 0, 60, 0, 0, 1440, 0x01, 5));
            DCConfigs.Add(new DataCoderConfiguration(25, 0x09, "ML2i Option 11", "Tordatra Scroll Field Trial", 48, 0, 60, 0, 0, 42410, 0x01, 5));
            DCConfigs.Add(new DataCoderConfiguration(26, 0x0A, "ML2i Option 12", "Northbay Freight Custom", 48, 0, 60, 0, 0, 42406, 0x01, 5));
            DCConfigs.Add(new DataCoderConfiguration(27, 0x0B, "ML2i Option 13", "Eastwind Lines CA Custom", 48, 40, 15, 0, 6, 42406, 0x01, 5));
            DCConfigs.Add(new DataCoderConfiguration(28, 0x4E, "ML2i Option 14", "orchardia custom w/hs datacorder", 48, 0, 60, 0, 0, 1440, 0x00, 5));
            DCConfigs.Add(new DataCoderConfiguration(29, 0x0D, "ML2i Option 15", "Synorix Custom", 48, 0, 60, 0, 0, 42406, 0x01, 5));
            DCConfigs.Add(new DataCoderConfiguration(30, 0x0E, "ML2i Option 16", "Keelway Custom", 48, 0, 60, 0, 0, 1440, 0x01, 5));
            DCConfigs.Add(new DataCoderConfiguration(31, 0x0F, "ML2i Option 17", "ML2i Coastline Special w/ USDA", 48, 0, 60, 0, 0, 1448, 0x01, 5));            
            DCConfigs.Add(new DataCoderConfiguration(71, 0x03, "ML2i Option 18", "ML2i Scroll Default", 48, 0, 60, 0, 0, 1440, 0x01, 5));
            DCConfigs.Add(new DataCoderConfiguration(72, 0x1D, "ML2i Option 19", "ML2i Quarevan USDA", 48, 0, 60, 0, 0, 1440, 0x01, 5));            
            DCConfigs.Add(new DataCoderConfiguration(76, 0x1E, "ML2i Option 20", "SysaRex CA Custom", 48, 40, 15, 0, 6, 1440, 0x01, 5));            
            DCConfigs.Add(new DataCoderConfiguration(77, 0x0B, "ML2i Option 21", "CA Custom", 48, 40, 60, 0, 0, 1440, 0x01, 5));          
            DCConfigs.Add(new DataCoderConfiguration(80, 0x03, "ML2i Option 22", "Tordatra  USDA Alarms OFF", 48, 0, 60, 0, 0, 42410, 0x00, 5));            
            DCConfigs.Add(new DataCoderConfiguration(82, 0x1F, "ML2i Option 23", "ML2i Quarevan RH", 48, 0, 60, 0, 0, 1440, 0x01, 5));            
            DCConfigs.Add(new DataCoderConfiguration(84, 0x43, "ML2i Option 24", "ML2i LorbeVel Custom", 48, 0, 60, 0, 0, 1440, 0x01, 5));
            DCConfigs.Add(new DataCoderConfiguration(86, 0x0B, "ML2i Option 25", "Tordatra CA Custom", 48, 40, 15, 0, 6, 42410, 0x01, 5));            
            DCConfigs.Add(new DataCoderConfiguration(87, 0x23, "ML2i Option 26", "ML2i Coastline Special w/o Cargo", 48, 0, 60, 0, 0, 1448, 0x01, 5));            
            DCConfigs.Add(new DataCoderConfiguration(89, 0x24, "ML2i Option 27", "CA w/o Humidity", 48, 40, 60, 0, 0, 1440, 0x01, 5));            
            DCConfigs.Add(new DataCoderConfiguration(90, 0x25, "ML2i Option 28", "eAutofresh", 48, 0, 60, 0, 0, 1440, 0x00, 5));
            DCConfigs.Add(new DataCoderConfiguration(92, 0x26, "ML2i Option 30", "ML2i Cronos Naturefresh", 48, 0, 60, 0, 0, 1440, 0x01, 5));
            DCConfigs.Add(new DataCoderConfiguration(94, 0x27, "ML2i Option 31", "USDA w/ eAutofresh", 48, 0, 60, 0, 0, 1440, 0x01, 5));
            DCConfigs.Add(new DataCoderConfiguration(96, 0x28, "ML2i Option 32", "USDA w/ VPS", 48, 0, 60, 0, 0, 1440, 0x00, 5));
            DCConfigs.Add(new DataCoderConfiguration(98, 0x29, "ML2i Option 33", "Dual Temp Special", 48, 0, 60, 0, 0, 42410, 0x01, 5));
            DCConfigs.Add(new DataCoderConfiguration(100, 0x17, "ML2i Option 34", "ML2i Std Two Byte DataCorder", 48, 0, 60, 0, 0, 1440, 0x00, 5));
            DCConfigs.Add(new DataCoderConfiguration(102, 0x07, "ML2i Option 37", "ML2i Two Byte USDA W/O RH", 48, 0, 60, 0, 0, 1440, 0x00, 5));
            DCConfigs.Add(new DataCoderConfiguration(104, 0x2A, "ML2i Option 39", "Northbay Freight Two Byte Custom", 48, 0, 60, 0, 0, 42406, 0x01, 5));
            DCConfigs.Add(new DataCoderConfiguration(106, 0x2B, "ML2i Option 42", "ML2i Two Byte Quarevan USDA", 48, 0, 60, 0, 0, 1440, 0x01, 5));
            DCConfigs.Add(new DataCoderConfiguration(108, 0x2C, "ML2i Option 45", "Two Byte USDA w/eAutofresh", 48, 0, 60, 0, 0, 1440, 0x01, 5));
            DCConfigs.Add(new DataCoderConfiguration(110, 0x2D, "ML2i Option 46", "Two Byte USDA w/VPS", 48, 0, 60, 0, 0, 1440, 0x00, 5));
            DCConfigs.Add(new DataCoderConfiguration(112, 0x2E, "ML2i Option 47", "Ixnofen Sud Special", 48, 0, 60, 0, 0, 1440, 0x01, 5));
            DCConfigs.Add(new DataCoderConfiguration(114, 0x2F, "ML2i Option 48", "Ixnofen Sud Special", 48, 0, 60, 0, 0, 1440, 0x01, 5));
            DCConfigs.Add(new DataCoderConfiguration(116, 0x22, "ML2i Option 49", "Ixnofen Sud Special", 48, 0, 60, 0, 0, 1440, 0x01, 5));
            DCConfigs.Add(new DataCoderConfiguration(118, 0x22, "ML2i Option 50", "Tordatra/Outside Air  & USDA Alarms OFF", 48, 0, 60, 0, 0, 42410, 0x01, 5));            
            DCConfigs.Add(new DataCoderConfiguration(120, 0x30, "ML2i Option 51", "Sunvale Special", 48, 0, 60, 0, 0, 1440, 0x01, 5));
            DCConfigs.Add(new DataCoderConfiguration(123, 0x32, "ML2i Option 40", "Synorix Two Byte Custom", 48, 0, 60, 0, 0, 42406, 0x01, 5));
            DCConfigs.Add(new DataCoderConfiguration(137, 0x51, "ML2i Option 29", "orchardia custom w/o hs datacorder", 48, 0, 60, 0, 0, 1440, 0x01, 5));
            DCConfigs.Add(new DataCoderConfiguration(138, 0x42, "ML2i Option 35", "ml2i german army", 48, 0, 60, 0, 0, 1440, 0x01, 5));
            DCConfigs.Add(new DataCoderConfiguration(139, 0x4B, "ML2i Option 36", "belvetra  custom", 48, 0, 60, 0, 0, 42410, 0x01, 5));
            DCConfigs.Add(new DataCoderConfiguration(140, 0x4A, "ML2i Option 38", "lorbevel  xtendfresh custom", 48, 0, 60, 0, 0, 1440, 0x00, 5));
            DCConfigs.Add(new DataCoderConfiguration(141, 0x48, "ML2i Option 41", "telsalia zenletix xtendfresh + ambs", 48, 0, 60, 0, 0, 1440, 0x01, 5));
            DCConfigs.Add(new DataCoderConfiguration(142, 0x41, "ML2i Option 43", "tordatra xtendfresh custom", 48, 0, 15, 0, 6, 42410, 0x01, 5));
            DCConfigs.Add(new DataCoderConfiguration(143, 0x41, "ML2i Option 44", "tordatra trial  xtendfresh custom", 48, 0, 15, 0, 0, 42410, 0x00, 5));
            DCConfigs.Add(new DataCoderConfiguration(144, 0x31, "ML2i Option 52", "Two Byte USDA w/eAutofresh & AMBS", 48, 0, 60, 0, 0, 1440, 0x01, 5));
            DCConfigs.Add(new DataCoderConfiguration(145, 0x46, "ML2i Option 53", "tordatra leasing  custom", 48, 0, 60, 0, 0, 42410, 0x01, 5));
            DCConfigs.Add(new DataCoderConfiguration(146, 0x3E, "ML2i Option 54", "Ixnofen Sud Custom", 48, 0, 60, 0, 0, 42410, 0x01, 5));
            DCConfigs.Add(new DataCoderConfiguration(147, 0x3D, "ML2i Option 55", "Ixnofen Sud CA Custom", 48, 40, 60, 0, 0, 42410, 0x01, 5));
            DCConfigs.Add(new DataCoderConfiguration(148, 0x3F, "ML2i Option 56", "ML3 Special w/o Cargo", 48, 0, 60, 0, 0, 1448, 0x01, 5));
            DCConfigs.Add(new DataCoderConfiguration(149, 0x40, "ML2i Option 57", "ML2i LorbeVel Custom", 48, 0, 60, 0, 0, 1440, 0x01, 5));
            DCConfigs.Add(new DataCoderConfiguration(150, 0x41, "ML2i Option 58", " XtendFresh Std", 48, 0, 60, 0, 0, 1440, 0x01, 5));

            // Second block, with final argument 6. The descriptive names repeat those of the first
            // block, but the leading numbers differ: 54 to 70, then values up to 122, then 151 to
            // 154. An entry here can only be returned for a number that no earlier block uses.
            DCConfigs.Add(new DataCoderConfiguration(54, 0x01, "ML2i Option 1", "ML2i Std DataCorder", 48, 0, 60, 0, 0, 1440, 0x00, 6));
            DCConfigs.Add(new DataCoderConfiguration(55, 0x02, "ML2i Option 2", "ML2i Std USDA", 48, 0, 60, 0, 0, 1440, 0x00, 6));
            DCConfigs.Add(new DataCoderConfiguration(56, 0x03, "ML2i Option 3", "ML2i Tordatra USDA", 48, 0, 60, 0, 0, 42406, 0x00, 6));
            DCConfigs.Add(new DataCoderConfiguration(57, 0x50, "ML2i Option 4", "jalviro  dual temp", 48, 0, 60, 0, 0, 42406, 0x00, 6));
            DCConfigs.Add(new DataCoderConfiguration(58, 0x32, "ML2i Option 5", "brivomex  custom", 48, 0, 60, 0, 0, 1440, 0x01, 6));
            DCConfigs.Add(new DataCoderConfiguration(59, 0x3E, "ML2i Option 6", "ml2i std lease  without hs", 48, 0, 60, 0, 0, 1440, 0x01, 6));
            DCConfigs.Add(new DataCoderConfiguration(60, 0x06, "ML2i Option 7", "ML2i USDA W/O RH", 48, 0, 60, 0, 0, 1440, 0x00, 6));
            DCConfigs.Add(new DataCoderConfiguration(61, 0x4B, "ML2i Option 8", "ml2i custom", 48, 0, 60, 0, 0, 1440, 0x00, 6));
            DCConfigs.Add(new DataCoderConfiguration(62, 0x06, "ML2i Option 9", "ML2i - Harborline USDA W/O RH", 48, 0, 60, 3, 0, 1440, 0x00, 6));
            DCConfigs.Add(new DataCoderConfiguration(63, 0x4F, "ML2i Option 10", "orchardia custom xtendfresh wo/hs", 48, 0, 60, 0, 0, 1440, 0x01, 6));
            DCConfigs.Add(new DataCoderConfiguration(64, 0x09, "ML2i Option 11", "Tordatra Scroll Field Trial", 48, 0, 60, 0, 0, 42406, 0x01, 6));
            DCConfigs.Add(new DataCoderConfiguration(65, 0x0A, "ML2i Option 12", "Northbay Freight Custom", 48, 0, 60, 0, 0, 42406, 0x01, 6));
            DCConfigs.Add(new DataCoderConfiguration(66, 0x0B, "ML2i Option 13", "Eastwind Lines CA Custom", 48, 40, 15, 0, 6, 42406, 0x01, 6));
            DCConfigs.Add(new DataCoderConfiguration(67, 0x4E, "ML2i Option 14", "orchardia custom w/hs datacorder", 48, 0, 60, 0, 0, 1440, 0x00, 6));
            DCConfigs.Add(new DataCoderConfiguration(68, 0x0D, "ML2i Option 15", "Synorix Custom", 48, 0, 60, 0, 0, 42406, 0x01, 6));
            DCConfigs.Add(new DataCoderConfiguration(69, 0x0E, "ML2i Option 16", "Keelway Custom", 48, 0, 60, 0, 0, 1440, 0x01, 6));
            DCConfigs.Add(new DataCoderConfiguration(70, 0x0F, "ML2i Option 17", "ML2i Coastline Special w/ USDA", 48, 0, 60, 0, 0, 1448, 0x01, 6));            
            DCConfigs.Add(new DataCoderConfiguration(74, 0x03, "ML2i Option 18", "ML2i Scroll Default", 48, 0, 60, 0, 0, 1440, 0x01, 6));
            DCConfigs.Add(new DataCoderConfiguration(75, 0x1D, "ML2i Option 19", "ML2i Quarevan USDA", 48, 0, 60, 0, 0, 1440, 0x01, 6));
            DCConfigs.Add(new DataCoderConfiguration(78, 0x1E, "ML2i Option 20", "SysaRex CA Custom", 48, 40, 15, 0, 6, 1440, 0x01, 6));
            DCConfigs.Add(new DataCoderConfiguration(79, 0x0B, "ML2i Option 21", "CA Custom", 48, 40, 60, 0, 0, 1440, 0x01, 6));
            DCConfigs.Add(new DataCoderConfiguration(81, 0x03, "ML2i Option 22", "Tordatra  USDA Alarms OFF", 48, 0, 60, 0, 0, 42410, 0x00, 6));
            DCConfigs.Add(new DataCoderConfiguration(83, 0x1F, "ML2i Option 23", "ML2i Quarevan RH", 48, 0, 60, 0, 0, 1440, 0x01, 6));
            DCConfigs.Add(new DataCoderConfiguration(85, 0x20, "ML2i Option 24", "ML2i LorbeVel Custom", 48, 0, 60, 0, 0, 1440, 0x01, 6));            
            DCConfigs.Add(new DataCoderConfiguration(88, 0x23, "ML2i Option 26", "ML2i Coastline Special w/o Cargo", 48, 0, 60, 0, 0, 1448, 0x01, 6));            
            DCConfigs.Add(new DataCoderConfiguration(91, 0x25, "ML2i Option 28", "eAutofresh", 48, 0, 60, 0, 0, 1440, 0x00, 6));            
            DCConfigs.Add(new DataCoderConfiguration(93, 0x26, "ML2i Option 30", "ML2i Cronos Naturefresh", 48, 0, 60, 0, 0, 1440, 0x01, 6));            
            DCConfigs.Add(new DataCoderConfiguration(95, 0x27, "ML2i Option 31", "USDA w/ eAutofresh", 48, 0, 60, 0, 0, 1440, 0x01, 6));            
            DCConfigs.Add(new DataCoderConfiguration(97, 0x28, "ML2i Option 32", "USDA w/ VPS", 48, 0, 60, 0, 0, 1440, 0x00, 6));            
            DCConfigs.Add(new DataCoderConfiguration(99, 0x29, "ML2i Option 33", "Dual Temp Special", 48, 0, 60, 0, 0, 42410, 0x01, 6));            
            DCConfigs.Add(new DataCoderConfiguration(101, 0x17, "ML2i Option 34", "ML2i Std Two Byte DataCorder", 48, 0, 60, 0, 0, 1440, 0x00, 6));            
            DCConfigs.Add(new DataCoderConfiguration(103, 0x07, "ML2i Option 37", "ML2i Two Byte USDA W/O RH", 48, 0, 60, 0, 0, 1440, 0x00, 6));            
            DCConfigs.Add(new DataCoderConfiguration(105, 0x2A, "ML2i Option 39", "Northbay Freight Two Byte Custom", 48, 0, 60, 0, 0, 42406, 0x01, 6));            
            DCConfigs.Add(new DataCoderConfiguration(107, 0x2B, "ML2i Option 42", "ML2i Two Byte Quarevan USDA", 48, 0, 60, 0, 0, 1440, 0x01, 6));            
            DCConfigs.Add(new DataCoderConfiguration(109, 0x2C, "ML2i Option 45", "Two Byte USDA w/eAutofresh", 48, 0, 60, 0, 0, 1440, 0x01, 6));            
            DCConfigs.Add(new DataCoderConfiguration(111, 0x2D, "ML2i Option 46", "Two Byte USDA w/VPS", 48, 0, 60, 0, 0, 1440, 0x00, 6));            
            DCConfigs.Add(new DataCoderConfiguration(113, 0x2E, "ML2i Option 47", "Ixnofen Sud Special", 48, 0, 60, 0, 0, 1440, 0x01, 6));            
            DCConfigs.Add(new DataCoderConfiguration(115, 0x2F, "ML2i Option 48", "Ixnofen Sud Special", 48, 0, 60, 0, 0, 1440, 0x01, 6));            
            DCConfigs.Add(new DataCoderConfiguration(117, 0x22, "ML2i Option 49", "Ixnofen Sud Special", 48, 0, 60, 0, 0, 1440, 0x01, 6));            
            DCConfigs.Add(new DataCoderConfiguration(119, 0x22, "ML2i Option 50", "Tordatra/Outside Air  & USDA Alarms OFF", 48, 0, 60, 0, 0, 42410, 0x01, 6));            
            DCConfigs.Add(new DataCoderConfiguration(121, 0x30, "ML2i Option 51", "Sunvale Special", 48, 0, 60, 0, 0, 1440, 0x01, 6));            
            DCConfigs.Add(new DataCoderConfiguration(122, 0x31, "ML2i Option 52", "Two Byte USDA w/eAutofresh AMB", 48, 0, 60, 0, 0, 1440, 0x01, 6));            
            DCConfigs.Add(new DataCoderConfiguration(151, 0x3E, "ML2i Option 54", "Ixnofen Sud Custom", 48, 0, 60, 0, 0, 42410, 0x01, 6));            
            DCConfigs.Add(new DataCoderConfiguration(152, 0x32, "ML2i Option 40", "Synorix Two Byte Custom", 48, 0, 60, 0, 0, 42406, 0x01, 6));            
            DCConfigs.Add(new DataCoderConfiguration(153, 0x40, "ML2i Option 57", "ML2i LorbeVel Custom", 48, 0, 60, 0, 0, 1440, 0x01, 6));            
            DCConfigs.Add(new DataCoderConfiguration(154, 0x41, "ML2i Option 58", " XtendFresh Std", 48, 0, 60, 0, 0, 1440, 0x01, 6));            

            // Third block, with final argument 7. These entries pass 36 as the fifth argument
            // where every other block passes 48. Their leading numbers, 124 to 136, appear in no
            // other block, so even a number-only fallback for one of them can only land here.
            DCConfigs.Add(new DataCoderConfiguration(124, 0x01, "ML2 Option 1", "ML2 Std DataCorder", 36, 0, 60, 0, 0, 1440, 0x00, 7));
            DCConfigs.Add(new DataCoderConfiguration(125, 0x12, "ML2 Option 2", "ML2 Std USDA No Cargo", 36, 0, 60, 0, 0, 1440, 0x00, 7));
            DCConfigs.Add(new DataCoderConfiguration(126, 0x15, "ML2 Option 3", "ML2 Std CA", 36, 40, 60, 0, 0, 1440, 0x00, 7));
            DCConfigs.Add(new DataCoderConfiguration(127, 0x16, "ML2 Option 4", "ML2 Std CA With USDA", 36, 40, 60, 0, 0, 1440, 0x00, 7));
            DCConfigs.Add(new DataCoderConfiguration(128, 0x03, "ML2 Option 5", "USDA w/ Cargo & HMS", 36, 0, 60, 0, 0, 42406, 0x00, 7));
            DCConfigs.Add(new DataCoderConfiguration(129, 0x33, "ML2 Option 6", "ML2 Generic  CA Config 1", 36, 40, 60, 0, 3, 1440, 0x01, 7));
            DCConfigs.Add(new DataCoderConfiguration(130, 0x34, "ML2 Option 7", "USDA/HMS CA Config 2", 36, 40, 60, 0, 255, 1440, 0x01, 7));
            DCConfigs.Add(new DataCoderConfiguration(131, 0x35, "ML2 Option 8", "7 Sensors CA Config 3", 36, 40, 60, 0, 3, 1440, 0x01, 7));
            DCConfigs.Add(new DataCoderConfiguration(132, 0x03, "ML2 Option 9", "Std USDA Cargo Probe", 36, 0, 60, 0, 0, 20757, 0x00, 7));
            DCConfigs.Add(new DataCoderConfiguration(133, 0x36, "ML2 Option 10", "ML2 Generic CA Config 4", 36, 40, 60, 0, 255, 42406, 0x01, 7));
            DCConfigs.Add(new DataCoderConfiguration(134, 0x0B, "ML2 Option 11", "CA  Config - 1997", 36, 40, 60, 0, 0, 42406, 0x01, 7));
            DCConfigs.Add(new DataCoderConfiguration(135, 0x0B, "ML2 Option 12", "Custom CA", 36, 40, 15, 0, 6, 42406, 0x01, 7));
            DCConfigs.Add(new DataCoderConfiguration(136, 0x04, "ML2 Option 13", "Custom STS", 36, 0, 60, 0, 0, 1440, 0x01, 7));
            
           
            // Block with final argument 10. It largely repeats the first block entry for entry,
            // then adds numbers 155 to 170 at the end. The repeated numbers also exist in the
            // first block, which comes earlier, so a number-only fallback for them returns the
            // first block's entry, not the one added here.
            DCConfigs.Add(new DataCoderConfiguration(15, 0x01, "ML2i Option 1", "ML2i Std DataCorder", 48, 0, 60, 0, 0, 1440, 0x00, 10));
            DCConfigs.Add(new DataCoderConfiguration(16, 0x02, "ML2i Option 2", "ML2i Std USDA", 48, 0, 60, 0, 0, 1440, 0x00, 10));
            DCConfigs.Add(new DataCoderConfiguration(17, 0x03, "ML2i Option 3", "ML2i Tordatra USDA", 48, 0, 60, 0, 0, 42406, 0x00, 10));
            DCConfigs.Add(new DataCoderConfiguration(18, 0x50, "ML2i Option 4", "jalviro  dual temp", 48, 0, 60, 0, 0, 42406, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(19, 0x32, "ML2i Option 5", "brivomex  custom", 48, 0, 60, 0, 0, 1440, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(20, 0x3E, "ML2i Option 6", "ml2i std lease  without hs", 48, 0, 60, 0, 0, 1440, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(21, 0x06, "ML2i Option 7", "ML2i USDA W/O RH", 48, 0, 60, 0, 0, 1440, 0x00, 10));
            DCConfigs.Add(new DataCoderConfiguration(22, 0x4B, "ML2i Option 8", "ml2i custom", 48, 0, 60, 0, 0, 1440, 0x00, 10));
            DCConfigs.Add(new DataCoderConfiguration(23, 0x06, "ML2i Option 9", "ML2i - Harborline USDA W/O RH", 48, 0, 60, 3, 0, 1440, 0x00, 10));
            DCConfigs.Add(new DataCoderConfiguration(24, 0x4F, "ML2i Option 10", "orchardia custom xtendfresh wo/hs", 48, 0, 60, 0, 0, 1440, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(25, 0x09, "ML2i Option 11", "Tordatra Scroll Field Trial", 48, 0, 60, 0, 0, 42410, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(26, 0x0A, "ML2i Option 12", "Northbay Freight Custom", 48, 0, 60, 0, 0, 42406, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(27, 0x0B, "ML2i Option 13", "Eastwind Lines CA Custom", 48, 40, 15, 0, 6, 42406, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(28, 0x4E, "ML2i Option 14", "orchardia custom w/hs datacorder", 48, 0, 60, 0, 0, 1440, 0x00, 10));
            DCConfigs.Add(new DataCoderConfiguration(29, 0x0D, "ML2i Option 15", "Synorix Custom", 48, 0, 60, 0, 0, 42406, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(30, 0x0E, "ML2i Option 16", "Keelway Custom", 48, 0, 60, 0, 0, 1440, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(31, 0x0F, "ML2i Option 17", "ML2i Coastline Special w/ USDA", 48, 0, 60, 0, 0, 1448, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(71, 0x03, "ML2i Option 18", "ML2i Scroll Default", 48, 0, 60, 0, 0, 1440, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(72, 0x1D, "ML2i Option 19", "ML2i Quarevan USDA", 48, 0, 60, 0, 0, 1440, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(76, 0x1E, "ML2i Option 20", "SysaRex CA Custom", 48, 40, 15, 0, 6, 1440, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(77, 0x0B, "ML2i Option 21", "CA Custom", 48, 40, 60, 0, 0, 1440, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(80, 0x03, "ML2i Option 22", "Tordatra  USDA Alarms OFF", 48, 0, 60, 0, 0, 42410, 0x00, 10));
            DCConfigs.Add(new DataCoderConfiguration(82, 0x1F, "ML2i Option 23", "ML2i Quarevan RH", 48, 0, 60, 0, 0, 1440, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(84, 0x43, "ML2i Option 24", "ML2i LorbeVel Custom", 48, 0, 60, 0, 0, 1440, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(86, 0x0B, "ML2i Option 25", "Tordatra CA Custom", 48, 40, 15, 0, 6, 42410, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(87, 0x23, "ML2i Option 26", "ML2i Coastline Special w/o Cargo", 48, 0, 60, 0, 0, 1448, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(89, 0x24, "ML2i Option 27", "CA w/o Humidity", 48, 40, 60, 0, 0, 1440, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(90, 0x25, "ML2i Option 28", "eAutofresh", 48, 0, 60, 0, 0, 1440, 0x00, 10));
            DCConfigs.Add(new DataCoderConfiguration(92, 0x26, "ML2i Option 30", "ML2i Cronos Naturefresh", 48, 0, 60, 0, 0, 1440, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(94, 0x27, "ML2i Option 31", "USDA w/ eAutofresh", 48, 0, 60, 0, 0, 1440, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(96, 0x28, "ML2i Option 32", "USDA w/ VPS", 48, 0, 60, 0, 0, 1440, 0x00, 10));
            DCConfigs.Add(new DataCoderConfiguration(98, 0x29, "ML2i Option 33", "Dual Temp Special", 48, 0, 60, 0, 0, 42410, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(100, 0x17, "ML2i Option 34", "ML2i Std Two Byte DataCorder", 48, 0, 60, 0, 0, 1440, 0x00, 10));
            DCConfigs.Add(new DataCoderConfiguration(102, 0x07, "ML2i Option 37", "ML2i Two Byte USDA W/O RH", 48, 0, 60, 0, 0, 1440, 0x00, 10));
            DCConfigs.Add(new DataCoderConfiguration(104, 0x2A, "ML2i Option 39", "Northbay Freight Two Byte Custom", 48, 0, 60, 0, 0, 42406, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(106, 0x2B, "ML2i Option 42", "ML2i Two Byte Quarevan USDA", 48, 0, 60, 0, 0, 1440, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(108, 0x2C, "ML2i Option 45", "Two Byte USDA w/eAutofresh", 48, 0, 60, 0, 0, 1440, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(110, 0x2D, "ML2i Option 46", "Two Byte USDA w/VPS", 48, 0, 60, 0, 0, 1440, 0x00, 10));
            DCConfigs.Add(new DataCoderConfiguration(112, 0x2E, "ML2i Option 47", "Ixnofen Sud Special", 48, 0, 60, 0, 0, 1440, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(114, 0x2F, "ML2i Option 48", "Ixnofen Sud Special", 48, 0, 60, 0, 0, 1440, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(116, 0x22, "ML2i Option 49", "Ixnofen Sud Special", 48, 0, 60, 0, 0, 1440, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(118, 0x22, "ML2i Option 50", "Tordatra/Outside Air  & USDA Alarms OFF", 48, 0, 60, 0, 0, 42410, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(120, 0x30, "ML2i Option 51", "Sunvale Special", 48, 0, 60, 0, 0, 1440, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(123, 0x32, "ML2i Option 40", "Synorix Two Byte Custom", 48, 0, 60, 0, 0, 42406, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(137, 0x51, "ML2i Option 29", "orchardia custom w/o hs datacorder", 48, 0, 60, 0, 0, 1440, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(138, 0x42, "ML2i Option 35", "ml2i german army", 48, 0, 60, 0, 0, 1440, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(139, 0x4B, "ML2i Option 36", "belvetra  custom", 48, 0, 60, 0, 0, 42410, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(140, 0x4A, "ML2i Option 38", "lorbevel  xtendfresh custom", 48, 0, 60, 0, 0, 1440, 0x00, 10));
            DCConfigs.Add(new DataCoderConfiguration(141, 0x48, "ML2i Option 41", "telsalia zenletix xtendfresh + ambs", 48, 0, 60, 0, 0, 1440, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(142, 0x41, "ML2i Option 43", "tordatra xtendfresh custom", 48, 0, 15, 0, 6, 42410, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(143, 0x41, "ML2i Option 44", "tordatra trial  xtendfresh custom", 48, 0, 15, 0, 0, 42410, 0x00, 10));
            DCConfigs.Add(new DataCoderConfiguration(144, 0x31, "ML2i Option 52", "Two Byte USDA w/eAutofresh & AMBS", 48, 0, 60, 0, 0, 1440, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(145, 0x46, "ML2i Option 53", "tordatra leasing  custom", 48, 0, 60, 0, 0, 42410, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(146, 0x3E, "ML2i Option 54", "Ixnofen Sud Custom", 48, 0, 60, 0, 0, 42410, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(147, 0x3D, "ML2i Option 55", "Ixnofen Sud CA Custom", 48, 40, 60, 0, 0, 42410, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(148, 0x3F, "ML2i Option 56", "ML3 Special w/o Cargo", 48, 0, 60, 0, 0, 1448, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(149, 0x40, "ML2i Option 57", "ML2i LorbeVel Custom", 48, 0, 60, 0, 0, 1440, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(150, 0x41, "ML2i Option 58", " XtendFresh Std", 48, 0, 60, 0, 0, 1440, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(155, 0x44, "ML2i Option 59", "Ixnofen Sud XtendFresh Custom", 48, 0, 60, 0, 0, 42410, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(156, 0x45, "ML2i Option 60", "Ixnofen Sud  Custom", 48, 0, 60, 0, 0, 42410, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(157, 0x52, "ML2i Option 61", "tidemark custom", 48, 0, 60, 0, 0, 1440, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(158, 0x56, "Ml2i Option 62", "bluewave field trial special", 48, 0, 60, 0, 0, 1448, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(159, 0x57, "Ml2i Option 63", "bluewave field trial special", 48, 0, 60, 0, 0, 1448, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(160, 0x58, "Ml2i Option 64", "bluewave field trial special", 48, 0, 60, 0, 0, 1440, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(161, 0x59, "Ml2i Option 65", "bluewave field trial special", 48, 0, 60, 0, 0, 1440, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(162, 0x47, "Ml2i Option 66", "std lease with power  measurements", 48, 0, 60, 0, 0, 1440, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(163, 0x44, "Ml2i Option 67", "std lease with power  measurements w xf", 48, 0, 60, 0, 0, 1440, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(164, 0x5A, "Ml2i Option 68", "bluewave field trial special nl", 48, 0, 60, 0, 0, 1448, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(165, 0x5B, "ML2i Option 69", "bluewave field trial special w xf", 48, 0, 60, 0, 0, 1448, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(166, 0x5C, "ML2i Option 70", "bluewave  special", 48, 0, 60, 0, 0, 1448, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(167, 0x5D, "ML2i Option 71", "bluewave special", 48, 0, 60, 0, 0, 1440, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(168, 0x5E, "ML2i Option 72", "bluewave  special", 48, 0, 60, 0, 0, 1440, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(169, 0x5F, "ML2i Option 73", "bluewave  special", 48, 0, 60, 0, 0, 1448, 0x01, 10));
            DCConfigs.Add(new DataCoderConfiguration(170, 0x60, "ML2i Option 74", "sunpeel field trial special w ef", 48, 0, 60, 0, 0, 1440, 0x01, 10));

            // Block with final argument 11. It follows the second block's numbering and adds later
            // numbers, but its order is not numeric: 137 sits after 91, and 142 and 139 come last.
            // Order inside this block only matters for number-only searches, and those already
            // match an earlier block for every number this block shares with it.
            DCConfigs.Add(new DataCoderConfiguration(54, 0x01, "ML2i Option 1", "ML2i Std DataCorder", 48, 0, 60, 0, 0, 1440, 0x00, 11));
            DCConfigs.Add(new DataCoderConfiguration(55, 0x02, "ML2i Option 2", "ML2i Std USDA", 48, 0, 60, 0, 0, 1440, 0x00, 11));
            DCConfigs.Add(new DataCoderConfiguration(56, 0x03, "ML2i Option 3", "ML2i Tordatra USDA", 48, 0, 60, 0, 0, 42406, 0x00, 11));
            DCConfigs.Add(new DataCoderConfiguration(57, 0x50, "ML2i Option 4", "jalviro  dual temp", 48, 0, 60, 0, 0, 42406, 0x00, 11));
            DCConfigs.Add(new DataCoderConfiguration(58, 0x32, "ML2i Option 5", "brivomex  custom", 48, 0, 60, 0, 0, 1440, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(59, 0x3E, "ML2i Option 6", "ml2i std lease  without hs", 48, 0, 60, 0, 0, 1440, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(60, 0x06, "ML2i Option 7", "ML2i USDA W/O RH", 48, 0, 60, 0, 0, 1440, 0x00, 11));
            DCConfigs.Add(new DataCoderConfiguration(61, 0x4B, "ML2i Option 8", "ml2i custom", 48, 0, 60, 0, 0, 1440, 0x00, 11));
            DCConfigs.Add(new DataCoderConfiguration(62, 0x06, "ML2i Option 9", "ML2i - Harborline USDA W/O RH", 48, 0, 60, 3, 0, 1440, 0x00, 11));
            DCConfigs.Add(new DataCoderConfiguration(63, 0x4F, "ML2i Option 10", "orchardia custom xtendfresh wo/hs", 48, 0, 60, 0, 0, 1440, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(64, 0x09, "ML2i Option 11", "Tordatra Scroll Field Trial", 48, 0, 60, 0, 0, 42406, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(65, 0x0A, "ML2i Option 12", "Northbay Freight Custom", 48, 0, 60, 0, 0, 42406, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(66, 0x0B, "ML2i Option 13", "Eastwind Lines CA Custom", 48, 40, 15, 0, 6, 42406, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(67, 0x4E, "ML2i Option 14", "orchardia custom w/hs datacorder", 48, 0, 60, 0, 0, 1440, 0x00, 11));
            DCConfigs.Add(new DataCoderConfiguration(68, 0x0D, "ML2i Option 15", "Synorix Custom", 48, 0, 60, 0, 0, 42406, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(69, 0x0E, "ML2i Option 16", "Keelway Custom", 48, 0, 60, 0, 0, 1440, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(70, 0x0F, "ML2i Option 17", "ML2i Coastline Special w/ USDA", 48, 0, 60, 0, 0, 1448, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(74, 0x03, "ML2i Option 18", "ML2i Scroll Default", 48, 0, 60, 0, 0, 1440, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(75, 0x1D, "ML2i Option 19", "ML2i Quarevan USDA", 48, 0, 60, 0, 0, 1440, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(78, 0x1E, "ML2i Option 20", "SysaRex CA Custom", 48, 40, 15, 0, 6, 1440, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(79, 0x0B, "ML2i Option 21", "CA Custom", 48, 40, 60, 0, 0, 1440, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(81, 0x03, "ML2i Option 22", "Tordatra  USDA Alarms OFF", 48, 0, 60, 0, 0, 42410, 0x00, 11));
            DCConfigs.Add(new DataCoderConfiguration(83, 0x1F, "ML2i Option 23", "ML2i Quarevan RH", 48, 0, 60, 0, 0, 1440, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(85, 0x20, "ML2i Option 24", "ML2i LorbeVel Custom", 48, 0, 60, 0, 0, 1440, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(88, 0x23, "ML2i Option 26", "ML2i Coastline Special w/o Cargo", 48, 0, 60, 0, 0, 1448, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(91, 0x25, "ML2i Option 28", "eAutofresh", 48, 0, 60, 0, 0, 1440, 0x00, 11));
            DCConfigs.Add(new DataCoderConfiguration(137, 0x51, "ML2i Option 29", "orchardia custom w/o hs datacorder", 48, 0, 60, 0, 0, 1440, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(93, 0x26, "ML2i Option 30", "ML2i Cronos Naturefresh", 48, 0, 60, 0, 0, 1440, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(95, 0x27, "ML2i Option 31", "USDA w/ eAutofresh", 48, 0, 60, 0, 0, 1440, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(97, 0x28, "ML2i Option 32", "USDA w/ VPS", 48, 0, 60, 0, 0, 1440, 0x00, 11));
            DCConfigs.Add(new DataCoderConfiguration(99, 0x29, "ML2i Option 33", "Dual Temp Special", 48, 0, 60, 0, 0, 42410, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(101, 0x17, "ML2i Option 34", "ML2i Std Two Byte DataCorder", 48, 0, 60, 0, 0, 1440, 0x00, 11));
            DCConfigs.Add(new DataCoderConfiguration(138, 0x42, "ML2i Option 35", "ml2i german army", 48, 0, 60, 0, 0, 1440, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(103, 0x07, "ML2i Option 37", "ML2i Two Byte USDA W/O RH", 48, 0, 60, 0, 0, 1440, 0x00, 11));
            DCConfigs.Add(new DataCoderConfiguration(140, 0x4A, "ML2i Option 38", "lorbevel  xtendfresh custom", 48, 0, 60, 0, 0, 1440, 0x00, 11));
            DCConfigs.Add(new DataCoderConfiguration(105, 0x2A, "ML2i Option 39", "Northbay Freight Two Byte Custom", 48, 0, 60, 0, 0, 42406, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(141, 0x48, "ML2i Option 41", "telsalia zenletix xtendfresh + ambs", 48, 0, 60, 0, 0, 1440, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(107, 0x2B, "ML2i Option 42", "ML2i Two Byte Quarevan USDA", 48, 0, 60, 0, 0, 1440, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(143, 0x41, "ML2i Option 44", "tordatra trial  xtendfresh custom", 48, 0, 15, 0, 0, 42410, 0x00, 11));
            DCConfigs.Add(new DataCoderConfiguration(109, 0x2C, "ML2i Option 45", "Two Byte USDA w/eAutofresh", 48, 0, 60, 0, 0, 1440, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(111, 0x2D, "ML2i Option 46", "Two Byte USDA w/VPS", 48, 0, 60, 0, 0, 1440, 0x00, 11));
            DCConfigs.Add(new DataCoderConfiguration(113, 0x2E, "ML2i Option 47", "Ixnofen Sud Special", 48, 0, 60, 0, 0, 1440, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(115, 0x2F, "ML2i Option 48", "Ixnofen Sud Special", 48, 0, 60, 0, 0, 1440, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(117, 0x22, "ML2i Option 49", "Ixnofen Sud Special", 48, 0, 60, 0, 0, 1440, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(119, 0x22, "ML2i Option 50", "Tordatra/Outside Air  & USDA Alarms OFF", 48, 0, 60, 0, 0, 42410, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(121, 0x30, "ML2i Option 51", "Sunvale Special", 48, 0, 60, 0, 0, 1440, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(122, 0x31, "ML2i Option 52", "Two Byte USDA w/eAutofresh AMB", 48, 0, 60, 0, 0, 1440, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(151, 0x3E, "ML2i Option 54", "Ixnofen Sud Custom", 48, 0, 60, 0, 0, 42410, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(152, 0x32, "ML2i Option 40", "Synorix Two Byte Custom", 48, 0, 60, 0, 0, 42406, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(153, 0x40, "ML2i Option 57", "ML2i LorbeVel Custom", 48, 0, 60, 0, 0, 1440, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(154, 0x41, "ML2i Option 58", " XtendFresh Std", 48, 0, 60, 0, 0, 1440, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(157, 0x52, "ML2i Option 61", "tidemark custom", 48, 0, 60, 0, 0, 1440, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(158, 0x56, "Ml2i Option 62", "bluewave field trial special", 48, 0, 60, 0, 0, 1448, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(159, 0x57, "Ml2i Option 63", "bluewave field trial special", 48, 0, 60, 0, 0, 1448, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(160, 0x58, "Ml2i Option 64", "bluewave field trial special", 48, 0, 60, 0, 0, 1440, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(161, 0x59, "Ml2i Option 65", "bluewave field trial special", 48, 0, 60, 0, 0, 1440, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(162, 0x47, "Ml2i Option 66", "std lease with power  measurements", 48, 0, 60, 0, 0, 1440, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(163, 0x44, "Ml2i Option 67", "std lease with power  measurements w xf", 48, 0, 60, 0, 0, 1440, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(164, 0x5A, "Ml2i Option 68", "bluewave field trial special nl", 48, 0, 60, 0, 0, 1448, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(165, 0x5B, "ML2i Option 69", "bluewave field trial special w xf", 48, 0, 60, 0, 0, 1448, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(166, 0x5C, "ML2i Option 70", "bluewave  special", 48, 0, 60, 0, 0, 1448, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(167, 0x5D, "ML2i Option 71", "bluewave special", 48, 0, 60, 0, 0, 1440, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(168, 0x5E, "ML2i Option 72", "ML2i Custom", 48, 0, 60, 0, 0, 1440, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(169, 0x5F, "ML2i Option 73", "bluewave  special", 48, 0, 60, 0, 0, 1448, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(170, 0x60, "ML2i Option 74", "sunpeel field trial special w ef", 48, 0, 60, 0, 0, 1440, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(142, 0x41, "ML2i Option 43", "tordatra xtendfresh custom", 48, 0, 15, 0, 6, 42410, 0x01, 11));
            DCConfigs.Add(new DataCoderConfiguration(139, 0x4B, "ML2i Option 36", "belvetra  custom", 48, 0, 60, 0, 0, 42410, 0x01, 11));

            #endregion
            #region Additional configurations
            // Block with final argument 13. Some numbers here (67, 141, 157, 162, 163, 165, 166,
            // 170) also exist in earlier blocks. A lookup that passes the system code these
            // entries carry picks the entry added here. Any other code falls back to the earliest
            // entry with that number; for example, number 141 with a code that no 141 entry
            // carries returns the 141 entry added in the first block.
            DCConfigs.Add(new DataCoderConfiguration(172, 0xCF, "ML2i Option 40", "Synorix Two Byte Custom", 48, 0, 60, 0, 0, 42406, 0x01, 13));
            DCConfigs.Add(new DataCoderConfiguration(173, 0xCE, "ML2i Option 49", "Ixnofen Sud Special", 48, 0, 60, 0, 0, 1440, 0x01, 13));
            DCConfigs.Add(new DataCoderConfiguration(141, 0xCD, "ML2i Option 41", "telsalia zenletix xtendfresh + ambs", 48, 0, 60, 0, 0, 1440, 0x01, 13));
            DCConfigs.Add(new DataCoderConfiguration(165, 0xCC, "ML2i Option 69", "bluewave field trial special w xf", 48, 0, 60, 0, 0, 1448, 0x01, 13));
            DCConfigs.Add(new DataCoderConfiguration(166, 0xCB, "ML2i Option 70", "bluewave  special", 48, 0, 60, 0, 0, 1448, 0x01, 13));
            DCConfigs.Add(new DataCoderConfiguration(170, 0xCA, "ML2i Option 74", "sunpeel field trial special w ef", 48, 0, 60, 0, 0, 1440, 0x01, 13));
            DCConfigs.Add(new DataCoderConfiguration(162, 0xC9, "Ml2i Option 66", "std lease with power  measurements", 48, 0, 60, 0, 0, 1440, 0x01, 13));
            DCConfigs.Add(new DataCoderConfiguration(171, 0xC8, "ML2i Option 75", "tordatra everfresh custom", 48, 0, 60, 0, 0, 42410, 0x01, 13));
            DCConfigs.Add(new DataCoderConfiguration(163, 0xD0, "ML2i Option 67", "std lease with power  measurements w xf", 48, 0, 60, 0, 0, 1440, 0x01, 13));
            DCConfigs.Add(new DataCoderConfiguration(67, 0xD1, "ML2i Option 14", "Orchardia Custom W/HS", 48, 0, 60, 0, 0, 1440, 0x01, 13));
            DCConfigs.Add(new DataCoderConfiguration(157, 0xD2, "ML2i Option 61", "tidemark custom", 48, 0, 60, 0, 0, 1440, 0x01, 13));
            DCConfigs.Add(new DataCoderConfiguration(174, 0xD3, "ML2i Option 76", "Tordatra custom", 48, 0, 60, 0, 0, 42410, 0x01, 13));
            DCConfigs.Add(new DataCoderConfiguration(175, 0xD4, "Ml2i Option 77", "Coldroute Custom", 48, 0, 60, 0, 0, 1440, 0x01, 13));
            DCConfigs.Add(new DataCoderConfiguration(176, 0xD5, "ML2i Option 78", "ML2i Std Two Byte DataCorder", 48, 0, 60, 0, 0, 1440, 0x01, 13));
            DCConfigs.Add(new DataCoderConfiguration(177, 0xD6, "ML2i Option 81", "Synorix Two Byte Custom", 48, 0, 60, 0, 0, 42406, 0x01, 13));


            #endregion

            // Starts as null, and the reader assigns it through ref. If the reader returns null,
            // the block below is skipped and the table holds only the built-in entries.
            List<DataCoderConfiguration> customDCConfigs = null;

            // Any exception from the reader is logged and rethrown, and it leaves this method
            // before dcConfigsReady is set. DCConfigs then holds only the built-in entries, the
            // flag stays false, and the next caller runs a full rebuild.
            ReadCustomDCConfigsFromFile(ConfigSource.Scroll, ref customDCConfigs);

            if (customDCConfigs != null)
            {
                foreach (var customDCCfg in customDCConfigs)
                {
                    List<DataCoderSensor> activeSensors = null;
                    // Chooses the sensor-selection method from global CommonData, not from the
                    // custom entry itself. All three conditions must hold for the ML5 variant: for
                    // instance, an ML5 system at revision 6311 with at least ThirtyThree
                    // data-coder bytes takes the first branch, while revision 6310, fewer bytes or
                    // any other system type takes the general one.
                    if ((CommonData.SysType == SystemType.ML5) && (CommonData.DatacorderSoftwareRev >= 6311) && (CommonData.DataCorderBytes >= (ushort)DataCoderBytes.ThirtyThree))
                    {
                        // The ML5 variant takes the entry's ML5-specific network logging types in
                        // place of the general network logging types, together with the same local
                        // logging types.
                        activeSensors = customDCCfg.DCSensorConfig.GetActiveDataCoderSensorsForML5(customDCCfg.ML5NetworkSensorLoggingTypes, customDCCfg.LocalSensorLoggingTypes);
                    }
                    else
                    {
                        activeSensors = customDCCfg.DCSensorConfig.GetActiveDataCoderSensors(customDCCfg.NetworkSensorLoggingTypes, customDCCfg.LocalSensorLoggingTypes);
                    }

                    // Only a null result skips the entry. An empty but non-null list still falls
                    // through, stores the empty list as the active sensors and adds the
                    // configuration to the table.
                    if (activeSensors != null)
                    {
                        foreach (DataCoderSensor activeSensor in activeSensors)
                        {
                            // Only cargo-temperature sensors get their alarm logging updated;
                            // other active sensors are stored exactly as the selection method
                            // returned them.
                            if (activeSensor.SensorType == SensorTypes.CargoTemperature)
                            {
                                //update alarm flag
                                DataCoderSensor temp = activeSensor;
                                // A foreach iteration variable cannot be passed by ref in C#, so
                                // the sensor is copied into a local first. If the callee assigns a
                                // different object to that parameter, the list still holds the
                                // original sensor; only changes made to the object itself are
                                // visible in activeSensors.
                                customDCCfg.GetAlarmLogging(customDCCfg.LocalSensorAlarmFlag, ref temp);
                            }
                        }

                        // The computed list is stored on the configuration before the
                        // configuration is added. Entries taken from DCConfigs therefore already
                        // carry their active sensors, and configurations whose selection returned
                        // null never reach the table.
                        customDCCfg.DCSensorConfig.ActiveSensors = activeSensors;
                        // Custom entries are appended after every built-in block. A custom entry
                        // whose number matches a built-in entry is therefore returned by a lookup
                        // only when the built-in entries fail the number-and-system test and no
                        // built-in entry has that number at all.
                        DCConfigs.Add(customDCCfg);
                    }
                }

                
            }

            MessageLogger.LogMessage("End of InitializeDataCoderConfigs..");
            dcConfigsReady = true;
            }
        }

        #region Constructor
        /// <summary>
        /// Leaves every property at its default: AssociatedDCCfg and Words are null and SysType is
        /// the enum default. It also does not build the shared table.
        /// </summary>
        public ControllerConfigurationModel()
        {
        }

        /// <summary>
        /// Builds a model from raw integers. It makes sure the shared table exists, resolves the
        /// associated configuration from the number and the raw system code, maps that code to a
        /// SystemType, and truncates the remaining numbers to their stored widths. Every word
        /// argument and cfgType is narrowed without a range check.
        /// </summary>
        public ControllerConfigurationModel(int associatedDCCfg, int sysType, int modelNumber, string modelName, int word1, int word2, int word3, int word4, int word5, int word6, int word7, int cfgType, int supportedPlatform = 8)
        {
            
            // Unlocked fast path. When the flag is already set the lock is never taken; otherwise
            // InitializeDataCoderConfigs rechecks under the lock, so concurrent constructors build
            // the table only once.
            if (!dcConfigsReady || DCConfigs == null)
                InitializeDataCoderConfigs();

            DataCoderConfiguration dcConfig;

            // The number -1 means no associated configuration. Otherwise the first search needs
            // both the number and the raw system code to match; only if that finds nothing does
            // the second search take the earliest entry with the number alone. If neither search
            // matches, the result is null. For example, number 141 with a code carried by a 141
            // entry returns that entry, and with any other code it returns the earliest 141 in the
            // list.
            if (associatedDCCfg == -1)
                dcConfig = null;
            else
                dcConfig = DCConfigs.Find(item => item.DCCfgNumbger == associatedDCCfg && item.SysType == sysType)
                    ?? DCConfigs.Find(item => item.DCCfgNumbger == associatedDCCfg);

            AssociatedDCCfg = dcConfig;
            SupportedPlatform = supportedPlatform;

            // Maps the raw system code to the enum: 0x05 becomes ML2i, 0x0D becomes ML5, and so
            // on. The lookup above has already used the raw integer before this conversion. A code
            // with no case here, such as 0x08, leaves SysType at its default while AssociatedDCCfg
            // may still have been found by the number-only fallback.
            switch (sysType)
            {
                case 0x05:
                    {
                        SysType = SystemType.ML2i;
                        break;
                    }
                case 0x06:
                    {
                        SysType = SystemType.ML3;
                        break;
                    }
                case 0x07:
                    {
                        SysType = SystemType.ML2;
                        break;
                    }
                case 0x0A:
                    {
                        SysType = SystemType.MP3000;
                        break;
                    }
                case 0x0B:
                    {
                        SysType = SystemType.MP4500;
                        break;
                    }
                case 0x0C:
                    {
                        SysType = SystemType.MP5000;
                        break;
                    }
                case 0x0D:
                    {
                        SysType = SystemType.ML5;
                        break;
                    }
                case 0x0E:
                    {
                        SysType = SystemType.MPI;
                        break;
                    }
            }

            ModelNumber = modelNumber;
            ModelName = modelName;
            // Each int is narrowed to 16 bits. In the default unchecked context, values outside 0
            // to 65535 wrap: 65536 becomes 0 and -1 becomes 65535. The array always has seven
            // elements, which is the length Clone relies on.
            Words = new ushort[] { (ushort)word1, (ushort)word2, (ushort)word3, (ushort)word4, (ushort)word5, (ushort)word6, (ushort)word7 };
            // Narrowed the same way to 8 bits, so in the default unchecked context 258 is stored
            // as 2.
            CfgType = (byte)cfgType;
        }

        #endregion Constructor

        #region ISerializable Members

        /// <summary>
        /// Writes six named values. AssociatedDCCfg is not written, so a deserialized model comes
        /// back without its configuration and has to be resolved again, for example by passing its
        /// values through the main constructor.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("ModelNumber", ModelNumber);
            info.AddValue("ModelName", ModelName);
            info.AddValue("Words", Words);
            info.AddValue("SupportedPlatform", SupportedPlatform);
            // Stored as the enum value itself. The deserialization constructor reads it back with
            // typeof(SystemType), so both sides must keep using the same enum type.
            info.AddValue("SysType", SysType);
            info.AddValue("CfgType", CfgType);
        }

        /// <summary>
        /// Reads the values in the same order GetObjectData writes them. GetValue throws when a key
        /// is missing, so a failure keeps every property read before it and leaves the later ones
        /// at their defaults. For example, data without "SupportedPlatform" restores ModelNumber,
        /// ModelName and Words, while SupportedPlatform stays 0 and SysType keeps its default.
        /// </summary>
        public ControllerConfigurationModel(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                ModelNumber = (int)info.GetValue("ModelNumber", typeof(int));
                ModelName = (string)info.GetValue("ModelName", typeof(string));
                Words = (ushort[])info.GetValue("Words", typeof(ushort[]));
                SupportedPlatform = (int)info.GetValue("SupportedPlatform", typeof(int));
                SysType = (SystemType)info.GetValue("SysType", typeof(SystemType));
                CfgType = (byte)info.GetValue("CfgType", typeof(byte));
            }
            catch (Exception)
            {
                // Whatever read failed, CfgType ends as 2; the exception is swallowed, so the
                // caller gets a partly filled object rather than an error. AssociatedDCCfg is null
                // on this path as on the normal one.
                CfgType = 2;
            }
        }

        #endregion ISerializable Members

        #region private Methods

        /// <summary>
        /// A static variant of the custom read that appends each returned configuration straight to
        /// DCConfigs, marking it with ConfigType 2. Unlike the loop in InitializeDataCoderConfigs,
        /// it computes no active sensors and runs no cargo-temperature alarm update, and it needs
        /// DCConfigs to have been created already.
        /// </summary>
        static void GetCustomDCConfigs(ConfigSource cfgSource, ref List<DataCoderConfiguration> customCfgs)
        {
            try
            {
                CustomConfiguration customCfg = new CustomConfiguration();
                // The cfgSource parameter is not consulted; the read always uses
                // ConfigSource.Scroll. The result also replaces the caller's list through ref
                // before any entry is added.
                customCfgs = (List<DataCoderConfiguration>)customCfg.ReadCustomConfigs("", ConfigSource.Scroll);

                foreach (var dcConfig in customCfgs)
                {
                    dcConfig.ConfigType = 2;
                    DCConfigs.Add(dcConfig);
                }
            }
            catch (Exception exception)
            {
                // Logs through MessageLogger and then rethrows with a bare throw, which keeps the
                // original stack trace for the caller.
                MessageLogger.HandleException(exception, LoggingType.All);
                throw;
            }
        }
        #endregion private Methods

        #region Public Methods
        /// <summary>
        /// Builds the copy from the source argument; the instance it is called on is not read. The
        /// source must be non-null and have at least seven Words, or this throws. The clone gets a
        /// fresh Words array but shares the source's AssociatedDCCfg object, and its CfgType
        /// becomes ConfigSource.Scroll's value, not the source's.
        /// </summary>
        public ControllerConfigurationModel Clone(ControllerConfigurationModel source)
        {
            // The number -1 makes the constructor skip its lookup when the source has no
            // associated configuration.
            int associatedCfgNumber = source.AssociatedDCCfg != null ? source.AssociatedDCCfg.DCCfgNumbger : -1;
            // The enum value of source.SysType is passed where the constructor expects a raw
            // system code, so the constructor's switch and lookup may map it differently. This
            // call also builds the shared table if it does not exist yet.
            var clone = new ControllerConfigurationModel(associatedCfgNumber, (int)source.SysType, source.ModelNumber, source.ModelName, source.Words[0], source.Words[1], source.Words[2], source.Words[3], source.Words[4], source.Words[5], source.Words[6], (int)ConfigSource.Scroll, source.SupportedPlatform);
            // Overwrites whatever the constructor derived, so the clone keeps the source's system
            // type even when the enum's numeric value is not a code listed in the constructor's
            // switch.
            clone.SysType = source.SysType;
            // Replaces the result of the constructor's lookup with the source's own reference,
            // which also preserves a null association and avoids landing on a different entry that
            // shares the number.
            clone.AssociatedDCCfg = source.AssociatedDCCfg;
            return clone;
        }

        /// <summary>
        /// Makes sure the shared table exists, then computes a local-sensor alarm flag for the
        /// configuration numbered 16. The value is held only in the local alarmFlag, and nothing is
        /// stored on the model or returned.
        /// </summary>
        public void GetAlarmFlags()
        {
           
            int defConfig = 16;
            int alarmFlag = 0;
            if (!dcConfigsReady || DCConfigs == null)
                InitializeDataCoderConfigs();
            // Searches by number alone, so the earliest entry numbered 16 in list order is used.
            // If no entry has that number, Find returns null and the next line throws
            // NullReferenceException.
            DataCoderConfiguration defConfigObj = ControllerConfigurationModel.DCConfigs.Find(item => item.DCCfgNumbger == defConfig);
            // Always uses the general sensor-selection method, whatever the ML5 conditions checked
            // in InitializeDataCoderConfigs, and passes the resulting active-sensor list to
            // GetLocalSensorAlarmFlagValue.
            alarmFlag = defConfigObj.GetLocalSensorAlarmFlagValue(defConfigObj.DCSensorConfig.GetActiveDataCoderSensors(defConfigObj.NetworkSensorLoggingTypes, defConfigObj.LocalSensorLoggingTypes));

        }
        /// <summary>
        /// Reads custom configurations and hands them back through ref without touching DCConfigs;
        /// the caller decides which entries to add. The cfgSource parameter is not consulted, and
        /// the read always uses ConfigSource.Scroll.
        /// </summary>
        private void ReadCustomDCConfigsFromFile(ConfigSource cfgSource, ref List<DataCoderConfiguration> dcConfigs)
        {
            try
            {
                CustomConfiguration customCfg = new CustomConfiguration();
     
                // The cast throws InvalidCastException if the reader returns any other type, while
                // a null result passes through and leaves the caller's list null. If the read or
                // the cast throws, the ref argument keeps the value the caller passed in.
                dcConfigs = (List<DataCoderConfiguration>)customCfg.ReadCustomConfigs("", ConfigSource.Scroll);
            }
            catch (Exception exception)
            {
                // Logs and rethrows with the original stack trace. In InitializeDataCoderConfigs
                // this exception leaves the ready flag false, so the table is rebuilt on the next
                // call.
                MessageLogger.HandleException(exception, LoggingType.All);
                throw;
            }
        }
        #endregion Public Methods
    }
}
