using System;

namespace ReportingEngine
{
    /// <summary>
    /// Defines the RTD instance data.
    /// </summary>
    public class TripWiseTest
    {
        /// <summary>
        /// Gets or sets the Time
        /// </summary>
        public DateTime TestTime { get; set; }
        /// <summary>
        /// Gets or sets the Identifier
        /// </summary>
        public int Identifier { get; set; }

        /// <summary>
        /// Gets or sets the Result
        /// </summary>
        public TestResult Result { get; set; }

        /// <summary>
        /// Gets or sets the ReportOrder
        /// </summary>
        public int ReportOrder { get; set; }

        /// <summary>
        /// Test Data of all Sensors
        /// </summary>
        public byte[] TestData { get; set; }

        /// <summary>
        /// PTI Identification String.
        /// </summary>
        public string PTIdentifier { get; set; }

        /// <summary>
        /// Flag to specify if the current Test is available.
        /// </summary>
        public bool IsAvailable { get; set; }
    }
}
