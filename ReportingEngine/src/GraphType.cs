/*
 * Plain data holders for graph output: one object per sensor reading for plotted series, and a
 * smaller per-reading shape for bar charts, with no logic of their own.
 */
using OfflineServices;
using Utilities;
using System;
using Common;

namespace ReportingEngine
{
    public class GraphSensors
    {
        public int SensorId { get; set;}
        public string SensorName { get; set; }
        /// <summary>
        /// Nullable, so a reading can carry no value while keeping its name and times.
        /// </summary>
        public Double? SensorValue { get; set; }
        public string SensorTempDate { get; set; }
        public DateTime SensorDt { get; set; }
        public DateTime SensorTimeStamp { get; set; }
        public string SensorMessage { get; set;}
        public int LoggingInterval { get; set; }
        public bool SensorIsTemp { get; set;}
        public SeriesType TypeOfSeries { get; set;}
        public int SensorOrder { get; set; }
        public int Hour { get; set; }
        public int Minute { get; set; }
        public bool DisplayDate { get; set; }
    }
    public class BarSensors
    {
        public int BarSensorId { get; set;}
        public string BarSensorName { get; set; }
        public Double? BarSensorValue { get; set; }
        public string BarSensorTempDate { get; set; }
        public DateTime BarSensorDt { get; set; }
    }
}
