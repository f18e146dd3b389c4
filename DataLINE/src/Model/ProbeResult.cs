using System;

namespace DataLINE.Model
{
    /// <summary>
    /// One probe's line of a downloaded probe calibration: its offset and status at the
    /// calibration time, and the service comment given with it.
    /// </summary>
    public class ProbeResult
    {
        public string ProbeName { get; set; }
        public DateTime Time { get; set; }
        public string Offset { get; set; }
        public string Status { get; set; }
        public string CommentDate { get; set; }
        public string ServiceCenterName { get; set; }
        public string Location { get; set; }
    }
}
