/*
 * Builds a fixed lookup table of MLAttribute rows for one controller system type and routes
 * attribute reads, writes and cache commits through it. Intialize fills Attributes. ReadAttribute
 * picks the first readable row whose ID matches and whose range contains the datacorder software
 * revision, or else the CA controller revision, then calls TryConnection and Read on it. The
 * single-row WriteAttribute refuses READ rows and calls Write on the rest. The list overload first
 * copies values from READ rows onto their WRITE partners, writes every other row and finishes with
 * CommitCache, which commits the shared TBCache under its lock. Until Attributes is set,
 * ReadAttribute returns false.
 */
using Common;
using DataPlugin;
using DomainObjects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Utilities;

namespace OnlineServices
{
    /// <summary>
    /// Every row added in Intialize carries SystemType.SYSTEM_TYPE_ML3_RECIP, so this strategy's
    /// table holds nothing for any other system type.
    /// </summary>
    public class ML3RecipStrategy : Strategy
    {
        /// <summary>
        /// Stays null until Intialize or a caller assigns it. The setter is public, so a replaced
        /// or cleared list is seen directly by ReadAttribute. Lookups scan it front to back, so
        /// where two rows could both match, the one added first wins.
        /// </summary>
        public override List<MLAttribute> Attributes { get; set; }

        /// <summary>The controller configurations.</summary>
        public override Configuration.MLConfiguration Config { get; set; }

