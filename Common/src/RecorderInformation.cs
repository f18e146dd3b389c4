/*
 * Plain record of recorder details held entirely as text, including record count and interval, so
 * callers format and parse the values themselves.
 */
namespace Common
{
    public class RecorderInformation
    {
        public string ContainerID { get; set; }
        public string SN { get; set; }
        public string SWRev { get; set; }
        public string NumberOfRecords { get; set; }
        public string TripStart { get; set; }
        public string FirstRecord { get; set; }
        public string RecordingInterval { get; set; }
    }
}
