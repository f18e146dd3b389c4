using System;

namespace ReportingEngine
{
    /// <summary>
    /// This is the enum used to format the sensor data 
    /// </summary>
    public enum SensorFormatValues
    {
        BITMAP = 0,
        UNSIGNED_BYTE = 1,
        UNSIGNED_INTEGER = 2,
        ONE_BYTE_THERMISTOR = 3,
        TWO_BYTE_THERISTOR_FLOAT = 4,
        ONE_BYTE_NON_THERM_OR_SIGNED_BYTE = 5,
        ONE_BYTE_NON_THERM_SIGNED_BYTE = 7,
        SIGNED_INTEGER = 8,
        ONE_BYTE_RELATIVE = 9,
        UNKNOWN = 10,
        OTHER = 11,
        FOR_DEFECT_IN_OLD_FILES = 12


    };
    /// <summary>
    /// test results are identified according to the following Enum
    /// </summary>
    public enum TestResult
    {
        PretripPass,
        Expired,
        Check,
        Pass,
        Skip
    }
    /// <summary>
    /// This is the enum used to determine the type of the paragraph and numbering it 
    /// </summary>
    public enum StyleType
    {
        SenHeading,
        EventHeading,
        NewRecord,
        Bold,
        None
    };
    
    /// <summary>
    /// This is the enumeration for the type of the series data displayed i.e bar or 
    /// Line type of series.
    /// </summary>
    public enum SeriesType
    {
        /// <summary>
        /// For the Line type of data representation
        /// </summary>
        Line,
        /// <summary>
        /// For the Bar type of data representation
        /// </summary>
        Bar
    }

}
