/*
 * Builds a fixed table of MLAttribute rows for the ML3_Scroll system type, then reads and writes
 * those rows through the attribute objects and a shared cache. Intialize must run first: it fills
 * Attributes, and ReadAttribute returns false while that list is null. ReadAttribute picks the
 * first readable row whose id matches and whose FirstRelease–LastRelease range holds the
 * datacorder software revision, falls back to the CA controller revision, and then has the row
 * read itself. The list overload of WriteAttribute copies values from read-only rows onto their
 * write-only twins, writes each row through the single-row overload, and ends with CommitCache,
 * which commits TBCache.DataCache under its lock. TryConnection only asks MLControllerInfo to
 * refresh the system type.
 */
using System;
using System.Linq;
using Common;
using DomainObjects;
using System.Collections.Generic;
using System.ComponentModel;
using OnlineServices.Configuration;
using Utilities;


namespace OnlineServices
{
  /// <summary>
  /// A Strategy subclass whose own state is the Attributes list built in Intialize and the Config
  /// property. The overrides below work only on that list, on static objects shared with the rest
  /// of the program (CommonData, TBCache, MLControllerInfo, MessageLogger) and on the MLAttribute
  /// instances themselves.
  /// </summary>
  public class ML3ScrollStrategy : Strategy
  {
    /// <summary>
    /// Table of every attribute row this strategy knows. Intialize replaces it with a new list on
    /// each call, so a reference taken from an earlier list still points at the old rows.
    /// ReadAttribute treats a null list as failure, which is the state before the first Intialize.
    /// </summary>
    public override List<MLAttribute> Attributes 
    {
      get;
      set;
    }

    /// <summary>
    /// Configuration assigned by whoever owns the strategy. It is a plain auto-property with no
    /// checks on set.
    /// </summary>
    public override MLConfiguration Config
    {
      get;
      set;
    }

