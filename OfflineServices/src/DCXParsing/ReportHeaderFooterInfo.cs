/*
 * Holds the values printed in a report's header and footer for one parsed DCX file.
 * DCXParser.StoreRptHdrFtrInfo fills every instance at the end of a parse, and
 * DCXParser.HeaderFooter exposes it.
 */
using System;

namespace OfflineServices.DCXParsing
{
    /// <summary>
    /// The class contains the report header and footer information
    /// </summary>
    public class ReportHeaderFooterInfo
    {
        public string DvwVersionInfo
        {
            get;
            set;
        }


        //System Type
        public string Platform
        {
            get;
            set;
        }

        //Path to the DCX File
        public string FilePath
        {
            get;
            set;
        }

        public string ContainerID
        {
            get;
            set;
        }

        public string DCSerNum
        {
            get;
            set;
        }

        //Interrogation date
        public DateTime InterrDate
        {
            get;
            set;
        }

        //Read from DCX
        public int ContSWVersion
        {
            // The mapped controller release, or -9999 when the parse never learned one.
            get;
            set;
        }

        //Controller Serial read from DCX
        public string ContSerNum
        {
            get;
            // Left unset for standard-header files on platforms other than ML6 and ML4.
            set;
        }

        public int DCSWVersion
        {
            get;
            set;
        }

        public string ExtractedBy
        {
            get;
            set;
        }

        public float USDA1Reading
        {
            get;
            set;
        }

        public float USDA2Reading
        {
            get;
            set;
        }

        public float USDA3Reading
        {
            get;
            set;
        }

        public float CargoReading
        {
            get;
            set;
        }

        public DateTime ColdTreatInit
        {
            get;
            set;
        }

        public Common.TemperatureUnits TempUnits
        {
            get;
            set;
        }

        public Common.SystemType SysType
        {
            get;
            set;
        }


        /// <summary>
        /// The earliest and latest daily record dates. With no daily records, these keep the
        /// parser's sentinel values.
        /// </summary>
        public DateTime DateOfFirstRecord
        {
            get;
            set;
        }

        public DateTime DateOfLastRecord
        {
            get;
            set;
        }

        public DateTime LastTripStartDate
        {
            get;
            set;
        }

        /// <summary>
        /// The count of daily records only; header and set-point records are not included.
        /// </summary>
        public int TotalNumberOfRecords
        {
            get;
            set;
        }

        public string InterrogationComment
        {
            get;
            set;
        }

    }
}
