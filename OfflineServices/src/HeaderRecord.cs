/*
 * Declares the abstract base that header records extend, with a fixed delimiter string and
 * settable record type, raw data, record date and record number.
 */
using System;
using Common;
using Utilities;

namespace OfflineServices
{
    public abstract class HeaderRecord
    {
        #region Public Properties
        public string Delimeter
        {
            get { return "QQQZZ"; }
        }
        public RecTypes RecordType { get; set; }
        public byte[] DCXData { get; set; }
        public DateTime RecordDate { get; set; }
        public int RecordNumber { get; set; }
        #endregion
    }
}
