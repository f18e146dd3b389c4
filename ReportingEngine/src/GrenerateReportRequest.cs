/*
 * Carries the inputs for generating one report: the parsed header records, the report type and
 * template, the time window, the chosen sensor configurations and the trip-related selections. It
 * is a property bag with no validation.
 */
using EventParser;
using OfflineServices;
using OfflineServices.DCXParsing;
using System;
using System.Collections.Generic;
using Utilities;

namespace ReportingEngine
{
    public class GrenerateReportRequest
    {
        public List<HeaderRecord> RecordsList { get; set; }
        public ReportTypeTempalte Rpttype { get; set; }
        /// <summary>
        /// Start and end of the time window; nothing here checks that Startrecord comes before
        /// Endrecord.
        /// </summary>
        public DateTime Startrecord { get; set; }
        public DateTime Endrecord { get; set; }
        public List<DCXSensorCfg> SelecSenlist { get; set; }
        public bool IncludeControllerSetPoint { get; set; }

        public DateTime LastTripStartDateref { get; set; }
        public DateTime Intrgdate { get; set; }
        public ReportTemplate ReportTemplate { get; set; }
        public ReportHeaderFooterInfo ReportHeaderFooterInfo { get; set; }

        public Boolean IsDocumentSaved { get; set; }

        public DateTime TripWiseDateTime { get; set; }

        public Int32 TripWiseExpiration { get; set; }

        public string TripselectedInstanceStatus { get; set; }

        public UnitVariant TripvariantSelected { get; set; }

        public Int32 TripWiseEventOrder { get; set; }

        public Int32 TripwiseRecordOrder { get; set; }
    }


}
