/*
 * A class whose only member is one text line of a report, which callers may read or set.
 */
namespace Common.ReportClass
{
    public class SensorList
    {
        public string ReportLine { get; set; }
    }

}
