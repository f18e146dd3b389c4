/*
 * Holds view-model and header data for rendered reports. ReportTextViewObjects raises change
 * notifications through NotifyPropertyChangedBase on every set, so bound views refresh when text,
 * style or highlight change. ReportHeader is a plain set of display strings with no notification.
 */
using Common;

namespace ReportingEngine
{
    public class ReportTextViewObjects : NotifyPropertyChangedBase
    {
        private string _StringData;
        public string StringData
        {
            get { return _StringData; }
            // The name passed to OnPropertyChanged is a literal, so renaming the property means
            // updating this string too, or bindings stop refreshing. The event fires on every
            // assignment, even when the value is unchanged.
            set { _StringData = value; OnPropertyChanged("StringData"); }
        }

        private string _Style;
        public string Style
        {
            get { return _Style; }
            set { _Style = value; OnPropertyChanged("Style"); }
        }
        private bool _IsHighLight;
        public bool IsHighLight
        {
            get { return _IsHighLight; }
            set { _IsHighLight = value; OnPropertyChanged("IsHighLight"); }
        }
    }

    public class ReportHeader
    {
        public string ReportTitle { get; set; }
        public string ReportDate { get; set; }
        public string SysConfiguration { get; set; }
        public string InterrogatedOn { get; set; }
        public string ExtractedBy { get; set; }
        public string CntrlSW { get; set; }
        public string CntrlSerial { get; set; }
        public string DCSW { get; set; }
        public string DCSerial { get; set; }
        public string Comment { get; set; }
        public string ProbeCalib { get; set; }
        public string TempUnits { get; set; }
        public string ColdTreatmentDate { get; set; }
        public string ReportGeneratedVersion { get; set; }
        public string ReportRevisionMsg { get; set; }
        public string HeaderSecondLine { get; set; }
        public string Footer { get; set; }
        public string HeaderTitle { get; set; }
    }
}