    /// <summary>
    /// Replaces Attributes with a new list and appends the rows in a fixed order. The order matters
    /// because ReadAttribute uses List.Find, which returns the first row that passes its test, and
    /// the rows are never sorted afterwards. Attributes is assigned before the first Add, so if a
    /// constructor throws part way, the exception leaves the method and Attributes keeps only the
    /// rows added so far. Each row passes SystemType.ML3_Scroll. Rows that share a name usually
    /// differ in access value, in the number pair after the system type, and in the number before
    /// the name.
    /// </summary>
    public override void Intialize()
    {
      try
      {
        Attributes = new List<MLAttribute>();
        // Leading number 1 appears twice under one name: a ReadOnly row and a WriteOnly row whose
        // five numbers after the source differ (15, 2, 30, 4, 9 against 18, 1, 0, 2, 8).
        // ReadAttribute only ever returns the ReadOnly one. The list WriteAttribute copies a
        // ReadOnly row's AttributeValue onto the WriteOnly row with the same AttributeID in the
        // same batch. That is how a split pair like this behaves as one value that can be read and
        // written.
        Attributes.Add(new MLAttribute(1, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.Controller,
          15, 2, 30, 4, 9, false, false, false, 176, "Controller Temperature Setpoint", -1, AttributeDataSourceType.DOUBLE, "C"));
        // WriteOnly twin of the setpoint. ReadAttribute's access test admits only ReadOnly and
        // ReadWrite rows, so this row is reached only through WriteAttribute.
        Attributes.Add(new MLAttribute(1, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.Controller,
          18, 1, 0, 2, 8, false, false, false, 177,"Controller Temperature Setpoint", -1, AttributeDataSourceType.DOUBLE, "C"));

        // The primary return and supply temperatures use the same five numbers (7, 9, 18 and 7, 9,
        // 22, each with 4, 9) as the DERIVED rows Return Temperature 1 and Supply Temperature 1
        // further down. They differ from those rows in source (Controller), in first flag (false)
        // and in the number before the name.
        Attributes.Add(new MLAttribute(2, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.Controller,
          7, 9, 18, 4, 9,
          false, false, false, 178,
          "Primary Return Temp", -1, AttributeDataSourceType.DOUBLE, "C"));
        // The third number, 22, equals 18 plus the previous row's fourth number, 4. The 7, 9 rows
        // further down keep stepping by 4 in the same way.
        Attributes.Add(new MLAttribute(3, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.Controller,
          7, 9, 22, 4, 9,
          false, false, false, 179,
          "Primary Supply Temp", -1, AttributeDataSourceType.DOUBLE, "C"));
        // Control Mode is read from position 10 of the 15, 2 group, which it shares with the
        // ReadOnly setpoint row at position 30. It is typed STRING with an empty unit.
        Attributes.Add(new MLAttribute(4, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.Controller,
          15, 2, 10, 1, 3,
          false, false, false, 180,
          "Control Mode", -1, AttributeDataSourceType.STRING, ""));
        // Container ID reads from the 5, 1 group at position 10 but is written through 18, 8, 0.
        // Both rows keep 11 and 11 as their last two of the five numbers, so the read and write
        // shapes match even though the groups differ.
        Attributes.Add(new MLAttribute(5, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.Controller,
          5, 1, 10, 11, 11,
          false, false, false, 181,
          "Container ID S", -1,
          AttributeDataSourceType.STRING, ""));
        // WriteOnly twin of Container ID S. The list WriteAttribute copies only AttributeValue
        // onto it, so it keeps its own numbers 18, 8, 0, 11, 11.
        Attributes.Add(new MLAttribute(5, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.Controller,
          18, 8, 0, 11, 11,
          false, false, false, 182, 
          "Container ID S", -1,AttributeDataSourceType.STRING, ""));
        // ReadWrite rows like this one can be returned by ReadAttribute and can also be written
        // directly by WriteAttribute, so they need no twin.
        Attributes.Add(new MLAttribute(6, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.Controller,
          18, 6, 0, 2, 5,
          false, false, false, 183,
          "Compressor Hour Meter (10-hour ticks)", -1,AttributeDataSourceType.STRING, ""));
        // Leading number 8 is split into three rows with adjacent, non-overlapping pairs:
        // 5301–5307, 5308–5354 and 5355–5499. Their fourth numbers grow 6, 10, 14. This matches
        // the config word rows present in each span, each with fourth number 2: words 1–3 from
        // 5301 give 3 × 2 = 6, words 1–5 from 5308 give 5 × 2 = 10, and words 1–7 from 5355 give 7
        // × 2 = 14.
        Attributes.Add(new MLAttribute(8, SystemType.ML3_Scroll, 5301, 5307, Accessbility.ReadWrite, AttrSRC.Controller,
          18, 5, 0, 6, 12,
          false, false, false, 184,
          "Controller Config.All Words", -1,AttributeDataSourceType.STRING, ""));
        // Middle span of the combined config row. It starts at 5308, the same first value as
        // Config Words 4 and 5.
        Attributes.Add(new MLAttribute(8, SystemType.ML3_Scroll, 5308, 5354, Accessbility.ReadWrite, AttrSRC.Controller,
          18, 5, 0, 10, 12,
          false, false, false, 245,
          "Controller Config.All Words", -1,AttributeDataSourceType.STRING, ""));
        // The last span starts at 5355, the same first value as Config Words 6 and 7 near the end
        // of the table. Those words sit at positions 10 and 12, continuing the step of 2 from
        // words 1–5.
        Attributes.Add(new MLAttribute(8, SystemType.ML3_Scroll, 5355, 5499, Accessbility.ReadWrite, AttrSRC.Controller,
          18, 5, 0, 14, 12,
          false, false, false, 3677,
          "Controller Config.All Words", -1,AttributeDataSourceType.STRING, ""));
        // Config words 1–3 sit at positions 0, 2 and 4 of the 18, 5 group, each with fourth number
        // 2. Each word therefore starts where the previous one ends (0 + 2 = 2, 2 + 2 = 4).
        Attributes.Add(new MLAttribute(9, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.Controller,
          18, 5, 0, 2, 4,
          false, false, false, 185,
          "Controller Config Word 1", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(10, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.Controller, 
          18, 5, 2, 2, 4,
          false, false, false, 186, 
          "Controller Config Word 2", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(11, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.Controller, 
          18, 5, 4, 2, 4,
          false, false, false, 187, 
          "Controller Config Word 3", -1,AttributeDataSourceType.STRING, ""));
        // Words 4 and 5 begin at 5308 rather than 5301. Their positions 6 and 8 follow word 3 at
        // 4.
        Attributes.Add(new MLAttribute(12, SystemType.ML3_Scroll, 5308, 5499, Accessbility.ReadWrite, AttrSRC.Controller,
          18, 5, 6, 2, 4,
          false, false, false, 242, 
          "Controller Config Word 4", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(13, SystemType.ML3_Scroll, 5308, 5499, Accessbility.ReadWrite, AttrSRC.Controller,
          18, 5, 8, 2, 4,
          false, false, false, 243, 
          "Controller Config Word 5", -1,AttributeDataSourceType.STRING, ""));
        // Model Number spans positions 0 to 13 of the 18, 14 group (0 + 14). The Custom Config
        // Identifier row near the end of the table uses position 14, directly after it.
        Attributes.Add(new MLAttribute(14, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.Controller,
          18, 14, 0, 14, 11,
          false, false, false, 188, 
          "Controller Config Model Number", -1,AttributeDataSourceType.STRING, ""));
        // ContParam.All Data repeats under leading number 15 with four pairs: 5301–5310,
        // 5311–5347, 5348–5348 and 5349–5499. Across the spans the fourth number rises 12, 22, 24,
        // 25. The number before the name is different in each span: 189, 1217, 2418, 2422.
        Attributes.Add(new MLAttribute(15, SystemType.ML3_Scroll, 5301, 5310, Accessbility.ReadWrite, AttrSRC.Controller, 
          18, 2, 0, 12, 12,
          false, false, false, 189, 
          "ContParam.All Data (All Controller Parameters)", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(15, SystemType.ML3_Scroll, 5311, 5347, Accessbility.ReadWrite, AttrSRC.Controller, 
          18, 2, 0, 22, 12,
          false, false, false, 1217, 
          "ContParam.All Data (All Controller Parameters)", -1,AttributeDataSourceType.STRING, ""));
        // Both ends of this pair are 5348, so a range test such as ReadAttribute's (FirstRelease ≤
        // rev ≤ LastRelease) passes for exactly one value.
        Attributes.Add(new MLAttribute(15, SystemType.ML3_Scroll, 5348, 5348, Accessbility.ReadWrite, AttrSRC.Controller, 
          18, 2, 0, 24, 12,
          false, false, false, 2418, "ContParam.All Data (All Controller Parameters)", -1,AttributeDataSourceType.STRING, ""));
        // The last span runs up to 5499, the upper value that nearly every row in the table uses.
        Attributes.Add(new MLAttribute(15, SystemType.ML3_Scroll, 5349, 5499, Accessbility.ReadWrite, AttrSRC.Controller, 
          18, 2, 0, 25, 12,
          false, false, false, 2422, "ContParam.All Data (All Controller Parameters)", -1,AttributeDataSourceType.STRING, ""));
        // The individual ContParam fields share the 18, 2 group, with positions counting up from
        // 0. Most of them have the flags false, true, true. Bulb Mode and Evap Fan Speed use
        // false, false, true. Variable Defrost, the Variable Autofresh and Variable Economy
        // temperatures and Evaporator Fan Pulsing Temp use false, true, false.
        Attributes.Add(new MLAttribute(16, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.Controller, 
          18, 2, 0, 1, 3,
          false, true, true, 190, 
          "ContParam.Defrost Interval", -1,AttributeDataSourceType.STRING, ""));
        // Temp Units is split at 5309/5310 into two rows. They agree in every argument except the
        // pair and the number before the name (191 against 1229).
        Attributes.Add(new MLAttribute(17, SystemType.ML3_Scroll, 5301, 5309, Accessbility.ReadWrite, AttrSRC.Controller,
          18, 2, 1, 1, 3,
          false, true, true, 191,
          "ContParam.Temp Units", -1,AttributeDataSourceType.STRING, ""));
        // Second half of Temp Units: same five numbers, same flags and same name as the row above,
        // with 1229 before the name.
        Attributes.Add(new MLAttribute(17, SystemType.ML3_Scroll, 5310, 5499, Accessbility.ReadWrite, AttrSRC.Controller,
          18, 2, 1, 1, 3,
          false, true, true, 1229,
          "ContParam.Temp Units", -1,AttributeDataSourceType.STRING, ""));
        // Shutdown Mode, In Range Tolerance, Stagger Start Time and Current Limit take positions 2
        // to 5, one position each.
        Attributes.Add(new MLAttribute(18, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.Controller, 
          18, 2, 2, 1, 3,
          false, true, true, 192, 
          "ContParam.Shutdown Mode", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(19, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.Controller, 
          18, 2, 3, 1, 3,
          false, true, true, 193, 
          "ContParam.In Range Tolerance", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(20, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.Controller, 
          18, 2, 4, 1, 3,
          false, true, true, 194, 
          "ContParam.Stagger Start Time", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(21, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.Controller, 
          18, 2, 5, 1, 3,
          false, true, true, 195,
          "ContParam.Current Limit", -1,AttributeDataSourceType.STRING, ""));
        // Humidity Setpoint uses a different MLAttribute overload. Instead of -1, type and unit,
        // it passes four Int32 values (65, 65, 95, 1), then the unit, and puts the data source
        // type last. The casts show which numeric overload the row targets.
        Attributes.Add(new MLAttribute(22, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.Controller,
          18, 2, 6, 1, 3,
          false, true, true, 196,
          "ContParam.Humidity Setpoint", (Int32)65, (Int32)65, (Int32)95, (Int32)1, "C", AttributeDataSourceType.STRING));
        // Economy Mode is split at 5310/5311 the same way Temp Units is split at 5309/5310. Only
        // the pair and the number before the name change (197 against 1232).
        Attributes.Add(new MLAttribute(23, SystemType.ML3_Scroll, 5301, 5310, Accessbility.ReadWrite, AttrSRC.Controller,
          18, 2, 7, 1, 3,
          false, true, true, 197,
          "ContParam.Economy Mode", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(23, SystemType.ML3_Scroll, 5311, 5499, Accessbility.ReadWrite, AttrSRC.Controller,
          18, 2, 7, 1, 3,
          false, true, true, 1232,
          "ContParam.Economy Mode", -1,AttributeDataSourceType.STRING, ""));
        // Bulb Mode is one of two ContParam rows whose flags read false, false, true.
        Attributes.Add(new MLAttribute(24, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.Controller, 
          18, 2, 8, 1, 3,
          false, false, true, 198, 
          "ContParam.Bulb Mode", -1,AttributeDataSourceType.STRING, ""));
        // Evap Fan Speed uses the Double overload with values 0, -18.1, 0, 0, unit C and data
        // source type DOUBLE last. The parentheses around -18.1 make the cast apply to the
        // negative literal.
        Attributes.Add(new MLAttribute(25, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.Controller,
          18, 2, 9, 1, 3,
          false, false, true, 199, "ContParam.Evap Fan Speed",
          (Double)0, (Double)(-18.1), (Double)0, (Double)0, "C", AttributeDataSourceType.DOUBLE));
        // Variable Defrost is two wide at position 10, so it covers 10 and 11. The next ContParam
        // field, Autofresh Mode, starts at 12.
        Attributes.Add(new MLAttribute(26, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.Controller,
          18, 2, 10, 2, 6,
          false, true, false, 200, 
          "ContParam.Variable Defrost", -1,AttributeDataSourceType.DOUBLE, "C"));
        Attributes.Add(new MLAttribute(27, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.Controller, 
          5, 1, 8, 2, 4,
          false, false, false, 201,
          "DataCorder Software Rev (DC desc Block)", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(28, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.Controller,
          5, 1, 22, 8, 11,
          false, false, false, 202,
          "CA Serial Number (DC desc Block)", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(29, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.Controller,
          5, 1, 0, 8, 11,
          false, false, false, 204,
          "Controller Serial Number (DC desc Block)", -1,AttributeDataSourceType.STRING, ""));
        // Three fields of the 5, 3 group, at positions 0, 7 and 9, with fourth numbers 5, 2 and 3.
        Attributes.Add(new MLAttribute(30, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.Controller,
          5, 3, 0, 5, 14,
          false, false, false, 205,
          "Last Trip Start (DC Mem Config Block)", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(31, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.Controller,
          5, 3, 7, 2, 4,
          false, false, false, 206,
          "Num Records Recorded (DC Mem Config Block)", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(32, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.Controller,
          5, 3, 9, 3, 13,
          false, false, false, 207,
          "First Day Recorded (DC Mem Config Block)", -1,AttributeDataSourceType.STRING, ""));
        // ProbeCal.All Data covers positions 0 to 57 of the 8, 2 group (fourth number 58). The
        // ProbeCal rows after it read parts of that span. The thermistor rows added for 5367
        // onward use positions both inside it and from 58 upward.
        Attributes.Add(new MLAttribute(33, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.Controller,
          8, 2, 0, 58, 12,
          false, false, false, 208,
          "ProbeCal.All Data (Current Probe Cal Values)", -1,AttributeDataSourceType.STRING, ""));
        // Ice Bath Temperature is the only ProbeCal row typed DOUBLE with unit C. It reads four
        // positions starting at 0.
        Attributes.Add(new MLAttribute(34, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.Controller,
          8, 2, 0, 4, 9,
          false, false, false, 209,
          "ProbeCal.Ice Bath Temperature", -1,AttributeDataSourceType.DOUBLE, "C"));
        // The four probe flags are 9 apart: 22, 31, 40, 49. Each offset row below sits one past
        // its flag (23, 32, 41, 50) and is four wide. So probe n, for n from 0 to 3, has its flag
        // at 22 + 9n and its offset at 23 + 9n.
        Attributes.Add(new MLAttribute(35, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.Controller,
          8, 2, 22, 1, 3,
          false, false, false, 210,
          "ProbeCal.USDA 1 Flag", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(36, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.Controller,
          8, 2, 31, 1, 3,
          false, false, false, 211,
          "ProbeCal.USDA 2 Flag", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(37, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.Controller,
          8, 2, 40, 1, 3,
          false, false, false, 212,
          "ProbeCal.USDA 3 Flag", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(38, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.Controller,
          8, 2, 49, 1, 3,
          false, false, false, 213,
          "ProbeCal.Cargo Flag", -1,AttributeDataSourceType.STRING, ""));
        // Offset rows follow their flags by one. For example, the USDA 1 flag is at 22 and its
        // offset covers 23 to 26.
        Attributes.Add(new MLAttribute(39, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.Controller,
          8, 2, 23, 4, 9,
          false, false, false, 214,
          "ProbeCal.USDA 1 offSet", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(40, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.Controller,
          8, 2, 32, 4, 9,
          false, false, false, 215,
          "ProbeCal.USDA 2 offSet", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(41, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.Controller,
          8, 2, 41, 4, 9,
          false, false, false, 216,
          "ProbeCal.USDA 3 offSet", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(42, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.Controller,
          8, 2, 50, 4, 9,
          false, false, false, 217,
          "ProbeCal.Cargo offSet", -1, AttributeDataSourceType.STRING, ""));
        // DataCorder Date/Time is the only row in the 3, 1 group. It is ReadWrite, so reading and
        // writing go through this one row.
        Attributes.Add(new MLAttribute(43, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.Controller,
          3, 1, 0, 6, 15,
          false, false, false, 218,
          "DataCorder Date/Time", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(44, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.Controller,
          5, 1, 8, 2, 4,
          false, false, false, 219,
          "Controller Software Rev (DC desc Block)", -1,AttributeDataSourceType.STRING, ""));
        // DataCorder Configuration spans positions 0 to 23 of the 5, 2 group, and the DCConfig
        // rows below fill it exactly. They are single positions 0 to 3, two runs of 8 at 4 and 12,
        // single positions 20 and 21, and then 2 positions at 22, ending at 22 + 2 = 24.
        Attributes.Add(new MLAttribute(45, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.Controller,
          5, 2, 0, 24, 12,
          false, false, false, 220,
          "DataCorder Configuration", -1,AttributeDataSourceType.STRING, ""));
        // The DCConfig fields are ReadWrite, so each can be read or written on its own. The whole
        // block is also reachable through the DataCorder Configuration row.
        Attributes.Add(new MLAttribute(46, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.Controller,
          5, 2, 0, 1, 3,
          false, false, false, 221,
          "DCConfig.Controller Address", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(47, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.Controller,
          5, 2, 1, 1, 3,
          false, false, false, 222,
          "DCConfig.CA Address", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(48, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.Controller,
          5, 2, 2, 1, 3,
          false, false, false, 223,
          "DCConfig.Config Option Number", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(49, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.Controller,
          5, 2, 3, 1, 3,
          false, false, false, 224,
          "DCConfig.Logging Interval", -1,AttributeDataSourceType.STRING, ""));
        // The two sensor-index rows are eight wide, at 4 and 12, with fifth number 10.
        Attributes.Add(new MLAttribute(50, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.Controller,
          5, 2, 4, 8, 10,
          false, false, false, 225,
          "DCConfig.Local Sensor Indices", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(51, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.Controller,
          5, 2, 12, 8, 10,
          false, false, false, 226,
          "DCConfig.Network Sensor Indices", -1, AttributeDataSourceType.STRING, ""));
        // The two log-type rows use 1 and 1 as their last two of the five numbers, unlike the 1, 3
        // used by the address fields above.
        Attributes.Add(new MLAttribute(52, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.Controller,
          5, 2, 20, 1, 1,
          false, false, false, 227,
          "DCConfig.Local Sensor Log Types", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(53, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.Controller,
          5, 2, 21, 1, 1,
          false, false, false, 228,
          "DCConfig.Network Sensor Log Types", -1, AttributeDataSourceType.STRING, ""));
        // Local Sensor Alarm Flags takes positions 22 and 23, which closes the 24-position block.
        Attributes.Add(new MLAttribute(54, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.Controller,
          5, 2, 22, 2, 2,
          false, false, false, 229,
          "DCConfig.Local Sensor Alarm Flags", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(55, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.Controller,
          5, 1, 0, 8, 11,
          false, false, false, 230,
          "Datacorder Serial Number (DC desc Block)", -1,AttributeDataSourceType.STRING, ""));
        // CurrProbeTemps.All covers four readings, each four wide, starting at position 74: 74 +
        // 16 = 90. These are the positions used by the four CurrProbeTemps rows here and by the
        // USDA 1–3 and Cargo 4 Temperature rows in the 7, 9 group further down.
        Attributes.Add(new MLAttribute(56, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 9, 74, 16, 12,
          false, false, false, 231,
          "CurrProbeTemps.All (Current Probe Temperatures)", -1,AttributeDataSourceType.STRING, ""));
        // The individual current probe temperatures are typed DOUBLE in C and sit at 74, 78, 82
        // and 86.
        Attributes.Add(new MLAttribute(57, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 9, 74, 4, 9,
          false, false, false, 232,
          "CurrProbeTemps.USDA1", -1,AttributeDataSourceType.DOUBLE, "C"));
        Attributes.Add(new MLAttribute(58, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 9, 78, 4, 9,
          false, false, false, 233,
          "CurrProbeTemps.USDA2", -1,AttributeDataSourceType.DOUBLE, "C"));
        Attributes.Add(new MLAttribute(59, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 9, 82, 4, 9,
          false, false, false, 234,
          "CurrProbeTemps.USDA3", -1,AttributeDataSourceType.DOUBLE, "C"));
        Attributes.Add(new MLAttribute(60, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 9, 86, 4, 9,
          false, false, false, 235,
          "CurrProbeTemps.Cargo", -1,AttributeDataSourceType.DOUBLE, "C"));
        // ISO Trip Header has one ReadOnly row over the whole 5301–5499 pair and two WriteOnly
        // rows split at 5306/5307. At that split the write group changes from 5, 9 to 5, 11, while
        // the read stays on 5, 7.
        Attributes.Add(new MLAttribute(61, SystemType.ML3_Scroll, 5301, 5306, Accessbility.WriteOnly, AttrSRC.Controller,
          5, 9, 0, 128, 12,
          false, false, false, 237,
          "ISO Trip Header", -1,AttributeDataSourceType.STRING, ""));
        // The list WriteAttribute searches the caller's batch, not this table. Which WriteOnly
        // header row receives a copied value therefore depends on the rows the caller passes in,
        // not on the order here.
        Attributes.Add(new MLAttribute(61, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.Controller,
          5, 7, 0, 128, 12,
          false, false, false, 236,
          "ISO Trip Header", -1,AttributeDataSourceType.STRING, ""));
        // Second write row for the header, from 5307. It keeps the 128-position shape of the other
        // two.
        Attributes.Add(new MLAttribute(61, SystemType.ML3_Scroll, 5307, 5499, Accessbility.WriteOnly, AttrSRC.Controller, 
          5, 11, 0, 128, 12,
          false, false, false, 246, 
          "ISO Trip Header", -1, AttributeDataSourceType.STRING, ""));
        // Probe Cals Data reads 30 positions from the start of the 5, 5 group.
        Attributes.Add(new MLAttribute(62, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.Controller,
          5, 5, 0, 30, 12,
          false, false, false, 203,
          "Probe Cals Data for Interrogation", -1,AttributeDataSourceType.STRING, ""));
        // Leading numbers 101 to 104 are WriteOnly commands with no ReadOnly twin. ReadAttribute
        // never returns them. In the list WriteAttribute they go straight to the single-row
        // overload, because only ReadOnly rows are diverted.
        Attributes.Add(new MLAttribute(101, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.Controller,
          4, 1, 0, 3, 12,
          false, false, false, 238,
          "New Trip Start - Write Only", -1, AttributeDataSourceType.STRING, ""));
        // USDA Trip Comment is the widest command, 82 positions from 0 in the 4, 1 group. It
        // shares that group with New Trip Start, which takes 3 positions.
        Attributes.Add(new MLAttribute(102, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.Controller,
          4, 1, 0, 82, 12,
          false, false, false, 239,
          "USDA Trip Comment-Write Only", -1, AttributeDataSourceType.STRING, ""));
        // Inactivate Alarm writes a single position, 4, of the 18, 13 group.
        Attributes.Add(new MLAttribute(103, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.Controller,
          18, 13, 4, 1, 3,
          false, false, false, 240,
          "Inactivate Alarm #88-Write Only", -1, AttributeDataSourceType.STRING, ""));
        // New Probe Calibration Values writes 17 positions of the 8, 1 group, next to the 8, 2
        // group used by the ProbeCal read rows.
        Attributes.Add(new MLAttribute(104, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.Controller,
          8, 1, 0, 17, 12,
          false, false, false, 241,
          "New Probe Calibration Values-Write Only", -1, AttributeDataSourceType.STRING, ""));
        // The autofresh fields exist only from 5314. They continue the ContParam positions after
        // Variable Defrost: 12 one wide, then 13 and 15 two wide, then 17 two wide.
        Attributes.Add(new MLAttribute(105, SystemType.ML3_Scroll, 5314, 5499, Accessbility.ReadWrite, AttrSRC.Controller,
          18, 2, 12, 1, 3,
          false, true, true, 1223,
          "ContParam.Autofresh Mode", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(106, SystemType.ML3_Scroll, 5314, 5499, Accessbility.ReadWrite, AttrSRC.Controller,
          18, 2, 13, 2, 4,
          false, true, true, 1224,
          "ContParam.Autofresh Flow", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(107, SystemType.ML3_Scroll, 5314, 5499, Accessbility.ReadWrite, AttrSRC.Controller,
          18, 2, 15, 2, 4,
          false, true, true, 1225,
          "ContParam.Autofresh Timer", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(108, SystemType.ML3_Scroll, 5314, 5499, Accessbility.ReadWrite, AttrSRC.Controller,
          18, 2, 17, 2, 16,
          false, true, false, 1226,
          "ContParam.Variable Autofresh Temperature", -1,AttributeDataSourceType.DOUBLE, "C"));
        // Variable Economy Temperature starts at 5311, three below the 5314 start of its autofresh
        // neighbours. It covers 19 and 20 (19 + 2), ending just before Max CO2 Limit at 21.
        Attributes.Add(new MLAttribute(109, SystemType.ML3_Scroll, 5311, 5499, Accessbility.ReadWrite, AttrSRC.Controller,
          18, 2, 19, 2, 6,
          false, true, false, 1227,
          "ContParam.Variable Economy Temperature", -1,AttributeDataSourceType.DOUBLE, "C"));
        // Max CO2 Limit and Min O2 Limit use the Int32 overload with unit % and type NAVPE. Their
        // values are (0, 0, 19, 1) and (0, 2, 21, 1).
        Attributes.Add(new MLAttribute(110, SystemType.ML3_Scroll, 5314, 5499, Accessbility.ReadWrite, AttrSRC.Controller,
          18, 2, 21, 1, 3,
          false, true, true, 1235,
          "ContParam.Max CO2 Limit", (Int32)0, (Int32)0, (Int32)19, (Int32)1, "%", AttributeDataSourceType.NAVPE));
        Attributes.Add(new MLAttribute(111, SystemType.ML3_Scroll, 5314, 5499, Accessbility.ReadWrite, AttrSRC.Controller,
          18, 2, 22, 1, 3,
          false, true, true, 1236,
          "ContParam.Min O2 Limit", (Int32)0, (Int32) 2, (Int32) 21, (Int32)1, "%", AttributeDataSourceType.NAVPE));

        // From here the 7, x groups hold DERIVED rows with the first flag true. Each sensor has a
        // ReadOnly row in 7, 9 and a WriteOnly twin in 7, 10 at the same position. After the
        // two-wide frequency at 0, readings are four wide, so positions run 2, 6, 10 and on up to
        // 142. For the 5301 rows, the number before the name is 601–634 on the read side and
        // exactly 34 more (635–668) on the write side.
        Attributes.Add(new MLAttribute(200, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 9, 0, 2, 4,
          true, false, false, 601,
          "Supply Line Frequency", -1, AttributeDataSourceType.STRING, ""));
        // Write side of the line frequency: group 7, 10, with the same position 0 and the same
        // width 2 as the read row.
        Attributes.Add(new MLAttribute(200, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED, 
          7, 10, 0, 2, 4,
          true, false, false, 635, 
          "Supply Line Frequency", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(201, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED, 
          7, 9, 2, 4, 9,
          true, false, false, 602,
          "Humidity ", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(201, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED, 
          7, 10, 2, 4, 9,
          true, false, false, 636, 
          "Humidity ", -1, AttributeDataSourceType.STRING, ""));
        // Temperature readings carry DOUBLE with unit C. Current, line-volt and frequency readings
        // stay STRING with an empty unit.
        Attributes.Add(new MLAttribute(202, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED, 
          7, 9, 6, 4, 9,
          true, false, false, 603,
          "Ambient Temperature", -1, AttributeDataSourceType.DOUBLE, "C"));
        Attributes.Add(new MLAttribute(202, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED, 
          7, 10, 6, 4, 9,
          true, false, false, 637, 
          "Ambient Temperature", -1, AttributeDataSourceType.DOUBLE, "C"));
        // Suction and discharge temperatures sit at 10 and 14, each with a 7, 10 write twin at the
        // same position.
        Attributes.Add(new MLAttribute(203, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED, 
          7, 9, 10, 4, 9,
          true, false, false, 604,
          "Compressor Suction Temp", -1, AttributeDataSourceType.DOUBLE, "C"));
        Attributes.Add(new MLAttribute(203, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED, 
          7, 10, 10, 4, 9,
          true, false, false, 638, 
          "Compressor Suction Temp", -1, AttributeDataSourceType.DOUBLE, "C"));
        Attributes.Add(new MLAttribute(204, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED, 
          7, 9, 14, 4, 9,
          true, false, false, 605,
          "Compressor Discharge Temp", -1, AttributeDataSourceType.DOUBLE, "C"));
        Attributes.Add(new MLAttribute(204, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED, 
          7, 10, 14, 4, 9,
          true, false, false, 639,
          "Compressor Discharge Temp", -1, AttributeDataSourceType.DOUBLE, "C"));
        // Return Temperature 1 and Supply Temperature 1 read the same 7, 9, 18 and 7, 9, 22
        // positions as the Controller-sourced rows 2 and 3 at the top of the table.
        Attributes.Add(new MLAttribute(206, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED, 
          7, 9, 18, 4, 9,
          true, false, false, 606,
          "Return Temperature 1", -1, AttributeDataSourceType.DOUBLE, "C"));
        Attributes.Add(new MLAttribute(206, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED, 
          7, 10, 18, 4, 9,
          true, false, false, 640, 
          "Return Temperature 1", -1, AttributeDataSourceType.DOUBLE, "C"));
        Attributes.Add(new MLAttribute(207, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED, 
          7, 9, 22, 4, 9,
          true, false, false, 607,
          "Supply Temperature 1", -1, AttributeDataSourceType.DOUBLE, "C"));
        Attributes.Add(new MLAttribute(207, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED, 
          7, 10, 22, 4, 9,
          true, false, false, 641, 
          "Supply Temperature 1", -1, AttributeDataSourceType.DOUBLE, "C"));
        // The three phase currents continue the four-wide steps at 26, 30 and 34.
        Attributes.Add(new MLAttribute(209, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED, 
          7, 9, 26, 4, 9,
          true, false, false, 608, 
          "Current-Phase A", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(209, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED, 
          7, 10, 26, 4, 9,
          true, false, false, 642, 
          "Current-Phase A", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(210, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED, 
          7, 9, 30, 4, 9,
          true, false, false, 609,
          "Current-Phase B", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(210, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED, 
          7, 10, 30, 4, 9,
          true, false, false, 643, 
          "Current-Phase B", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(211, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED, 
          7, 9, 34, 4, 9,
          true, false, false, 610,
          "Current-Phase C (calculated)", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(211, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED, 
          7, 10, 34, 4, 9,
          true, false, false, 644, 
          "Current-Phase C (calculated)", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(212, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED, 
          7, 9, 38, 4, 9,
          true, false, false, 611,
          "Supply Line Volts (Calculated)", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(212, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED, 
          7, 10, 38, 4, 9,
          true, false, false, 645,
          "Supply Line Volts (Calculated)", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(213, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED, 
          7, 9, 42, 4, 9,
          true, false, false, 612,
          "Defrost Thermistor Temperature", -1, AttributeDataSourceType.DOUBLE, "C"));
        Attributes.Add(new MLAttribute(213, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED, 
          7, 10, 42, 4, 9,
          true, false, false, 646,
          "Defrost Thermistor Temperature", -1, AttributeDataSourceType.DOUBLE, "C"));
        // The battery and power-supply voltages use NAVC with unit V. In this table every NAVC row
        // carries V, every NAVP row carries Bar, every NAVPE row carries % and every CFM row
        // carries CMH.
        Attributes.Add(new MLAttribute(214, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED, 
          7, 9, 46, 4, 9,
          true, false, false, 613,
          "Battery Pack Voltage", -1, AttributeDataSourceType.NAVC, "V"));
        Attributes.Add(new MLAttribute(214, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED, 
          7, 10, 46, 4, 9,
          true, false, false, 647,
          "Battery Pack Voltage", -1, AttributeDataSourceType.NAVC, "V"));
        Attributes.Add(new MLAttribute(215, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED, 
          7, 9, 50, 4, 9,
          true, false, false, 614,
          "Power Supply DC Voltage", -1, AttributeDataSourceType.NAVC, "V"));
        Attributes.Add(new MLAttribute(215, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED, 
          7, 10, 50, 4, 9,
          true, false, false, 648,
          "Power Supply DC Voltage", -1, AttributeDataSourceType.NAVC, "V"));
        // The pressure readings are NAVP in Bar at 54, 58 and 62. The gaps in leading numbers (215
        // to 218, 219 to 222) leave no gap in positions.
        Attributes.Add(new MLAttribute(218, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED, 
          7, 9, 54, 4, 9,
          true, false, false, 615,
          "Discharge Pressure", -1, AttributeDataSourceType.NAVP, "Bar"));
        Attributes.Add(new MLAttribute(218, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED, 
          7, 10, 54, 4, 9,
          true, false, false, 649,
          "Discharge Pressure", -1, AttributeDataSourceType.NAVP, "Bar"));
        Attributes.Add(new MLAttribute(219, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED, 
          7, 9, 58, 4, 9,
          true, false, false, 616, 
          "Suction Pressure", -1, AttributeDataSourceType.NAVP, "Bar"));
        Attributes.Add(new MLAttribute(219, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED, 
          7, 10, 58, 4, 9,
          true, false, false, 650, 
          "Suction Pressure", -1, AttributeDataSourceType.NAVP, "Bar"));
        // Pressure 3 at 62 is the last of the three pressure readings before the secondary
        // temperatures.
        Attributes.Add(new MLAttribute(222, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED, 
          7, 9, 62, 4, 9,
          true, false, false, 617, 
          "Pressure 3", -1, AttributeDataSourceType.NAVP, "Bar"));
        Attributes.Add(new MLAttribute(222, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED, 
          7, 10, 62, 4, 9,
          true, false, false, 651,
          "Pressure 3", -1, AttributeDataSourceType.NAVP, "Bar"));
        // The secondary supply and return temperatures at 66 and 70 follow the pressures.
        Attributes.Add(new MLAttribute(224, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED, 
          7, 9, 66, 4, 9,
          true, false, false, 618,
          "Supply Temperature 2", -1, AttributeDataSourceType.DOUBLE, "C"));
        Attributes.Add(new MLAttribute(224, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED, 
          7, 10, 66, 4, 9,
          true, false, false, 652,
          "Supply Temperature 2", -1, AttributeDataSourceType.DOUBLE, "C"));
        Attributes.Add(new MLAttribute(225, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED, 
          7, 9, 70, 4, 9,
          true, false, false, 619,
          "Return Temperature 2", -1, AttributeDataSourceType.DOUBLE, "C"));
        Attributes.Add(new MLAttribute(225, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED, 
          7, 10, 70, 4, 9,
          true, false, false, 653,
          "Return Temperature 2", -1, AttributeDataSourceType.DOUBLE, "C"));
        // USDA 1 to 3 and Cargo 4 temperatures, at 74, 78, 82 and 86, are the positions that
        // CurrProbeTemps.All covers (74 to 89).
        Attributes.Add(new MLAttribute(226, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED, 
          7, 9, 74, 4, 9,
          true, false, false, 620,
          "USDA 1 Temperature", -1, AttributeDataSourceType.DOUBLE, "C"));
        Attributes.Add(new MLAttribute(226, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED, 
          7, 10, 74, 4, 9,
          true, false, false, 654,
          "USDA 1 Temperature", -1, AttributeDataSourceType.DOUBLE, "C"));
        Attributes.Add(new MLAttribute(227, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED, 
          7, 9, 78, 4, 9,
          true, false, false, 621,
          "USDA 2 Temperature", -1, AttributeDataSourceType.DOUBLE, "C"));
        Attributes.Add(new MLAttribute(227, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED, 
          7, 10, 78, 4, 9,
          true, false, false, 655,
          "USDA 2 Temperature", -1, AttributeDataSourceType.DOUBLE, "C"));
        Attributes.Add(new MLAttribute(228, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED, 
          7, 9, 82, 4, 9,
          true, false, false, 622,
          "USDA 3 Temperature", -1, AttributeDataSourceType.DOUBLE, "C"));
        Attributes.Add(new MLAttribute(228, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED, 
          7, 10, 82, 4, 9,
          true, false, false, 656,
          "USDA 3 Temperature", -1, AttributeDataSourceType.DOUBLE, "C"));
        Attributes.Add(new MLAttribute(229, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED, 
          7, 9, 86, 4, 9,
          true, false, false, 623,
          "Cargo 4 Temperature ", -1, AttributeDataSourceType.DOUBLE, "C"));
        Attributes.Add(new MLAttribute(229, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED, 
          7, 10, 86, 4, 9,
          true, false, false, 657,
          "Cargo 4 Temperature ", -1, AttributeDataSourceType.DOUBLE, "C"));
        Attributes.Add(new MLAttribute(230, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED, 
          7, 9, 90, 4, 9,
          true, false, false, 624,
          "Internal Thermistor Temperature", -1, AttributeDataSourceType.DOUBLE, "C"));
        Attributes.Add(new MLAttribute(230, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED, 
          7, 10, 90, 4, 9,
          true, false, false, 658,
          "Internal Thermistor Temperature", -1, AttributeDataSourceType.DOUBLE, "C"));
        // RTC Battery Voltage at 94 is another NAVC reading with unit V.
        Attributes.Add(new MLAttribute(231, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED, 
          7, 9, 94, 4, 9,
          true, false, false, 625,
          "RTC Battery Voltage", -1, AttributeDataSourceType.NAVC, "V"));
        Attributes.Add(new MLAttribute(231, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED, 
          7, 10, 94, 4, 9,
          true, false, false, 659,
          "RTC Battery Voltage", -1, AttributeDataSourceType.NAVC, "V"));
        Attributes.Add(new MLAttribute(232, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED, 
          7, 9, 98, 4, 9,
          true, false, false, 626,
          "Humidity water temp.", -1, AttributeDataSourceType.DOUBLE, "C"));
        Attributes.Add(new MLAttribute(232, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED, 
          7, 10, 98, 4, 9,
          true, false, false, 660,
          "Humidity water temp.", -1, AttributeDataSourceType.DOUBLE, "C"));
        // Composite supply and composite return sit at 102 and 106, both DOUBLE in C.
        Attributes.Add(new MLAttribute(233, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED, 
          7, 9, 102, 4, 9,
          true, false, false, 627,
          "Composite supply", -1, AttributeDataSourceType.DOUBLE, "C"));
        Attributes.Add(new MLAttribute(233, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED, 
          7, 10, 102, 4, 9,
          true, false, false, 661,
          "Composite supply", -1, AttributeDataSourceType.DOUBLE, "C"));
        Attributes.Add(new MLAttribute(234, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED, 
          7, 9, 106, 4, 9,
          true, false, false, 628,
          "Composite return", -1, AttributeDataSourceType.DOUBLE, "C"));
        Attributes.Add(new MLAttribute(234, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED, 
          7, 10, 106, 4, 9,
          true, false, false, 662,
          "Composite return", -1, AttributeDataSourceType.DOUBLE, "C"));
        // Compressor Current and the calculated limits from 110 to 126 lead up to Dome Temperature
        // at 130.
        Attributes.Add(new MLAttribute(235, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED, 
          7, 9, 110, 4, 9,
          true, false, false, 629, 
          "Compressor Current", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(235, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED, 
          7, 10, 110, 4, 9,
          true, false, false, 663, 
          "Compressor Current", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(236, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED, 
          7, 9, 114, 4, 9,
          true, false, false, 630,
          "Saturation Suction Temperature (calculated)", -1, AttributeDataSourceType.DOUBLE, "C"));
        Attributes.Add(new MLAttribute(236, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED, 
          7, 10, 114, 4, 9,
          true, false, false, 664,
          "Saturation Suction Temperature (calculated)", -1, AttributeDataSourceType.DOUBLE, "C"));
        Attributes.Add(new MLAttribute(237, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED, 
          7, 9, 118, 4, 9,
          true, false, false, 631,
          "System Current Limit (calculated)", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(237, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED, 
          7, 10, 118, 4, 9,
          true, false, false, 665,
          "System Current Limit (calculated)", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(238, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED, 
          7, 9, 122, 4, 9,
          true, false, false, 632,
          "Compressor Current limit (calculated)", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(238, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED, 
          7, 10, 122, 4, 9,
          true, false, false, 666,
          "Compressor Current limit (calculated)", -1, AttributeDataSourceType.STRING, ""));
        // Pressure Limit at 126 is the last NAVP reading on the 7, 9 side.
        Attributes.Add(new MLAttribute(239, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED, 
          7, 9, 126, 4, 9,
          true, false, false, 633,
          "Pressure  Limit (calculated)", -1, AttributeDataSourceType.NAVP, "Bar"));
        Attributes.Add(new MLAttribute(239, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED, 
          7, 10, 126, 4, 9,
          true, false, false, 667,
          "Pressure  Limit (calculated)", -1, AttributeDataSourceType.NAVP, "Bar"));
        // Dome Temperature at 130 is the last reading valid from 5301. Its write twin carries 668,
        // the top of the 635–668 run.
        Attributes.Add(new MLAttribute(240, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED, 
          7, 9, 130, 4, 9,
          true, false, false, 634,
          "Dome Temperature (calculated)", -1, AttributeDataSourceType.DOUBLE, "C"));
        Attributes.Add(new MLAttribute(240, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED, 
          7, 10, 130, 4, 9,
          true, false, false, 668,
          "Dome Temperature (calculated)", -1, AttributeDataSourceType.DOUBLE, "C"));
        // The CO2 and O2 rows exist from 5314 and Vent Position from 5313. Their positions 134,
        // 138 and 142 continue after Dome Temperature at 130. Their numbers before the name
        // (1258–1261 and 1251–1252) lie outside the 601–668 run.
        Attributes.Add(new MLAttribute(255, SystemType.ML3_Scroll, 5314, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED, 
          7, 9, 134, 4, 9,
          true, false, false, 1258,
          "CO2 Sensor", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(255, SystemType.ML3_Scroll, 5314, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED, 
          7, 10, 134, 4, 9,
          true, false, false, 1259,
          "CO2 Sensor", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(256, SystemType.ML3_Scroll, 5314, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED, 
          7, 9, 138, 4, 9,
          true, false, false, 1260,
          "O2 (Calculated)", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(256, SystemType.ML3_Scroll, 5314, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED, 
          7, 10, 138, 4, 9,
          true, false, false, 1261,
          "O2 (Calculated)", -1, AttributeDataSourceType.STRING, ""));
        // Vent Position is the only 7, 9 reading typed CFM, with unit CMH.
        Attributes.Add(new MLAttribute(257, SystemType.ML3_Scroll, 5313, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED, 
          7, 9, 142, 4, 9,
          true, false, false, 1251,
          "Vent Position Sensor", -1, AttributeDataSourceType.CFM, "CMH"));
        Attributes.Add(new MLAttribute(257, SystemType.ML3_Scroll, 5313, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED, 
          7, 10, 142, 4, 9,
          true, false, false, 1252,
          "Vent Position Sensor", -1, AttributeDataSourceType.CFM, "CMH"));
        // The -O rows are ReadWrite entries in the 7, 11 group, one position each. Positions 0 to
        // 36 follow the order of the 37 sensors above: Line Frequency-O is 0, Humidity-O is 1 and
        // Vent Position Sensor-O is 36. For the 5301 rows, their numbers before the name run
        // 669–702, directly after the write-side 635–668.
        Attributes.Add(new MLAttribute(260, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 11, 0, 1, 3,
          true, false, false, 669,
          "Line Frequency-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(261, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 11, 1, 1, 3,
          true, false, false, 670,
          "Humidity-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(262, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 11, 2, 1, 3,
          true, false, false, 671,
          "Ambient Temperature-O", -1, AttributeDataSourceType.STRING, "C"));
        Attributes.Add(new MLAttribute(263, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 11, 3, 1, 3,
          true, false, false, 672,
          "Compressor Suction Temp-O", -1, AttributeDataSourceType.STRING, "C"));
        Attributes.Add(new MLAttribute(264, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 11, 4, 1, 3,
          true, false, false, 673,
          "Compressor Discharge Temp-O", -1, AttributeDataSourceType.STRING, "C"));
        Attributes.Add(new MLAttribute(265, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 11, 5, 1, 3,
          true, false, false, 674,
          "Return Temperature 1-O", -1,AttributeDataSourceType.STRING, "C"));
        Attributes.Add(new MLAttribute(266, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 11, 6, 1, 3,
          true, false, false, 675,
          "Supply Temperature 1-O", -1, AttributeDataSourceType.STRING, "C"));
        Attributes.Add(new MLAttribute(268, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 11, 7, 1, 3,
          true, false, false, 676,
          "Current-Phase A-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(269, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 11, 8, 1, 3,
          true, false, false, 677,
          "Current-Phase B-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(270, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 11, 9, 1, 3,
          true, false, false, 678,
          "Current-Phase C (calculated)-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(271, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 11, 10, 1, 3,
          true, false, false, 679,
          "Supply Line Volts (Calculated)-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(272, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 11, 11, 1, 3,
          true, false, false, 680,
          "Defrost Thermistor Temperature-O", -1, AttributeDataSourceType.STRING, "C"));
        // The voltage -O rows keep the NAVC type and V unit of their sensor rows.
        Attributes.Add(new MLAttribute(273, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 11, 12, 1, 3,
          true, false, false, 681,
          "Battery Pack Voltage-O", -1, AttributeDataSourceType.NAVC, "V"));
        Attributes.Add(new MLAttribute(274, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 11, 13, 1, 3,
          true, false, false, 682,
          "Power Supply DC Voltage-O", -1, AttributeDataSourceType.NAVC, "V"));
        // The pressure -O rows keep NAVP with unit Bar.
        Attributes.Add(new MLAttribute(277, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 11, 14, 1, 3,
          true, false, false, 683,
          "Discharge Pressure-O", -1, AttributeDataSourceType.NAVP, "Bar"));
        Attributes.Add(new MLAttribute(278, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 11, 15, 1, 3,
          true, false, false, 684,
          "Suction Pressure-O", -1, AttributeDataSourceType.NAVP, "Bar"));
        Attributes.Add(new MLAttribute(281, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 11, 16, 1, 3,
          true, false, false, 685,
          "Pressure 3-O", -1, AttributeDataSourceType.NAVP, "Bar"));
        Attributes.Add(new MLAttribute(283, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 11, 17, 1, 3,
          true, false, false, 686,
          "Supply Temperature 2-O", -1, AttributeDataSourceType.STRING, "C"));
        Attributes.Add(new MLAttribute(284, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 11, 18, 1, 3,
          true, false, false, 687,
          "Return Temperature 2-O", -1, AttributeDataSourceType.STRING, "C"));
        Attributes.Add(new MLAttribute(285, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 11, 19, 1, 3,
          true, false, false, 688,
          "USDA 1 Temperature-O", -1, AttributeDataSourceType.STRING, "C"));
        Attributes.Add(new MLAttribute(286, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 11, 20, 1, 3,
          true, false, false, 689,
          "USDA 2 Temperature-O", -1, AttributeDataSourceType.STRING, "C"));
        Attributes.Add(new MLAttribute(287, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 11, 21, 1, 3,
          true, false, false, 690,
          "USDA 3 Temperature-O", -1, AttributeDataSourceType.STRING, "C"));
        Attributes.Add(new MLAttribute(289, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 11, 22, 1, 3,
          true, false, false, 691,
          "Cargo 4 Temperature-O", -1, AttributeDataSourceType.STRING, "C"));
        Attributes.Add(new MLAttribute(290, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 11, 23, 1, 3,
          true, false, false, 692,
          "Internal Thermistor Temperature-O", -1, AttributeDataSourceType.STRING, "C"));
        Attributes.Add(new MLAttribute(291, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 11, 24, 1, 3,
          true, false, false, 693,
          "RTC Battery Voltage-O", -1, AttributeDataSourceType.NAVC, "V"));
        Attributes.Add(new MLAttribute(292, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 11, 25, 1, 3,
          true, false, false, 694,
          "Humidity water temp-O", -1, AttributeDataSourceType.STRING, "C"));
        Attributes.Add(new MLAttribute(293, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 11, 26, 1, 3,
          true, false, false, 695,
          "Composite supply-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(294, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 11, 27, 1, 3,
          true, false, false, 696,
          "Composite return-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(295, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 11, 28, 1, 3,
          true, false, false, 697,
          "Compressor Current-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(296, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 11, 29, 1, 3,
          true, false, false, 698,
          "Saturation Suction Temperature (calculated)-O", -1, AttributeDataSourceType.STRING, "C"));
        Attributes.Add(new MLAttribute(297, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 11, 30, 1, 3,
          true, false, false, 699,
          "System Current Limit (calculated)-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(298, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 11, 31, 1, 3,
          true, false, false, 700,
          "Compressor Current limit (calculated)-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(299, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 11, 32, 1, 3,
          true, false, false, 701,
          "Pressure  Limit (calculated)-O", -1, AttributeDataSourceType.NAVP, "Bar"));
        Attributes.Add(new MLAttribute(300, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 11, 33, 1, 3,
          true, false, false, 702,
          "Dome Temperature (calculated)-O", -1, AttributeDataSourceType.STRING, "C"));
        // The CO2, O2 and Vent Position -O rows take positions 34 to 36 and share their sensors'
        // 5314 and 5313 starting values.
        Attributes.Add(new MLAttribute(315, SystemType.ML3_Scroll, 5314, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 11, 34, 1, 3,
          true, false, false, 1257,
          "CO2 Sensor-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(316, SystemType.ML3_Scroll, 5314, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 11, 35, 1, 3,
          true, false, false, 1262,
          "O2 (Calculated)-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(317, SystemType.ML3_Scroll, 5313, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 11, 36, 1, 3,
          true, false, false, 1253,
          "Vent Position Sensor-O", -1, AttributeDataSourceType.STRING, ""));
        // Digital inputs: each has a ReadOnly row in 7, 1 and a WriteOnly twin in 7, 2 at the same
        // position, 0 to 19, one position wide. The numbers before the name are drawn from 267–286
        // on the read side and are 20 more on the write side. Compressor Running is the exception,
        // with 1192 and 1193.
        Attributes.Add(new MLAttribute(320, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 1, 0, 1, 3,
          true, false, false, 267,
          "Compressor Trans Protect /IP Evap Motor 2", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(320, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 2, 0, 1, 3,
          true, false, false, 287, 
          "Compressor Trans Protect /IP Evap Motor 2", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(321, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 1, 1, 1, 3,
          true, false, false,268,
          "Compressor Motor Protect", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(321, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 2, 1, 1, 3,
          true, false, false, 288, 
          "Compressor Motor Protect", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(322, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 1, 2, 1, 3,
          true, false, false,269,
          "Compressor High Press Safety", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(322, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 2, 2, 1, 3,
          true, false, false, 289, 
          "Compressor High Press Safety", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(323, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 1, 3, 1, 3,
          true, false, false,270,
          "Condenser Fan Motor Protect", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(323, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 2, 3, 1, 3,
          true, false, false, 290, 
          "Condenser Fan Motor Protect", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(324, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 1, 4, 1, 3,
          true, false, false,271,
          "Evap Fan Motor Protect/Wiring Prob in Evap circuit", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(324, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 2, 4, 1, 3,
          true, false, false,291,
          "Evap Fan Motor Protect/Wiring Prob in Evap circuit", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(325, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 1, 5, 1, 3,
          true, false, false,272,
          "Manual Defrost Switch", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(325, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 2, 5, 1, 3,
          true, false, false,292,
          "Manual Defrost Switch", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(326, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 1, 6, 1, 3,
          true, false, false,273,
          "Water Pressure Switch", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(326, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 2, 6, 1, 3,
          true, false, false,293,
          "Water Pressure Switch", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(327, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 1, 7, 1, 3,
          true, false, false,274,
          "Contact Fuse", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(327, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 2, 7, 1, 3,
          true, false, false,294,
          "Contact Fuse", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(328, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 1, 8, 1, 3,
          true, false, false,275,
          "Heat Termination Thermostat", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(328, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 2, 8, 1, 3,
          true, false, false,295,
          "Heat Termination Thermostat", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(329, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 1, 9, 1, 3,
          true, false, false,276,
          "24VAC Line Input/IP Evap Motor 1", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(329, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 2, 9, 1, 3,
          true, false, false,296,
          "24VAC Line Input/IP Evap Motor 1", -1,AttributeDataSourceType.STRING, ""));
        // Configuration Jumper at 10 is followed by Evap Fan Motor 1 at 11, even though the
        // leading number jumps from 330 to 332. The positions stay contiguous.
        Attributes.Add(new MLAttribute(330, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 1, 10, 1, 3,
          true, false, false,277,
          "Configuration Jumper", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(330, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 2, 10, 1, 3,
          true, false, false,297,
          "Configuration Jumper", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(332, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 1, 11, 1, 3,
          true, false, false,279,
          "Evap Fan Motor 1 Protect (single evap config)", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(332, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 2, 11, 1, 3,
          true, false, false,299,
          "Evap Fan Motor 1 Protect (single evap config)", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(333, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 1, 12, 1, 3,
          true, false, false,280,
          "Evap Fan Motor 2 Protect (single evap config)", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(333, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 2, 12, 1, 3,
          true, false, false,300,
          "Evap Fan Motor 2 Protect (single evap config)", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(334, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 1, 13, 1, 3,
          true, false, false,281,
          "IOE Phase B Present", -1, AttributeDataSourceType.STRING, ""));
        // The phase and frequency inputs take positions 13 to 16.
        Attributes.Add(new MLAttribute(334, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 2, 13, 1, 3,
          true, false, false,301,
          "IOE Phase B Present", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(335, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 1, 14, 1, 3,
          true, false, false,282,
          "IOE Phase C Present", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(335, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 2, 14, 1, 3,
          true, false, false,302,
          "IOE Phase C Present", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(336, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 1, 15, 1, 3,
          true, false, false,283,
          "IOE AC Frequency in Range", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(336, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 2, 15, 1, 3,
          true, false, false,303,
          "IOE AC Frequency in Range", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(337, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 1, 16, 1, 3,
          true, false, false,284,
          "IOE Phase A Leads Phase B", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(337, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 2, 16, 1, 3,
          true, false, false,304,
          "IOE Phase A Leads Phase B", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(338, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 1, 17, 1, 3,
          true, false, false,285,
          "Oil Separator Low Switch", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(338, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 2, 17, 1, 3,
          true, false, false,305,
          "Oil Separator Low Switch", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(339, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 1, 18, 1, 3,
          true, false, false,286,
          "Oil Separator High Switch", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(339, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 2, 18, 1, 3,
          true, false, false,306,
          "Oil Separator High Switch", -1, AttributeDataSourceType.STRING, ""));
        // Compressor Running, at 19, is the last digital input. Its numbers before the name lie
        // outside the 267–306 run.
        Attributes.Add(new MLAttribute(340, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 1, 19, 1, 3,
          true, false, false,1192,
          "Compressor Running (calculated)", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(340, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 2, 19, 1, 3,
          true, false, false,1193,
          "Compressor Running (calculated)", -1,AttributeDataSourceType.STRING, ""));
        // Override rows for the digital inputs are ReadWrite in 7, 3, at the same position as
        // their input. Each leading number is 30 above its input (320 → 350, 332 → 362, 340 →
        // 370). The numbers before the name run 308–327.
        Attributes.Add(new MLAttribute(350, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 3, 0, 1, 3,
          true, false, false, 308,
          "Compressor Trans Protect /IP Evap Motor 2-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(351, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 3, 1, 1, 3,
          true, false, false, 309, 
          "Compressor Motor Protect-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(352, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 3, 2, 1, 3,
          true, false, false, 310, 
          "Compressor High Press Safety-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(353, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 3, 3, 1, 3,
          true, false, false, 311, 
          "Condenser Fan Motor Protect-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(354, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 3, 4, 1, 3,
          true, false, false, 312, 
          "Evap Fan Motor Prot/Wiring Prob in Evap circuit-O", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(355, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 3, 5, 1, 3,
          true, false, false, 313, 
          "Manual Defrost Switch-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(356, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 3, 6, 1, 3,
          true, false, false, 314, 
          "Water Pressure Switch-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(357, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 3, 7, 1, 3,
          true, false, false, 315, 
          "Contact Fuse-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(358, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 3, 8, 1, 3,
          true, false, false, 316, 
          "Heat Termination Thermostat-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(359, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 3, 9, 1, 3,
          true, false, false, 317, 
          "24VAC Line Input /-O", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(360, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 3, 10, 1, 3,
          true, false, false, 318, 
          "Configuration Jumper-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(362, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 3, 11, 1, 3,
          true, false, false, 319, 
          "Evap Fan Motor 1 Protect (single evap config)-O", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(363, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 3, 12, 1, 3,
          true, false, false, 320, 
          "Evap Fan Motor 2 Protect (single evap config)-O", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(364, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 3, 13, 1, 3,
          true, false, false, 321, 
          "IOE Phase B Present-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(365, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 3, 14, 1, 3,
          true, false, false, 322, 
          "IOE Phase C Present-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(366, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 3, 15, 1, 3,
          true, false, false, 323, 
          "IOE AC Frequency in Range-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(367, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 3, 16, 1, 3,
          true, false, false, 324, 
          "IOE Phase A Leads Phase B-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(368, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 3, 17, 1, 3,
          true, false, false, 325, 
          "Oil Separator Low Switch-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(369, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 3, 18, 1, 3,
          true, false, false, 326, 
          "Oil Separator High Switch-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(370, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 3, 19, 1, 3,
          true, false, false, 327, 
          "Compressor Running (calculated)-O", -1, AttributeDataSourceType.STRING, ""));
        // The PWM and stepper outputs are read from 7, 16 and written through 7, 14 at matching
        // positions. Their -O rows sit in 7, 15 with a leading number 50 above (400 → 450, 412 →
        // 462).
        Attributes.Add(new MLAttribute(400, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 16, 0, 2, 3,
          true, false, false, 892, 
          "Humidifier Pump Speed PWM", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(400, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 14, 0, 2, 3,
          true, false, false, 899, 
          "Humidifier Pump Speed PWM", -1, AttributeDataSourceType.STRING, ""));
        // The PWM outputs stay STRING with an empty unit, unlike the NAVPE percent rows below
        // them.
        Attributes.Add(new MLAttribute(401, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 16, 1, 4, 3,
          true, false, false, 893, 
          "SMV PWM Output", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(401, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 14, 1, 4, 3,
          true, false, false, 900,
          "SMV PWM Output", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(402, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 16, 2, 4, 3,
          true, false, false, 894, 
          "Battery Charger PWM", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(402, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 14, 2, 4, 3,
          true, false, false, 901, 
          "Battery Charger PWM", -1, AttributeDataSourceType.STRING, ""));
        // The percent outputs are NAVPE with unit %, four positions wide at 3, 7, 11 and 15.
        Attributes.Add(new MLAttribute(406, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 16, 3, 4, 9,
          true, false, false, 895, 
          "SMV Output-Percent", -1, AttributeDataSourceType.NAVPE, "%"));
        Attributes.Add(new MLAttribute(406, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 14, 3, 4, 9,
          true, false, false, 902, 
          "SMV Output-Percent", -1, AttributeDataSourceType.NAVPE, "%"));
        Attributes.Add(new MLAttribute(407, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 16, 7, 4, 9,
          true, false, false, 896,
          "EEV Percent", -1, AttributeDataSourceType.NAVPE, "%"));
        Attributes.Add(new MLAttribute(407, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 14, 7, 4, 9,
          true, false, false, 903, 
          "EEV Percent", -1, AttributeDataSourceType.NAVPE, "%"));
        Attributes.Add(new MLAttribute(408, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 16, 11, 4, 9,
          true, false, false, 897, 
          "Stepper 2 Percent - Spare", -1,AttributeDataSourceType.NAVPE, "%"));
        Attributes.Add(new MLAttribute(408, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 14, 11, 4, 9,
          true, false, false, 904, 
          "Stepper 2 Percent - Spare", -1, AttributeDataSourceType.NAVPE, "%"));
        Attributes.Add(new MLAttribute(409, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 16, 15, 4, 9,
          true, false, false, 898, 
          "Stepper 3 Percent - Spare", -1, AttributeDataSourceType.NAVPE, "%"));
        Attributes.Add(new MLAttribute(409, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 14, 15, 4, 9,
          true, false, false, 905, 
          "Stepper 3 Percent - Spare", -1, AttributeDataSourceType.NAVPE, "%"));
        // Controller Setpoint (for Monitor) repeats the exact groups of the two leading-1 rows at
        // the top: 15, 2, 30, 4, 9 to read and 18, 1, 0, 2, 8 to write. Here the pair is DERIVED,
        // the first flag is true and the numbers before the name are 1206 and 1207.
        Attributes.Add(new MLAttribute(410, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          15, 2, 30, 4, 9,
          true, false, false, 1206, 
          "Controller Setpoint (for Monitor)", -1, AttributeDataSourceType.DOUBLE, "C"));
        Attributes.Add(new MLAttribute(410, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          18, 1, 0, 2, 8,
          true, false, false, 1207,
          "Controller Setpoint (for Monitor)", -1, AttributeDataSourceType.DOUBLE, "C"));
        // Autofresh Vent Flow exists only from 5399, the latest start among the 7, 16 rows. It
        // takes position 19, after Stepper 3 at 15.
        Attributes.Add(new MLAttribute(412, SystemType.ML3_Scroll, 5399, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 16, 19, 4, 9,
          true, false, false, 1264, 
          "Autofresh Vent Flow", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(412, SystemType.ML3_Scroll, 5399, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 14, 19, 4, 9,
          true, false, false, 1265, 
          "Autofresh Vent Flow", -1,AttributeDataSourceType.STRING, ""));
        // The output -O rows in 7, 15 take one position each, 0 to 7, in the same order as the
        // outputs above.
        Attributes.Add(new MLAttribute(450, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 15, 0, 1, 3,
          true, false, false, 906, 
          "Humidifier Pump Speed PWM-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(451, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 15, 1, 1, 3,
          true, false, false, 907, 
          "SMV PWM Output-O", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(452, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 15, 2, 1, 3,
          true, false, false, 908, 
          "Battery Charger PWM-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(456, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 15, 3, 1, 3,
          true, false, false, 909, 
          "SMV Output-Percent-O", -1, AttributeDataSourceType.NAVPE, "%"));
        Attributes.Add(new MLAttribute(457, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 15, 4, 1, 3,
          true, false, false, 910, 
          "Stepper 1 Percent - Spare-O", -1,AttributeDataSourceType.NAVPE, "%"));
        Attributes.Add(new MLAttribute(458, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 15, 5, 1, 3,
          true, false, false, 911, 
          "Stepper 2 Percent - Spare-O", -1,AttributeDataSourceType.NAVPE, "%"));
        Attributes.Add(new MLAttribute(459, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 15, 6, 1, 3,
          true, false, false, 912, 
          "Stepper 3 Percent - Spare-O", -1, AttributeDataSourceType.NAVPE, "%"));
        // The Autofresh Vent Flow override has the same 5399 start and takes position 7 of the 7,
        // 15 group.
        Attributes.Add(new MLAttribute(462, SystemType.ML3_Scroll, 5399, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 15, 7, 1, 3,
          true, false, false, 1263, 
          "Autofresh Vent Flow-O", -1,AttributeDataSourceType.STRING, ""));
        // Relay outputs are read from 7, 8 and written through 7, 6 at the same position, one
        // position each. For the 5301 and 5304 rows, the numbers before the name are drawn from
        // 397–427 for reads and are 31 more for writes.
        Attributes.Add(new MLAttribute(500, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 8, 0, 1, 3,
          true, false, false, 397, 
          "Low Speed Evap Fan Output", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(500, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 6, 0, 1, 3,
          true, false, false, 428, 
          "Low Speed Evap Fan Output", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(501, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 8, 1, 1, 3,
          true, false, false, 398, 
          "High Speed Evap Fan Output", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(501, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 6, 1, 1, 3,
          true, false, false, 429, 
          "High Speed Evap Fan Output", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(502, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 8, 2, 1, 3,
          true, false, false, 399, 
          "Condenser Fan Output", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(502, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 6, 2, 1, 3,
          true, false, false, 430, 
          "Condenser Fan Output", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(503, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 8, 3, 1, 3,
          true, false, false, 400, 
          "Compressor High / Single", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(503, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 6, 3, 1, 3,
          true, false, false, 431, 
          "Compressor High / Single", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(504, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 8, 4, 1, 3,
          true, false, false, 401, 
          "Electric Heat Output", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(504, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 6, 4, 1, 3,
          true, false, false, 432, 
          "Electric Heat Output", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(505, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 8, 5, 1, 3,
          true, false, false, 402, 
          "Unloader Output", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(505, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 6, 5, 1, 3,
          true, false, false, 433, 
          "Unloader Output", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(506, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 8, 6, 1, 3,
          true, false, false, 403, 
          "Compressor Low (No humid. Config.)", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(506, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 6, 6, 1, 3,
          true, false, false, 434, 
          "Compressor Low (No humid. Config.)", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(507, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 8, 7, 1, 3,
          true, false, false, 404, 
          "Compressor Shorting", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(507, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 6, 7, 1, 3,
          true, false, false, 435, 
          "Compressor Shorting", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(508, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 8, 8, 1, 3,
          true, false, false, 405, 
          "Defrost Relay", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(508, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 6, 8, 1, 3,
          true, false, false, 436, 
          "Defrost Relay", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(509, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 8, 9, 1, 3,
          true, false, false, 406, 
          "In-Range Relay (No humid. config.)", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(509, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 6, 9, 1, 3,
          true, false, false, 437, 
          "In-Range Relay (No humid. config.)", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(510, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 8, 10, 1, 3,
          true, false, false, 407, 
          "Suction Solenoid Valve", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(510, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 6, 10, 1, 3,
          true, false, false, 438, 
          "Suction Solenoid Valve", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(511, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 8, 11, 1, 3,
          true, false, false, 408, 
          "Quench Valve (No humid. config.)", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(511, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 6, 11, 1, 3,
          true, false, false, 439, 
          "Quench Valve (No humid. config.)", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(513, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 8, 12, 1, 3,
          true, false, false, 409, 
          "Evap High Efficiency", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(513, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 6, 12, 1, 3,
          true, false, false, 440, 
          "Evap High Efficiency", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(514, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 8, 13, 1, 3,
          true, false, false, 410, 
          "Alarm Relay", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(514, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 6, 13, 1, 3,
          true, false, false, 441, 
          "Alarm Relay", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(515, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 8, 14, 1, 3,
          true, false, false, 411, 
          "Status LED", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(515, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 6, 14, 1, 3,
          true, false, false, 442, 
          "Status LED", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(516, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 8, 15, 1, 3,
          true, false, false, 412, 
          "Battery Pack Switch", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(516, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 6, 15, 1, 3,
          true, false, false, 443, 
          "Battery Pack Switch", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(517, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 8, 16, 1, 3,
          true, false, false, 413, 
          "Battery Pack Discharge", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(517, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 6, 16, 1, 3,
          true, false, false, 444, 
          "Battery Pack Discharge", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(518, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 8, 17, 1, 3,
          true, false, false, 414, 
          "RTC Battery Switch", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(518, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 6, 17, 1, 3,
          true, false, false, 445,
          "RTC Battery Switch", -1, AttributeDataSourceType.STRING, ""));
        // The three humidifier relays take positions 18, 19 and 20.
        Attributes.Add(new MLAttribute(519, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 8, 18, 1, 3,
          true, false, false, 415, 
          "Humid. Supply Tank Heater Relay (Humid. config.)", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(519, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 6, 18, 1, 3,
          true, false, false, 446, 
          "Humid. Supply Tank Heater Relay (Humid. config.)", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(520, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 8, 19, 1, 3,
          true, false, false, 416, 
          "Humid. Pump Direction Relay (Humid. config.)", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(520, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 6, 19, 1, 3,
          true, false, false, 447, 
          "Humid. Pump Direction Relay (Humid. config.)", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(521, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 8, 20, 1, 3,
          true, false, false, 417, 
          "Humid. Pump/Atomizer Power Relay (Humid. config.)", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(521, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 6, 20, 1, 3,
          true, false, false, 448,
          "Humid. Pump/Atomizer Power Relay (Humid. config.)", -1, AttributeDataSourceType.STRING, ""));
        // Display Blank is at 22, directly after the humidifier relay at 20. Position 21 is filled
        // further down by Cool Relay.
        Attributes.Add(new MLAttribute(523, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 8, 22, 1, 3,
          true, false, false, 419, 
          "Display Blank", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(523, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 6, 22, 1, 3,
          true, false, false, 450, 
          "Display Blank", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(524, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 8, 23, 1, 3,
          true, false, false, 420, 
          "Economizer Circuit", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(524, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 6, 23, 1, 3,
          true, false, false, 451, 
          "Economizer Circuit", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(525, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 8, 24, 1, 3,
          true, false, false, 421, 
          "Controlled Atmosphere Enable Relay", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(525, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 6, 24, 1, 3,
          true, false, false, 452, 
          "Controlled Atmosphere Enable Relay", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(526, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 8, 25, 1, 3,
          true, false, false, 422, 
          "Compressor Phase Sequence ACB Enable Relay", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(526, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 6, 25, 1, 3,
          true, false, false, 453, 
          "Compressor Phase Sequence ACB Enable Relay", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(527, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 8, 26, 1, 3,
          true, false, false, 423, 
          "Oil Separator Drain Relay", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(527, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 6, 26, 1, 3,
          true, false, false, 454, 
          "Oil Separator Drain Relay", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(528, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 8, 27, 1, 3,
          true, false, false, 424, 
          "Spare Relay K1", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(528, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 6, 27, 1, 3,
          true, false, false, 455, 
          "Spare Relay K1", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(529, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 8, 28, 1, 3,
          true, false, false, 425, 
          "Spare Relay K2", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(529, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 6, 28, 1, 3,
          true, false, false, 456, 
          "Spare Relay K2", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(530, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 8, 29, 1, 3,
          true, false, false, 426, 
          "Spare Relay K11", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(530, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 6, 29, 1, 3,
          true, false, false, 457, 
          "Spare Relay K11", -1, AttributeDataSourceType.STRING, ""));
        // Position 30 belongs to two rows with adjacent pairs. Compressor Enable Relay runs from
        // 5304 and Spare Relay K4 runs up to 5303, so any value lies in at most one of those
        // spans.
        Attributes.Add(new MLAttribute(531, SystemType.ML3_Scroll, 5304, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 8, 30, 1, 3,
          true, false, false, 427, 
          "Compressor Enable Relay", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(531, SystemType.ML3_Scroll, 5304, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 6, 30, 1, 3,
          true, false, false, 458, 
          "Compressor Enable Relay", -1, AttributeDataSourceType.STRING, ""));
        // Cool Relay takes position 21, the one left between the humidifier relays and Display
        // Blank.
        Attributes.Add(new MLAttribute(537, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 8, 21, 1, 3,
          true, false, false, 1176, 
          "Cool Relay", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(537, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 6, 21, 1, 3,
          true, false, false, 1177, 
          "Cool Relay", -1, AttributeDataSourceType.STRING, ""));
        // Spare Relay K4 ends at 5303, one below Compressor Enable Relay's 5304 start, and also
        // uses position 30.
        Attributes.Add(new MLAttribute(538, SystemType.ML3_Scroll, 5301, 5303, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 8, 30, 1, 3,
          true, false, false, 1179, 
          "Spare Relay K4", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(538, SystemType.ML3_Scroll, 5301, 5303, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 6, 30, 1, 3,
          true, false, false, 1178, 
          "Spare Relay K4", -1, AttributeDataSourceType.STRING, ""));
        // CO2 Calibration, from 5314, takes position 31, the last of this run of relays.
        Attributes.Add(new MLAttribute(556, SystemType.ML3_Scroll, 5314, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 8, 31, 1, 3,
          true, false, false, 1254, 
          "CO2 Calibration", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(556, SystemType.ML3_Scroll, 5314, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 6, 31, 1, 3,
          true, false, false, 1255, 
          "CO2 Calibration", -1,AttributeDataSourceType.STRING, ""));
        // Relay -O rows are ReadWrite in 7, 7 at the same position as their relay, with a leading
        // number 60 above it (500 → 560, 531 → 591, 556 → 616). For the 5301 and 5304 rows, the
        // numbers before the name are drawn from 459–489.
        Attributes.Add(new MLAttribute(560, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 7, 0, 1, 3,
          true, false, false, 459, 
          "Low Speed Evap Fan Output-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(561, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 7, 1, 1, 3,
          true, false, false, 460, 
          "High Speed Evap Fan Output-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(562, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 7, 2, 1, 3,
          true, false, false, 461, 
          "Condenser Fan Output-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(563, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 7, 3, 1, 3,
          true, false, false, 462, 
          "Compressor High / Single-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(564, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 7, 4, 1, 3,
          true, false, false, 463, 
          "Electric Heat Output-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(565, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 7, 5, 1, 3,
          true, false, false, 464, 
          "Unloader Output-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(566, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 7, 6, 1, 3,
          true, false, false, 465, 
          "Compressor Low (No humid. Config.)-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(567, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 7, 7, 1, 3,
          true, false, false, 466, 
          "Compressor Shorting-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(568, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 7, 8, 1, 3,
          true, false, false, 467, 
          "Defrost Relay-O", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(569, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 7, 9, 1, 3,
          true, false, false, 468, 
          "In-Range Relay (No humid. config.)-O", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(570, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 7, 10, 1, 3,
          true, false, false, 469, 
          "Suction Solenoid Valve-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(571, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 7, 11, 1, 3,
          true, false, false, 470, 
          "Quench Valve (No humid. config.)-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(573, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 7, 12, 1, 3,
          true, false, false, 471, 
          "Evap High Efficiency-O", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(574, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 7, 13, 1, 3,
          true, false, false, 472, 
          "Alarm Relay-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(575, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 7, 14, 1, 3,
          true, false, false, 473, 
          "Status LED-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(576, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 7, 15, 1, 3,
          true, false, false, 474,
          "Battery Pack Switch-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(577, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 7, 16, 1, 3,
          true, false, false, 475, 
          "Battery Pack Discharge-O", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(578, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 7, 17, 1, 3,
          true, false, false, 476, 
          "RTC Battery Switch-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(579, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 7, 18, 1, 3,
          true, false, false, 477, 
          "Humid. Supply Tank Heater Relay (Humid. config.)-O", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(580, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 7, 19, 1, 3,
          true, false, false, 478, 
          "Humid. Pump Direction Relay (Humid. config.)-O", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(581, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 7, 20, 1, 3,
          true, false, false, 479, 
          "Humid. Pump/Atomizer Power Relay (Humid.cfg.)-O", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(583, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 7, 22, 1, 3,
          true, false, false, 481, 
          "Display Blank-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(584, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 7, 23, 1, 3,
          true, false, false, 482, 
          "Economizer Circuit-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(585, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 7, 24, 1, 3,
          true, false, false, 483, 
          "Controlled Atmosphere Enable Relay-O", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(586, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 7, 25, 1, 3,
          true, false, false, 484, 
          "Compressor Phase Sequence ACB Enable Relay-O", -1,AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(587, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 7, 26, 1, 3,
          true, false, false, 485, 
          "Oil Separator Drain Relay-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(588, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 7, 27, 1, 3,
          true, false, false, 486, 
          "Spare Relay K1-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(589, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 7, 28, 1, 3,
          true, false, false, 487, 
          "Spare Relay K2-O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(590, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 7, 29, 1, 3,
          true, false, false, 488, 
          "Spare Relay K11-O", -1, AttributeDataSourceType.STRING, ""));
        // Compressor Enable Relay-O keeps its relay's 5304 start at position 30.
        Attributes.Add(new MLAttribute(591, SystemType.ML3_Scroll, 5304, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 7, 30, 1, 3,
          true, false, false, 489, 
          "Compressor Enable Relay-O", -1, AttributeDataSourceType.STRING, ""));
        // Cool Relay-O and Spare Relay K4-O both cover only 5301–5303. The K4 override shares
        // position 30 with Compressor Enable Relay-O, whose span starts at 5304.
        Attributes.Add(new MLAttribute(597, SystemType.ML3_Scroll, 5301, 5303, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 7, 21, 1, 3,
          true, false, false, 1187, 
          "Cool Relay - O", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(598, SystemType.ML3_Scroll, 5301, 5303, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 7, 30, 1, 3,
          true, false, false, 99, 
          "Spare Relay K4 - O", -1, AttributeDataSourceType.STRING, ""));
        // CO2 Calibration-O matches its relay's 5314 start and position 31.
        Attributes.Add(new MLAttribute(616, SystemType.ML3_Scroll, 5314, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 7, 31, 1, 3,
          true, false, false, 1256, 
          "CO2 Calibration-O", -1, AttributeDataSourceType.STRING, ""));
        // Override Enable Flag reads and writes position 0 of the 18, 7 group as a single
        // ReadWrite row. Its first flag is false, unlike the neighbouring DERIVED rows.
        Attributes.Add(new MLAttribute(700, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          18, 7, 0, 1, 3,
          false, false, false, 1210, 
          "Override Enable Flag", -1, AttributeDataSourceType.STRING, ""));
        // The TXV Boost rows, from 5321, follow the relay pattern: 7, 8 to read, 7, 6 to write and
        // 7, 7 to override, all at position 37, with leading numbers 776 and 777.
        Attributes.Add(new MLAttribute(776, SystemType.ML3_Scroll, 5321, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 8, 37, 1, 3,
          true, false, false, 2411, 
          "TXV Boost Circuit", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(776, SystemType.ML3_Scroll, 5321, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 6, 37, 1, 3,
          true, false, false, 2412, 
          "TXV Boost Circuit", -1, AttributeDataSourceType.STRING, ""));
        // TXV Boost Circuit-O is the ReadWrite override at 7, 7, 37.
        Attributes.Add(new MLAttribute(777, SystemType.ML3_Scroll, 5321, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 7, 37, 1, 3,
          true, false, false, 2413, 
          "TXV Boost Circuit-O", -1, AttributeDataSourceType.STRING, ""));
        // The later ContParam fields continue the 18, 2 positions. Air Flow Display Units is at 23
        // from 5317, Evaporator Fan Pulsing Temp at 24–25 from 5348, the Durian flag at 26 from
        // 5349 and FuelWise further down at 27 from 5361.
        Attributes.Add(new MLAttribute(778, SystemType.ML3_Scroll, 5317, 5499, Accessbility.ReadWrite, AttrSRC.Controller,
          18, 2, 23, 1, 3,
          false, true, true, 2414, 
          "ContParam.Air Flow Display Units", -1, AttributeDataSourceType.STRING, ""));
        // Evaporator Fan Pulsing Temp is DOUBLE in C and two wide (24 and 25), which puts the
        // Durian flag at 26.
        Attributes.Add(new MLAttribute(779, SystemType.ML3_Scroll, 5348, 5499, Accessbility.ReadWrite, AttrSRC.Controller,
          18, 2, 24, 2, 8,
          false, true, false, 2416, 
          "ContParam.Evaporator Fan Pulsing Temp", -1, AttributeDataSourceType.DOUBLE, "C"));
        // The Durian flag starts at 5349, the same first value as the last ContParam.All Data span
        // (5349–5499).
        Attributes.Add(new MLAttribute(780, SystemType.ML3_Scroll, 5349, 5499, Accessbility.ReadWrite, AttrSRC.Controller,
          18, 2, 26, 1, 3,
          false, true, true, 2420, 
          "ContParam.Durian Low Speed Evap Pulldown Flag", -1, AttributeDataSourceType.STRING, ""));
        // Config Words 6 and 7 exist from 5355, the same start as the third Controller Config.All
        // Words row, and sit at positions 10 and 12.
        Attributes.Add(new MLAttribute(855, SystemType.ML3_Scroll, 5355, 5499, Accessbility.ReadWrite, AttrSRC.Controller,
          18, 5, 10, 2, 4,
          false, false, false, 3679, 
          "Controller Config Word 6", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(856, SystemType.ML3_Scroll, 5355, 5499, Accessbility.ReadWrite, AttrSRC.Controller,
          18, 5, 12, 2, 4,
          false, false, false, 3681, 
          "Controller Config Word 7", -1, AttributeDataSourceType.STRING, ""));
        // Configuration DB Identifier is the only row in the 18, 19 group. It is eight wide.
        Attributes.Add(new MLAttribute(857, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.Controller,
          18, 19, 0, 8, 11,
          false, false, false, 3683, 
          "Configuration DB Identifier", -1, AttributeDataSourceType.STRING, ""));
        // Custom Config Identifier is ReadOnly at position 14 of the 18, 14 group, just past the
        // 14-wide Model Number. Its last two numbers are 1 and 1.
        Attributes.Add(new MLAttribute(858, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.Controller,
          18, 14, 14, 1, 1,
          false, false, false, 5296, 
          "Custom Config Identifier", -1,AttributeDataSourceType.STRING, ""));
        // This second row with leading number 700 is the only SmartView row. It is also the only
        // row whose number pair, 3101–3199, lies outside the 5301–5499 band that every other row
        // stays within.
        Attributes.Add(new MLAttribute(700, SystemType.ML3_Scroll, 3101, 3199, Accessbility.ReadWrite, AttrSRC.SmartView,
          4, 6, 0, 1, 3,
          false, false, false, 1211, 
          "CA", -1, AttributeDataSourceType.STRING, ""));
        // Scrubber, Fresh Air Vent Solenoid and O2/UVPS Switch Control use the relay pattern at
        // positions 43, 44 and 45. The override row's leading number is one above the read/write
        // pair (859 → 860, 861 → 862, 863 → 864).
        Attributes.Add(new MLAttribute(859, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 8, 43, 1, 3,
          true, false, false, 5301, 
          "Scrubber", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(859, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 6, 43, 1, 3,
          true, false, false, 5302, 
          "Scrubber", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(860, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 7, 43, 1, 3,
          true, false, false, 5303, 
          "Scrubber-O", -1, AttributeDataSourceType.STRING, ""));
        // Fresh Air Vent Solenoid takes position 44, with its write twin in 7, 6 and its override
        // in 7, 7.
        Attributes.Add(new MLAttribute(861, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 8, 44, 1, 3,
          true, false, false, 5304, 
          "Fresh Air Vent Solenoid", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(861, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 6, 44, 1, 3,
          true, false, false, 5305, 
          "Fresh Air Vent Solenoid", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(862, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 7, 44, 1, 3,
          true, false, false, 5306, 
          "Fresh Air Vent Solenoid-O", -1, AttributeDataSourceType.STRING, ""));
        // O2/UVPS Switch Control takes position 45 in the same three groups.
        Attributes.Add(new MLAttribute(863, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          7, 8, 45, 1, 3,
          true, false, false, 5307, 
          "O2/UVPS Switch Control", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(863, SystemType.ML3_Scroll, 5301, 5499, Accessbility.WriteOnly, AttrSRC.DERIVED,
          7, 6, 45, 1, 3,
          true, false, false, 5308, 
          "O2/UVPS Switch Control", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(864, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.DERIVED,
          7, 7, 45, 1, 3,
          true, false, false, 5309, 
          "O2/UVPS Switch Control-O", -1,AttributeDataSourceType.STRING, ""));
        // The CO2 and O2 status rows read the 15, 49 group and fill it. Positions 0 and 1 are
        // single, CO2 concentration covers 2–5, O2 validity is at 6, O2 concentration covers 7–10
        // and vent opening covers 11–12 (2 + 4 = 6, 7 + 4 = 11).
        Attributes.Add(new MLAttribute(865, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          15, 49, 0, 1, 3,
          true, false, false, 5310, 
          "CO2 Sensor Present", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(866,SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          15, 49, 1, 1, 3,
          true, false, false, 5311, 
          "CO2 Sensor Validity", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(867, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          15, 49, 2, 4, 9,
          true, false, false, 5312, 
          "CO2 Concentration (%)", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(868, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          15, 49, 6, 1, 3,
          true, false, false, 5313, 
          "O2 Sensor Validity", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(869, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          15, 49, 7, 4, 9,
          true, false, false, 5314, 
          "O2 Concentration (%)", -1, AttributeDataSourceType.STRING, ""));
        // Vent Opening uses the CFM type and CMH unit, like Vent Position Sensor.
        Attributes.Add(new MLAttribute(870, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadOnly, AttrSRC.DERIVED,
          15, 49, 11, 2, 4,
          true, false, false, 5315, 
          "Vent Opening (CMH)", -1, AttributeDataSourceType.CFM, "CMH"));
        // FuelWise Mode exists only from 5361 and sits at ContParam position 27, after the Durian
        // flag at 26.
        Attributes.Add(new MLAttribute(871, SystemType.ML3_Scroll, 5361, 5499, Accessbility.ReadWrite, AttrSRC.Controller,
          18, 2, 27, 1, 3,
          false, true, true, 5298, 
          "ContParam.FuelWiseMode", -1, AttributeDataSourceType.STRING, ""));
        // XF Scrubber count is a ReadWrite Controller row in 7, 1 at position 22, past the digital
        // inputs that end at 19.
        Attributes.Add(new MLAttribute(872, SystemType.ML3_Scroll, 5301, 5499, Accessbility.ReadWrite, AttrSRC.Controller,
          7, 1, 22, 1, 1,
          true, false, false, 5299, 
          "XF Scrubber count", -1, AttributeDataSourceType.STRING, ""));
        // The thermistor calibration rows from 5367 reuse the ProbeCal 8, 2 group. For each
        // thermistor the flag, offset and old offset sit at n, n + 1 and n + 5, with both offsets
        // four wide: primary supply 58/59/63, secondary supply 4/5/9, primary return 67/68/72 and
        // secondary return 13/14/18. The blocks start 9 apart, at 4, 13, 22, 31, 40, 49, 58 and
        // 67, including the USDA and cargo flags. The last two blocks lie past the 0–57 span of
        // ProbeCal.All Data.
        Attributes.Add(new MLAttribute(880, SystemType.ML3_Scroll, 5367, 5499, Accessbility.ReadOnly, AttrSRC.Controller,
          8, 2, 58, 1, 3,
          false, false, false, 5300, 
          "Flag Primary Supply Thermistor", -1, AttributeDataSourceType.STRING, ""));
        // The secondary supply flag at 4 sits directly after Ice Bath Temperature, which covers 0
        // to 3.
        Attributes.Add(new MLAttribute(881, SystemType.ML3_Scroll, 5367, 5499, Accessbility.ReadOnly, AttrSRC.Controller,
          8, 2, 4, 1, 3,
          false, false, false, 5301, 
          "Flag Secondary Supply Thermistor", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(882, SystemType.ML3_Scroll, 5367, 5499, Accessbility.ReadOnly, AttrSRC.Controller,
          8, 2, 67, 1, 3,
          false, false, false, 5302, 
          "Flag Primary Return Thermistor", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(883, SystemType.ML3_Scroll, 5367, 5499, Accessbility.ReadOnly, AttrSRC.Controller,
          8, 2, 13, 1, 3,
          false, false, false, 5303, 
          "Flag Secondary Return Thermistor", -1, AttributeDataSourceType.STRING, ""));
        // Each current offset is four wide, starting one past its flag.
        Attributes.Add(new MLAttribute(884, SystemType.ML3_Scroll, 5367, 5499, Accessbility.ReadOnly, AttrSRC.Controller,
          8, 2, 59, 4, 9,
          false, false, false, 5304, 
          "Primary Supply Thermistor offset", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(885, SystemType.ML3_Scroll, 5367, 5499, Accessbility.ReadOnly, AttrSRC.Controller,
          8, 2, 5, 4, 9,
          false, false, false, 5305, 
          "Secondary Supply Thermistor offset", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(886, SystemType.ML3_Scroll, 5367, 5499, Accessbility.ReadOnly, AttrSRC.Controller,
          8, 2, 68, 4, 9,
          false, false, false, 5306, 
          "Primary Return Thermistor offset", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(887, SystemType.ML3_Scroll, 5367, 5499, Accessbility.ReadOnly, AttrSRC.Controller,
          8, 2, 14, 4, 9,
          false, false, false, 5307, 
          "Secondary Return Thermistor offset", -1, AttributeDataSourceType.STRING, ""));
        // Each old offset is four wide and starts four past the current offset. Primary supply's
        // old offset ends at 66, just before the primary return flag at 67.
        Attributes.Add(new MLAttribute(888, SystemType.ML3_Scroll, 5367, 5499, Accessbility.ReadOnly, AttrSRC.Controller,
          8, 2, 63, 4, 9,
          false, false, false, 5308, 
          "Primary Supply Thermistor old offset", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(889, SystemType.ML3_Scroll, 5367, 5499, Accessbility.ReadOnly, AttrSRC.Controller,
          8, 2, 9, 4, 9,
          false, false, false, 5309, 
          "Secondary Supply Thermistor old offset", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(890, SystemType.ML3_Scroll, 5367, 5499, Accessbility.ReadOnly, AttrSRC.Controller,
          8, 2, 72, 4, 9,
          false, false, false, 5310, 
          "Primary Return Thermistor old offset", -1, AttributeDataSourceType.STRING, ""));
        Attributes.Add(new MLAttribute(891, SystemType.ML3_Scroll, 5367, 5499, Accessbility.ReadOnly, AttrSRC.Controller,
          8, 2, 18, 4, 9,
          false, false, false, 5311, 
          "Secondary Return Thermistor old offset", -1,AttributeDataSourceType.STRING, ""));
        // Calibration Comment is the last row and the only one in group 27, 1. It is a WriteOnly
        // entry of 80 positions starting at 11.
        Attributes.Add(new MLAttribute(892, SystemType.ML3_Scroll, 5367, 5499, Accessbility.WriteOnly, AttrSRC.Controller,
          27, 1, 11, 80, 12,
          false, false, false, 5312, 
          "Calibration Comment", -1, AttributeDataSourceType.STRING, ""));
      }
      finally
      {
      }
    }

    /// <summary>
    /// Looks up a readable row by id for the current firmware and makes it read itself. It returns
    /// false only when Attributes is null, which means Intialize has not run. Otherwise it returns
    /// true whether or not a row was found, so callers tell the two cases apart by checking
    /// attribute for null. The object handed back is the instance stored in Attributes, since
    /// MLAttribute is a reference type, so anyone else holding that row sees the same object.
    /// </summary>
    public override bool ReadAttribute(Int32 attributeId, ref MLAttribute attribute)
    {
      // Cleared first so that a reference passed in by ref never survives a failed lookup.
      attribute = null;
      try
      {
        // A null list means Intialize has not run. That case returns before any search.
        if (Attributes != null)
        {
          // First search: the id must match, CommonData.DatacorderSoftwareRev must lie between
          // FirstRelease and LastRelease inclusive, and the row must be ReadOnly or ReadWrite.
          // List.Find returns the first such row in Add order, so WriteOnly twins are skipped even
          // when they share the id. Example: revision 5350 matches a row spanning 5308–5354 but
          // not one spanning 5355–5499.
          attribute = Attributes.Find(item => (item.AttributeID == attributeId 
               && item.FirstRelease <= CommonData.DatacorderSoftwareRev && CommonData.DatacorderSoftwareRev <= item.LastRelease
               && (item.ReadWrite == Accessbility.ReadOnly || item.ReadWrite == Accessbility.ReadWrite)));
          // The second search runs only when the first found nothing. It repeats the same test
          // against CommonData.CAControllerSoftwareRev, so a row valid for either revision can be
          // returned, with the datacorder revision taking priority.
          if (attribute == null)
            attribute = Attributes.Find(item => (item.AttributeID == attributeId
                 && item.FirstRelease <= CommonData.CAControllerSoftwareRev && CommonData.CAControllerSoftwareRev <= item.LastRelease
                 && (item.ReadWrite == Accessbility.ReadOnly || item.ReadWrite == Accessbility.ReadWrite)));
        }
        else
        {
          // Returns false with attribute still null.
          return (false);
        }
        // Finding no row is not treated as an error here: the read is skipped and the method still
        // returns true.
        if (attribute != null)
        {
          // Read is called on the row held in Attributes, the same object the caller receives. An
          // exception from Read leaves the method, because the try has only an empty finally.
          attribute.Read();
        }
        return (true);
      }
      finally
      {
      }
    }

    /// <summary>
    /// Passes the connection check to MLControllerInfo.RefreshSystemType and returns its result
    /// unchanged. Nothing in this class is read or changed.
    /// </summary>
    public override bool TryConnection()
    {
      try
      {
       return MLControllerInfo.RefreshSystemType();
      }
      finally
      {
      }
    }

    /// <summary>
    /// Writes one row through its own Write method and reports success only when Write returns
    /// StatusCodes.OK. ReadOnly rows are refused and logged without calling Write, while WriteOnly
    /// and ReadWrite rows go through. The row is not looked up in Attributes, so any MLAttribute
    /// instance can be passed, not only rows from this table.
    /// </summary>
    public override bool WriteAttribute(MLAttribute attribute)
    {
      // Starts as General_Error and is replaced only by the result of Write.
      var status = StatusCodes.General_Error;
      try
      {
        // ReadOnly rows stop here. The list overload never calls this method for them, because it
        // copies their value to a WriteOnly twin instead.
        if (attribute.ReadWrite == Accessbility.ReadOnly)
        {
          // The log names the row and its AttributeAutoNum. False is returned without calling
          // Write or touching the cache.
          MessageLogger.LogMessage(
            $"Attempting to wirite {attribute.AttributeName} - (autoNum:{attribute.AttributeAutoNum}) is Read-only");
          return false;
        }

        // This method makes no CommitCache call of its own. The list overload issues one after its
        // loop.
        status = attribute.Write(false);
      }
      finally
      {
      }
      // Any status other than OK becomes false. An exception from Write leaves the method, since
      // the try has no catch.
      return status == StatusCodes.OK;
    }

    /// <summary>
    /// Writes a batch and then commits the cache once. ReadOnly rows in the batch are not written;
    /// their AttributeValue is copied onto the WriteOnly row with the same AttributeID in the same
    /// batch, and that row is then written. The result is false if any single write fails or the
    /// commit fails. A failure neither stops the loop nor skips the commit. An empty list writes
    /// nothing, and the result then depends only on CommitCache.
    /// </summary>
    public override bool WriteAttribute(List<MLAttribute> attributes)
    {
      // Holds the WriteOnly partner found for the current ReadOnly row. It is reassigned on each
      // ReadOnly row.
      MLAttribute attributeExist;
      // Stays true until some write or the commit fails, and is never set back to true.
      var result = true;
      try
      {
        // OrderBy uses key 0 for ReadOnly rows and 1 for all others, so every ReadOnly row comes
        // first. OrderBy is stable, so rows keep their given order within each group. This
        // ordering is what makes the copy work: each WriteOnly row receives its value before its
        // own turn. Example: given [WriteOnly id 200, ReadOnly id 200 holding V], the ReadOnly row
        // is handled first, the WriteOnly row's AttributeValue becomes V, and that row is then
        // written with V.
        foreach (var attribute in attributes.OrderBy(item => item.ReadWrite == Accessbility.ReadOnly ? 0 : 1))
        {
          if (attribute.ReadWrite == Accessbility.ReadOnly)
          {
            // Find searches the batch passed in, not Attributes, and returns the first WriteOnly
            // row with a matching AttributeID. If the batch holds two ReadOnly rows with the same
            // id, the later one's value overwrites the earlier copy. A second WriteOnly row with
            // that id gets no copy and is written with whatever value it already holds.
            attributeExist = attributes.Find(item => item.AttributeID == attribute.AttributeID && item.ReadWrite == Accessbility.WriteOnly);
            // When the batch has no WriteOnly partner, the ReadOnly row's value is dropped and
            // only a log message records it. The result is not set to false in this case.
            if (attributeExist != null)
            {
              // Only AttributeValue is copied. Every other property of the WriteOnly row stays as
              // it was.
              attributeExist.AttributeValue = attribute.AttributeValue;
            }
            else
              MessageLogger.LogMessage(
                $"Could not find Write attribute for Readonly Attribute - {attribute.AttributeName}({attribute.AttributeID})");
          }
          else
          {
            // ReadWrite and WriteOnly rows go through the single-row overload, which returns false
            // on a non-OK status. The loop keeps going, so the remaining rows are still written.
            if (!WriteAttribute(attribute))
              result = false;
          }
        }
        // The commit runs once per batch, even after failed writes. If it fails, the result is
        // also false.
        if (!CommitCache())
          result = false;
      }
      finally
      {
      }

      return result;
    }

    /// <summary>
    /// Commits TBCache.DataCache while holding TBCache.CacheLockObject, so it cannot run at the
    /// same time as other code that locks that same object. Returns true only when the commit
    /// returns StatusCodes.OK.
    /// </summary>
    public override bool CommitCache()
    {
      // If DataCache.CommitCache throws, the exception leaves the method after the lock statement
      // releases the lock, and this General_Error value is never returned.
      var status = StatusCodes.General_Error;
      try
      {
        // The lock covers only the commit call itself.
        lock (TBCache.CacheLockObject)
        {
          status = TBCache.DataCache.CommitCache();
        }
      }
      finally
      {
      }
      return status == StatusCodes.OK;
    }
  }
}
