/*
 * Builds a fixed table of attribute descriptors for one controller type and offers reading,
 * writing, cache commit and a connection probe over that table. Intialize fills the shared
 * Attributes list, and ReadAttribute searches that list, so Intialize must run before any read can
 * succeed. The list form of WriteAttribute does its work in three passes over the caller's own
 * list: it copies each read entry's value into its write counterpart, writes every writable entry
 * through the single-item overload without committing, and then commits once through CommitCache.
 * CommitCache serialises the commit by locking the TBCache lock object. TryConnection stands apart
 * and does not use the table at all.
 */
namespace OnlineServices {
    using System;
    using Common;
    using DomainObjects;
    using System.Collections.Generic;
    using OnlineServices.Configuration;
    using Utilities;

    /// <summary>
    /// Online services strategy for ML3 Janus controllers.
    /// </summary>
    public class ML3JanusStrategy : Strategy {
        /// <summary>
        /// Controller Attribute List
        /// </summary>
        public override List<MLAttribute> Attributes { get; set; }

        /// <summary>
        /// Configuration used by this strategy.
        /// </summary>
        public override MLConfiguration Config { get; set; }

        /// <summary>
        /// Replaces Attributes with a new list and appends one descriptor per call, so calling it
        /// again rebuilds the table rather than adding duplicates. Order matters because
        /// ReadAttribute and the list write use List.Find, which returns the first match. Where an
        /// ID appears twice, as 1, 5, 61 or 201, one entry is ReadOnly and the other WriteOnly, and
        /// the accessibility filters keep the two apart. Most entries use one constructor shape
        /// ending in a data source type and a unit string. IDs 110 and 111 use a longer argument
        /// list that ends with a unit string and Enum_CO2Limit.
        /// </summary>
        public override void Intialize() {
			// The finally block is empty, so any exception thrown by an MLAttribute constructor
			// leaves the method. Because the new list is assigned before the first Add, Attributes
			// then holds only the entries added before the failure, and later lookups for the
			// remaining IDs find nothing.
			try {
			    // A fresh list is created on every call, so code that kept a reference to the
			    // previous list keeps the old entries. Lookups through the Attributes property see
			    // only the rebuilt table.
			    this.Attributes = new List<MLAttribute>();

                //  Attribute Name:  2000.1.5701.5799.1.0.15.2.30.4.9.0.0.1.4960.Controller Temperature Setpoint
                this.Attributes.Add(new MLAttribute(1, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_Unknown, 15, 2, 30, 4, 9, false, false, false, 4960, "Controller Temperature Setpoint", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.1.5701.5799.2.0.18.1.0.2.8.0.0.1.4961.Controller Temperature Setpoint
                this.Attributes.Add(new MLAttribute(1, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_Unknown, 18, 1, 0, 2, 8, false, false, false, 4961, "Controller Temperature Setpoint", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.2.5701.5799.1.0.7.34.18.4.9.0.0.1.4962.Primary Return Temp
                this.Attributes.Add(new MLAttribute(2, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_Unknown, 7, 34, 18, 4, 9, false, false, false, 4962, "Primary Return Temp", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.3.5701.5799.1.0.7.34.22.4.9.0.0.1.4963.Primary Supply Temp
                this.Attributes.Add(new MLAttribute(3, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_Unknown, 7, 34, 22, 4, 9, false, false, false, 4963, "Primary Supply Temp", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.4.5701.5799.1.0.15.2.10.1.3.0.0.1.4964.Control Mode
                this.Attributes.Add(new MLAttribute(4, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_Unknown, 15, 2, 10, 1, 3, false, false, false, 4964, "Control Mode", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.5.5701.5799.1.0.5.1.10.11.11.0.0.1.4965.Container ID
                this.Attributes.Add(new MLAttribute(5, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_Unknown, 5, 1, 10, 11, 11, false, false, false, 4965, "Container ID", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.5.5701.5799.2.0.18.8.0.11.11.0.0.1.4966.Container ID
                this.Attributes.Add(new MLAttribute(5, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_Unknown, 18, 8, 0, 11, 11, false, false, false, 4966, "Container ID", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.6.5701.5799.3.0.18.6.0.2.5.0.0.1.4967.Compressor Hour Meter (10-hour ticks)
                this.Attributes.Add(new MLAttribute(6, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 18, 6, 0, 2, 5, false, false, false, 4967, "Compressor Hour Meter (10-hour ticks)", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.8.5701.5799.3.0.18.5.0.14.12.0.0.1.4968.Controller Config.All Words
                this.Attributes.Add(new MLAttribute(8, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 18, 5, 0, 14, 12, false, false, false, 4968, "Controller Config.All Words", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.9.5701.5799.3.0.18.5.0.2.4.0.0.1.4969.Controller Config Word 1
                this.Attributes.Add(new MLAttribute(9, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 18, 5, 0, 2, 4, false, false, false, 4969, "Controller Config Word 1", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.10.5701.5799.3.0.18.5.2.2.4.0.0.1.4970.Controller Config Word 2
                this.Attributes.Add(new MLAttribute(10, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 18, 5, 2, 2, 4, false, false, false, 4970, "Controller Config Word 2", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.11.5701.5799.3.0.18.5.4.2.4.0.0.1.4971.Controller Config Word 3
                this.Attributes.Add(new MLAttribute(11, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 18, 5, 4, 2, 4, false, false, false, 4971, "Controller Config Word 3", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.12.5701.5799.3.0.18.5.6.2.4.0.0.1.4972.Controller Config Word 4
                this.Attributes.Add(new MLAttribute(12, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 18, 5, 6, 2, 4, false, false, false, 4972, "Controller Config Word 4", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.13.5701.5799.3.0.18.5.8.2.4.0.0.1.4973.Controller Config Word 5
                this.Attributes.Add(new MLAttribute(13, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 18, 5, 8, 2, 4, false, false, false, 4973, "Controller Config Word 5", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.14.5701.5799.3.0.18.14.0.14.11.0.0.1.4974.Controller Config Model Number
                this.Attributes.Add(new MLAttribute(14, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 18, 14, 0, 14, 11, false, false, false, 4974, "Controller Config Model Number", -1, AttributeDataSourceType.UTF8String, ""));
			    
                // ID 15 is ProgrammingOnly. ReadAttribute accepts it, because its filter allows
                // ProgrammingOnly. The single-item WriteAttribute also accepts it, because only
                // ReadOnly is refused there. The list write never copies a value into it, since it
                // is not WriteOnly, and instead writes it directly with whatever value the caller
                // set.
                this.Attributes.Add(new MLAttribute(15, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 18, 2, 0, 21, 12, false, false, false, 4976, "ContParam.All Data (All Controller Parameters)", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.16.5701.5799.3.0.18.2.0.1.3.0.0.0.4977.ContParam.Defrost Interval
                this.Attributes.Add(new MLAttribute(16, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 18, 2, 0, 1, 3, false, true, true, 4977, "ContParam.Defrost Interval", 3, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.17.5701.5799.3.0.18.2.1.1.3.0.0.0.4978.ContParam.Temp Units
                this.Attributes.Add(new MLAttribute(17, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 18, 2, 1, 1, 3, false, true, true, 4978, "ContParam.Temp Units", 0, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.18.5701.5799.3.0.18.2.2.1.3.0.0.0.4979.ContParam.Shutdown Mode
                this.Attributes.Add(new MLAttribute(18, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 18, 2, 2, 1, 3, false, true, true, 4979, "ContParam.Shutdown Mode", 3, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.19.5701.5799.3.0.18.2.3.1.3.0.0.0.4980.ContParam.In Range Tolerance
                this.Attributes.Add(new MLAttribute(19, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 18, 2, 3, 1, 3, false, true, true, 4980, "ContParam.In Range Tolerance", 3, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.20.5701.5799.3.0.18.2.4.1.3.0.0.0.4981.ContParam.Stagger Start Time
                this.Attributes.Add(new MLAttribute(20, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 18, 2, 4, 1, 3, false, true, true, 4981, "ContParam.Stagger Start Time", 0, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.21.5701.5799.3.0.18.2.5.1.3.0.0.0.4982.ContParam.Current Limit
                this.Attributes.Add(new MLAttribute(21, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 18, 2, 5, 1, 3, false, true, true, 4982, "ContParam.Current Limit", 3, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.22.5701.5799.3.0.18.2.6.1.3.0.0.0.4983.ContParam.Humidity Setpoint
                this.Attributes.Add(new MLAttribute(22, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 18, 2, 6, 1, 3, false, true, true, 4983, "ContParam.Humidity Setpoint", 0, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.23.5701.5799.3.0.18.2.7.1.3.0.0.0.4984.ContParam.Economy Mode
                this.Attributes.Add(new MLAttribute(23, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 18, 2, 7, 1, 3, false, true, true, 4984, "ContParam.Economy Mode", 0, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.24.5701.5799.3.0.18.2.8.1.3.0.0.1.4985.ContParam.Bulb Mode
                this.Attributes.Add(new MLAttribute(24, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 18, 2, 8, 1, 3, false, false, true, 4985, "ContParam.Bulb Mode", 0, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.25.5701.5799.3.0.18.2.9.1.3.0.0.1.4986.ContParam.Evap Fan Speed
                this.Attributes.Add(new MLAttribute(25, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 18, 2, 9, 1, 3, false, false, true, 4986, "ContParam.Evap Fan Speed", 0, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.26.5701.5799.3.0.18.2.10.2.6.0.0.0.4987.ContParam.Variable Defrost
                this.Attributes.Add(new MLAttribute(26, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 18, 2, 10, 2, 6, false, true, false, 4987, "ContParam.Variable Defrost", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.27.5701.5799.1.0.5.1.8.2.4.0.0.1.4988.DataCorder Software Rev (DC Desc Block)
                this.Attributes.Add(new MLAttribute(27, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_Unknown, 5, 1, 8, 2, 4, false, false, false, 4988, "DataCorder Software Rev (DC Desc Block)", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.28.5701.5799.1.0.5.1.22.8.11.0.0.1.4989.CA Serial Number (DC Desc Block)
                this.Attributes.Add(new MLAttribute(28, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_Unknown, 5, 1, 22, 8, 11, false, false, false, 4989, "CA Serial Number (DC Desc Block)", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.29.5701.5799.1.0.5.1.0.8.11.0.0.1.4990.Controller Serial Number (DC Desc Block)
                this.Attributes.Add(new MLAttribute(29, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_Unknown, 5, 1, 0, 8, 11, false, false, false, 4990, "Controller Serial Number (DC Desc Block)", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.30.5701.5799.1.0.5.3.0.5.14.0.0.1.4991.Last Trip Start (DC Mem Config Block)
                this.Attributes.Add(new MLAttribute(30, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_Unknown, 5, 3, 0, 5, 14, false, false, false, 4991, "Last Trip Start (DC Mem Config Block)", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.31.5701.5799.1.0.5.3.7.2.4.0.0.1.4992.Num Records Recorded (DC Mem Config Block)
                this.Attributes.Add(new MLAttribute(31, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_Unknown, 5, 3, 7, 2, 4, false, false, false, 4992, "Num Records Recorded (DC Mem Config Block)", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.32.5701.5799.1.0.5.3.9.3.13.0.0.1.4993.First Day Recorded (DC Mem Config Block)
                this.Attributes.Add(new MLAttribute(32, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_Unknown, 5, 3, 9, 3, 13, false, false, false, 4993, "First Day Recorded (DC Mem Config Block)", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.33.5701.5799.1.0.8.2.0.58.12.0.0.1.4994.ProbeCal.All Data (Current Probe Cal Values)
                this.Attributes.Add(new MLAttribute(33, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_Unknown, 8, 2, 0, 58, 12, false, false, false, 4994, "ProbeCal.All Data (Current Probe Cal Values)", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.34.5701.5799.1.0.8.2.0.4.9.0.0.1.4995.ProbeCal.Ice Bath Temperature
                this.Attributes.Add(new MLAttribute(34, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_Unknown, 8, 2, 0, 4, 9, false, false, false, 4995, "ProbeCal.Ice Bath Temperature", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.35.5701.5799.1.0.8.2.22.1.3.0.0.1.4996.ProbeCal.USDA 1 Flag
                this.Attributes.Add(new MLAttribute(35, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_Unknown, 8, 2, 22, 1, 3, false, false, false, 4996, "ProbeCal.USDA 1 Flag", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.36.5701.5799.1.0.8.2.31.1.3.0.0.1.4997.ProbeCal.USDA 2 Flag
                this.Attributes.Add(new MLAttribute(36, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_Unknown, 8, 2, 31, 1, 3, false, false, false, 4997, "ProbeCal.USDA 2 Flag", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.37.5701.5799.1.0.8.2.40.1.3.0.0.1.4998.ProbeCal.USDA 3 Flag
                this.Attributes.Add(new MLAttribute(37, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_Unknown, 8, 2, 40, 1, 3, false, false, false, 4998, "ProbeCal.USDA 3 Flag", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.38.5701.5799.1.0.8.2.49.1.3.0.0.1.4999.ProbeCal.Cargo Flag
                this.Attributes.Add(new MLAttribute(38, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_Unknown, 8, 2, 49, 1, 3, false, false, false, 4999, "ProbeCal.Cargo Flag", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.39.5701.5799.1.0.8.2.23.4.9.0.0.1.5000.ProbeCal.USDA 1 Offset
                this.Attributes.Add(new MLAttribute(39, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_Unknown, 8, 2, 23, 4, 9, false, false, false, 5000, "ProbeCal.USDA 1 Offset", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.40.5701.5799.1.0.8.2.32.4.9.0.0.1.5001.ProbeCal.USDA 2 Offset
                this.Attributes.Add(new MLAttribute(40, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_Unknown, 8, 2, 32, 4, 9, false, false, false, 5001, "ProbeCal.USDA 2 Offset", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.41.5701.5799.1.0.8.2.41.4.9.0.0.1.5002.ProbeCal.USDA 3 Offset
                this.Attributes.Add(new MLAttribute(41, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_Unknown, 8, 2, 41, 4, 9, false, false, false, 5002, "ProbeCal.USDA 3 Offset", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.42.5701.5799.1.0.8.2.50.4.9.0.0.1.5003.ProbeCal.Cargo Offset
                this.Attributes.Add(new MLAttribute(42, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_Unknown, 8, 2, 50, 4, 9, false, false, false, 5003, "ProbeCal.Cargo Offset", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.43.5701.5799.3.0.3.1.0.6.15.0.0.1.5004.DataCorder Date/Time
                this.Attributes.Add(new MLAttribute(43, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 3, 1, 0, 6, 15, false, false, false, 5004, "DataCorder Date/Time", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.44.5701.5799.1.0.5.1.8.2.4.0.0.1.5005.Controller Software Rev (DC Desc Block)
                this.Attributes.Add(new MLAttribute(44, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_Unknown, 5, 1, 8, 2, 4, false, false, false, 5005, "Controller Software Rev (DC Desc Block)", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.45.5701.5799.3.0.5.2.0.24.12.0.0.1.5006.DataCorder Configuration
                this.Attributes.Add(new MLAttribute(45, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 5, 2, 0, 24, 12, false, false, false, 5006, "DataCorder Configuration", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.46.5701.5799.3.0.5.2.0.1.3.0.0.1.5007.DCConfig.Controller Address
                this.Attributes.Add(new MLAttribute(46, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 5, 2, 0, 1, 3, false, false, false, 5007, "DCConfig.Controller Address", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.47.5701.5799.3.0.5.2.1.1.3.0.0.1.5008.DCConfig.CA Address
                this.Attributes.Add(new MLAttribute(47, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 5, 2, 1, 1, 3, false, false, false, 5008, "DCConfig.CA Address", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.48.5701.5799.3.0.5.2.2.1.3.0.0.1.5009.DCConfig.Config Option Number
                this.Attributes.Add(new MLAttribute(48, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 5, 2, 2, 1, 3, false, false, false, 5009, "DCConfig.Config Option Number", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.49.5701.5799.3.0.5.2.3.1.3.0.0.1.5010.DCConfig.Logging Interval
                this.Attributes.Add(new MLAttribute(49, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 5, 2, 3, 1, 3, false, false, false, 5010, "DCConfig.Logging Interval", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.50.5701.5799.3.0.5.2.4.8.10.0.0.1.5011.DCConfig.Local Sensor Indices
                this.Attributes.Add(new MLAttribute(50, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 5, 2, 4, 8, 10, false, false, false, 5011, "DCConfig.Local Sensor Indices", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.51.5701.5799.3.0.5.2.12.8.10.0.0.1.5012.DCConfig.Network Sensor Indices
                this.Attributes.Add(new MLAttribute(51, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 5, 2, 12, 8, 10, false, false, false, 5012, "DCConfig.Network Sensor Indices", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.52.5701.5799.3.0.5.2.20.1.1.0.0.1.5013.DCConfig.Local Sensor Log Types
                this.Attributes.Add(new MLAttribute(52, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 5, 2, 20, 1, 1, false, false, false, 5013, "DCConfig.Local Sensor Log Types", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.53.5701.5799.3.0.5.2.21.1.1.0.0.1.5014.DCConfig.Network Sensor Log Types
                this.Attributes.Add(new MLAttribute(53, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 5, 2, 21, 1, 1, false, false, false, 5014, "DCConfig.Network Sensor Log Types", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.54.5701.5799.3.0.5.2.22.2.2.0.0.1.5015.DCConfig.Local Sensor Alarm Flags
                this.Attributes.Add(new MLAttribute(54, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 5, 2, 22, 2, 2, false, false, false, 5015, "DCConfig.Local Sensor Alarm Flags", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.55.5701.5799.3.0.5.1.0.8.11.0.0.1.5016.Datacorder Serial Number (DC Desc Block)
                this.Attributes.Add(new MLAttribute(55, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_Unknown, 5, 1, 0, 8, 11, false, false, false, 5016, "Datacorder Serial Number (DC Desc Block)", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.56.5701.5799.1.1.7.9.74.16.12.0.0.1.5017.CurrProbeTemps.All (Current Probe Temperatures)
                this.Attributes.Add(new MLAttribute(56, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 9, 74, 16, 12, false, false, false, 5017, "CurrProbeTemps.All (Current Probe Temperatures)", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.57.5701.5799.1.1.7.9.74.4.9.0.0.1.5018.CurrProbeTemps.USDA1
                this.Attributes.Add(new MLAttribute(57, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 9, 74, 4, 9, false, false, false, 5018, "CurrProbeTemps.USDA1", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.58.5701.5799.1.1.7.9.78.4.9.0.0.1.5019.CurrProbeTemps.USDA2
                this.Attributes.Add(new MLAttribute(58, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 9, 78, 4, 9, false, false, false, 5019, "CurrProbeTemps.USDA2", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.59.5701.5799.1.1.7.9.82.4.9.0.0.1.5020.CurrProbeTemps.USDA3
                this.Attributes.Add(new MLAttribute(59, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 9, 82, 4, 9, false, false, false, 5020, "CurrProbeTemps.USDA3", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.60.5701.5799.1.1.7.9.86.4.9.0.0.1.5021.CurrProbeTemps.Cargo
                this.Attributes.Add(new MLAttribute(60, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 9, 86, 4, 9, false, false, false, 5021, "CurrProbeTemps.Cargo", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.61.5701.5799.1.0.5.7.0.128.12.0.0.1.5022.ISO Trip Header
                this.Attributes.Add(new MLAttribute(61, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_Unknown, 5, 7, 0, 128, 12, false, false, false, 5022, "ISO Trip Header", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.61.5701.5799.2.0.5.11.0.128.12.0.0.1.5023.ISO Trip Header
                this.Attributes.Add(new MLAttribute(61, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_Unknown, 5, 11, 0, 128, 12, false, false, false, 5023, "ISO Trip Header", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.62.5701.5799.1.0.5.5.0.30.12.0.0.1.5024.Probe Cals Data for Interrogation
                this.Attributes.Add(new MLAttribute(62, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_Unknown, 5, 5, 0, 30, 12, false, false, false, 5024, "Probe Cals Data for Interrogation", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.101.5701.5799.2.0.4.1.0.3.12.0.0.1.5025.New Trip Start - Write Only
                this.Attributes.Add(new MLAttribute(101, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_Unknown, 4, 1, 0, 3, 12, false, false, false, 5025, "New Trip Start - Write Only", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.102.5701.5799.2.0.4.1.0.82.12.0.0.1.5026.USDA Trip Comment-Write Only
                this.Attributes.Add(new MLAttribute(102, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_Unknown, 4, 1, 0, 82, 12, false, false, false, 5026, "USDA Trip Comment-Write Only", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.103.5701.5799.2.0.18.13.4.1.3.0.0.1.5027.Inactivate Alarm #88-Write Only
                this.Attributes.Add(new MLAttribute(103, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_Unknown, 18, 13, 4, 1, 3, false, false, false, 5027, "Inactivate Alarm #88-Write Only", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.104.5701.5799.2.0.8.1.0.17.12.0.0.1.5028.New Probe Calibration Values-Write Only
                this.Attributes.Add(new MLAttribute(104, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_Unknown, 8, 1, 0, 17, 12, false, false, false, 5028, "New Probe Calibration Values-Write Only", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.105.5701.5799.3.0.18.2.12.1.3.0.0.0.5029.ContParam.Autofresh Mode
                this.Attributes.Add(new MLAttribute(105, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 18, 2, 12, 1, 3, false, true, true, 5029, "ContParam.Autofresh Mode", 1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.106.5701.5799.3.0.18.2.13.2.4.0.0.0.5030.ContParam.Autofresh Flow
                this.Attributes.Add(new MLAttribute(106, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 18, 2, 13, 2, 4, false, true, true, 5030, "ContParam.Autofresh Flow", 0, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.107.5701.5799.3.0.18.2.15.2.4.0.0.0.5031.ContParam.Autofresh Timer
                this.Attributes.Add(new MLAttribute(107, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 18, 2, 15, 2, 4, false, true, true, 5031, "ContParam.Autofresh Timer", 50, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.108.5701.5799.3.0.18.2.17.2.16.0.0.0.5032.ContParam.Variable Autofresh Temperature
                this.Attributes.Add(new MLAttribute(108, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 18, 2, 17, 2, 16, false, true, false, 5032, "ContParam.Variable Autofresh Temperature", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.109.5701.5799.3.0.18.2.19.2.6.0.0.0.5033.ContParam.Variable Economy Temperature
                this.Attributes.Add(new MLAttribute(109, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 18, 2, 19, 2, 6, false, true, false, 5033, "ContParam.Variable Economy Temperature", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.110.5701.5799.3.0.18.2.21.1.3.0.0.0.5034.ContParam.Max CO2 Limit
                this.Attributes.Add(new MLAttribute(110, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 18, 2, 21, 1, 3, false, true, true, 5034, "ContParam.Max CO2 Limit", 0, 0, 19, 1, "%", AttributeDataSourceType.Enum_CO2Limit));
			    
                //  Attribute Name:  2000.111.5701.5799.3.0.18.2.22.1.3.0.0.0.5035.ContParam.Min O2 Limit
                this.Attributes.Add(new MLAttribute(111, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 18, 2, 22, 1, 3, false, true, true, 5035, "ContParam.Min O2 Limit", 0, 0, 19, 1, "%", AttributeDataSourceType.Enum_CO2Limit));
			    
                //  Attribute Name:  2000.200.5701.5799.1.1.7.34.0.2.4.0.0.0.5036.Supply Line Frequency
                this.Attributes.Add(new MLAttribute(200, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 34, 0, 2, 4, true, false, false, 5036, "Supply Line Frequency", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.200.5701.5799.2.1.7.35.0.2.4.0.0.0.5037.Supply Line Frequency
                this.Attributes.Add(new MLAttribute(200, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 35, 0, 2, 4, true, false, false, 5037, "Supply Line Frequency", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.201.5701.5799.1.1.7.34.2.4.9.0.0.0.5038.Humidity
                this.Attributes.Add(new MLAttribute(201, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 34, 2, 4, 9, true, false, false, 5038, "Humidity ", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.201.5701.5799.2.1.7.35.2.4.9.0.0.0.5039.Humidity
                this.Attributes.Add(new MLAttribute(201, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 35, 2, 4, 9, true, false, false, 5039, "Humidity ", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.202.5701.5799.1.1.7.34.6.4.9.0.0.0.5040.Ambient Temperature
                this.Attributes.Add(new MLAttribute(202, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 34, 6, 4, 9, true, false, false, 5040, "Ambient Temperature", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.202.5701.5799.2.1.7.35.6.4.9.0.0.0.5041.Ambient Temperature
                this.Attributes.Add(new MLAttribute(202, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 35, 6, 4, 9, true, false, false, 5041, "Ambient Temperature", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.203.5701.5799.1.1.7.34.10.4.9.0.0.0.5042.Compressor Suction Temp
                this.Attributes.Add(new MLAttribute(203, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 34, 10, 4, 9, true, false, false, 5042, "Compressor Suction Temp", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.203.5701.5799.2.1.7.35.10.4.9.0.0.0.5043.Compressor Suction Temp
                this.Attributes.Add(new MLAttribute(203, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 35, 10, 4, 9, true, false, false, 5043, "Compressor Suction Temp", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.204.5701.5799.1.1.7.34.98.4.9.0.0.0.5044.Compressor Discharge Temp
                this.Attributes.Add(new MLAttribute(204, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 34, 98, 4, 9, true, false, false, 5044, "Compressor Discharge Temp", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.204.5701.5799.2.1.7.35.98.4.9.0.0.0.5045.Compressor Discharge Temp
                this.Attributes.Add(new MLAttribute(204, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 35, 98, 4, 9, true, false, false, 5045, "Compressor Discharge Temp", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.206.5701.5799.1.1.7.34.18.4.9.0.0.0.5046.Return Temperature 1
                this.Attributes.Add(new MLAttribute(206, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 34, 18, 4, 9, true, false, false, 5046, "Return Temperature 1", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.206.5701.5799.2.1.7.35.18.4.9.0.0.0.5047.Return Temperature 1
                this.Attributes.Add(new MLAttribute(206, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 35, 18, 4, 9, true, false, false, 5047, "Return Temperature 1", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.207.5701.5799.1.1.7.34.22.4.9.0.0.0.5048.Supply Temperature 1
                this.Attributes.Add(new MLAttribute(207, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 34, 22, 4, 9, true, false, false, 5048, "Supply Temperature 1", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.207.5701.5799.2.1.7.35.22.4.9.0.0.0.5049.Supply Temperature 1
                this.Attributes.Add(new MLAttribute(207, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 35, 22, 4, 9, true, false, false, 5049, "Supply Temperature 1", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.209.5701.5799.1.1.7.34.26.4.9.0.0.0.5050.Current-Phase A
                this.Attributes.Add(new MLAttribute(209, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 34, 26, 4, 9, true, false, false, 5050, "Current-Phase A", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.209.5701.5799.2.1.7.35.26.4.9.0.0.0.5051.Current-Phase A
                this.Attributes.Add(new MLAttribute(209, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 35, 26, 4, 9, true, false, false, 5051, "Current-Phase A", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.210.5701.5799.1.1.7.34.30.4.9.0.0.0.5052.Current-Phase B
                this.Attributes.Add(new MLAttribute(210, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 34, 30, 4, 9, true, false, false, 5052, "Current-Phase B", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.210.5701.5799.2.1.7.35.30.4.9.0.0.0.5053.Current-Phase B
                this.Attributes.Add(new MLAttribute(210, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 35, 30, 4, 9, true, false, false, 5053, "Current-Phase B", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.211.5701.5799.1.1.7.34.34.4.9.0.0.0.5054.Current-Phase C (calculated)
                this.Attributes.Add(new MLAttribute(211, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 34, 34, 4, 9, true, false, false, 5054, "Current-Phase C (calculated)", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.211.5701.5799.2.1.7.35.34.4.9.0.0.0.5055.Current-Phase C (calculated)
                this.Attributes.Add(new MLAttribute(211, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 35, 34, 4, 9, true, false, false, 5055, "Current-Phase C (calculated)", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.212.5701.5799.1.1.7.34.38.4.9.0.0.0.5056.Supply Line Volts (Calculated)
                this.Attributes.Add(new MLAttribute(212, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 34, 38, 4, 9, true, false, false, 5056, "Supply Line Volts (Calculated)", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.212.5701.5799.2.1.7.35.38.4.9.0.0.0.5057.Supply Line Volts (Calculated)
                this.Attributes.Add(new MLAttribute(212, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 35, 38, 4, 9, true, false, false, 5057, "Supply Line Volts (Calculated)", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.213.5701.5799.1.1.7.34.42.4.9.0.0.0.5058.Defrost Thermistor Temperature
                this.Attributes.Add(new MLAttribute(213, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 34, 42, 4, 9, true, false, false, 5058, "Defrost Thermistor Temperature", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.213.5701.5799.2.1.7.35.42.4.9.0.0.0.5059.Defrost Thermistor Temperature
                this.Attributes.Add(new MLAttribute(213, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 35, 42, 4, 9, true, false, false, 5059, "Defrost Thermistor Temperature", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.214.5701.5799.1.1.7.34.46.4.9.0.0.0.5060.Battery Pack Voltage
                this.Attributes.Add(new MLAttribute(214, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 34, 46, 4, 9, true, false, false, 5060, "Battery Pack Voltage", -1, AttributeDataSourceType.Voltage, "V"));
			    
                //  Attribute Name:  2000.214.5701.5799.2.1.7.35.46.4.9.0.0.0.5061.Battery Pack Voltage
                this.Attributes.Add(new MLAttribute(214, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 35, 46, 4, 9, true, false, false, 5061, "Battery Pack Voltage", -1, AttributeDataSourceType.Voltage, "V"));
			    
                //  Attribute Name:  2000.215.5701.5799.1.1.7.9.50.4.9.0.0.0.614.Power Supply DC Voltage
                this.Attributes.Add(new MLAttribute(215, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 9, 50, 4, 9, true, false, false, 614, "Power Supply DC Voltage", -1, AttributeDataSourceType.Voltage, "V"));
			    
                //  Attribute Name:  2000.215.5701.5799.2.1.7.10.50.4.9.0.0.0.648.Power Supply DC Voltage
                this.Attributes.Add(new MLAttribute(215, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 10, 50, 4, 9, true, false, false, 648, "Power Supply DC Voltage", -1, AttributeDataSourceType.Voltage, "V"));
			    
                //  Attribute Name:  2000.218.5701.5799.1.1.7.34.50.4.9.0.0.0.5062.Discharge Pressure
                this.Attributes.Add(new MLAttribute(218, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 34, 50, 4, 9, true, false, false, 5062, "Discharge Pressure", -1, AttributeDataSourceType.Pressure, "Bar"));
			    
                //  Attribute Name:  2000.218.5701.5799.2.1.7.35.50.4.9.0.0.0.5063.Discharge Pressure
                this.Attributes.Add(new MLAttribute(218, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 35, 50, 4, 9, true, false, false, 5063, "Discharge Pressure", -1, AttributeDataSourceType.Pressure, "Bar"));
			    
                //  Attribute Name:  2000.219.5701.5799.1.1.7.34.54.4.9.0.0.0.5064.Suction Pressure
                this.Attributes.Add(new MLAttribute(219, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 34, 54, 4, 9, true, false, false, 5064, "Suction Pressure", -1, AttributeDataSourceType.Pressure, "Bar"));
			    
                //  Attribute Name:  2000.219.5701.5799.2.1.7.35.54.4.9.0.0.0.5065.Suction Pressure
                this.Attributes.Add(new MLAttribute(219, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 35, 54, 4, 9, true, false, false, 5065, "Suction Pressure", -1, AttributeDataSourceType.Pressure, "Bar"));
			    
                //  Attribute Name:  2000.224.5701.5799.1.1.7.34.62.4.9.0.0.0.5066.Supply Temperature 2
                this.Attributes.Add(new MLAttribute(224, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 34, 62, 4, 9, true, false, false, 5066, "Supply Temperature 2", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.224.5701.5799.2.1.7.35.62.4.9.0.0.0.5067.Supply Temperature 2
                this.Attributes.Add(new MLAttribute(224, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 35, 62, 4, 9, true, false, false, 5067, "Supply Temperature 2", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.225.5701.5799.1.1.7.34.66.4.9.0.0.0.5068.Return Temperature 2
                this.Attributes.Add(new MLAttribute(225, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 34, 66, 4, 9, true, false, false, 5068, "Return Temperature 2", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.225.5701.5799.2.1.7.35.66.4.9.0.0.0.5069.Return Temperature 2
                this.Attributes.Add(new MLAttribute(225, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 35, 66, 4, 9, true, false, false, 5069, "Return Temperature 2", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.226.5701.5799.1.1.7.34.70.4.9.0.0.0.5070.USDA 1 Temperature
                this.Attributes.Add(new MLAttribute(226, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 34, 70, 4, 9, true, false, false, 5070, "USDA 1 Temperature", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.226.5701.5799.2.1.7.35.70.4.9.0.0.0.5071.USDA 1 Temperature
                this.Attributes.Add(new MLAttribute(226, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 35, 70, 4, 9, true, false, false, 5071, "USDA 1 Temperature", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.227.5701.5799.1.1.7.34.74.4.9.0.0.0.5072.USDA 2 Temperature
                this.Attributes.Add(new MLAttribute(227, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 34, 74, 4, 9, true, false, false, 5072, "USDA 2 Temperature", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.227.5701.5799.2.1.7.35.74.4.9.0.0.0.5073.USDA 2 Temperature
                this.Attributes.Add(new MLAttribute(227, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 35, 74, 4, 9, true, false, false, 5073, "USDA 2 Temperature", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.228.5701.5799.1.1.7.34.78.4.9.0.0.0.5074.USDA 3 Temperature
                this.Attributes.Add(new MLAttribute(228, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 34, 78, 4, 9, true, false, false, 5074, "USDA 3 Temperature", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.228.5701.5799.2.1.7.35.78.4.9.0.0.0.5075.USDA 3 Temperature
                this.Attributes.Add(new MLAttribute(228, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 35, 78, 4, 9, true, false, false, 5075, "USDA 3 Temperature", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.229.5701.5799.1.1.7.34.82.4.9.0.0.0.5076.Cargo 4 Temperature 
                this.Attributes.Add(new MLAttribute(229, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 34, 82, 4, 9, true, false, false, 5076, "Cargo 4 Temperature ", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.229.5701.5799.2.1.7.35.82.4.9.0.0.0.5077.Cargo 4 Temperature 
                this.Attributes.Add(new MLAttribute(229, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 35, 82, 4, 9, true, false, false, 5077, "Cargo 4 Temperature ", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.230.5701.5799.1.1.7.34.86.4.9.0.0.0.5078.Internal Thermistor Temperature
                this.Attributes.Add(new MLAttribute(230, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 34, 86, 4, 9, true, false, false, 5078, "Internal Thermistor Temperature", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.230.5701.5799.2.1.7.35.86.4.9.0.0.0.5079.Internal Thermistor Temperature
                this.Attributes.Add(new MLAttribute(230, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 35, 86, 4, 9, true, false, false, 5079, "Internal Thermistor Temperature", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.231.5701.5799.1.1.7.34.90.4.9.0.0.0.5080.RTC Battery Voltage
                this.Attributes.Add(new MLAttribute(231, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 34, 90, 4, 9, true, false, false, 5080, "RTC Battery Voltage", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.231.5701.5799.2.1.7.35.90.4.9.0.0.0.5081.RTC Battery Voltage
                this.Attributes.Add(new MLAttribute(231, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 35, 90, 4, 9, true, false, false, 5081, "RTC Battery Voltage", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.238.5701.5799.1.1.7.9.122.4.9.0.0.0.632.Compressor Current limit (calculated)
                this.Attributes.Add(new MLAttribute(238, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 9, 122, 4, 9, true, false, false, 632, "Compressor Current limit (calculated)", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.238.5701.5799.2.1.7.10.122.4.9.0.0.0.666.Compressor Current limit (calculated)
                this.Attributes.Add(new MLAttribute(238, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 10, 122, 4, 9, true, false, false, 666, "Compressor Current limit (calculated)", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.257.5701.5799.1.1.7.34.94.4.9.0.0.0.5082.Vent Position Sensor
                this.Attributes.Add(new MLAttribute(257, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 34, 94, 4, 9, true, false, false, 5082, "Vent Position Sensor", -1, AttributeDataSourceType.AirFlow, "CMH"));
			    
                //  Attribute Name:  2000.257.5701.5799.2.1.7.35.94.4.9.0.0.0.5083.Vent Position Sensor
                this.Attributes.Add(new MLAttribute(257, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 35, 94, 4, 9, true, false, false, 5083, "Vent Position Sensor", -1, AttributeDataSourceType.AirFlow, "CMH"));
			    
                //  Attribute Name:  2000.260.5701.5799.3.1.7.36.0.1.3.0.0.1.5084.Line Frequency-O
                this.Attributes.Add(new MLAttribute(260, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 36, 0, 1, 3, true, false, false, 5084, "Line Frequency-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.261.5701.5799.3.1.7.36.1.1.3.0.0.1.5085.Humidity-O
                this.Attributes.Add(new MLAttribute(261, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 36, 1, 1, 3, true, false, false, 670, "Humidity-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.262.5701.5799.3.1.7.36.2.1.3.0.0.1.5086.Ambient Temperature-O
                this.Attributes.Add(new MLAttribute(262, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 36, 2, 1, 3, true, false, false, 671, "Ambient Temperature-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.263.5701.5799.3.1.7.36.3.1.3.0.0.1.5087.Compressor Suction Temp-O
                this.Attributes.Add(new MLAttribute(263, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 36, 3, 1, 3, true, false, false, 672, "Compressor Suction Temp-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.264.5701.5799.3.1.7.36.25.1.3.0.0.1.5088.Compressor Discharge Temp-O
                this.Attributes.Add(new MLAttribute(264, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 36, 25, 1, 3, true, false, false, 673, "Compressor Discharge Temp-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.265.5701.5799.3.1.7.36.5.1.3.0.0.1.5089.Return Temperature 1-O
                this.Attributes.Add(new MLAttribute(265, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 36, 5, 1, 3, true, false, false, 674, "Return Temperature 1-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.266.5701.5799.3.1.7.36.6.1.3.0.0.1.5090.Supply Temperature 1-O
                this.Attributes.Add(new MLAttribute(266, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 36, 6, 1, 3, true, false, false, 675, "Supply Temperature 1-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.268.5701.5799.3.1.7.36.7.1.3.0.0.1.5091.Current-Phase A-O
                this.Attributes.Add(new MLAttribute(268, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 36, 7, 1, 3, true, false, false, 676, "Current-Phase A-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.269.5701.5799.3.1.7.36.8.1.3.0.0.1.5092.Current-Phase B-O
                this.Attributes.Add(new MLAttribute(269, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 36, 8, 1, 3, true, false, false, 677, "Current-Phase B-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.270.5701.5799.3.1.7.36.9.1.3.0.0.1.5093.Current-Phase C (calculated)-O
                this.Attributes.Add(new MLAttribute(270, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 36, 9, 1, 3, true, false, false, 678, "Current-Phase C (calculated)-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.271.5701.5799.3.1.7.36.10.1.3.0.0.1.5094.Supply Line Volts (Calculated)-O
                this.Attributes.Add(new MLAttribute(271, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 36, 10, 1, 3, true, false, false, 679, "Supply Line Volts (Calculated)-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.272.5701.5799.3.1.7.36.11.1.3.0.0.1.5095.Defrost Thermistor Temperature-O
                this.Attributes.Add(new MLAttribute(272, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 36, 11, 1, 3, true, false, false, 680, "Defrost Thermistor Temperature-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.273.5701.5799.3.1.7.36.12.1.3.0.0.1.5096.Battery Pack Voltage-O
                this.Attributes.Add(new MLAttribute(273, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 36, 12, 1, 3, true, false, false, 681, "Battery Pack Voltage-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.277.5701.5799.3.1.7.36.13.1.3.0.0.1.5097.Discharge Pressure-O
                this.Attributes.Add(new MLAttribute(277, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 36, 13, 1, 3, true, false, false, 683, "Discharge Pressure-O", -1, AttributeDataSourceType.Pressure, "Bar"));
			    
                //  Attribute Name:  2000.278.5701.5799.3.1.7.36.14.1.3.0.0.1.5098.Suction Pressure-O
                this.Attributes.Add(new MLAttribute(278, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 36, 14, 1, 3, true, false, false, 684, "Suction Pressure-O", -1, AttributeDataSourceType.Pressure, "Bar"));
			    
                //  Attribute Name:  2000.283.5701.5799.3.1.7.36.16.1.3.0.0.1.5099.Supply Temperature 2-O
                this.Attributes.Add(new MLAttribute(283, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 36, 16, 1, 3, true, false, false, 686, "Supply Temperature 2-O", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.284.5701.5799.3.1.7.36.17.1.3.0.0.1.5100.Return Temperature 2-O
                this.Attributes.Add(new MLAttribute(284, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 36, 17, 1, 3, true, false, false, 687, "Return Temperature 2-O", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.285.5701.5799.3.1.7.36.18.1.3.0.0.1.5101.USDA 1 Temperature-O
                this.Attributes.Add(new MLAttribute(285, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 36, 18, 1, 3, true, false, false, 688, "USDA 1 Temperature-O", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.286.5701.5799.3.1.7.36.19.1.3.0.0.1.5102.USDA 2 Temperature-O
                this.Attributes.Add(new MLAttribute(286, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 36, 19, 1, 3, true, false, false, 689, "USDA 2 Temperature-O", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.287.5701.5799.3.1.7.36.20.1.3.0.0.1.5103.USDA 3 Temperature-O
                this.Attributes.Add(new MLAttribute(287, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 36, 20, 1, 3, true, false, false, 690, "USDA 3 Temperature-O", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.289.5701.5799.3.1.7.36.21.1.3.0.0.1.5104.Cargo 4 Temperature-O
                this.Attributes.Add(new MLAttribute(289, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 36, 21, 1, 3, true, false, false, 691, "Cargo 4 Temperature-O", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.290.5701.5799.3.1.7.36.22.1.3.0.0.1.5105.Internal Thermistor Temperature-O
                this.Attributes.Add(new MLAttribute(290, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 36, 22, 1, 3, true, false, false, 692, "Internal Thermistor Temperature-O", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.291.5701.5799.3.1.7.36.23.1.3.0.0.1.5106.RTC Battery Voltage-O
                this.Attributes.Add(new MLAttribute(291, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 36, 23, 1, 3, true, false, false, 693, "RTC Battery Voltage-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.317.5701.5799.3.1.7.36.24.1.3.0.0.1.5107.Vent Position Sensor-O
                this.Attributes.Add(new MLAttribute(317, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 36, 24, 1, 3, true, false, false, 1253, "Vent Position Sensor-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.320.5701.5799.1.1.7.1.0.1.3.0.0.1.5108.Compressor Trans Protect /IP Evap Motor 2
                this.Attributes.Add(new MLAttribute(320, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 1, 0, 1, 3, true, false, false, 5108, "Compressor Trans Protect /IP Evap Motor 2", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.320.5701.5799.2.1.7.2.0.1.3.0.0.1.5109.Compressor Trans Protect /IP Evap Motor 2
                this.Attributes.Add(new MLAttribute(320, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 2, 0, 1, 3, true, false, false, 5109, "Compressor Trans Protect /IP Evap Motor 2", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.321.5701.5799.1.1.7.1.1.1.3.0.0.1.5110.Compressor Motor Protect
                this.Attributes.Add(new MLAttribute(321, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 1, 1, 1, 3, true, false, false, 5110, "Compressor Motor Protect", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.321.5701.5799.2.1.7.2.1.1.3.0.0.1.5111.Compressor Motor Protect
                this.Attributes.Add(new MLAttribute(321, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 2, 1, 1, 3, true, false, false, 5111, "Compressor Motor Protect", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.322.5701.5799.1.1.7.1.2.1.3.0.0.1.5112.Compressor High Press Safety
                this.Attributes.Add(new MLAttribute(322, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 1, 2, 1, 3, true, false, false, 5112, "Compressor High Press Safety", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.322.5701.5799.2.1.7.2.2.1.3.0.0.1.5113.Compressor High Press Safety
                this.Attributes.Add(new MLAttribute(322, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 2, 2, 1, 3, true, false, false, 5113, "Compressor High Press Safety", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.323.5701.5799.1.1.7.1.3.1.3.0.0.1.5114.Condenser Fan Motor Protect
                this.Attributes.Add(new MLAttribute(323, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 1, 3, 1, 3, true, false, false, 5114, "Condenser Fan Motor Protect", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.323.5701.5799.2.1.7.2.3.1.3.0.0.1.5115.Condenser Fan Motor Protect
                this.Attributes.Add(new MLAttribute(323, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 2, 3, 1, 3, true, false, false, 5115, "Condenser Fan Motor Protect", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.324.5701.5799.1.1.7.1.4.1.3.0.0.1.5116.Evap Fan Motor Protect/Wiring Prob in Evap circuit
                this.Attributes.Add(new MLAttribute(324, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 1, 4, 1, 3, true, false, false, 5116, "Evap Fan Motor Protect/Wiring Prob in Evap circuit", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.324.5701.5799.2.1.7.2.4.1.3.0.0.1.5117.Evap Fan Motor Protect/Wiring Prob in Evap circuit
                this.Attributes.Add(new MLAttribute(324, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 2, 4, 1, 3, true, false, false, 5117, "Evap Fan Motor Protect/Wiring Prob in Evap circuit", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.325.5701.5799.1.1.7.1.5.1.3.0.0.1.5118.Manual Defrost Switch
                this.Attributes.Add(new MLAttribute(325, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 1, 5, 1, 3, true, false, false, 5118, "Manual Defrost Switch", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.325.5701.5799.2.1.7.2.5.1.3.0.0.1.5119.Manual Defrost Switch
                this.Attributes.Add(new MLAttribute(325, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 2, 5, 1, 3, true, false, false, 5119, "Manual Defrost Switch", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.326.5701.5799.1.1.7.1.6.1.3.0.0.1.5120.Water Pressure Switch
                this.Attributes.Add(new MLAttribute(326, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 1, 6, 1, 3, true, false, false, 5120, "Water Pressure Switch", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.326.5701.5799.2.1.7.2.6.1.3.0.0.1.5121.Water Pressure Switch
                this.Attributes.Add(new MLAttribute(326, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 2, 6, 1, 3, true, false, false, 5121, "Water Pressure Switch", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.327.5701.5799.1.1.7.1.7.1.3.0.0.1.5122.Contact Fuse
                this.Attributes.Add(new MLAttribute(327, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 1, 7, 1, 3, true, false, false, 5122, "Contact Fuse", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.327.5701.5799.2.1.7.2.7.1.3.0.0.1.5123.Contact Fuse
                this.Attributes.Add(new MLAttribute(327, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 2, 7, 1, 3, true, false, false, 5123, "Contact Fuse", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.328.5701.5799.1.1.7.1.8.1.3.0.0.1.5124.Heat Termination Thermostat
                this.Attributes.Add(new MLAttribute(328, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 1, 8, 1, 3, true, false, false, 5124, "Heat Termination Thermostat", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.328.5701.5799.2.1.7.2.8.1.3.0.0.1.5125.Heat Termination Thermostat
                this.Attributes.Add(new MLAttribute(328, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 2, 8, 1, 3, true, false, false, 5125, "Heat Termination Thermostat", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.329.5701.5799.1.1.7.1.9.1.3.0.0.1.5126.24VAC Line Input/IP Evap Motor 1
                this.Attributes.Add(new MLAttribute(329, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 1, 9, 1, 3, true, false, false, 5126, "24VAC Line Input/IP Evap Motor 1", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.329.5701.5799.2.1.7.2.9.1.3.0.0.1.5127.24VAC Line Input/IP Evap Motor 1
                this.Attributes.Add(new MLAttribute(329, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 2, 9, 1, 3, true, false, false, 5127, "24VAC Line Input/IP Evap Motor 1", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.330.5701.5799.1.1.7.1.10.1.3.0.0.1.5128.Configuration Jumper
                this.Attributes.Add(new MLAttribute(330, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 1, 10, 1, 3, true, false, false, 5128, "Configuration Jumper", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.330.5701.5799.2.1.7.2.10.1.3.0.0.1.5129.Configuration Jumper
                this.Attributes.Add(new MLAttribute(330, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 2, 10, 1, 3, true, false, false, 5129, "Configuration Jumper", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.332.5701.5799.1.1.7.1.11.1.3.0.0.1.5130.Evap Fan Motor 1 Protect (single evap config)
                this.Attributes.Add(new MLAttribute(332, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 1, 11, 1, 3, true, false, false, 5130, "Evap Fan Motor 1 Protect (single evap config)", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.332.5701.5799.2.1.7.2.11.1.3.0.0.1.5131.Evap Fan Motor 1 Protect (single evap config)
                this.Attributes.Add(new MLAttribute(332, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 2, 11, 1, 3, true, false, false, 5131, "Evap Fan Motor 1 Protect (single evap config)", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.333.5701.5799.1.1.7.1.12.1.3.0.0.1.5132.Evap Fan Motor 2 Protect (single evap config)
                this.Attributes.Add(new MLAttribute(333, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 1, 12, 1, 3, true, false, false, 5132, "Evap Fan Motor 2 Protect (single evap config)", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.333.5701.5799.2.1.7.2.12.1.3.0.0.1.5133.Evap Fan Motor 2 Protect (single evap config)
                this.Attributes.Add(new MLAttribute(333, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 2, 12, 1, 3, true, false, false, 5133, "Evap Fan Motor 2 Protect (single evap config)", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.334.5701.5799.1.1.7.1.13.1.3.0.0.1.5134.IOE Phase B Present
                this.Attributes.Add(new MLAttribute(334, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 1, 13, 1, 3, true, false, false, 5134, "IOE Phase B Present", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.334.5701.5799.2.1.7.2.13.1.3.0.0.1.5135.IOE Phase B Present
                this.Attributes.Add(new MLAttribute(334, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 2, 13, 1, 3, true, false, false, 5135, "IOE Phase B Present", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.335.5701.5799.1.1.7.1.14.1.3.0.0.1.5136.IOE Phase C Present
                this.Attributes.Add(new MLAttribute(335, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 1, 14, 1, 3, true, false, false, 5136, "IOE Phase C Present", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.335.5701.5799.2.1.7.2.14.1.3.0.0.1.5137.IOE Phase C Present
                this.Attributes.Add(new MLAttribute(335, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 2, 14, 1, 3, true, false, false, 5137, "IOE Phase C Present", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.336.5701.5799.1.1.7.1.15.1.3.0.0.1.5138.IOE AC Frequency in Range
                this.Attributes.Add(new MLAttribute(336, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 1, 15, 1, 3, true, false, false, 5138, "IOE AC Frequency in Range", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.336.5701.5799.2.1.7.2.15.1.3.0.0.1.5139.IOE AC Frequency in Range
                this.Attributes.Add(new MLAttribute(336, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 2, 15, 1, 3, true, false, false, 5139, "IOE AC Frequency in Range", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.337.5701.5799.1.1.7.1.16.1.3.0.0.1.5140.IOE Phase A Leads Phase B
                this.Attributes.Add(new MLAttribute(337, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 1, 16, 1, 3, true, false, false, 5140, "IOE Phase A Leads Phase B", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.337.5701.5799.2.1.7.2.16.1.3.0.0.1.5141.IOE Phase A Leads Phase B
                this.Attributes.Add(new MLAttribute(337, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 2, 16, 1, 3, true, false, false, 5141, "IOE Phase A Leads Phase B", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.338.5701.5799.1.1.7.1.17.1.3.0.0.1.5142.Oil Separator Low Switch
                this.Attributes.Add(new MLAttribute(338, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 1, 17, 1, 3, true, false, false, 5142, "Oil Separator Low Switch", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.338.5701.5799.2.1.7.2.17.1.3.0.0.1.5143.Oil Separator Low Switch
                this.Attributes.Add(new MLAttribute(338, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 2, 17, 1, 3, true, false, false, 5143, "Oil Separator Low Switch", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.339.5701.5799.1.1.7.1.18.1.3.0.0.1.5144.Oil Separator High Switch
                this.Attributes.Add(new MLAttribute(339, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 1, 18, 1, 3, true, false, false, 5144, "Oil Separator High Switch", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.339.5701.5799.2.1.7.2.18.1.3.0.0.1.5145.Oil Separator High Switch
                this.Attributes.Add(new MLAttribute(339, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 2, 18, 1, 3, true, false, false, 5145, "Oil Separator High Switch", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.340.5701.5799.1.1.7.1.19.1.3.0.0.1.5146.Compressor Running (calculated)
                this.Attributes.Add(new MLAttribute(340, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 1, 19, 1, 3, true, false, false, 5146, "Compressor Running (calculated)", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.340.5701.5799.2.1.7.2.19.1.3.0.0.1.5147.Compressor Running (calculated)
                this.Attributes.Add(new MLAttribute(340, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 2, 19, 1, 3, true, false, false, 5147, "Compressor Running (calculated)", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.350.5701.5799.3.1.7.3.0.1.3.0.0.1.5148.Compressor Trans Protect /IP Evap Motor 2-O
                this.Attributes.Add(new MLAttribute(350, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 3, 0, 1, 3, true, false, false, 308, "Compressor Trans Protect /IP Evap Motor 2-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.351.5701.5799.3.1.7.3.1.1.3.0.0.1.5149.Compressor Motor Protect-O
                this.Attributes.Add(new MLAttribute(351, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 3, 1, 1, 3, true, false, false, 309, "Compressor Motor Protect-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.352.5701.5799.3.1.7.3.2.1.3.0.0.1.5150.Compressor High Press Safety-O
                this.Attributes.Add(new MLAttribute(352, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 3, 2, 1, 3, true, false, false, 310, "Compressor High Press Safety-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.353.5701.5799.3.1.7.3.3.1.3.0.0.1.5151.Condenser Fan Motor Protect-O
                this.Attributes.Add(new MLAttribute(353, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 3, 3, 1, 3, true, false, false, 311, "Condenser Fan Motor Protect-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.354.5701.5799.3.1.7.3.4.1.3.0.0.1.5152.Evap Fan Motor Prot/Wiring Prob in Evap circuit-O
                this.Attributes.Add(new MLAttribute(354, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 3, 4, 1, 3, true, false, false, 312, "Evap Fan Motor Prot/Wiring Prob in Evap circuit-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.355.5701.5799.3.1.7.3.5.1.3.0.0.1.5153.Manual Defrost Switch-O
                this.Attributes.Add(new MLAttribute(355, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 3, 5, 1, 3, true, false, false, 313, "Manual Defrost Switch-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.356.5701.5799.3.1.7.3.6.1.3.0.0.1.5154.Water Pressure Switch-O
                this.Attributes.Add(new MLAttribute(356, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 3, 6, 1, 3, true, false, false, 314, "Water Pressure Switch-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.357.5701.5799.3.1.7.3.7.1.3.0.0.1.5155.Contact Fuse-O
                this.Attributes.Add(new MLAttribute(357, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 3, 7, 1, 3, true, false, false, 315, "Contact Fuse-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.358.5701.5799.3.1.7.3.8.1.3.0.0.1.5156.Heat Termination Thermostat-O
                this.Attributes.Add(new MLAttribute(358, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 3, 8, 1, 3, true, false, false, 316, "Heat Termination Thermostat-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.359.5701.5799.3.1.7.3.9.1.3.0.0.1.5157.24VAC Line Input /-O
                this.Attributes.Add(new MLAttribute(359, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 3, 9, 1, 3, true, false, false, 317, "24VAC Line Input /-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.360.5701.5799.3.1.7.3.10.1.3.0.0.1.5158.Configuration Jumper-O
                this.Attributes.Add(new MLAttribute(360, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 3, 10, 1, 3, true, false, false, 318, "Configuration Jumper-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.362.5701.5799.3.1.7.3.11.1.3.0.0.1.5159.Evap Fan Motor 1 Protect (single evap config)-O
                this.Attributes.Add(new MLAttribute(362, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 3, 11, 1, 3, true, false, false, 319, "Evap Fan Motor 1 Protect (single evap config)-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.363.5701.5799.3.1.7.3.12.1.3.0.0.1.5160.Evap Fan Motor 2 Protect (single evap config)-O
                this.Attributes.Add(new MLAttribute(363, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 3, 12, 1, 3, true, false, false, 320, "Evap Fan Motor 2 Protect (single evap config)-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.364.5701.5799.3.1.7.3.13.1.3.0.0.1.5161.IOE Phase B Present-O
                this.Attributes.Add(new MLAttribute(364, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 3, 13, 1, 3, true, false, false, 321, "IOE Phase B Present-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.365.5701.5799.3.1.7.3.14.1.3.0.0.1.5162.IOE Phase C Present-O
                this.Attributes.Add(new MLAttribute(365, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 3, 14, 1, 3, true, false, false, 322, "IOE Phase C Present-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.366.5701.5799.3.1.7.3.15.1.3.0.0.1.5163.IOE AC Frequency in Range-O
                this.Attributes.Add(new MLAttribute(366, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 3, 15, 1, 3, true, false, false, 323, "IOE AC Frequency in Range-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.367.5701.5799.3.1.7.3.16.1.3.0.0.1.5164.IOE Phase A Leads Phase B-O
                this.Attributes.Add(new MLAttribute(367, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 3, 16, 1, 3, true, false, false, 324, "IOE Phase A Leads Phase B-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.368.5701.5799.3.1.7.3.17.1.3.0.0.1.5165.Oil Separator Low Switch-O
                this.Attributes.Add(new MLAttribute(368, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 3, 17, 1, 3, true, false, false, 325, "Oil Separator Low Switch-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.369.5701.5799.3.1.7.3.18.1.3.0.0.1.5166.Oil Separator High Switch-O
                this.Attributes.Add(new MLAttribute(369, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 3, 18, 1, 3, true, false, false, 326, "Oil Separator High Switch-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.370.5701.5799.3.1.7.3.19.1.3.0.0.1.5167.Compressor Running (calculated)-O
                this.Attributes.Add(new MLAttribute(370, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 3, 19, 1, 3, true, false, false, 327, "Compressor Running (calculated)-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.402.5701.5799.1.1.7.13.2.1.3.0.0.1.894.Battery Charger PWM
                this.Attributes.Add(new MLAttribute(402, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 13, 2, 1, 3, true, false, false, 894, "Battery Charger PWM", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.402.5701.5799.2.1.7.14.2.1.3.0.0.1.901.Battery Charger PWM
                this.Attributes.Add(new MLAttribute(402, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 14, 2, 1, 3, true, false, false, 901, "Battery Charger PWM", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.410.5701.5799.1.1.15.2.30.4.9.0.0.1.5168.Controller Setpoint (for Monitor)
                this.Attributes.Add(new MLAttribute(410, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 15, 2, 30, 4, 9, true, false, false, 5168, "Controller Setpoint (for Monitor)", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, ""));
			    
                //  Attribute Name:  2000.410.5701.5799.2.1.18.1.0.2.8.0.0.1.5169.Controller Setpoint (for Monitor)
                this.Attributes.Add(new MLAttribute(410, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 18, 1, 0, 2, 8, true, false, false, 5169, "Controller Setpoint (for Monitor)", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, ""));
			    
                //  Attribute Name:  2000.700.5701.5799.3.1.18.7.0.1.3.0.0.0.5170.Override Enable Flag
                this.Attributes.Add(new MLAttribute(700, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 18, 7, 0, 1, 3, false, false, false, 5170, "Override Enable Flag", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.778.5701.5799.3.0.18.2.23.1.3.0.0.1.5171.ContParam.Air Flow Display Units
                this.Attributes.Add(new MLAttribute(778, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 18, 2, 23, 1, 3, false, true, true, 5171, "ContParam.Air Flow Display Units", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.779.5701.5799.3.0.18.2.24.2.8.0.0.0.5172.ContParam.Evaporator Fan Pulsing Temp
                this.Attributes.Add(new MLAttribute(779, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 18, 2, 24, 2, 8, false, true, false, 5172, "ContParam.Evaporator Fan Pulsing Temp", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.780.5701.5799.3.0.18.2.26.1.3.0.0.1.5173.ContParam.Durian Low Speed Evap Pulldown Flag
                this.Attributes.Add(new MLAttribute(780, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 18, 2, 26, 1, 3, false, true, true, 5173, "ContParam.Durian Low Speed Evap Pulldown Flag", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.781.5701.5799.1.1.7.33.0.1.3.0.0.1.5174.K1: Defrost Relay Output
                this.Attributes.Add(new MLAttribute(781, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 33, 0, 1, 3, true, false, false, 5174, "K1: Defrost Relay Output", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.781.5701.5799.2.1.7.31.0.1.3.0.0.1.5175.K1: Defrost Relay Output
                this.Attributes.Add(new MLAttribute(781, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 31, 0, 1, 3, true, false, false, 5175, "K1: Defrost Relay Output", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.782.5701.5799.1.1.7.33.1.1.3.0.0.1.5176.K2: Alarm Relay Output
                this.Attributes.Add(new MLAttribute(782, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 33, 1, 1, 3, true, false, false, 5176, "K2: Alarm Relay Output", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.782.5701.5799.2.1.7.31.1.1.3.0.0.1.5177.K2: Alarm Relay Output
                this.Attributes.Add(new MLAttribute(782, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 31, 1, 1, 3, true, false, false, 5177, "K2: Alarm Relay Output", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.783.5701.5799.1.1.7.33.2.1.3.0.0.1.5178.K3: Unloader Circuit Output
                this.Attributes.Add(new MLAttribute(783, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 33, 2, 1, 3, true, false, false, 5178, "K3: Unloader Circuit Output", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.783.5701.5799.2.1.7.31.2.1.3.0.0.1.5179.K3: Unloader Circuit Output
                this.Attributes.Add(new MLAttribute(783, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 31, 2, 1, 3, true, false, false, 5179, "K3: Unloader Circuit Output", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.784.5701.5799.1.1.7.33.3.1.3.0.0.1.5180.K4: Economizer Output
                this.Attributes.Add(new MLAttribute(784, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 33, 3, 1, 3, true, false, false, 5180, "K4: Economizer Output", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.784.5701.5799.2.1.7.31.3.1.3.0.0.1.5181.K4: Economizer Output
                this.Attributes.Add(new MLAttribute(784, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 31, 3, 1, 3, true, false, false, 5181, "K4: Economizer Output", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.785.5701.5799.1.1.7.33.4.1.3.0.0.1.5182.K5: OPEN
                this.Attributes.Add(new MLAttribute(785, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 33, 4, 1, 3, true, false, false, 5182, "K5: OPEN", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.785.5701.5799.2.1.7.31.4.1.3.0.0.1.5183.K5: OPEN
                this.Attributes.Add(new MLAttribute(785, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 31, 4, 1, 3, true, false, false, 5183, "K5: OPEN", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.786.5701.5799.1.1.7.33.5.1.3.0.0.1.5184.K6: Compressor Contactor Output
                this.Attributes.Add(new MLAttribute(786, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 33, 5, 1, 3, true, false, false, 5184, "K6: Compressor Contactor Output", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.786.5701.5799.2.1.7.31.5.1.3.0.0.1.5185.K6: Compressor Contactor Output
                this.Attributes.Add(new MLAttribute(786, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 31, 5, 1, 3, true, false, false, 5185, "K6: Compressor Contactor Output", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.787.5701.5799.1.1.7.33.6.1.3.0.0.1.5186.K7:Triac: Condenser
                this.Attributes.Add(new MLAttribute(787, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 33, 6, 1, 3, true, false, false, 5186, "K7:Triac: Condenser", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.787.5701.5799.2.1.7.31.6.1.3.0.0.1.5187.K7:Triac: Condenser
                this.Attributes.Add(new MLAttribute(787, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 31, 6, 1, 3, true, false, false, 5187, "K7:Triac: Condenser", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.788.5701.5799.1.1.7.33.7.1.3.0.0.1.5188.K8: Electric Heat Output
                this.Attributes.Add(new MLAttribute(788, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 33, 7, 1, 3, true, false, false, 5188, "K8: Electric Heat Output", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.788.5701.5799.2.1.7.31.7.1.3.0.0.1.5189.K8: Electric Heat Output
                this.Attributes.Add(new MLAttribute(788, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 31, 7, 1, 3, true, false, false, 5189, "K8: Electric Heat Output", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.789.5701.5799.1.1.7.33.8.1.3.0.0.1.5190.K9: High Speed Evap Fan Output
                this.Attributes.Add(new MLAttribute(789, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 33, 8, 1, 3, true, false, false, 5190, "K9: High Speed Evap Fan Output", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.789.5701.5799.2.1.7.31.8.1.3.0.0.1.5191.K9: High Speed Evap Fan Output
                this.Attributes.Add(new MLAttribute(789, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 31, 8, 1, 3, true, false, false, 5191, "K9: High Speed Evap Fan Output", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.790.5701.5799.1.1.7.33.9.1.3.0.0.1.5192.K10: Low Speed Evap Fan Output
                this.Attributes.Add(new MLAttribute(790, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 33, 9, 1, 3, true, false, false, 5192, "K10: Low Speed Evap Fan Output", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.790.5701.5799.2.1.7.31.9.1.3.0.0.1.5193.K10: Low Speed Evap Fan Output
                this.Attributes.Add(new MLAttribute(790, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 31, 9, 1, 3, true, false, false, 5193, "K10: Low Speed Evap Fan Output", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.791.5701.5799.1.1.7.33.10.1.3.0.0.1.5194.K11:OPEN
                this.Attributes.Add(new MLAttribute(791, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 33, 10, 1, 3, true, false, false, 5194, "K11:OPEN", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.791.5701.5799.2.1.7.31.10.1.3.0.0.1.5195.K11:OPEN
                this.Attributes.Add(new MLAttribute(791, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 31, 10, 1, 3, true, false, false, 5195, "K11:OPEN", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.792.5701.5799.1.1.7.33.11.1.3.0.0.1.5196.K12: Condenser Fan High / Low Speed Control
                this.Attributes.Add(new MLAttribute(792, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 33, 11, 1, 3, true, false, false, 5196, "K12: Condenser Fan High / Low Speed Control", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.792.5701.5799.2.1.7.31.11.1.3.0.0.1.5197.K12: Condenser Fan High / Low Speed Control
                this.Attributes.Add(new MLAttribute(792, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 31, 11, 1, 3, true, false, false, 5197, "K12: Condenser Fan High / Low Speed Control", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.793.5701.5799.1.1.7.33.12.1.3.0.0.1.5198.K13: OPEN
                this.Attributes.Add(new MLAttribute(793, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 33, 12, 1, 3, true, false, false, 5198, "K13: OPEN", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.793.5701.5799.2.1.7.31.12.1.3.0.0.1.5199.K13: OPEN
                this.Attributes.Add(new MLAttribute(793, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 31, 12, 1, 3, true, false, false, 5199, "K13: OPEN", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.794.5701.5799.1.1.7.33.13.1.3.0.0.1.5200.K14: OPEN
                this.Attributes.Add(new MLAttribute(794, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 33, 13, 1, 3, true, false, false, 5200, "K14: OPEN", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.794.5701.5799.2.1.7.31.13.1.3.0.0.1.5201.K14: OPEN
                this.Attributes.Add(new MLAttribute(794, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 31, 13, 1, 3, true, false, false, 5201, "K14: OPEN", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.795.5701.5799.1.1.7.33.14.1.3.0.0.1.5202.K15: OPEN
                this.Attributes.Add(new MLAttribute(795, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 33, 14, 1, 3, true, false, false, 5202, "K15: OPEN", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.795.5701.5799.2.1.7.31.14.1.3.0.0.1.5203.K15: OPEN
                this.Attributes.Add(new MLAttribute(795, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 31, 14, 1, 3, true, false, false, 5203, "K15: OPEN", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.796.5701.5799.1.1.7.33.15.1.3.0.0.1.5204.K16: Phase Sequence
                this.Attributes.Add(new MLAttribute(796, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 33, 15, 1, 3, true, false, false, 5204, "K16: Phase Sequence", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.796.5701.5799.2.1.7.31.15.1.3.0.0.1.5205.K16: Phase Sequence
                this.Attributes.Add(new MLAttribute(796, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 31, 15, 1, 3, true, false, false, 5205, "K16: Phase Sequence", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.797.5701.5799.1.1.7.33.16.1.3.0.0.1.5206.Status LED Output
                this.Attributes.Add(new MLAttribute(797, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 33, 16, 1, 3, true, false, false, 5206, "Status LED Output", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.797.5701.5799.2.1.7.31.16.1.3.0.0.1.5207.Status LED Output
                this.Attributes.Add(new MLAttribute(797, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 31, 16, 1, 3, true, false, false, 5207, "Status LED Output", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.798.5701.5799.1.1.7.33.17.1.3.0.0.1.5208.Battery Pack Switch Output
                this.Attributes.Add(new MLAttribute(798, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 33, 17, 1, 3, true, false, false, 5208, "Battery Pack Switch Output", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.798.5701.5799.2.1.7.31.17.1.3.0.0.1.5209.Battery Pack Switch Output
                this.Attributes.Add(new MLAttribute(798, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 31, 17, 1, 3, true, false, false, 5209, "Battery Pack Switch Output", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.799.5701.5799.1.1.7.33.18.1.3.0.0.1.5210.Battery Pack Discharge Output
                this.Attributes.Add(new MLAttribute(799, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 33, 18, 1, 3, true, false, false, 5210, "Battery Pack Discharge Output", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.799.5701.5799.2.1.7.31.18.1.3.0.0.1.5211.Battery Pack Discharge Output
                this.Attributes.Add(new MLAttribute(799, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 31, 18, 1, 3, true, false, false, 5211, "Battery Pack Discharge Output", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.800.5701.5799.1.1.7.33.19.1.3.0.0.1.5212.ECK1:Stepper Pack ON
                this.Attributes.Add(new MLAttribute(800, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 33, 19, 1, 3, true, false, false, 5212, "ECK1:Stepper Pack ON", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.800.5701.5799.2.1.7.31.19.1.3.0.0.1.5213.ECK1:Stepper Pack ON
                this.Attributes.Add(new MLAttribute(800, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 31, 19, 1, 3, true, false, false, 5213, "ECK1:Stepper Pack ON", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.801.5701.5799.1.1.7.33.20.1.3.0.0.1.5214.Display Blank Output
                this.Attributes.Add(new MLAttribute(801, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 33, 20, 1, 3, true, false, false, 5214, "Display Blank Output", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.801.5701.5799.2.1.7.31.20.1.3.0.0.1.5215.Display Blank Output
                this.Attributes.Add(new MLAttribute(801, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 31, 20, 1, 3, true, false, false, 5215, "Display Blank Output", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.802.5701.5799.1.1.7.33.21.1.3.0.0.1.5216.MA06: CO2 Cal
                this.Attributes.Add(new MLAttribute(802, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 33, 21, 1, 3, true, false, false, 5216, "MA06: CO2 Cal", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.802.5701.5799.2.1.7.31.21.1.3.0.0.1.5217.MA06: CO2 Cal
                this.Attributes.Add(new MLAttribute(802, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 31, 21, 1, 3, true, false, false, 5217, "MA06: CO2 Cal", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.803.5701.5799.3.1.7.32.0.1.3.0.0.1.5218.K1: Defrost Relay Output-O
                this.Attributes.Add(new MLAttribute(803, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 32, 0, 1, 3, true, false, false, 5218, "K1: Defrost Relay Output-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.804.5701.5799.3.1.7.32.1.1.3.0.0.1.5219.K2: Alarm Relay Output-O
                this.Attributes.Add(new MLAttribute(804, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 32, 1, 1, 3, true, false, false, 5219, "K2: Alarm Relay Output-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.805.5701.5799.3.1.7.32.2.1.3.0.0.1.5220.K3: Unloader Circuit Output-O
                this.Attributes.Add(new MLAttribute(805, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 32, 2, 1, 3, true, false, false, 5220, "K3: Unloader Circuit Output-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.806.5701.5799.3.1.7.32.3.1.3.0.0.1.5221.K4: Economizer Output-O
                this.Attributes.Add(new MLAttribute(806, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 32, 3, 1, 3, true, false, false, 5221, "K4: Economizer Output-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.807.5701.5799.3.1.7.32.4.1.3.0.0.1.5222.K5: OPEN-O
                this.Attributes.Add(new MLAttribute(807, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 32, 4, 1, 3, true, false, false, 5222, "K5: OPEN-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.808.5701.5799.3.1.7.32.5.1.3.0.0.1.5223.K6: Compressor Contactor Output-O
                this.Attributes.Add(new MLAttribute(808, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 32, 5, 1, 3, true, false, false, 5223, "K6: Compressor Contactor Output-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.809.5701.5799.3.1.7.32.6.1.3.0.0.1.5224.K7:Triac: Condenser-O
                this.Attributes.Add(new MLAttribute(809, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 32, 6, 1, 3, true, false, false, 5224, "K7:Triac: Condenser-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.810.5701.5799.3.1.7.32.7.1.3.0.0.1.5225.K8: Electric Heat Output-O
                this.Attributes.Add(new MLAttribute(810, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 32, 7, 1, 3, true, false, false, 5225, "K8: Electric Heat Output-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.811.5701.5799.3.1.7.32.8.1.3.0.0.1.5226.K9: High Speed Evap Fan Output-O
                this.Attributes.Add(new MLAttribute(811, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 32, 8, 1, 3, true, false, false, 5226, "K9: High Speed Evap Fan Output-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.812.5701.5799.3.1.7.32.9.1.3.0.0.1.5227.K10: Low Speed Evap Fan Output-O
                this.Attributes.Add(new MLAttribute(812, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 32, 9, 1, 3, true, false, false, 5227, "K10: Low Speed Evap Fan Output-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.813.5701.5799.3.1.7.32.10.1.3.0.0.1.5228.K11:OPEN-O
                this.Attributes.Add(new MLAttribute(813, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 32, 10, 1, 3, true, false, false, 5228, "K11:OPEN-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.814.5701.5799.3.1.7.32.11.1.3.0.0.1.5229.K12: Condenser Fan High / Low Speed Control-O
                this.Attributes.Add(new MLAttribute(814, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 32, 11, 1, 3, true, false, false, 5229, "K12: Condenser Fan High / Low Speed Control-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.815.5701.5799.3.1.7.32.12.1.3.0.0.1.5230.K13: OPEN-O
                this.Attributes.Add(new MLAttribute(815, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 32, 12, 1, 3, true, false, false, 5230, "K13: OPEN-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.816.5701.5799.3.1.7.32.13.1.3.0.0.1.5231.K14: OPEN-O
                this.Attributes.Add(new MLAttribute(816, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 32, 13, 1, 3, true, false, false, 5231, "K14: OPEN-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.817.5701.5799.3.1.7.32.14.1.3.0.0.1.5232.K15: OPEN-O
                this.Attributes.Add(new MLAttribute(817, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 32, 14, 1, 3, true, false, false, 5232, "K15: OPEN-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.818.5701.5799.3.1.7.32.15.1.3.0.0.1.5233.K16: Phase Sequence-O
                this.Attributes.Add(new MLAttribute(818, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 32, 15, 1, 3, true, false, false, 5233, "K16: Phase Sequence-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.819.5701.5799.3.1.7.32.16.1.3.0.0.1.5234.Status LED Output-O
                this.Attributes.Add(new MLAttribute(819, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 32, 16, 1, 3, true, false, false, 5234, "Status LED Output-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.820.5701.5799.3.1.7.32.17.1.3.0.0.1.5235.Battery Pack Switch Output-O
                this.Attributes.Add(new MLAttribute(820, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 32, 17, 1, 3, true, false, false, 5235, "Battery Pack Switch Output-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.821.5701.5799.3.1.7.32.18.1.3.0.0.1.5236.Battery Pack Discharge Output-O
                this.Attributes.Add(new MLAttribute(821, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 32, 18, 1, 3, true, false, false, 5236, "Battery Pack Discharge Output-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.822.5701.5799.3.1.7.32.19.1.3.0.0.1.5237.ECK1:Stepper Pack ON-O
                this.Attributes.Add(new MLAttribute(822, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 32, 19, 1, 3, true, false, false, 5237, "ECK1:Stepper Pack ON-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.823.5701.5799.3.1.7.32.20.1.3.0.0.1.5238.Display Blank Output-O
                this.Attributes.Add(new MLAttribute(823, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 32, 20, 1, 3, true, false, false, 5238, "Display Blank Output-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.824.5701.5799.3.1.7.32.21.1.3.0.0.1.5239.MA06: CO2 Cal-O
                this.Attributes.Add(new MLAttribute(824, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 32, 21, 1, 3, true, false, false, 5239, "MA06: CO2 Cal-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.825.5701.5799.1.1.7.34.14.4.9.0.0.0.5240.Gas Cooler Exit Temperature
                this.Attributes.Add(new MLAttribute(825, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 34, 14, 4, 9, true, false, false, 5240, "Gas Cooler Exit Temperature", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.825.5701.5799.2.1.7.35.14.4.9.0.0.0.5241.Gas Cooler Exit Temperature
                this.Attributes.Add(new MLAttribute(825, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 35, 14, 4, 9, true, false, false, 5241, "Gas Cooler Exit Temperature", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.826.5701.5799.3.1.7.36.4.1.3.0.0.1.5242.Gas Cooler Exit Temperature -O
                this.Attributes.Add(new MLAttribute(826, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 36, 4, 1, 3, true, false, false, 5242, "Gas Cooler Exit Temperature -O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.827.5701.5799.1.1.7.34.58.4.9.0.0.0.5243.Flash Tank Pressure
                this.Attributes.Add(new MLAttribute(827, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 34, 58, 4, 9, true, false, false, 5243, "Flash Tank Pressure", -1, AttributeDataSourceType.Pressure, "Bar"));
			    
                //  Attribute Name:  2000.827.5701.5799.2.1.7.35.58.4.9.0.0.0.5244.Flash Tank Pressure
                this.Attributes.Add(new MLAttribute(827, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 35, 58, 4, 9, true, false, false, 5244, "Flash Tank Pressure", -1, AttributeDataSourceType.Pressure, "Bar"));
			    
                //  Attribute Name:  2000.828.5701.5799.3.1.7.36.15.1.3.0.0.1.5245.Flash Tank Pressure-O
                this.Attributes.Add(new MLAttribute(828, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 36, 15, 1, 3, true, false, false, 5245, "Flash Tank Pressure-O", -1, AttributeDataSourceType.Pressure, "Bar"));
			    
                //  Attribute Name:  2000.829.5701.5799.1.1.7.34.102.4.9.0.0.0.5246.Actual VFD Percent
                this.Attributes.Add(new MLAttribute(829, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 34, 102, 4, 9, true, false, false, 5246, "Actual VFD Percent", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.829.5701.5799.2.1.7.35.102.4.9.0.0.0.5247.Actual VFD Percent
                this.Attributes.Add(new MLAttribute(829, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 35, 102, 4, 9, true, false, false, 5247, "Actual VFD Percent", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.830.5701.5799.3.1.7.36.26.1.3.0.0.1.5248.Actual VFD Percent-O
                this.Attributes.Add(new MLAttribute(830, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 36, 26, 1, 3, true, false, false, 5248, "Actual VFD Percent-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.831.5701.5799.1.1.7.34.106.4.9.0.0.0.5249.Actual EEV Percent
                this.Attributes.Add(new MLAttribute(831, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 34, 106, 4, 9, true, false, false, 5249, "Actual EEV Percent", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.831.5701.5799.2.1.7.35.106.4.9.0.0.0.5250.Actual EEV Percent
                this.Attributes.Add(new MLAttribute(831, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 35, 106, 4, 9, true, false, false, 5250, "Actual EEV Percent", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.832.5701.5799.3.1.7.36.27.1.3.0.0.1.5251.Actual EEV Percent-O
                this.Attributes.Add(new MLAttribute(832, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 36, 27, 1, 3, true, false, false, 5251, "Actual EEV Percent-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.835.5701.5799.1.1.7.34.114.4.9.0.0.0.5255.Actual Autoslide Vent Percent
                this.Attributes.Add(new MLAttribute(835, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 34, 114, 4, 9, true, false, false, 5255, "Actual Autoslide Vent Percent", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.835.5701.5799.2.1.7.35.114.4.9.0.0.0.5256.Actual Autoslide Vent Percent
                this.Attributes.Add(new MLAttribute(835, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 35, 114, 4, 9, true, false, false, 5256, "Actual Autoslide Vent Percent", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.836.5701.5799.3.1.7.36.29.1.3.0.0.1.5257.Actual Autoslide Vent Percent-O
                this.Attributes.Add(new MLAttribute(836, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 36, 29, 1, 3, true, false, false, 5257, "Actual Autoslide Vent Percent-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.837.5701.5701.2.1.7.35.118.4.9.0.0.0.5258.Compressor Current VFD Feedback
                this.Attributes.Add(new MLAttribute(837, SystemType.ML3ProtocolChiller, 5701, 5701, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 35, 118, 4, 9, true, false, false, 5258, "Compressor Current VFD Feedback", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.837.5701.5799.1.1.7.34.118.4.9.0.0.0.5259.Compressor Current VFD Feedback
                this.Attributes.Add(new MLAttribute(837, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 34, 118, 4, 9, true, false, false, 5259, "Compressor Current VFD Feedback", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.838.5701.5701.3.1.7.36.30.1.3.0.0.1.5260.Compressor Current VFD Feedback-O
                this.Attributes.Add(new MLAttribute(838, SystemType.ML3ProtocolChiller, 5701, 5701, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 36, 30, 1, 3, true, false, false, 5260, "Compressor Current VFD Feedback-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.839.5701.5799.1.1.7.41.0.4.9.0.0.1.5261.VFD Percent
                this.Attributes.Add(new MLAttribute(839, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 41, 0, 4, 9, true, false, false, 5261, "VFD Percent", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.839.5701.5799.2.1.7.39.0.4.9.0.0.1.5262.VFD Percent
                this.Attributes.Add(new MLAttribute(839, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 39, 0, 4, 9, true, false, false, 5262, "VFD Percent", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.840.5701.5799.3.1.7.40.0.1.3.0.0.1.5263.VFD Percent -O
                this.Attributes.Add(new MLAttribute(840, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 40, 0, 1, 3, true, false, false, 5263, "VFD Percent -O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.841.5701.5799.1.1.7.41.8.4.9.0.0.1.5264.HPXV Percent
                this.Attributes.Add(new MLAttribute(841, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 41, 8, 4, 9, true, false, false, 5264, "HPXV Percent", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.841.5701.5799.2.1.7.39.8.4.9.0.0.1.5265.HPXV Percent
                this.Attributes.Add(new MLAttribute(841, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 39, 8, 4, 9, true, false, false, 5265, "HPXV Percent", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.842.5701.5799.3.1.7.40.2.1.3.0.0.1.5266.HPXV Percent-O
                this.Attributes.Add(new MLAttribute(842, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 40, 2, 1, 3, true, false, false, 5266, "HPXV Percent-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.843.5701.5799.1.1.7.41.12.4.9.0.0.1.5267.Autoslide Vent Percent
                this.Attributes.Add(new MLAttribute(843, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 41, 12, 4, 9, true, false, false, 5267, "Autoslide Vent Percent", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.843.5701.5799.2.1.7.39.12.4.9.0.0.1.5268.Autoslide Vent Percent
                this.Attributes.Add(new MLAttribute(843, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 39, 12, 4, 9, true, false, false, 5268, "Autoslide Vent Percent", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.844.5701.5799.3.1.7.40.3.1.3.0.0.1.5269.Autoslide Vent Percent -O
                this.Attributes.Add(new MLAttribute(844, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 40, 3, 1, 3, true, false, false, 5269, "Autoslide Vent Percent -O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.845.5701.5799.1.1.7.41.4.4.9.0.0.1.5270.EEV Percent
                this.Attributes.Add(new MLAttribute(845, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 41, 4, 4, 9, true, false, false, 5270, "EEV Percent", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.845.5701.5799.2.1.7.39.4.4.9.0.0.1.5271.EEV Percent
                this.Attributes.Add(new MLAttribute(845, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 39, 4, 4, 9, true, false, false, 5271, "EEV Percent", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.846.5701.5799.3.1.7.40.1.1.3.0.0.1.5272.EEV Percent-O
                this.Attributes.Add(new MLAttribute(846, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 40, 1, 1, 3, true, false, false, 5272, "EEV Percent-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.847.5701.5799.1.1.7.46.0.4.9.0.0.1.5273.Suction Saturation Temperature(Calc)
                this.Attributes.Add(new MLAttribute(847, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 46, 0, 4, 9, true, false, false, 5273, "Suction Saturation Temperature(Calc)", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.847.5701.5799.2.1.7.47.0.4.9.0.0.1.5274.Suction Saturation Temperature(Calc)
                this.Attributes.Add(new MLAttribute(847, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 47, 0, 4, 9, true, false, false, 5274, "Suction Saturation Temperature(Calc)", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.848.5701.5799.3.1.7.48.0.1.3.0.0.1.5275.Suction Saturation Temperature(Calc) -O
                this.Attributes.Add(new MLAttribute(848, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 48, 0, 1, 3, true, false, false, 5275, "Suction Saturation Temperature(Calc) -O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.849.5701.5799.1.1.7.46.4.4.9.0.0.1.5276.Suction Superheat(Calc)
                this.Attributes.Add(new MLAttribute(849, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 46, 4, 4, 9, true, false, false, 5276, "Suction Superheat(Calc)", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.849.5701.5799.2.1.7.47.4.4.9.0.0.1.5277.Suction Superheat(Calc)
                this.Attributes.Add(new MLAttribute(849, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 47, 4, 4, 9, true, false, false, 5277, "Suction Superheat(Calc)", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.850.5701.5799.3.1.7.48.1.1.3.0.0.1.5278.Suction Superheat(Calc)-O
                this.Attributes.Add(new MLAttribute(850, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 48, 1, 1, 3, true, false, false, 5278, "Suction Superheat(Calc)-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.233.5701.5799.1.1.7.46.8.4.9.0.0.1.5279.Composite Supply Temperature(Calc)
                this.Attributes.Add(new MLAttribute(233, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 46, 8, 4, 9, true, false, false, 5279, "Composite Supply Temperature(Calc)", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.233.5701.5799.2.1.7.47.8.4.9.0.0.1.5280.Composite Supply Temperature(Calc)
                this.Attributes.Add(new MLAttribute(233, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 47, 8, 4, 9, true, false, false, 5280, "Composite Supply Temperature(Calc)", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.852.5701.5799.3.1.7.48.2.1.3.0.0.1.5281.Composite Supply Temperature(Calc)-O
                this.Attributes.Add(new MLAttribute(852, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 48, 2, 1, 3, true, false, false, 5281, "Composite Supply Temperature(Calc)-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.234.5701.5799.1.1.7.46.12.4.9.0.0.1.5282.Composite Return Temperature(Calc)
                this.Attributes.Add(new MLAttribute(234, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_IF2, 7, 46, 12, 4, 9, true, false, false, 5282, "Composite Return Temperature(Calc)", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.234.5701.5799.2.1.7.47.12.4.9.0.0.1.5283.Composite Return Temperature(Calc)
                this.Attributes.Add(new MLAttribute(234, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_IF2, 7, 47, 12, 4, 9, true, false, false, 5283, "Composite Return Temperature(Calc)", -1, AttributeDataSourceType.AttributeDataSourceType_Unknown, "C"));
			    
                //  Attribute Name:  2000.854.5701.5799.3.1.7.48.3.1.3.0.0.1.5284.Composite Return Temperature(Calc)-O
                this.Attributes.Add(new MLAttribute(854, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_IF2, 7, 48, 3, 1, 3, true, false, false, 5284, "Composite Return Temperature(Calc)-O", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.855.5701.5799.3.0.18.5.10.2.4.0.0.1.5285.Controller Config Word 6
                this.Attributes.Add(new MLAttribute(855, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 18, 5, 10, 2, 4, false, false, false, 5285, "Controller Config Word 6", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.856.5701.5799.3.0.18.5.12.2.4.0.0.1.5286.Controller Config Word 7
                this.Attributes.Add(new MLAttribute(856, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 18, 5, 12, 2, 4, false, false, false, 5286, "Controller Config Word 7", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.857.5701.5799.3.0.18.19.0.8.11.0.0.1.5287.Configuration DB Identifier
                this.Attributes.Add(new MLAttribute(857, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ProgrammingOnly, AttrSRC.AttrSRC_Unknown, 18, 19, 0, 8, 11, false, false, false, 5287, "Configuration DB Identifier", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.858.5701.5799.1.0.18.14.14.1.1.0.0.1.5289.Custom Config Identifier
                this.Attributes.Add(new MLAttribute(858, SystemType.ML3ProtocolChiller, 5701, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_Unknown, 18, 14, 14, 1, 1, false, false, false, 5289, "Custom Config Identifier", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.880.5707.5799.1.0.8.2.58.1.3.0.0.1.5300.Flag Primary Supply Thermistor
                this.Attributes.Add(new MLAttribute(880, SystemType.ML3ProtocolChiller, 5707, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_Unknown, 8, 2, 58, 1, 3, false, false, false, 5300, "Flag Primary Supply Thermistor", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.881.5707.5799.1.0.8.2.4.1.3.0.0.1.5301.Flag Secondary Supply Thermistor
                this.Attributes.Add(new MLAttribute(881, SystemType.ML3ProtocolChiller, 5707, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_Unknown, 8, 2, 4, 1, 3, false, false, false, 5301, "Flag Secondary Supply Thermistor", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.882.5707.5799.1.0.8.2.67.1.3.0.0.1.5302.Flag Primary Return Thermistor
                this.Attributes.Add(new MLAttribute(882, SystemType.ML3ProtocolChiller, 5707, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_Unknown, 8, 2, 67, 1, 3, false, false, false, 5302, "Flag Primary Return Thermistor", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.883.5707.5799.1.0.8.2.13.1.3.0.0.1.5303.Flag Secondary Return Thermistor
                this.Attributes.Add(new MLAttribute(883, SystemType.ML3ProtocolChiller, 5707, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_Unknown, 8, 2, 13, 1, 3, false, false, false, 5303, "Flag Secondary Return Thermistor", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.884.5707.5799.1.0.8.2.59.4.9.0.0.1.5304.Primary Supply Thermistor offset
                this.Attributes.Add(new MLAttribute(884, SystemType.ML3ProtocolChiller, 5707, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_Unknown, 8, 2, 59, 4, 9, false, false, false, 5304, "Primary Supply Thermistor offset", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.885.5707.5799.1.0.8.2.5.4.9.0.0.1.5305.Secondary Supply Thermistor offset
                this.Attributes.Add(new MLAttribute(885, SystemType.ML3ProtocolChiller, 5707, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_Unknown, 8, 2, 5, 4, 9, false, false, false, 5305, "Secondary Supply Thermistor offset", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.886.5707.5799.1.0.8.2.68.4.9.0.0.1.5306.Primary Return Thermistor offset
                this.Attributes.Add(new MLAttribute(886, SystemType.ML3ProtocolChiller, 5707, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_Unknown, 8, 2, 68, 4, 9, false, false, false, 5306, "Primary Return Thermistor offset", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.887.5707.5799.1.0.8.2.14.4.9.0.0.1.5307.Secondary Return Thermistor offset
                this.Attributes.Add(new MLAttribute(887, SystemType.ML3ProtocolChiller, 5707, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_Unknown, 8, 2, 14, 4, 9, false, false, false, 5307, "Secondary Return Thermistor offset", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.888.5707.5799.1.0.8.2.63.4.9.0.0.1.5308.Primary Supply Thermistor old offset
                this.Attributes.Add(new MLAttribute(888, SystemType.ML3ProtocolChiller, 5707, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_Unknown, 8, 2, 63, 4, 9, false, false, false, 5308, "Primary Supply Thermistor old offset", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.889.5707.5799.1.0.8.2.9.4.9.0.0.1.5309.Secondary Supply Thermistor old offset
                this.Attributes.Add(new MLAttribute(889, SystemType.ML3ProtocolChiller, 5707, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_Unknown, 8, 2, 9, 4, 9, false, false, false, 5309, "Secondary Supply Thermistor old offset", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.890.5707.5799.1.0.8.2.72.4.9.0.0.1.5310.Primary Return Thermistor old offset
                this.Attributes.Add(new MLAttribute(890, SystemType.ML3ProtocolChiller, 5707, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_Unknown, 8, 2, 72, 4, 9, false, false, false, 5310, "Primary Return Thermistor old offset", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.891.5707.5799.1.0.8.2.18.4.9.0.0.1.5311.Secondary Return Thermistor old offset
                this.Attributes.Add(new MLAttribute(891, SystemType.ML3ProtocolChiller, 5707, 5799, Accessbility.ReadOnly, AttrSRC.AttrSRC_Unknown, 8, 2, 18, 4, 9, false, false, false, 5311, "Secondary Return Thermistor old offset", -1, AttributeDataSourceType.UTF8String, ""));
			    
                //  Attribute Name:  2000.892.5707.5799.2.0.27.1.11.80.12.0.0.1.5312.Calibration Comment
                this.Attributes.Add(new MLAttribute(892, SystemType.ML3ProtocolChiller, 5707, 5799, Accessbility.WriteOnly, AttrSRC.AttrSRC_Unknown, 27, 1, 11, 80, 12, false, false, false, 5312, "Calibration Comment", -1, AttributeDataSourceType.UTF8String, ""));
            }
			finally	{
				
			}
        }

        #region Controller Interaction Functions

        /// <summary>
        /// Finds the readable attribute with the given ID and reads its value.
        /// </summary>
        /// <param name="attributeId">The attribute ID.</param>
        /// <param name="attribute">The attribute found, or null.</param>
        /// <returns>False if no attribute list is loaded; otherwise true.</returns>
        public override bool ReadAttribute(int attributeId, ref MLAttribute attribute) {
            // The out value is cleared first, so every return path leaves a defined value. On the
            // early false return the caller receives null, and when no entry matches the caller
            // also sees null, even though that case returns true.
            attribute = null;
            // Starts as false and is set to true only after the lookup and any read have finished.
            // Only a completed pass through the try block can report success.
            bool functionReturnValue = false;
			// The finally block is empty, so an exception from Find's predicate or from
			// attribute.Read() propagates to the caller. In that case neither true nor false is
			// returned, although the out value may already have been set.
			try {
				
			    // The auto-property stays null until something assigns it, normally Intialize. Its
			    // public setter also allows callers to set it to null again, which routes every
			    // later read to the false branch.
			    if (Attributes != null) {
			        // Matches on ID and excludes WriteOnly entries, so for a paired ID such as 201
			        // (Humidity) this returns the ReadOnly entry even when the WriteOnly entry
			        // appears first in the list. ProgrammingOnly entries such as 16 are readable
			        // here. If two readable entries shared an ID, only the first in list order
			        // would ever be found.
			        attribute = Attributes.Find(item => ((item.AttributeID == attributeId) && (item.ReadWrite == Accessbility.ReadOnly || item.ReadWrite == Accessbility.ProgrammingOnly)));
			    } else {
			        // This is the only path that reports false. It signals that no table is
			        // loaded, not that the ID is unknown.
			        return false;
			    }

			    // An ID with no readable entry, such as 999, or an ID whose entries are all
			    // WriteOnly, leaves attribute null but still reaches the true return. Callers must
			    // therefore test the out value for null rather than rely on the boolean alone.
			    if (attribute != null) {
			        // The read result is not inspected. A read that fails without throwing still
			        // produces a true return, and whatever state Read leaves on the object is what
			        // the caller receives through the ref parameter.
			        attribute.Read();
			    }

			    // True means only that a table was present and the lookup completed. It does not
			    // mean that an attribute was found or that its read succeeded.
			    functionReturnValue = true;
			}
			finally	{
				
			}
            // Both the success path and the not-found path return true through this variable. Only
            // the null-table branch returns early with false.
            return functionReturnValue;
        }

        /// <summary>
        /// Tries the connection.
        /// </summary>
        public override bool TryConnection() {
			// The empty finally block adds no handling, so any exception raised while refreshing
			// propagates to the caller unchanged.
			try {
				// Delegates entirely to MLControllerInfo.RefreshSystemType and returns its result
				// as is. It does not touch Attributes, so it can be called before Intialize has
				// built the table.
				return MLControllerInfo.RefreshSystemType();
			}
			finally	{
			}
        }

        /// <summary>
        /// Writes a single attribute; read-only attributes are not written.
        /// </summary>
        public override bool WriteAttribute(MLAttribute attribute) {
            // Starts as ErrorStatus so that only an explicit Success from Write produces true. The
            // early read-only return bypasses this variable and returns false directly.
            StatusCodes result = StatusCodes.ErrorStatus;
			// The attribute must not be null, because its ReadWrite property is read without a
			// check. An exception from Write also leaves the method through the empty finally
			// block without a boolean result.
			try {
				
			    //  Do not attempt to Write a ReadOnly Attribute.
			    if (attribute.ReadWrite == Accessbility.ReadOnly) {
			        //  This Writable Attribute is actually ReadOnly and should not be written to.
			        MessageLogger.LogMessage(string.Format("Attempting to wirite {0} - (autoNum:{1}) is Read-only", attribute.AttributeName, attribute.AttributeAutoNum));
			        // Only ReadOnly is refused; both WriteOnly and ProgrammingOnly entries
			        // continue to Write. The refusal is logged using the attribute's name and
			        // AttributeAutoNum, and it counts as a failure for the list overload if that
			        // overload ever passes a ReadOnly item here.
			        return false;
			    }
			
			    //  Write and Verify the Attribute - don't commit the entire cache..
			    result = attribute.Write(false);
			
			}
			finally	{
				
			}

            // Any status other than Success, including ErrorStatus left over from initialisation,
            // maps to false. Because Write is called with false, a true result here does not mean
            // the value has been committed; committing is left to CommitCache.
            return result == StatusCodes.Success;
        }

        /// <summary>
        /// Writes a set of attributes and commits the cache.
        /// </summary>
        public override bool WriteAttribute(List<MLAttribute> attributes) {
            // Stays true unless some write or the final commit fails. It is never reset to true,
            // so one failure anywhere in the batch makes the whole call report false, while the
            // remaining work still runs.
            bool success = true;
			
			
			// The finally block is empty. An exception from Find, from a value assignment, from an
			// individual write or from the commit ends the batch at that point, and the commit
			// does not run when the exception comes before it.
			try {
				
			    //  For each, find the WriteOnly Attribute that matches this ReadOnly Attribute and copy the ReadOnly Attribute Value to the WriteOnly Attribute.
			    foreach (MLAttribute attribute in attributes) {
			        // The first pass only moves values; nothing is written yet. Each ReadOnly item
			        // in the caller's list donates its AttributeValue to the WriteOnly item with
			        // the same AttributeID in that same list. For example, a list holding ReadOnly
			        // Humidity 201 and WriteOnly Humidity 201 ends this pass with the write entry
			        // carrying the read entry's value. The search covers only the passed list,
			        // never Attributes.
			        if (attribute.ReadWrite == Accessbility.ReadOnly) {    //  This is a ReadOnly Attribute
			
			            //  Find the corresponding Write Attribute
			            MLAttribute writeAttribute = attributes.Find(item => item.AttributeID == attribute.AttributeID && item.ReadWrite == Accessbility.WriteOnly);
			
			            // A missing partner is not treated as an error for the return value. The
			            // ReadOnly value is simply not carried forward, and the only trace of that
			            // is the log line in the else branch.
			            if (writeAttribute != null) {
			                // Overwrites whatever value the caller placed on the WriteOnly item.
			                // If the list held two ReadOnly items with the same ID, the later one
			                // in iteration order would win, because the same write item is found
			                // both times.
			                writeAttribute.AttributeValue = attribute.AttributeValue;
			            } else {
			                // Logs the read attribute's name and ID, then continues. The success
			                // flag is left unchanged, so an unpaired read entry does not make the
			                // batch fail.
			                MessageLogger.LogMessage(string.Format("Could not find Write attribute for Readonly Attribute - {0}({1})", attribute.AttributeName, attribute.AttributeID));
			            }
			
			            //  Do not attempt to Write a ReadOnly Attribute.
			        }
			    }
			    // The second pass must follow the copying pass. If the two loops were merged, a
			    // WriteOnly item earlier in the list than its ReadOnly partner would be written
			    // before receiving the copied value.
			    foreach (MLAttribute attribute in attributes) {
			        // ReadOnly items are skipped here, so the single-item overload's read-only log
			        // message never fires from this path. WriteOnly and ProgrammingOnly items are
			        // each written with Write(false), which defers the commit to the single
			        // CommitCache call that follows.
			        if (attribute.ReadWrite != Accessbility.ReadOnly && !WriteAttribute(attribute)) {
			            // Records the failure but does not break the loop. Every remaining
			            // writable item is still written, and the commit below still runs.
			            success = false;
			        }
			    }
			
			    // Runs once after all writes, whether or not any write failed. It also runs when
			    // the list is empty or contains only ReadOnly items, so calling this overload
			    // always results in exactly one commit attempt when no exception is thrown.
			    if (!CommitCache()) {
			        // A failed commit makes the call report false even when every individual write
			        // succeeded. Values already written by Write(false) are not undone here.
			        success = false;
			    }
			}
			finally	{
				
			}
            // True only if every writable item reported Success and the commit did too. A batch of
            // only ReadOnly items returns the commit's result.
            return success;
        }

        /// <summary>
        /// Commits the data cache.
        /// </summary>
        public override bool CommitCache() {
			// Defaults to ErrorStatus, so that if anything other than Success is returned, or the
			// assignment never happens, the method reports false.
			StatusCodes result = StatusCodes.ErrorStatus;
			// The empty finally block adds no handling. An exception from the commit propagates
			// after the lock below has been released by the lock statement.
			try {
				
			    // Holds the TBCache lock object for the duration of the commit, so this commit
			    // cannot overlap with any other code that locks the same object. The wait for that
			    // lock happens on the calling thread.
			    lock (TBCache.CacheLockObject) {
			        // Commits the shared TBCache data cache, not just the attributes written by
			        // this strategy. Anything else that has written into the same cache since the
			        // last commit is committed together with them.
			        result = TBCache.DataCache.CommitCache();
			    }
			
			}
			finally	{
				
			}

            // Only Success maps to true. Any other status maps to false, and the list
            // WriteAttribute uses that to mark the whole batch as failed.
            return result == StatusCodes.Success;
        }


        #endregion
    }
}
