/*
 * Describes the result of importing one file: its name, full path, a status text, and an
 * ImportStatus value.
 */
namespace DataManager
{
    using System;

    public class FileImportStatus
    {
        public String FileName { get; set; }
        public String FullPath { get; set; }
        public String ImportStatus { get; set; }
        public ImportStatus Status { get; set; }
    }
}