        /// <summary>
        /// Builds the table of attributes supported by this controller type.
        /// </summary>
        public override void Intialize()
        {
            // The finally block is empty. If an MLAttribute constructor throws, Attributes keeps
            // the rows added before it and the exception passes out unchanged.
            try
            {
                // A new list replaces any earlier one, so calling Intialize twice gives a fresh
                // table instead of doubling every row. Code still holding the old list keeps the
                // old rows.
                Attributes = new List<MLAttribute>();
                // ID 1 has a READ row here and a WRITE row next, with different block numbers.
                // ReadAttribute accepts only READ or READ_WRITE rows, so a read of ID 1 lands on
                // this row. The WRITE row is reached only when a caller passes it to
                // WriteAttribute.
                Attributes.Add(new MLAttribute(1, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.CONTROLLER,
                15, 2, 30, 4, 9, false, false, false, 102, "Controller Temperature Setpoint", -1L, AttributeDataSourceType.NORMAL, "C"));
                // This is the WRITE partner of ID 1. In the list overload of WriteAttribute, a
                // READ row with ID 1 is processed first and copies its value onto this row before
                // this row is written.
                Attributes.Add(new MLAttribute(1, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.CONTROLLER,
                18, 1, 0, 2, 8, false, false, false, 103, "Controller Temperature Setpoint", -1L, AttributeDataSourceType.NORMAL, "C"));
                // ID 2 repeats the 7, 9, 18, 4, 9 numbers and the true flag of the ID 206 READ row
                // further down, but it is tagged AttrSRC.CONTROLLER. The same numbers are
                // therefore reachable under two IDs from two sources.
                Attributes.Add(new MLAttribute(2, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.CONTROLLER,
                7, 9, 18, 4, 9, true, false, false, 104, "Primary Return Temp", -1L, AttributeDataSourceType.NORMAL, "C"));
                // ID 3 repeats the 7, 9, 22, 4, 9 numbers of the ID 207 READ row. Its first flag
                // is false, where ID 2 and ID 207 have true.
                Attributes.Add(new MLAttribute(3, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.CONTROLLER,
                7, 9, 22, 4, 9, false, false, false, 105, "Primary Supply Temp", -1L, AttributeDataSourceType.NORMAL, "C"));
                // Control Mode is a DIRECT row with an empty unit string, unlike the NORMAL
                // temperature rows above, which carry "C".
                Attributes.Add(new MLAttribute(4, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.CONTROLLER,
                15, 2, 10, 1, 3, false, false, false, 106, "Control Mode", -1L, AttributeDataSourceType.DIRECT, ""));
                // ID 5 reads through block numbers 5, 1 but writes through 18, 8. The read and
                // write paths of one ID may use entirely different number groups, while the 11, 11
                // pair is the same on both.
                Attributes.Add(new MLAttribute(5, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.CONTROLLER,
                5, 1, 10, 11, 11, false, false, false, 107, "Container ID R", -1L, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(5, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.CONTROLLER,
                18, 8, 0, 11, 11, false, false, false, 108, "Container ID R", -1L, AttributeDataSourceType.DIRECT, ""));
                // A READ_WRITE row passes ReadAttribute's access filter and is not refused by
                // WriteAttribute's READ check, so one entry serves both directions. The list
                // overload writes it directly without looking for a partner.
                Attributes.Add(new MLAttribute(6, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                18, 6, 0, 2, 5, false, false, false, 109, "Compressor Hour Meter (10-hour ticks)", -1L, AttributeDataSourceType.DIRECT, ""));
                // ID 8 is split into three rows with ranges 5101–5119, 5120–5154 and 5155–5199.
                // These touch without overlapping, so any revision inside 5101–5199 matches
                // exactly one of them; revision 5130, for example, resolves to the second row. The
                // fourth numbers 6, 10 and 14 equal twice the count of Config Word rows (IDs 9–13,
                // 855, 856) whose ranges cover each span: three, five and seven.
                Attributes.Add(new MLAttribute(8, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5119, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                18, 5, 0, 6, 12, false, false, false, 115, "Controller Config.All Words", -1L, AttributeDataSourceType.DIRECT, ""));
                // The three ID 8 rows differ only in range, fourth number and the value after the
                // flags. Moving one boundary without its neighbour opens a gap where a read finds
                // nothing, or an overlap where the earlier row always wins.
                Attributes.Add(new MLAttribute(8, SystemType.SYSTEM_TYPE_ML3_RECIP, 5120, 5154, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                18, 5, 0, 10, 12, false, false, false, 244, "Controller Config.All Words", -1L, AttributeDataSourceType.DIRECT, ""));
                // A revision above 5199 matches none of the three ID 8 rows, and the read then
                // falls through to the CA-revision search.
                Attributes.Add(new MLAttribute(8, SystemType.SYSTEM_TYPE_ML3_RECIP, 5155, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                18, 5, 0, 14, 12, false, false, false, 3676, "Controller Config.All Words", -1L, AttributeDataSourceType.DIRECT, ""));
                // IDs 9, 10 and 11 have third numbers 0, 2 and 4, each one the previous value plus
                // the fourth number 2. IDs 12, 13, 855 and 856 continue the run at 6, 8, 10 and
                // 12.
                Attributes.Add(new MLAttribute(9, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                18, 5, 0, 2, 4, false, false, false, 116, "Controller Config Word 1", -1L, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(10, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                18, 5, 2, 2, 4, false, false, false, 117, "Controller Config Word 2", -1L, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(11, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                18, 5, 4, 2, 4, false, false, false, 118, "Controller Config Word 3", -1L, AttributeDataSourceType.DIRECT, ""));
                // IDs 12 and 13 start at 5120, not 5101. At revision 5110 a read of either finds
                // no row through the datacorder revision and leaves attribute null, unless the CA
                // revision falls within 5120–5199.
                Attributes.Add(new MLAttribute(12, SystemType.SYSTEM_TYPE_ML3_RECIP, 5120, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                18, 5, 6, 2, 4, false, false, false, 173, "Controller Config Word 4", -1L, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(13, SystemType.SYSTEM_TYPE_ML3_RECIP, 5120, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                18, 5, 8, 2, 4, false, false, false, 174, "Controller Config Word 5", -1L, AttributeDataSourceType.DIRECT, ""));
                // ID 14 has third number 0 and fourth number 14. ID 858, near the end, uses the
                // same 18, 14 pair starting at 14, exactly where this row's run ends.
                Attributes.Add(new MLAttribute(14, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                18, 14, 0, 14, 11, false, false, false, 1276, "Controller Config Model Number", -1L, AttributeDataSourceType.DIRECT, ""));
                // ID 15 is split into four rows with ranges 5101–5122, 5123–5147, the single
                // revision 5148, and 5149–5199. The fourth number is 12, 22, 24 and 25 in turn,
                // while every other block number stays the same.
                Attributes.Add(new MLAttribute(15, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5122, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                18, 2, 0, 12, 12, false, false, false, 122, "ContParam.All Data (All Controller Parameters)", -1L, AttributeDataSourceType.DIRECT, ""));
                // This range begins one revision after the first row's 5122 end. IDs 17 and 23
                // split at the same 5122/5123 boundary.
                Attributes.Add(new MLAttribute(15, SystemType.SYSTEM_TYPE_ML3_RECIP, 5123, 5147, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                18, 2, 0, 22, 12, false, false, false, 1216, "ContParam.All Data (All Controller Parameters)", -1L, AttributeDataSourceType.DIRECT, ""));
                // A range of 5148 to 5148 matches that one revision only, since both comparisons
                // in ReadAttribute are inclusive.
                Attributes.Add(new MLAttribute(15, SystemType.SYSTEM_TYPE_ML3_RECIP, 5148, 5148, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                18, 2, 0, 24, 12, false, false, false, 2417, "ContParam.All Data (All Controller Parameters)", -1L, AttributeDataSourceType.DIRECT, ""));
                // The final ID 15 row starts at 5149, the same revision from which ID 780 appears.
                Attributes.Add(new MLAttribute(15, SystemType.SYSTEM_TYPE_ML3_RECIP, 5149, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                18, 2, 0, 25, 12, false, false, false, 2421, "ContParam.All Data (All Controller Parameters)", -1L, AttributeDataSourceType.DIRECT, ""));
                // From ID 16 on, these rows set the two later flags true and pass a small value
                // (here 3) after the name, where most rows pass -1. IDs 16 to 25 step their third
                // number 0 through 9 with fourth number 1.
                Attributes.Add(new MLAttribute(16, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                18, 2, 0, 1, 3, false, true, true, 123, "ContParam.Defrost Interval", 3, AttributeDataSourceType.DIRECT,""));
                // ID 17 is split at 5122/5123 only to give a different value after the flags (124
                // versus 1228). The block numbers are identical, so reads on either side of the
                // split use the same numbers.
                Attributes.Add(new MLAttribute(17, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5122, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                18, 2, 1, 1, 3, false, true, true, 124, "ContParam.Temp Units", 0, AttributeDataSourceType.DIRECT,""));
                Attributes.Add(new MLAttribute(17, SystemType.SYSTEM_TYPE_ML3_RECIP, 5123, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                18, 2, 1, 1, 3, false, true, true, 1228, "ContParam.Temp Units", 0, AttributeDataSourceType.DIRECT,""));
                // Shutdown Mode, In Range Tolerance and Current Limit pass 3 after the name, while
                // Temp Units, Stagger Start Time and Economy Mode pass 0. In this shorter overload
                // that value sits between the flags and the data-source type.
                Attributes.Add(new MLAttribute(18, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                18, 2, 2, 1, 3, false, true, true, 125, "ContParam.Shutdown Mode", 3, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(19, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                18, 2, 3, 1, 3, false, true, true, 126, "ContParam.In Range Tolerance", 3, AttributeDataSourceType.DIRECT,""));
                Attributes.Add(new MLAttribute(20, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                18, 2, 4, 1, 3, false, true, true, 127, "ContParam.Stagger Start Time", 0, AttributeDataSourceType.DIRECT,""));
                Attributes.Add(new MLAttribute(21, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                18, 2, 5, 1, 3, false, true, true, 128, "ContParam.Current Limit", 3, AttributeDataSourceType.DIRECT,""));
                // ID 22 uses a longer constructor overload. After the name come four values cast
                // explicitly to object (65, 65, 95, 1), then the unit "C", and the data-source
                // type last. The argument order differs from the rows around it, so this row
                // cannot be edited as if it used the shorter form.
                Attributes.Add(new MLAttribute(22, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                18, 2, 6, 1, 3, false, true, true, 129, "ContParam.Humidity Setpoint", (object)65, (object)65, (object)95, (object)1, "C", 
                AttributeDataSourceType.DIRECT));
                // ID 23 splits at 5122/5123 in the same way as ID 17, changing only the value
                // after the flags (131 versus 1230).
                Attributes.Add(new MLAttribute(23, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5122, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                18, 2, 7, 1, 3, false, true, true, 131, "ContParam.Economy Mode", 0, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(23, SystemType.SYSTEM_TYPE_ML3_RECIP, 5123, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                18, 2, 7, 1, 3, false, true, true, 1230, "ContParam.Economy Mode", 0, AttributeDataSourceType.DIRECT, ""));
                // IDs 24 and 25 pass false, true for the last two flags, where IDs 16–23 pass
                // true, true.
                Attributes.Add(new MLAttribute(24, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                18, 2, 8, 1, 3, false, false, true, 132, "ContParam.Bulb Mode", 0, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(25, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                18, 2, 9, 1, 3, false, false, true, 133, "ContParam.Evap Fan Speed", 0,AttributeDataSourceType.DIRECT, ""));
                // ID 26 is the only row among IDs 16–26 that is NORMAL with a unit. It also takes
                // a two-wide step (third 10, fourth 2) after ten rows one wide at 0–9, so its run
                // ends at 12, where ID 105 begins.
                Attributes.Add(new MLAttribute(26, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                18, 2, 10, 2, 6, false, true, false, 134, "ContParam.Variable Defrost", -1, AttributeDataSourceType.NORMAL, "C"));
                // ID 27 and ID 44 carry identical block numbers 5, 1, 8, 2, 4 and differ only in
                // ID, name and the value after the flags. The same place is therefore read under
                // two IDs.
                Attributes.Add(new MLAttribute(27, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.CONTROLLER,
                5, 1, 8, 2, 4, false, false, false, 135, "DataCorder Software Rev (DC Desc Block)", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(28, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.CONTROLLER,
                5, 1, 22, 8, 11, false, false, false, 136, "CA Serial Number (DC Desc Block)", -1, AttributeDataSourceType.DIRECT, ""));
                // In block 5, 1 the rows fall in order: ID 29 at 0 (fourth 8), IDs 27 and 44 at 8
                // (fourth 2), ID 5 at 10 (fourth 11) and ID 28 at 22 (fourth 8). No row names 21.
                // ID 55 repeats ID 29's numbers exactly.
                Attributes.Add(new MLAttribute(29, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.CONTROLLER,
                5, 1, 0, 8, 11, false, false, false, 137, "Controller Serial Number (DC Desc Block)", -1L, AttributeDataSourceType.DIRECT, ""));
                // Block 5, 3 holds ID 30 at 0 (fourth 5), ID 31 at 7 (fourth 2) and ID 32 at 9
                // (fourth 3). No row here names 5 or 6.
                Attributes.Add(new MLAttribute(30, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.CONTROLLER,
                5, 3, 0, 5, 14, false, false, false, 139, "Last Trip Start (DC Mem Config Block)", -1L, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(31, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.CONTROLLER,
                5, 3, 7, 2, 4, false, false, false, 140, "Num Records Recorded (DC Mem Config Block)", -1L, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(32, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.CONTROLLER,
                5, 3, 9, 3, 13, false, false, false, 141, "First Day Recorded (DC Mem Config Block)", -1L, AttributeDataSourceType.DIRECT, ""));
                // ID 33 runs from 0 with fourth number 58 in block 8, 2, and IDs 34–42 all lie
                // inside that run. All of these rows are READ, so none can be written or used as a
                // write target.
                Attributes.Add(new MLAttribute(33, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.CONTROLLER,
                8, 2, 0, 58, 12, false, false, false, 142, "ProbeCal.All Data (Current Probe Cal Values)", -1L, AttributeDataSourceType.DIRECT, ""));
                // ID 34 starts at 0 like ID 33, so both the whole run and its first piece can be
                // read.
                Attributes.Add(new MLAttribute(34, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.CONTROLLER,
                8, 2, 0, 4, 9, false, false, false, 143, "ProbeCal.Ice Bath Temperature", -1L, AttributeDataSourceType.NORMAL, "C"));
                // Flag rows and offset rows interleave in steps of 9. Each flag row (IDs 35–38 at
                // 22, 31, 40, 49, fourth 1) is followed by an offset row (IDs 39–42 at 23, 32, 41,
                // 50, fourth 4). The last offset ends at 54, inside ID 33's 58.
                Attributes.Add(new MLAttribute(35, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.CONTROLLER,
                8, 2, 22, 1, 3, false, false, false, 144, "ProbeCal.USDA 1 Flag", -1L, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(36, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.CONTROLLER,
                8, 2, 31, 1, 3, false, false, false, 145, "ProbeCal.USDA 2 Flag", -1L, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(37, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.CONTROLLER,
                8, 2, 40, 1, 3, false, false, false, 146, "ProbeCal.USDA 3 Flag", -1L, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(38, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.CONTROLLER,
                8, 2, 49, 1, 3, false, false, false, 147, "ProbeCal.Cargo Flag", -1L, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(39, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.CONTROLLER,
                8, 2, 23, 4, 9, false, false, false, 148, "ProbeCal.USDA 1 Offset", -1L, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(40, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.CONTROLLER,
                8, 2, 32, 4, 9, false, false, false, 149, "ProbeCal.USDA 2 Offset", -1L, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(41, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.CONTROLLER,
                8, 2, 41, 4, 9, false, false, false, 150, "ProbeCal.USDA 3 Offset", -1L, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(42, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.CONTROLLER,
                8, 2, 50, 4, 9, false, false, false, 151, "ProbeCal.Cargo Offset", -1L, AttributeDataSourceType.DIRECT, ""));
                // ID 43 is READ_WRITE with block 3, 1, the only row in the table with that pair.
                Attributes.Add(new MLAttribute(43, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                3, 1, 0, 6, 15, false, false, false, 114, "DataCorder Date/Time", -1L, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(44, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.CONTROLLER,
                5, 1, 8, 2, 4, false, false, false, 138, "Controller Software Rev (DC Desc Block)", -1L, AttributeDataSourceType.DIRECT, ""));
                // ID 45 runs from 0 with fourth number 24 in block 5, 2, and IDs 46–54 fill it
                // without gaps. Four rows of 1 sit at 0–3, two rows of 8 at 4 and 12, two rows of
                // 1 at 20 and 21, and one row of 2 at 22, ending at 24.
                Attributes.Add(new MLAttribute(45, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                5, 2, 0, 24, 12, false, false, false, 152, "DataCorder Configuration", -1L, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(46, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                5, 2, 0, 1, 3, false, false, false, 154, "DCConfig.Controller Address", -1L, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(47, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                5, 2, 1, 1, 3, false, false, false, 155, "DCConfig.CA Address", -1L, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(48, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                5, 2, 2, 1, 3, false, false, false, 156, "DCConfig.Config Option Number", -1L, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(49, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                5, 2, 3, 1, 3, false, false, false, 157, "DCConfig.Logging Interval", -1L, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(50, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                5, 2, 4, 8, 10, false, false, false, 158, "DCConfig.Local Sensor Indices", -1L, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(51, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                5, 2, 12, 8, 10, false, false, false, 159, "DCConfig.Network Sensor Indices", -1L, AttributeDataSourceType.DIRECT, ""));
                // IDs 52 and 53 pass 1 as the fifth number, where the other one-wide pieces in
                // block 5, 2 pass 3.
                Attributes.Add(new MLAttribute(52, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                5, 2, 20, 1, 1, false, false, false, 160, "DCConfig.Local Sensor Log Types", -1L, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(53, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                5, 2, 21, 1, 1, false, false, false, 161, "DCConfig.Network Sensor Log Types", -1L, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(54, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                5, 2, 22, 2, 2, false, false, false, 162, "DCConfig.Local Sensor Alarm Flags", -1L, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(55, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.CONTROLLER,
                5, 1, 0, 8, 11, false, false, false, 163, "Datacorder Serial Number (DC Desc Block)", -1L, AttributeDataSourceType.DIRECT, ""));
                // ID 56 starts at 74 with fourth number 16, and IDs 57–60 split it into four
                // pieces of 4 at 74, 78, 82 and 86. The same 7, 9, 74–86 numbers reappear under
                // IDs 226–229, so two ID families read the same place.
                Attributes.Add(new MLAttribute(56, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 74, 16, 12, false, false, false, 164, "CurrProbeTemps.All (Current Probe Temperatures)", -1L, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(57, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 74, 4, 9, false, false, false, 165, "CurrProbeTemps.USDA1", -1L, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(58, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 78, 4, 9, false, false, false, 166, "CurrProbeTemps.USDA2", -1L, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(59, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 82, 4, 9, false, false, false, 167, "CurrProbeTemps.USDA3", -1L, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(60, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 86, 4, 9, false, false, false, 168, "CurrProbeTemps.Cargo", -1L, AttributeDataSourceType.NORMAL, "C"));
                // ID 61 reads through 5, 7 and writes through 5, 11, both with fourth number 128.
                // The list overload pairs them by ID, so a READ ID 61 value is copied onto the
                // WRITE ID 61 row before it is written.
                Attributes.Add(new MLAttribute(61, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.CONTROLLER,
                5, 7, 0, 128, 12, false, false, false, 169, "ISO Trip Header", -1L, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(61, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.CONTROLLER,
                5, 11, 0, 128, 12, false, false, false, 170, "ISO Trip Header", -1L, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(62, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.CONTROLLER,
                5, 5, 0, 30, 12, false, false, false, 171, "Probe Cals Data for Interrogation", -1L, AttributeDataSourceType.DIRECT, ""));
                // IDs 101–104 exist only as WRITE rows. ReadAttribute never returns them, and a
                // read of these IDs leaves attribute null; they can only be used through
                // WriteAttribute.
                Attributes.Add(new MLAttribute(101, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.CONTROLLER,
                4, 1, 0, 3, 12, false, false, false, 110, "New Trip Start - Write Only", -1L, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(102, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.CONTROLLER,
                4, 1, 0, 82, 12, false, false, false, 111, "USDA Trip Comment-Write Only", -1L, AttributeDataSourceType.DIRECT, ""));
                // ID 103 writes through block 18, 13, which no readable row uses. In the list
                // overload it can only carry a value the caller has set on it directly.
                Attributes.Add(new MLAttribute(103, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.CONTROLLER,
                18, 13, 4, 1, 3, false, false, false, 112, "Inactivate Alarm #88-Write Only", -1L, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(104, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.CONTROLLER,
                8, 1, 0, 17, 12, false, false, false, 113, "New Probe Calibration Values-Write Only", -1L, AttributeDataSourceType.DIRECT, ""));
                // Block 18, 2 is filled from 0 through 23 with no gaps. IDs 16–25 sit at 0–9, ID
                // 26 at 10–11, and IDs 105–107 at 12, 13–14 and 15–16. IDs 108, 109, 110 and 111
                // follow at 17–18, 19–20, 21 and 22. The Autofresh rows and IDs 110–111 start at
                // 5125 and ID 109 at 5123, so below those revisions their slots have no readable
                // row.
                Attributes.Add(new MLAttribute(105, SystemType.SYSTEM_TYPE_ML3_RECIP, 5125, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                18, 2, 12, 1, 3, false, true, true, 1218, "ContParam.Autofresh Mode", 1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(106, SystemType.SYSTEM_TYPE_ML3_RECIP, 5125, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                18, 2, 13, 2, 4, false, true, true, 1219, "ContParam.Autofresh Flow", 0, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(107, SystemType.SYSTEM_TYPE_ML3_RECIP, 5125, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                18, 2, 15, 2, 4, false, true, true, 1220, "ContParam.Autofresh Timer", 50, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(108, SystemType.SYSTEM_TYPE_ML3_RECIP, 5125, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                18, 2, 17, 2, 16, false, true, false, 1221, "ContParam.Variable Autofresh Temperature", -1, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(109, SystemType.SYSTEM_TYPE_ML3_RECIP, 5123, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                18, 2, 19, 2, 6, false, true, false, 1222, "ContParam.Variable Economy Temperature", -1, AttributeDataSourceType.NORMAL, "C"));
                // IDs 110 and 111 use the longer overload like ID 22. They pass plain int values
                // (0, 0, 19, 1 and 21, 2, 21, 1) without explicit object casts, a "%" unit and
                // ASTERISK as the data-source type.
                Attributes.Add(new MLAttribute(110, SystemType.SYSTEM_TYPE_ML3_RECIP, 5125, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                18, 2   , 21, 1, 3, false, true, true, 1233, "ContParam.Max CO2 Limit", 0, 0, 19, 1, "%", AttributeDataSourceType.ASTERISK));
                Attributes.Add(new MLAttribute(111, SystemType.SYSTEM_TYPE_ML3_RECIP, 5125, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                18, 2 ,22 , 1, 3, false, true, true, 1234, "ContParam.Min O2 Limit", 21, 2, 21, 1, "%", AttributeDataSourceType.ASTERISK));
                // The sensor-module measurements come in READ/WRITE pairs. The second number is 9
                // for READ and 10 for WRITE, and all other block numbers are equal. ID 200 takes 0
                // with fourth 2, ID 201 starts at 2, and from ID 202 the third number climbs in
                // steps of 4: 6, 10, 14 and so on.
                Attributes.Add(new MLAttribute(200, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 0, 2, 4, true, false, false, 703, "Supply Line Frequency", -1L, AttributeDataSourceType.DIRECT, ""));
                // The WRITE row of a pair shares its ID with the READ row above it, and the
                // Accessbility value is the only thing that keeps them apart. ReadAttribute skips
                // this row for that reason.
                Attributes.Add(new MLAttribute(200, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 10, 0, 2, 4, true, false, false, 731, "Supply Line Frequency", -1L, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(201, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 2, 4, 9, true, false, false, 704, "Humidity ", -1L, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(201, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 10, 2, 4, 9, true, false, false, 732, "Humidity ", -1L, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(202, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 6, 4, 9, true, false, false, 705, "Ambient Temperature", -1L, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(202, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 10, 6, 4, 9, true, false, false, 733, "Ambient Temperature", -1L, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(203, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 10, 4, 9, true, false, false, 706, "Compressor Suction Temp", -1L, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(203, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 10, 10, 4, 9, true, false, false, 734, "Compressor Suction Temp", -1L, AttributeDataSourceType.NORMAL, "C"));
                // "- 1" with a space is the same negated literal as -1, so this row passes the
                // same value as its WRITE partner.
                Attributes.Add(new MLAttribute(204, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 14, 4, 9, true, false, false, 707, "Compressor Discharge Temp", - 1, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(204, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 10, 14, 4, 9, true, false, false, 735, "Compressor Discharge Temp", -1, AttributeDataSourceType.NORMAL, "C"));
                // The IDs skip 205 and 208 here, and 216, 217 and 220–222 further on. A read of a
                // skipped ID finds no row, leaves attribute null and still returns true.
                Attributes.Add(new MLAttribute(206, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 18, 4, 9, true, false, false, 708, "Return Temperature 1", -1, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(206, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 10, 18, 4, 9, true, false, false, 736, "Return Temperature 1", -1, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(207, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 22, 4, 9, true, false, false, 709, "Supply Temperature 1", -1, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(207, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 10, 22, 4, 9, true, false, false, 737, "Supply Temperature 1", -1, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(209, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 26, 4, 9, true, false, false, 710, "Current-Phase A", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(209, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 10, 26, 4, 9, true, false, false, 738, "Current-Phase A", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(210, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 30, 4, 9, true, false, false, 711, "Current-Phase B", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(210, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 10, 30, 4, 9, true, false, false, 739, "Current-Phase B", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(211, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 34, 4, 9, true, false, false, 712, "Current-Phase C (calculated)", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(211, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 10, 34, 4, 9, true, false, false, 740, "Current-Phase C (calculated)", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(212, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 38, 4, 9, true, false, false, 713, "Supply Line Volts (Calculated)", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(212, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 10, 38, 4, 9, true, false, false, 741, "Supply Line Volts (Calculated)", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(213, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 42, 4, 9, true, false, false, 714, "Defrost Thermistor Temperature", -1, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(213, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 10, 42, 4, 9, true, false, false, 742, "Defrost Thermistor Temperature", -1, AttributeDataSourceType.NORMAL, "C"));
                // IDs 214, 215 and 231 use AttributeDataSourceType.BATTERY with "V". Their -O rows
                // 273, 274 and 291 keep BATTERY, and the BAR rows' -O rows 277, 278 and 282 keep
                // BAR. Most NORMAL temperature rows, by contrast, get DIRECT -O rows, except the
                // remote -O rows 768–773, which stay NORMAL.
                Attributes.Add(new MLAttribute(214, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 46, 4, 9, true, false, false, 715, "Battery Pack Voltage", -1, AttributeDataSourceType.BATTERY, "V"));
                Attributes.Add(new MLAttribute(214, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 10, 46, 4, 9, true, false, false, 743, "Battery Pack Voltage", -1, AttributeDataSourceType.BATTERY, "V"));
                Attributes.Add(new MLAttribute(215, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 50, 4, 9, true, false, false, 716, "Power Supply DC Voltage", -1, AttributeDataSourceType.BATTERY, "V"));
                Attributes.Add(new MLAttribute(215, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 10, 50, 4, 9, true, false, false, 744, "Power Supply DC Voltage", -1, AttributeDataSourceType.BATTERY, "V"));
                Attributes.Add(new MLAttribute(218, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 54, 4, 9, true, false, false, 717, "Discharge Pressure", -1, AttributeDataSourceType.BAR, "Bar"));
                Attributes.Add(new MLAttribute(218, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 10, 54, 4, 9, true, false, false, 745, "Discharge Pressure", -1, AttributeDataSourceType.BAR, "Bar"));
                Attributes.Add(new MLAttribute(219, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 58, 4, 9, true, false, false, 718, "Suction Pressure", -1, AttributeDataSourceType.BAR, "Bar"));
                Attributes.Add(new MLAttribute(219, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 10, 58, 4, 9, true, false, false, 746, "Suction Pressure", -1, AttributeDataSourceType.BAR, "Bar"));
                Attributes.Add(new MLAttribute(223, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 62, 4, 9, true, false, false, 719, "CPC Pressure", -1, AttributeDataSourceType.BAR, "Bar"));
                Attributes.Add(new MLAttribute(223, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 10, 62, 4, 9, true, false, false, 747, "CPC Pressure", -1, AttributeDataSourceType.BAR, "Bar"));
                Attributes.Add(new MLAttribute(224, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 66, 4, 9, true, false, false, 720, "Supply Temperature 2", -1, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(224, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 10, 66, 4, 9, true, false, false, 748, "Supply Temperature 2", -1, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(225, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 70, 4, 9, true, false, false, 721, "Return Temperature 2", -1, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(225, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 10, 70, 4, 9, true, false, false, 749, "Return Temperature 2", -1, AttributeDataSourceType.NORMAL, "C"));
                // IDs 226–229 repeat the READ numbers of IDs 57–60 and add WRITE partners under 7,
                // 10, which the ID 57–60 group lacks.
                Attributes.Add(new MLAttribute(226, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 74, 4, 9, true, false, false, 722, "USDA 1 Temperature", -1, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(226, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 10, 74, 4, 9, true, false, false, 750, "USDA 1 Temperature", -1, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(227, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 78, 4, 9, true, false, false, 723, "USDA 2 Temperature", -1, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(227, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 10, 78, 4, 9, true, false, false, 751, "USDA 2 Temperature", -1, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(228, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 82, 4, 9, true, false, false, 724, "USDA 3 Temperature", -1, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(228, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 10, 82, 4, 9, true, false, false, 752, "USDA 3 Temperature", -1, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(229, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 86, 4, 9, true, false, false, 725, "Cargo 4 Temperature ", -1, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(229, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 10, 86, 4, 9, true, false, false, 753, "Cargo 4 Temperature ", -1, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(230, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 90, 4, 9, true, false, false, 726, "Internal Thermistor Temperature", -1, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(230, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 10, 90, 4, 9, true, false, false, 754, "Internal Thermistor Temperature", -1, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(231, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 94, 4, 9, true, false, false, 727, "RTC Battery Voltage", -1, AttributeDataSourceType.BATTERY, "V"));
                Attributes.Add(new MLAttribute(231, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 10, 94, 4, 9, true, false, false, 755, "RTC Battery Voltage", -1, AttributeDataSourceType.BATTERY, "V"));
                // ID 232 exists only from 5107. For 5101–5106 the third value 98 belongs to ID 233
                // instead.
                Attributes.Add(new MLAttribute(232, SystemType.SYSTEM_TYPE_ML3_RECIP, 5107, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 98, 4, 9, true, false, false, 728, "Humidity water temp.", -1, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(232, SystemType.SYSTEM_TYPE_ML3_RECIP, 5107, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 10, 98, 4, 9, true, false, false, 756, "Humidity water temp.", -1, AttributeDataSourceType.NORMAL, "C"));
                // IDs 233 and 234 each have two READ/WRITE pairs, split at 5106/5107. At revision
                // 5105, ID 233 reads 98 and ID 234 reads 102. At 5110, ID 232 takes 98, ID 233
                // moves to 102 and ID 234 to 106. The ranges do not overlap, so list order between
                // these rows does not matter.
                Attributes.Add(new MLAttribute(233, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5106, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 98, 4, 9, true, false, false, 1182, "Composite supply", -1, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(233, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5106, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 10, 98, 4, 9, true, false, false, 1181, "Composite supply", -1, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(233, SystemType.SYSTEM_TYPE_ML3_RECIP, 5107, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 102, 4, 9, true, false, false, 729, "Composite supply", -1, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(233, SystemType.SYSTEM_TYPE_ML3_RECIP, 5107, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 10, 102, 4, 9, true, false, false, 757, "Composite supply", -1, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(234, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5106, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 102, 4, 9, true, false, false, 1183, "Composite return", -1, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(234, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5106, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 10, 102, 4, 9, true, false, false, 1184, "Composite return", -1, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(234, SystemType.SYSTEM_TYPE_ML3_RECIP, 5107, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 106, 4, 9, true, false, false, 730, "Composite return", -1, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(234, SystemType.SYSTEM_TYPE_ML3_RECIP, 5107, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 10, 106, 4, 9, true, false, false, 758, "Composite return", -1, AttributeDataSourceType.NORMAL, "C"));
                // The CO2 and O2 pairs continue the step of 4 at 110 and 114 from 5125. ID 257
                // jumps to 142 from 5126, so no row in this table names 118 through 138.
                Attributes.Add(new MLAttribute(255, SystemType.SYSTEM_TYPE_ML3_RECIP, 5125, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 110, 4, 9, true, false, false, 1243, "CO2 Sensor", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(255, SystemType.SYSTEM_TYPE_ML3_RECIP, 5125, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 10, 110, 4, 9, true, false, false, 1244, "CO2 Sensor", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(256, SystemType.SYSTEM_TYPE_ML3_RECIP, 5125, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 114, 4, 9, true, false, false, 1246, "O2 (Calculated)", -1, AttributeDataSourceType.NORMAL, "CHM"));
                Attributes.Add(new MLAttribute(256, SystemType.SYSTEM_TYPE_ML3_RECIP, 5125, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 10, 114, 4, 9, true, false, false, 1247, "O2 (Calculated)", -1, AttributeDataSourceType.NORMAL, "CHM"));
                Attributes.Add(new MLAttribute(257, SystemType.SYSTEM_TYPE_ML3_RECIP, 5126, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 142, 4, 9, true, false, false, 1273, "Vent Position Sensor", -1, AttributeDataSourceType.SENSOR, "CMH"));
                Attributes.Add(new MLAttribute(257, SystemType.SYSTEM_TYPE_ML3_RECIP, 5126, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 10, 142, 4, 9, true, false, false, 1274, "Vent Position Sensor", -1, AttributeDataSourceType.SENSOR, "CMH"));
                // Each "-O" row is a single READ_WRITE entry in block 7, 11 with fourth number 1.
                // Its third number counts up by one in the order of the measurement rows above.
                Attributes.Add(new MLAttribute(260, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 11, 0, 1, 3, true, false, false, 759, "Line Frequency-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(261, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 11, 1, 1, 3, true, false, false, 760, "Humidity-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(262, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 11, 2, 1, 3, true, false, false, 761, "Ambient Temperature-O", -1, AttributeDataSourceType.DIRECT, "C"));
                Attributes.Add(new MLAttribute(263, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 11, 3, 1, 3, true, false, false, 762, "Compressor Suction Temp-O", -1, AttributeDataSourceType.DIRECT, "C"));
                Attributes.Add(new MLAttribute(264, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 11, 4, 1, 3, true, false, false, 763, "Compressor Discharge Temp-O", -1, AttributeDataSourceType.DIRECT, "C"));
                Attributes.Add(new MLAttribute(265, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 11, 5, 1, 3, true, false, false, 764, "Return Temperature 1-O", -1, AttributeDataSourceType.DIRECT, "C"));
                // ID 267 is skipped, but the third number goes straight on from 6 to 7. ID gaps
                // and third-number gaps are independent of each other.
                Attributes.Add(new MLAttribute(266, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 11, 6, 1, 3, true, false, false, 765, "Supply Temperature 1-O", -1, AttributeDataSourceType.DIRECT, "C"));
                Attributes.Add(new MLAttribute(268, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 11, 7, 1, 3, true, false, false, 766, "Current-Phase A-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(269, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 11, 8, 1, 3, true, false, false, 767, "Current-Phase B-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(270, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 11, 9, 1, 3, true, false, false, 768, "Current-Phase C (calculated)-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(271, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 11, 10, 1, 3, true, false, false, 769, "Supply Line Volts (Calculated)-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(272, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 11, 11, 1, 3, true, false, false, 770, "Defrost Thermistor Temperature-O", -1, AttributeDataSourceType.DIRECT, "C"));
                Attributes.Add(new MLAttribute(273, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 11, 12, 1, 3, true, false, false, 771, "Battery Pack Voltage-O", -1, AttributeDataSourceType.BATTERY, "V"));
                Attributes.Add(new MLAttribute(274, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 11, 13, 1, 3, true, false, false, 772, "Power Supply DC Voltage-O", -1, AttributeDataSourceType.BATTERY, "V"));
                Attributes.Add(new MLAttribute(277, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 11, 14, 1, 3, true, false, false, 773, "Discharge Pressure-O", -1, AttributeDataSourceType.BAR, "Bar"));
                Attributes.Add(new MLAttribute(278, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 11, 15, 1, 3, true, false, false, 774, "Suction Pressure-O", -1, AttributeDataSourceType.BAR, "Bar"));
                Attributes.Add(new MLAttribute(282, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 11, 16, 1, 3, true, false, false, 775, "CPC Pressure-O", -1, AttributeDataSourceType.BAR, "Bar"));
                Attributes.Add(new MLAttribute(283, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 11, 17, 1, 3, true, false, false, 776, "Supply Temperature 2-O", -1, AttributeDataSourceType.DIRECT, "C"));
                Attributes.Add(new MLAttribute(284, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 11, 18, 1, 3, true, false, false, 777, "Return Temperature 2-O", -1, AttributeDataSourceType.DIRECT, "C"));
                Attributes.Add(new MLAttribute(285, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 11, 19, 1, 3, true, false, false, 778, "USDA 1 Temperature-O", -1, AttributeDataSourceType.DIRECT, "C"));
                Attributes.Add(new MLAttribute(286, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 11, 20, 1, 3, true, false, false, 779, "USDA 2 Temperature-O", -1, AttributeDataSourceType.DIRECT, "C"));
                Attributes.Add(new MLAttribute(287, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 11, 21, 1, 3, true, false, false, 780, "USDA 3 Temperature-O", -1, AttributeDataSourceType.DIRECT, "C"));
                Attributes.Add(new MLAttribute(289, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 11, 22, 1, 3, true, false, false, 781, "Cargo 4 Temperature-O", -1, AttributeDataSourceType.DIRECT, "C"));
                Attributes.Add(new MLAttribute(290, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 11, 23, 1, 3, true, false, false, 782, "Internal Thermistor Temperature-O", -1, AttributeDataSourceType.DIRECT, "C"));
                Attributes.Add(new MLAttribute(291, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 11, 24, 1, 3, true, false, false, 783, "RTC Battery Voltage-O", -1, AttributeDataSourceType.BATTERY, "V"));
                // The -O rows mirror the 5106/5107 split. For 5101–5106, IDs 293 and 294 take 25
                // and 26. From 5107, ID 292 takes 25 and they shift to 26 and 27.
                Attributes.Add(new MLAttribute(292, SystemType.SYSTEM_TYPE_ML3_RECIP, 5107, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 11, 25, 1, 3, true, false, false, 784, "Humidity water temp-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(293, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5106, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 11, 25, 1, 3, true, false, false, 1185, "Composite supply-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(293, SystemType.SYSTEM_TYPE_ML3_RECIP, 5107, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 11, 26, 1, 3, true, false, false, 785, "Composite supply-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(294, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5106, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 11, 26, 1, 3, true, false, false, 1186, "Composite return-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(294, SystemType.SYSTEM_TYPE_ML3_RECIP, 5107, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 11, 27, 1, 3, true, false, false, 786, "Composite return-O", -1, AttributeDataSourceType.DIRECT, ""));
                // The run continues with CO2 and O2 at 28 and 29. ID 317 jumps to 36 from 5126.
                Attributes.Add(new MLAttribute(315, SystemType.SYSTEM_TYPE_ML3_RECIP, 5125, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 11, 28, 1, 3, true, false, false, 1245, "CO2 Sensor-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(316, SystemType.SYSTEM_TYPE_ML3_RECIP, 5125, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 11, 29, 1, 3, true, false, false, 1248, "O2 (Calculated)-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(317, SystemType.SYSTEM_TYPE_ML3_RECIP, 5126, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 11, 36, 1, 3, true, false, false, 1275, "Vent Position Sensor-O", -1, AttributeDataSourceType.DIRECT, ""));
                // Input rows 320–330 read through 7, 1 and write through 7, 2, with third numbers
                // 0–10, one each. Their READ_WRITE -O companions 350–360 use 7, 3 with the same
                // third numbers, and in that group each row's ID equals the value after its flags.
                Attributes.Add(new MLAttribute(320, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 1, 0, 1, 3, true, false, false, 328, "Compressor Trans Protect /IP Evap Motor 2", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(320, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 2, 0, 1, 3, true, false, false, 339, "Compressor Trans Protect /IP Evap Motor 2", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(321, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 1, 1, 1, 3, true, false, false, 329, "Compressor Motor Protect", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(321, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 2, 1, 1, 3, true, false, false, 340, "Compressor Motor Protect", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(322, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 1, 2, 1, 3, true, false, false, 330, "Compressor High Press Safety", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(322, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 2, 2, 1, 3, true, false, false, 341, "Compressor High Press Safety", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(323, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 1, 3, 1, 3, true, false, false, 331, "Condenser Fan Motor Protect", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(323, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 2, 3, 1, 3, true, false, false, 342, "Condenser Fan Motor Protect", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(324, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 1, 4, 1, 3, true, false, false, 332, "Evap Fan Motor Protect/Wiring Prob in Evap circuit", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(324, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 2, 4, 1, 3, true, false, false, 343, "Evap Fan Motor Protect/Wiring Prob in Evap circuit", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(325, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 1, 5, 1, 3, true, false, false, 333, "Manual Defrost Switch", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(325, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 2, 5, 1, 3, true, false, false, 344, "Manual Defrost Switch", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(326, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 1, 6, 1, 3, true, false, false, 334, "Water Pressure Switch", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(326, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 2, 6, 1, 3, true, false, false, 345, "Water Pressure Switch", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(327, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 1, 7, 1, 3, true, false, false, 335, "Contact Fuse", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(327, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 2, 7, 1, 3, true, false, false, 346, "Contact Fuse", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(328, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 1, 8, 1, 3, true, false, false, 336, "Heat Termination Thermostat", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(328, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 2, 8, 1, 3, true, false, false, 347, "Heat Termination Thermostat", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(329, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 1, 9, 1, 3, true, false, false, 337, "24VAC Line Input/IP Evap Motor 1", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(329, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 2, 9, 1, 3, true, false, false, 348, "24VAC Line Input/IP Evap Motor 1", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(330, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 1, 10, 1, 3, true, false, false, 338, "Configuration Jumper", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(330, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 2, 10, 1, 3, true, false, false, 349, "Configuration Jumper", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(350, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 3, 0, 1, 3, true, false, false, 350, "Compressor Trans Protect /IP Evap Motor 2-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(351, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 3, 1, 1, 3, true, false, false, 351, "Compressor Motor Protect-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(352, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 3, 2, 1, 3, true, false, false, 352, "Compressor High Press Safety-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(353, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 3, 3, 1, 3, true, false, false, 353, "Condenser Fan Motor Protect-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(354, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 3, 4, 1, 3, true, false, false, 354, "Evap Fan Motor Prot/Wiring Prob in Evap circuit-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(355, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 3, 5, 1, 3, true, false, false, 355, "Manual Defrost Switch-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(356, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 3, 6, 1, 3, true, false, false, 356, "Water Pressure Switch-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(357, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 3, 7, 1, 3, true, false, false, 357, "Contact Fuse-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(358, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 3, 8, 1, 3, true, false, false, 358, "Heat Termination Thermostat-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(359, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 3, 9, 1, 3, true, false, false, 359, "24VAC Line Input /-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(360, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 3, 10, 1, 3, true, false, false, 360, "Configuration Jumper-O", -1, AttributeDataSourceType.DIRECT, ""));
                // PWM rows read through 7, 16 and write through 7, 14, so here the read number is
                // the higher one, the reverse of the 9/10 measurement pairs. Their -O rows 450–462
                // use 7, 15.
                Attributes.Add(new MLAttribute(400, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 16, 0, 1, 3, true, false, false, 913, "Humidifier Pump Speed PWM", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(400, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 14, 0, 1, 3, true, false, false, 917, "Humidifier Pump Speed PWM", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(401, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 16, 1, 1, 3, true, false, false, 914, "SMV PWM Output", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(401, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 14, 1, 1, 3, true, false, false, 918, "SMV PWM Output", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(402, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 16, 2, 1, 3, true, false, false, 915, "Battery Charger PWM", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(402, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 14, 2, 1, 3, true, false, false, 919, "Battery Charger PWM", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(406, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 16, 3, 4, 9, true, false, false, 916, "SMV Output-Percent", -1, AttributeDataSourceType.ASTERISK, "%"));
                Attributes.Add(new MLAttribute(406, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 14, 3, 4, 9, true, false, false, 920, "SMV Output-Percent", -1, AttributeDataSourceType.ASTERISK, "%"));
                // ID 410 copies ID 1's READ numbers (15, 2, 30, 4, 9) and WRITE numbers (18, 1, 0,
                // 2, 8). It differs in using AttrSRC.SENSOR_MODULE, a true first flag and an empty
                // unit, so both IDs address the same numbers from different sources.
                Attributes.Add(new MLAttribute(410, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                15, 2, 30, 4, 9, true, false, false, 1204, "Controller Setpoint (for Monitor)", -1, AttributeDataSourceType.NORMAL, ""));
                Attributes.Add(new MLAttribute(410, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                18, 1, 0, 2, 8, true, false, false, 1203, "Controller Setpoint (for Monitor)", -1, AttributeDataSourceType.NORMAL, ""));
                // ID 412 at 11 in 7, 16, and its -O row 462 at 5 in 7, 15, exist only from 5125.
                Attributes.Add(new MLAttribute(412, SystemType.SYSTEM_TYPE_ML3_RECIP, 5125, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 16, 11, 4, 9, true, false, false, 1240, "Autofresh Vent Flow", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(412, SystemType.SYSTEM_TYPE_ML3_RECIP, 5125, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 14, 11, 4, 9, true, false, false, 1241, "Autofresh Vent Flow", -1, AttributeDataSourceType.DIRECT, ""));
                // The -O rows 450, 451, 452 and 456 count 0–3 in 7, 15, matching the 0–3 third
                // numbers of 400, 401, 402 and 406 in 7, 16.
                Attributes.Add(new MLAttribute(450, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 15, 0, 1, 3, true, false, false, 921, "Humidifier Pump Speed PWM-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(451, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 15, 1, 1, 3, true, false, false, 922, "SMV PWM Output-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(452, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 15, 2, 1, 3, true, false, false, 923, "Battery Charger PWM-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(456, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 15, 3, 1, 3, true, false, false, 924, "SMV Output-Percent-O", -1, AttributeDataSourceType.ASTERISK, "%"));
                Attributes.Add(new MLAttribute(462, SystemType.SYSTEM_TYPE_ML3_RECIP, 5125, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 15, 5, 1, 3, true, false, false, 1242, "Autofresh Vent Flow-O", -1, AttributeDataSourceType.DIRECT, ""));
                // Output rows 500–556 read through 7, 8 and write through 7, 6, with third numbers
                // counting from 0.
                Attributes.Add(new MLAttribute(500, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 8, 0, 1, 3, true, false, false, 490, "Low Speed Evap Fan Output", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(500, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 6, 0, 1, 3, true, false, false, 513, "Low Speed Evap Fan Output", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(501, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 8, 1, 1, 3, true, false, false, 491, "High Speed Evap Fan Output", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(501, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 6, 1, 1, 3, true, false, false, 514, "High Speed Evap Fan Output", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(502, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 8, 2, 1, 3, true, false, false, 492, "Condenser Fan Output", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(502, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 6, 2, 1, 3, true, false, false, 515, "Condenser Fan Output", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(503, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 8, 3, 1, 3, true, false, false, 493, "Compressor High / Single", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(503, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 6, 3, 1, 3, true, false, false, 516, "Compressor High / Single", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(504, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 8, 4, 1, 3, true, false, false, 494, "Electric Heat Output", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(504, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 6, 4, 1, 3, true, false, false, 517, "Electric Heat Output", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(505, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 8, 5, 1, 3, true, false, false, 495, "Unloader Output", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(505, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 6, 5, 1, 3, true, false, false, 518, "Unloader Output", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(506, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 8, 6, 1, 3, true, false, false, 496, "Compressor Low (No humid. Config.)", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(506, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 6, 6, 1, 3, true, false, false, 519, "Compressor Low (No humid. Config.)", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(507, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 8, 7, 1, 3, true, false, false, 497, "Compressor Shorting", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(507, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 6, 7, 1, 3, true, false, false, 520, "Compressor Shorting", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(508, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 8, 8, 1, 3, true, false, false, 498, "Defrost Relay", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(508, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 6, 8, 1, 3, true, false, false, 521, "Defrost Relay", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(509, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 8, 9, 1, 3, true, false, false, 499, "In-Range Relay (No humid. config.)", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(509, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 6, 9, 1, 3, true, false, false, 522, "In-Range Relay (No humid. config.)", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(510, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 8, 10, 1, 3, true, false, false, 500, "Suction Solenoid Valve", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(510, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 6, 10, 1, 3, true, false, false, 523, "Suction Solenoid Valve", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(511, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 8, 11, 1, 3, true, false, false, 501, "Quench Valve (No humid. config.)", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(511, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 6, 11, 1, 3, true, false, false, 524, "Quench Valve (No humid. config.)", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(513, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 8, 12, 1, 3, true, false, false, 502, "Evap High Efficiency", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(513, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 6, 12, 1, 3, true, false, false, 525, "Evap High Efficiency", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(514, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 8, 13, 1, 3, true, false, false, 503, "Alarm Relay", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(514, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 6, 13, 1, 3, true, false, false, 526, "Alarm Relay", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(515, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 8, 14, 1, 3, true, false, false, 504, "Status LED", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(515, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 6, 14, 1, 3, true, false, false, 527, "Status LED", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(516, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 8, 15, 1, 3, true, false, false, 505, "Battery Pack Switch", -1,    AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(516, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 6, 15, 1, 3, true, false, false, 528, "Battery Pack Switch", -1,    AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(517, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 8, 16, 1, 3, true, false, false, 506, "Battery Pack Discharge", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(517, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 6, 16, 1, 3, true, false, false, 529, "Battery Pack Discharge", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(518, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 8, 17, 1, 3, true, false, false, 507, "RTC Battery Switch", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(518, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 6, 17, 1, 3, true, false, false, 530, "RTC Battery Switch", -1, AttributeDataSourceType.DIRECT, ""));
                // IDs 519–521 begin at 5104. For 5101–5103 their third numbers 18–20 belong to the
                // Stepper rows 533–535.
                Attributes.Add(new MLAttribute(519, SystemType.SYSTEM_TYPE_ML3_RECIP, 5104, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 8, 18, 1, 3, true, false, false, 508, "Humid. Supply Tank Heater Relay (Humid. config.)", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(519, SystemType.SYSTEM_TYPE_ML3_RECIP, 5104, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 6, 18, 1, 3, true, false, false, 531, "Humid. Supply Tank Heater Relay (Humid. config.)", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(520, SystemType.SYSTEM_TYPE_ML3_RECIP, 5104, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 8, 19, 1, 3, true, false, false, 509, "Humid. Pump Direction Relay (Humid. config.)", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(520, SystemType.SYSTEM_TYPE_ML3_RECIP, 5104, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 6, 19, 1, 3, true, false, false, 532, "Humid. Pump Direction Relay (Humid. config.)", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(521, SystemType.SYSTEM_TYPE_ML3_RECIP, 5104, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 8, 20, 1, 3, true, false, false, 510, "Humid. Pump/Atomizer Power Relay (Humid. config.)", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(521, SystemType.SYSTEM_TYPE_ML3_RECIP, 5104, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 6, 20, 1, 3, true, false, false, 533, "Humid. Pump/Atomizer Power Relay (Humid. config.)", -1, AttributeDataSourceType.DIRECT, ""));
                // ID 522 is split at 5124/5125. Its third number is 21 up to 5124 and 27 from
                // 5125, and from 5125 ID 537 takes 21.
                Attributes.Add(new MLAttribute(522, SystemType.SYSTEM_TYPE_ML3_RECIP, 5104, 5124, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 8, 21, 1, 3, true, false, false, 511, "Quench Bypass Valve", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(522, SystemType.SYSTEM_TYPE_ML3_RECIP, 5104, 5124, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 6, 21, 1, 3, true, false, false, 534, "Quench Bypass Valve", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(522, SystemType.SYSTEM_TYPE_ML3_RECIP, 5125, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 8, 27, 1, 3, true, false, false, 1267, "Quench Bypass Valve", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(522, SystemType.SYSTEM_TYPE_ML3_RECIP, 5125, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 6, 27, 1, 3, true, false, false, 1268, "Quench Bypass Valve", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(523, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 8, 22, 1, 3, true, false, false, 512, "Display Blank", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(523, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 6, 22, 1, 3, true, false, false, 535, "Display Blank", -1, AttributeDataSourceType.DIRECT, ""));
                // IDs 533–536 cover only 5101–5103 and use third numbers 18–21, the same ones IDs
                // 519–522 use from 5104. At revision 5103, 18 is read through ID 533; at 5104,
                // through ID 519. At 5130, ID 522 reads 27 while ID 537 reads 21.
                Attributes.Add(new MLAttribute(533, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5103, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 8, 18, 1, 3, true, false, false, 1164, "Stepper1", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(533, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5103, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 6, 18, 1, 3, true, false, false, 1165, "Stepper1", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(534, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5103, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 8, 19, 1, 3, true, false, false, 1167, "Stepper2", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(534, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5103, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 6, 19, 1, 3, true, false, false, 1168, "Stepper2", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(535, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5103, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 8, 20, 1, 3, true, false, false, 1170, "Stepper3", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(535, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5103, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 6, 20, 1, 3, true, false, false, 1171, "Stepper3", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(536, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5103, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 8, 21, 1, 3, true, false, false, 1173, "Stepper4", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(536, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5103, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 6, 21, 1, 3, true, false, false, 1174, "Stepper4", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(537, SystemType.SYSTEM_TYPE_ML3_RECIP, 5125, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 8, 21, 1, 3, true, false, false, 1270, "Cool Relay", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(537, SystemType.SYSTEM_TYPE_ML3_RECIP, 5125, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 6, 21, 1, 3, true, false, false, 1271, "Cool Relay", -1, AttributeDataSourceType.DIRECT, ""));
                // ID 556 takes third number 28 in the output blocks, from 5125.
                Attributes.Add(new MLAttribute(556, SystemType.SYSTEM_TYPE_ML3_RECIP, 5125, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 8, 28, 1, 3, true, false, false, 1237, "CO2 Calibration", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(556, SystemType.SYSTEM_TYPE_ML3_RECIP, 5125, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 6, 28, 1, 3, true, false, false, 1238, "CO2 Calibration", -1, AttributeDataSourceType.DIRECT, ""));
                // The -O output rows 560–616 in 7, 7 each carry an ID 60 above the READ/WRITE ID
                // they mirror (560 for 500 up to 616 for 556). They also share its third number
                // and range.
                Attributes.Add(new MLAttribute(560, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 7, 0, 1, 3, true, false, false, 536, "Low Speed Evap Fan Output-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(561, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 7, 1, 1, 3, true, false, false, 537, "High Speed Evap Fan Output-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(562, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 7, 2, 1, 3, true, false, false, 538, "Condenser Fan Output-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(563, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 7, 3, 1, 3, true, false, false, 539, "Compressor High / Single-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(564, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 7, 4, 1, 3, true, false, false, 540, "Electric Heat Output-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(565, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 7, 5, 1, 3, true, false, false, 541, "Unloader Output-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(566, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 7, 6, 1, 3, true, false, false, 542, "Compressor Low (No humid. Config.)-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(567, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 7, 7, 1, 3, true, false, false, 543, "Compressor Shorting-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(568, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 7, 8, 1, 3, true, false, false, 544, "Defrost Relay-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(569, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 7, 9, 1, 3, true, false, false, 545, "In-Range Relay (No humid. config.)-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(570, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 7, 10, 1, 3, true, false, false, 546, "Suction Solenoid Valve-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(571, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 7, 11, 1, 3, true, false, false, 547, "Quench Valve (No humid. config.)-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(573, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 7, 12, 1, 3, true, false, false, 548, "Evap High Efficiency-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(574, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 7, 13, 1, 3, true, false, false, 549, "Alarm Relay-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(575, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 7, 14, 1, 3, true, false, false, 550, "Status LED-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(576, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 7, 15, 1, 3, true, false, false, 551, "Battery Pack Switch-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(577, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 7, 16, 1, 3, true, false, false, 552, "Battery Pack Discharge-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(578, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 7, 17, 1, 3, true, false, false, 553, "RTC Battery Switch-O", -1, AttributeDataSourceType.DIRECT, ""));
                // IDs 579–581 start at 5104, like their partners 519–521.
                Attributes.Add(new MLAttribute(579, SystemType.SYSTEM_TYPE_ML3_RECIP, 5104, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 7, 18, 1, 3, true, false, false, 554, "Humid. Supply Tank Heater Relay (Humid. config.)-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(580, SystemType.SYSTEM_TYPE_ML3_RECIP, 5104, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 7, 19, 1, 3, true, false, false, 555, "Humid. Pump Direction Relay (Humid. config.)-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(581, SystemType.SYSTEM_TYPE_ML3_RECIP, 5104, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 7, 20, 1, 3, true, false, false, 556, "Humid. Pump/Atomizer Power Relay (Humid.cfg.)-O", -1, AttributeDataSourceType.DIRECT, ""));
                // ID 582 splits at 5124/5125 like ID 522, moving from 21 to 27.
                Attributes.Add(new MLAttribute(582, SystemType.SYSTEM_TYPE_ML3_RECIP, 5104, 5124, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 7, 21, 1, 3, true, false, false, 557, "Quench Bypass Valve-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(582, SystemType.SYSTEM_TYPE_ML3_RECIP, 5125, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 7, 27, 1, 3, true, false, false, 1269, "Quench Bypass Valve-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(583, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 7, 22, 1, 3, true, false, false, 558, "Display Blank-O", -1, AttributeDataSourceType.DIRECT, ""));
                // IDs 593–596 keep the 5101–5103 limit of IDs 533–536.
                Attributes.Add(new MLAttribute(593, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5103, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 7, 18, 1, 3, true, false, false, 1166, "Stepper1 - O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(594, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5103, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 7, 19, 1, 3, true, false, false, 1169, "Stepper2 - O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(595, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5103, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 7, 20, 1, 3, true, false, false, 1172, "Stepper3 - O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(596, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5103, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 7, 21, 1, 3, true, false, false, 1175, "Stepper4 - O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(597, SystemType.SYSTEM_TYPE_ML3_RECIP, 5125, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 7, 21, 1, 3, true, false, false, 1272, "Cool Relay - O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(616, SystemType.SYSTEM_TYPE_ML3_RECIP, 5125, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 7, 28, 1, 3, true, false, false, 1239, "CO2 Calibration-O", -1, AttributeDataSourceType.DIRECT, ""));
                // ID 700 appears twice: here for 5101–5199 from the sensor module, and in the
                // AttrSRC.CA group for 3101–3199. Which row a read returns depends on which
                // revision falls in which range.
                Attributes.Add(new MLAttribute(700, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                18, 7, 0, 1, 3, false, false, false, 1208, "Override Enable Flag", -1, AttributeDataSourceType.DIRECT, ""));
                // The remote rows 750–774 start at 5133. At revision 5132, none of them can be
                // read through the datacorder revision.
                Attributes.Add(new MLAttribute(750, SystemType.SYSTEM_TYPE_ML3_RECIP, 5133, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 1, 20, 1, 3, true, false, false, 1298, "Remote Evaporator Fan Motor Protect", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(750, SystemType.SYSTEM_TYPE_ML3_RECIP, 5133, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 2, 20, 1, 3, true, false, false, 1299, "Remote Evaporator Fan Motor Protect", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(751, SystemType.SYSTEM_TYPE_ML3_RECIP, 5133, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 1, 21, 1, 3, true, false, false, 1301, "Remote Heat Termination Thermostat", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(751, SystemType.SYSTEM_TYPE_ML3_RECIP, 5133, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 2, 21, 1, 3, true, false, false, 1302, "Remote Heat Termination Thermostat", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(752, SystemType.SYSTEM_TYPE_ML3_RECIP, 5133, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 3, 20, 1, 3, true, false, false, 1300, "Remote Evaporator Fan Motor Protect-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(753, SystemType.SYSTEM_TYPE_ML3_RECIP, 5133, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 3, 21, 1, 3, true, false, false, 1303, "Remote Heat Termination Thermostat-O", -1, AttributeDataSourceType.DIRECT, ""));
                // The remote valve, fan and heater rows take third numbers 33–36 in the output
                // blocks, and their -O rows 758–761 use the same numbers in 7, 7.
                Attributes.Add(new MLAttribute(754, SystemType.SYSTEM_TYPE_ML3_RECIP, 5133, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 8, 33, 1, 3, true, false, false, 1304, "Host Evaporator Liquid Solenoid Valve", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(754, SystemType.SYSTEM_TYPE_ML3_RECIP, 5133, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 6, 33, 1, 3, true, false, false, 1305, "Host Evaporator Liquid Solenoid Valve", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(755, SystemType.SYSTEM_TYPE_ML3_RECIP, 5133, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 8, 34, 1, 3, true, false, false, 1307, "Remote Evaporator Liquid Solenoid Valve", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(755, SystemType.SYSTEM_TYPE_ML3_RECIP, 5133, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 6, 34, 1, 3, true, false, false, 1308, "Remote Evaporator Liquid Solenoid Valve", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(756, SystemType.SYSTEM_TYPE_ML3_RECIP, 5133, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 8, 35, 1, 3, true, false, false, 1311, "Remote Evaporator Fan", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(756, SystemType.SYSTEM_TYPE_ML3_RECIP, 5133, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 6, 35, 1, 3, true, false,         false, 1312, "Remote Evaporator Fan", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(757, SystemType.SYSTEM_TYPE_ML3_RECIP, 5133, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 8, 36, 1, 3, true, false, false, 1314, "Remote Evaporator Heater", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(757, SystemType.SYSTEM_TYPE_ML3_RECIP, 5133, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 6, 36, 1, 3, true, false, false, 1315, "Remote Evaporator Heater", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(758, SystemType.SYSTEM_TYPE_ML3_RECIP, 5133, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 7, 33, 1, 3, true, false, false, 1306, "Host Evaporator Liquid Solenoid Valve-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(759, SystemType.SYSTEM_TYPE_ML3_RECIP, 5133, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 7, 34, 1, 3, true, false, false, 1309, "Remote Evaporator Liquid Solenoid Valve-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(760, SystemType.SYSTEM_TYPE_ML3_RECIP, 5133, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 7, 35, 1, 3, true, false, false, 1313, "Remote Evaporator Fan-O", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(761, SystemType.SYSTEM_TYPE_ML3_RECIP, 5133, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 7, 36, 1, 3, true, false, false, 1316, "Remote Evaporator Heater-O", -1, AttributeDataSourceType.DIRECT, ""));
                // The remote temperatures continue the step of 4 from 146 to 166, after ID 257's
                // 142.
                Attributes.Add(new MLAttribute(762, SystemType.SYSTEM_TYPE_ML3_RECIP, 5133, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 146, 4, 9, true, false, false, 1279, "Remote Return Temperature", -1, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(762, SystemType.SYSTEM_TYPE_ML3_RECIP, 5133, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 10, 146, 4, 9, true, false, false, 1280, "Remote Return Temperature", -1, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(763, SystemType.SYSTEM_TYPE_ML3_RECIP, 5133, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 150, 4, 9, true, false, false, 1283, "Remote Defrost Thermistor Temperature", -1, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(763, SystemType.SYSTEM_TYPE_ML3_RECIP, 5133, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 10, 150, 4, 9, true, false, false, 1284, "Remote Defrost Thermistor Temperature", -1, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(764, SystemType.SYSTEM_TYPE_ML3_RECIP, 5133, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 154, 4, 9, true, false, false, 1286, "Remote Supply Temperature 1", -1, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(764, SystemType.SYSTEM_TYPE_ML3_RECIP, 5133, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 10, 154, 4, 9, true, false, false, 1287, "Remote Supply Temperature 1", -1, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(765, SystemType.SYSTEM_TYPE_ML3_RECIP, 5133, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 158, 4, 9, true, false, false, 1289, "Remote Supply Temperature 2", -1, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(765, SystemType.SYSTEM_TYPE_ML3_RECIP, 5133, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 10, 158, 4, 9, true, false, false, 1290, "Remote Supply Temperature 2", -1, AttributeDataSourceType.NORMAL, "C"));
                // The remote composite rows 766 and 767 are DIRECT with no unit, while their -O
                // rows 772 and 773 are NORMAL with "C".
                Attributes.Add(new MLAttribute(766, SystemType.SYSTEM_TYPE_ML3_RECIP, 5133, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 162, 4, 9, true, false, false, 1292, "Remote Composite Return", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(766, SystemType.SYSTEM_TYPE_ML3_RECIP, 5133, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 10, 162, 4, 9, true, false, false, 1293, "Remote Composite Return", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(767, SystemType.SYSTEM_TYPE_ML3_RECIP, 5133, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 9, 166, 4, 9, true, false, false, 1295, "Remote Composite Supply", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(767, SystemType.SYSTEM_TYPE_ML3_RECIP, 5133, 5199, Accessbility.WRITE, AttrSRC.SENSOR_MODULE,
                7, 10, 166, 4, 9, true, false, false, 1296, "Remote Composite Supply", -1, AttributeDataSourceType.DIRECT, ""));
                // The remote -O rows 768–773 continue block 7, 11 at 37–42, directly after ID
                // 317's 36.
                Attributes.Add(new MLAttribute(768, SystemType.SYSTEM_TYPE_ML3_RECIP, 5133, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 11, 37, 1, 3, true, false, false, 1281, "Remote Return Temperature-O", -1, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(769, SystemType.SYSTEM_TYPE_ML3_RECIP, 5133, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 11, 38, 1, 3, true, false, false, 1285, "Remote Defrost Thermistor Temperature-O", -1, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(770, SystemType.SYSTEM_TYPE_ML3_RECIP, 5133, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 11, 39, 1, 3, true, false, false, 1288, "Remote Supply Temperature 1-O", -1, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(771, SystemType.SYSTEM_TYPE_ML3_RECIP, 5133, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 11, 40, 1, 3, true, false, false, 1291, "Remote Supply Temperature 2-O", -1, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(772, SystemType.SYSTEM_TYPE_ML3_RECIP, 5133, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 11, 41, 1, 3, true, false, false, 1294, "Remote Composite Return-O", -1, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(773, SystemType.SYSTEM_TYPE_ML3_RECIP, 5133, 5199, Accessbility.READ_WRITE, AttrSRC.SENSOR_MODULE,
                7, 11, 42, 1, 3, true, false, false, 1297, "Remote Composite Supply-O", -1, AttributeDataSourceType.NORMAL, "C"));
                // ID 774 has only a READ row. In the list overload, a READ 774 finds no WRITE
                // partner and only logs the miss.
                Attributes.Add(new MLAttribute(774, SystemType.SYSTEM_TYPE_ML3_RECIP, 5133, 5199, Accessbility.READ, AttrSRC.SENSOR_MODULE,
                7, 16, 15, 4, 9, true, false, false, 1317, "Remote SMV Percent", -1, AttributeDataSourceType.ASTERISK, "%"));
                // IDs 779 and 780 start at 5148 and 5149, the points where ID 15 gains its
                // single-revision row and its final row.
                Attributes.Add(new MLAttribute(779, SystemType.SYSTEM_TYPE_ML3_RECIP, 5148, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                18, 2, 24, 2, 8, false, true, false, 2415, "ContParam.Evaporator Fan Pulsing Temp", -1, AttributeDataSourceType.NORMAL, "C"));
                Attributes.Add(new MLAttribute(780, SystemType.SYSTEM_TYPE_ML3_RECIP, 5149, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                18, 2, 26, 1, 3, false, true, true, 2419, "ContParam.Durian Low Speed Evap Pulldown Flag", -1, AttributeDataSourceType.DIRECT, ""));
                // IDs 855 and 856 continue the Config Word run at 10 and 12. They start at 5155,
                // where ID 8's last row begins.
                Attributes.Add(new MLAttribute(855, SystemType.SYSTEM_TYPE_ML3_RECIP, 5155, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                18, 5, 10, 2, 4, false, false, false, 3678, "Controller Config Word 6", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(856, SystemType.SYSTEM_TYPE_ML3_RECIP, 5155, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                18, 5, 12, 2, 4, false, false, false, 3680, "Controller Config Word 7", -1, AttributeDataSourceType.DIRECT, ""));
                // ID 857 is the only row using block 18, 19.
                Attributes.Add(new MLAttribute(857, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                18, 19, 0, 8, 11, false, false, false, 3682, "Configuration DB Identifier", -1, AttributeDataSourceType.DIRECT, ""));
                // ID 858 sits at 14 in block 18, 14, just past ID 14's run of 0 plus 14, and
                // passes 1 as its fifth number.
                Attributes.Add(new MLAttribute(858, SystemType.SYSTEM_TYPE_ML3_RECIP, 5101, 5199, Accessbility.READ, AttrSRC.CONTROLLER,
                18, 14, 14, 1, 1, false, false, false, 5290, "Custom Config Identifier", -1, AttributeDataSourceType.DIRECT, ""));
                // All AttrSRC.CA rows are named "CA" and ranged 3101–3199. ReadAttribute reaches
                // them through its fallback search on CAControllerSoftwareRev, or through the
                // first search if the datacorder revision itself falls in that range.
                Attributes.Add(new MLAttribute(241, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ, AttrSRC.CA,
                5, 4, 0, 2, 4, true, false, false, 1008, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(241, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.WRITE, AttrSRC.CA,
                5, 3, 0, 2, 4, true, false, false, 1022, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                // IDs 242 and 251 are the only AttrSRC.CA rows typed NORMAL; all the others are
                // DIRECT.
                Attributes.Add(new MLAttribute(242, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.WRITE, AttrSRC.CA,
                5, 3, 2, 4, 9, true, false, false, 1023, "CA", -1, AttributeDataSourceType.NORMAL, ""));
                Attributes.Add(new MLAttribute(242, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ, AttrSRC.CA,
                5, 4, 2, 4, 9, true, false, false, 1009, "CA", -1, AttributeDataSourceType.NORMAL, ""));
                Attributes.Add(new MLAttribute(243, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.WRITE, AttrSRC.CA,
                5, 3, 6, 4, 9, true, false, false, 1024, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(243, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ, AttrSRC.CA,
                5, 4, 6, 4, 9, true, false, false, 1010, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(244, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.WRITE, AttrSRC.CA,
                5, 3, 10, 4, 9, true, false, false, 1025, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(244, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ, AttrSRC.CA,
                5, 4, 10, 4, 9, true, false, false, 1011, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                // Some pairs list READ before WRITE and others the reverse. Lookups filter on
                // access, so the order within a pair has no effect on which row is returned.
                Attributes.Add(new MLAttribute(245, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ, AttrSRC.CA,
                5, 4, 14, 4, 9, true, false, false, 1012, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(245, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.WRITE, AttrSRC.CA,
                5, 3, 14, 4, 9, true, false, false, 1026, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(246, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.WRITE, AttrSRC.CA,
                5, 3, 18, 4, 9, true, false, false, 1027, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(246, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ, AttrSRC.CA,
                5, 4, 18, 4, 9, true, false, false, 1013, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(247, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.WRITE, AttrSRC.CA,
                5, 3, 22, 4, 9, true, false, false, 1028, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(247, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ, AttrSRC.CA,
                5, 4, 22, 4, 9, true, false, false, 1014, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(248, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.WRITE, AttrSRC.CA,
                5, 3, 26, 4, 9, true, false, false, 1029, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(248, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ, AttrSRC.CA,
                5, 4, 26, 4, 9, true, false, false, 1015, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(249, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ, AttrSRC.CA,
                5, 4, 30, 4, 9, true, false, false, 1016, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(249, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.WRITE, AttrSRC.CA,
                5, 3, 30, 4, 9, true, false, false, 1030, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(250, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.WRITE, AttrSRC.CA,
                5, 3, 34, 4, 9, true, false, false, 1031, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(250, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ, AttrSRC.CA,
                5, 4, 34, 4, 9, true, false, false, 1017, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(251, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.WRITE, AttrSRC.CA,
                5, 3, 38, 4, 9, true, false, false, 1032, "CA", -1, AttributeDataSourceType.NORMAL, ""));
                Attributes.Add(new MLAttribute(251, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ, AttrSRC.CA,
                5, 4, 38, 4, 9, true, false, false, 1018, "CA", -1, AttributeDataSourceType.NORMAL, ""));
                // IDs 252–254 read through 2, 6 and write through 2, 4, with third numbers 0, 4
                // and 8 and fourth number 4.
                Attributes.Add(new MLAttribute(252, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.WRITE, AttrSRC.CA,
                2, 4, 0, 4, 9, true, false, false, 1033, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(252, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ, AttrSRC.CA,
                2, 6, 0, 4, 9, true, false, false, 1019, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(253, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.WRITE, AttrSRC.CA,
                2, 4, 4, 4, 9, true, false, false, 1034, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(253, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ, AttrSRC.CA,
                2, 6, 4, 4, 9, true, false, false, 1020, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(254, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ, AttrSRC.CA,
                2, 6, 8, 4, 9, true, false, false, 1021, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(254, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.WRITE, AttrSRC.CA,
                2, 4, 8, 4, 9, true, false, false, 1035, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                // IDs 301–311 are single READ_WRITE rows in 5, 2 with third numbers 0–10. IDs
                // 312–314 continue in 2, 7 at 0–2. The 5, 2, 0–3 numbers match DCConfig rows
                // 46–49, but here with AttrSRC.CA and a different range.
                Attributes.Add(new MLAttribute(301, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ_WRITE, AttrSRC.CA,
                5, 2, 0, 1, 3, true, false, false, 1036, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(302, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ_WRITE, AttrSRC.CA,
                5, 2, 1, 1, 3, true, false, false, 1037, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(303, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ_WRITE, AttrSRC.CA,
                5, 2, 2, 1, 3, true, false, false, 1038, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(304, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ_WRITE, AttrSRC.CA,
                5, 2, 3, 1, 3, true, false, false, 1039, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(305, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ_WRITE, AttrSRC.CA,
                5, 2, 4, 1, 3, true, false, false, 1040, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(306, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ_WRITE, AttrSRC.CA,
                5, 2, 5, 1, 3, true, false, false, 1041, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(307, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ_WRITE, AttrSRC.CA,
                5, 2, 6, 1, 3, true, false, false, 1042, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(308, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ_WRITE, AttrSRC.CA,
                5, 2, 7, 1, 3, true, false, false, 1043, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(309, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ_WRITE, AttrSRC.CA,
                5, 2, 8, 1, 3, true, false, false, 1044, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(310, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ_WRITE, AttrSRC.CA,
                5, 2, 9, 1, 3, true, false, false, 1045, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(311, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ_WRITE, AttrSRC.CA,
                5, 2, 10, 1, 3, true, false, false, 1046, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(312, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ_WRITE, AttrSRC.CA,
                2, 7, 0, 1, 3, true, false, false, 1047, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(313, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ_WRITE, AttrSRC.CA,
                2, 7, 1, 1, 3, true, false, false, 1048, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(314, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ_WRITE, AttrSRC.CA,
                2, 7, 2, 1, 3, true, false, false, 1049, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                // IDs 341–346 write through 3, 3 and read through 3, 4, with third numbers 0–5.
                Attributes.Add(new MLAttribute(341, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.WRITE, AttrSRC.CA,
                3, 3, 0, 1, 3, true, false, false, 951, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(341, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ, AttrSRC.CA,
                3, 4, 0, 1, 3, true, false, false, 945, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(342, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.WRITE, AttrSRC.CA,
                3, 3, 1, 1, 3, true, false, false, 952, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(342, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ, AttrSRC.CA,
                3, 4, 1, 1, 3, true, false, false, 946, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(343, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ, AttrSRC.CA,
                3, 4, 2, 1, 3, true, false, false, 947, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(343, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.WRITE, AttrSRC.CA,
                3, 3, 2, 1, 3, true, false, false, 953, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(344, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.WRITE, AttrSRC.CA,
                3, 3, 3, 1, 3, true, false, false, 954, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(344, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ, AttrSRC.CA,
                3, 4, 3, 1, 3, true, false, false, 948, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(345, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.WRITE, AttrSRC.CA,
                3, 3, 4, 1, 3, true, false, false, 955, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(345, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ, AttrSRC.CA,
                3, 4, 4, 1, 3, true, false, false, 949, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(346, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ, AttrSRC.CA,
                3, 4, 5, 1, 3, true, false, false, 950, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(346, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.WRITE, AttrSRC.CA,
                3, 3, 5, 1, 3, true, false, false, 956, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                // IDs 371–376 are single READ_WRITE rows in 3, 2, with the same third numbers 0–5
                // as IDs 341–346.
                Attributes.Add(new MLAttribute(371, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ_WRITE, AttrSRC.CA,
                3, 2, 0, 1, 3, true, false, false, 957, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(372, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ_WRITE, AttrSRC.CA,
                3, 2, 1, 1, 3, true, false, false, 958, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(373, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ_WRITE, AttrSRC.CA,
                3, 2, 2, 1, 3, true, false, false, 959, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(374, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ_WRITE, AttrSRC.CA,
                3, 2, 3, 1, 3, true, false, false, 960, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(375, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ_WRITE, AttrSRC.CA,
                3, 2, 4, 1, 3, true, false, false, 961, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(376, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ_WRITE, AttrSRC.CA,
                3, 2, 5, 1, 3, true, false, false, 962, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                // ID 411 writes through 7, 3 and reads through 7, 1. ID 461 is its READ_WRITE row
                // in 7, 2.
                Attributes.Add(new MLAttribute(411, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.WRITE, AttrSRC.CA,
                7, 3, 0, 1, 3, true, false, false, 1051, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(411, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ, AttrSRC.CA,
                7, 1, 0, 1, 3, true, false, false, 1050, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(461, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ_WRITE, AttrSRC.CA,
                7, 2, 0, 1, 3, true, false, false, 1052, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                // IDs 540–554 read through 4, 1 and write through 4, 3, with third numbers 0–14.
                Attributes.Add(new MLAttribute(540, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ, AttrSRC.CA,
                4, 1, 0, 1, 3, true, false, false, 963, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(540, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.WRITE, AttrSRC.CA,
                4, 3, 0, 1, 3, true, false, false, 978, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(541, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.WRITE, AttrSRC.CA,
                4, 3, 1, 1, 3, true, false, false, 979, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(541, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ, AttrSRC.CA,
                4, 1, 1, 1, 3, true, false, false, 964, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(542, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.WRITE, AttrSRC.CA,
                4, 3, 2, 1, 3, true, false, false, 980, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(542, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ, AttrSRC.CA,
                4, 1, 2, 1, 3, true, false, false, 965, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(543, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.WRITE, AttrSRC.CA,
                4, 3, 3, 1, 3, true, false, false, 981, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(543, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ, AttrSRC.CA,
                4, 1, 3, 1, 3, true, false, false, 966, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(544, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.WRITE, AttrSRC.CA,
                4, 3, 4, 1, 3, true, false, false, 982, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(544, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ, AttrSRC.CA,
                4, 1, 4, 1, 3, true, false, false, 967, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(545, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ, AttrSRC.CA,
                4, 1, 5, 1, 3, true, false, false, 968, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(545, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.WRITE, AttrSRC.CA,
                4, 3, 5, 1, 3, true, false, false, 983, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(546, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.WRITE, AttrSRC.CA,
                4, 3, 6, 1, 3, true, false, false, 984, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(546, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ,  AttrSRC.CA,
                4, 1, 6, 1, 3, true, false, false, 969, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(547, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ, AttrSRC.CA,
                4, 1, 7, 1, 3, true, false, false, 970, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(547, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.WRITE, AttrSRC.CA,
                4, 3, 7, 1, 3, true, false, false, 985, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(548, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.WRITE, AttrSRC.CA,
                4, 3, 8, 1, 3, true, false, false, 986, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(548, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ, AttrSRC.CA,
                4, 1, 8, 1, 3, true, false, false, 971, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(549, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ, AttrSRC.CA,
                4, 1, 9, 1, 3, true, false, false, 972, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(549, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.WRITE, AttrSRC.CA,
                4, 3, 9, 1, 3, true, false, false, 987, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(550, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ, AttrSRC.CA,
                4, 1, 10, 1, 3, true, false, false, 973, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(550, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.WRITE, AttrSRC.CA,
                4, 3, 10, 1, 3, true, false, false, 988, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(551, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.WRITE, AttrSRC.CA,
                4, 3, 11, 1, 3, true, false, false, 989, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(551, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ, AttrSRC.CA,
                4, 1, 11, 1, 3, true, false, false, 974, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(552, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.WRITE, AttrSRC.CA,
                4, 3, 12, 1, 3, true, false, false, 990, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(552, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ, AttrSRC.CA,
                4, 1, 12, 1, 3, true, false, false, 975, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(553, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.WRITE, AttrSRC.CA,
                4, 3, 13, 1, 3, true, false, false, 991, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(553, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ, AttrSRC.CA,
                4, 1, 13, 1, 3, true, false, false, 976, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(554, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ, AttrSRC.CA,
                4, 1, 14, 1, 3, true, false, false, 977, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(554, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.WRITE, AttrSRC.CA,
                4, 3, 14, 1, 3, true, false, false, 992, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                // IDs 600–614 are READ_WRITE rows in 4, 2. Each has an ID 60 above the READ/WRITE
                // ID with the same third number (600 for 540 up to 614 for 554).
                Attributes.Add(new MLAttribute(600, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ_WRITE, AttrSRC.CA,
                4, 2, 0, 1, 3, true, false, false, 993, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(601, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ_WRITE, AttrSRC.CA,
                4, 2, 1, 1, 3, true, false, false, 994, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(602, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ_WRITE, AttrSRC.CA,
                4, 2, 2, 1, 3, true, false, false, 995, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(603, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ_WRITE, AttrSRC.CA,
                4, 2, 3, 1, 3, true, false, false, 996, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(604, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ_WRITE, AttrSRC.CA,
                4, 2, 4, 1, 3, true, false, false, 997, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(605, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ_WRITE, AttrSRC.CA,
                4, 2, 5, 1, 3, true, false, false, 998, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(606, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ_WRITE, AttrSRC.CA,
                4, 2, 6, 1, 3, true, false, false, 999, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(607, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ_WRITE, AttrSRC.CA,
                4, 2, 7, 1, 3, true, false, false, 1000, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(608, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ_WRITE, AttrSRC.CA,
                4, 2, 8, 1, 3, true, false, false, 1001, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(609, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ_WRITE, AttrSRC.CA,
                4, 2, 9, 1, 3, true, false, false, 1002, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(610, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ_WRITE, AttrSRC.CA,
                4, 2, 10, 1, 3, true, false, false, 1003, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(611, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ_WRITE, AttrSRC.CA,
                4, 2, 11, 1, 3, true, false, false, 1004, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(612, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ_WRITE, AttrSRC.CA,
                4, 2, 12, 1, 3, true, false, false, 1005, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(613, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ_WRITE, AttrSRC.CA,
                4, 2, 13, 1, 3, true, false, false, 1006, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                Attributes.Add(new MLAttribute(614, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ_WRITE, AttrSRC.CA,
                4, 2, 14, 1, 3, true, false, false, 1007, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                // This second ID 700 row is the only AttrSRC.CA row with a false first flag. With
                // a datacorder revision of 5150 a read returns the earlier sensor-module row. With
                // a datacorder revision outside 5101–5199 and a CA revision of 3150 it returns
                // this one.
                Attributes.Add(new MLAttribute(700, SystemType.SYSTEM_TYPE_ML3_RECIP, 3101, 3199, Accessbility.READ_WRITE, AttrSRC.CA,
                4, 6, 0, 1, 3, false, false, false, 1209, "CA", -1, AttributeDataSourceType.DIRECT, ""));
                // ID 871 is ranged 5361–5399, outside the 5101–5199 span most rows use. It is read
                // only when one of the two revisions falls inside that range.
                Attributes.Add(new MLAttribute(871, SystemType.SYSTEM_TYPE_ML3_RECIP, 5361, 5399, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                18, 2, 27, 1, 3, false, true, true, 5298, "ContParam.FuelWiseMode", -1, AttributeDataSourceType.DIRECT, ""));
                // ID 872 is ranged 5301–5399 and takes third number 22 in block 7, 1, after IDs
                // 750 and 751 at 20 and 21.
                Attributes.Add(new MLAttribute(872, SystemType.SYSTEM_TYPE_ML3_RECIP, 5301, 5399, Accessbility.READ_WRITE, AttrSRC.CONTROLLER,
                7, 1, 22, 1, 1, true, false, false, 5299, "XF Scrubber count", -1, AttributeDataSourceType.DIRECT, ""));
            }
            finally
            {

            }


        }

        /// <summary>
        /// Reads an attribute from the controller.
        /// </summary>
        /// <param name="attributeId">The Attribute ID to read</param>
        /// <param name="attribute">Returns the Attribute that has been read</param>
        /// <returns>False if no attribute table exists, otherwise true</returns>
        public override bool ReadAttribute(int attributeId, ref MLAttribute attribute)
        {
            // Clearing the output first means a caller's earlier value never survives a miss or
            // the null-table path.
            attribute = null;
            // The finally block is empty, so exceptions from the lookup, TryConnection or Read
            // reach the caller. By then attribute may already hold the matched row.
            try
            {
                // With no table the method reports false. An empty table instead leaves attribute
                // null and returns true.
                if (this.Attributes != null)
                {
                    // The first search returns the first row in list order whose ID matches, whose
                    // inclusive range contains CommonData.DatacorderSoftwareRev, and whose access
                    // is READ or READ_WRITE. For ID 8 at revision 5120, the 5120–5154 row is
                    // chosen, because 5120 exceeds the first row's upper bound of 5119.
                    attribute = this.Attributes.Find(item => (item.AttributeID == attributeId) && (item.FirstRelease <= CommonData.DatacorderSoftwareRev && CommonData.DatacorderSoftwareRev <= item.LastRelease) && (item.ReadWrite == Accessbility.READ || item.ReadWrite == Accessbility.READ_WRITE));
                    // Only a complete miss on the datacorder revision triggers the second search.
                    // A row found here always beats a CA-revision match for the same ID.
                    if (attribute == null)
                    {
                        // The fallback applies the same ID and access test but checks the range
                        // against CommonData.CAControllerSoftwareRev. This is how the AttrSRC.CA
                        // rows ranged 3101–3199 are reached when the datacorder revision lies
                        // outside that range.
                        attribute = this.Attributes.Find(item => (item.AttributeID == attributeId) && (item.FirstRelease <= CommonData.CAControllerSoftwareRev && CommonData.CAControllerSoftwareRev <= item.LastRelease) && (item.ReadWrite == Accessbility.READ || item.ReadWrite == Accessbility.READ_WRITE));
                    }
                }
                else
                {
                    // Only the null-table case reports false; an ID with no matching row is not
                    // treated as a failure here.
                    return false;
                }

                // When no row matched, neither a connection attempt nor a read is made.
                if (attribute != null)
                {
                    // The result of TryConnection is not inspected here, so Read runs whether or
                    // not the refresh reported success.
                    this.TryConnection();
                    // Read acts on the row object held in Attributes itself, so whatever it stores
                    // on that row is seen by every later lookup of it.
                    attribute.Read();
                }
            }
            finally
            {

            }

            // True means only that the table existed. Callers test attribute for null to learn
            // whether a row was found, and the outcome of Read is not reflected here.
            return true;
        }

        /// <summary>Attempts a connection.</summary>
        /// <returns>True for success or false for failure.</returns>
        public override bool TryConnection()
        {
            // The finally block is empty, so any exception from the refresh reaches the caller.
            try
            {
                // Success is whatever MLControllerInfo.RefreshSystemType reports; this class
                // changes none of its own state in the call.
                return MLControllerInfo.RefreshSystemType();
            }
            finally
            {

            }
        }

        /// <summary>
        /// Writes an attribute to the cache that is existing in attribute.
        /// </summary>
        /// <param name="attribute">The attribute to write</param>
        /// <returns>True for success or false for failure</returns>
        public override bool WriteAttribute(MLAttribute attribute)
        {
            // Holds the status returned by Write. The early READ exit returns false without
            // consulting it.
            StatusCodes scRet = StatusCodes.DATAPLUGIN_NULL_POINTER_ERROR;

            try
            {
                // Only pure READ rows are refused; WRITE and READ_WRITE rows go on to Write. A
                // null attribute throws NullReferenceException here, and the empty finally lets it
                // through.
                if (attribute.ReadWrite == Accessbility.READ)
                {
                    // The refusal is logged with the attribute's name and AttributeAutoNum, so the
                    // rejected row can be traced.
                    MessageLogger.LogMessage(String.Format("Attempting to wirite {0} - (autoNum:{1}) is Read-only", attribute.AttributeName, attribute.AttributeAutoNum));
                    return false;
                }

                // Every write made through this class passes false here, including the writes made
                // by the list overload.
                scRet = attribute.Write(false);
            }
            finally
            {

            }

            // Only StatusCodes.OK counts as success; any other status from Write becomes false.
            return (scRet == StatusCodes.OK);
        }

        /// <summary>
        /// Writes a list of attributes to the cache.
        /// </summary>
        /// <param name="attributes">The list of attributes to write</param>
        /// <returns>True for success or false for failure</returns>
        public override bool WriteAttribute(List<MLAttribute> attributes)
        {
            // The finally block is empty. An exception from one row's write stops the loop before
            // CommitCache runs, so earlier writes in this call stay uncommitted.
            try
            {
                // Starts true and is ANDed with each outcome, so a single failure makes the whole
                // call return false.
                bool result = true;
                // OrderBy puts READ rows ahead of all others and, being stable, keeps each group's
                // relative order. A READ row's value therefore reaches its WRITE partner before
                // that partner is written. For example, a list [WRITE 201, READ 201 = v] runs READ
                // 201 first, copying v into WRITE 201, then writes WRITE 201 with v.
                foreach (var attribute in attributes.OrderBy(item => item.ReadWrite == Accessbility.READ ? 0 : 1))
                {
                    // READ rows are never written themselves; they serve only as a source of
                    // values.
                    if (attribute.ReadWrite == Accessbility.READ)
                    {
                        // The partner is looked up in the caller's list, not in Attributes, and
                        // must be exactly WRITE with the same ID. A READ_WRITE row with that ID
                        // does not count, and if there are several WRITE rows only the first
                        // receives the value.
                        MLAttribute attrRW = attributes.Find(item => item.AttributeID == attribute.AttributeID && item.ReadWrite == Accessbility.WRITE);
                        if (attrRW != null)
                        {
                            // This changes the caller's WRITE object in place, before the loop
                            // reaches it.
                            attrRW.AttributeValue = attribute.AttributeValue;
                        }
                        else
                            MessageLogger.LogMessage(String.Format("Could not find Write attribute for Readonly Attribute - {0}({1})", attribute.AttributeName, attribute.AttributeID));
                    }
                    else
                    {
                        // The &= operator on bool evaluates both sides, so every remaining row is
                        // still written after a failure. The single-row overload never receives a
                        // READ row from here.
                        result &= WriteAttribute(attribute);
                    }
                }

                // The cache is committed once, after all writes, even when some of them failed,
                // and the commit's outcome joins the result. An empty list does nothing but
                // commit.
                result &= this.CommitCache();
                return result;
            }
            finally
            {

            }
        }

        /// <summary>Commit cache.</summary>
        /// <returns>True for success or false for failure.</returns>
        public override bool CommitCache()
        {
            StatusCodes scRet = StatusCodes.DATAPLUGIN_NULL_POINTER_ERROR;

            try
            {
                // Holding TBCache.CacheLockObject keeps this commit from interleaving with any
                // other code that locks the same object around its use of the cache.
                lock (DomainObjects.TBCache.CacheLockObject)
                {
                    // DataCache is reached through the TBCache type rather than an instance, so
                    // the commit acts on that one shared cache, not on a copy owned by this
                    // strategy.
                    scRet = DomainObjects.TBCache.DataCache.CommitCache();
                }
            }
            finally
            {

            }

            // Only StatusCodes.OK counts as success.
            return (scRet == StatusCodes.OK);
        }
    }
}
