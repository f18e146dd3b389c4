using EventParser;

namespace ReportingEngine
{
    /// <summary>
    /// Defines the details of the list of RTD's.
    /// </summary>
    public class RTDStatusDetails
    {
        /// <summary>
        /// Gets or sets the Details
        /// </summary>
        public int TestId {get;set;}
        /// <summary>
        /// Gets or sets the Name
        /// </summary>
        public string TestName { get; set; }
        /// <summary>
        /// Gets or sets the Variant
        /// </summary>
        public UnitVariant VariantType {get;set;}

        /// <summary>
        /// Gets or sets the ReportOrder
        /// </summary>
        public int ReportOrder { get; set; }

        /// <summary>
        /// Gets or sets the PTIId for the Test
        /// </summary>
        public string PTIId { get; set; }
    }
}
