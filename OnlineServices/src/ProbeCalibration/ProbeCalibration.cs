/*
 * Holds the state that the probe-calibration screens work with. ProbeDataObject keeps a text
 * value, a style name and a highlight flag, and each setter stores the value before passing the
 * property name to OnPropertyChanged. Probe keeps one probe's selection and enable flags, its
 * calibrated, uncalibrated and offset readings, its result text and position, and the controller
 * attributes used to reach its flag, offset and temperature values. The constructor resolves those
 * attributes once, so they stay fixed for the life of the Probe.
 */
using DomainObjects;
using Common;
using Utilities;
using Common.Resources;
using System.ComponentModel;

//All the related business logic to probe calibration
namespace OnlineServices.ProbeCalibration
{
    public partial class ProbeCalibrationData
    {
        public ProbeCalibrationData()
        {
        }
    }

    /// <summary>
    /// Each setter stores the field first and only then calls OnPropertyChanged, passing the name
    /// as a literal string, so that string must be kept equal to the property name when renaming.
    /// </summary>
    public class ProbeDataObject : Common.NotifyPropertyChangedBase
    {
        private string _StringData;
        public string StringData
        {
            get { return _StringData; }
            set
            {
                _StringData = value;
                OnPropertyChanged("StringData");
            }
        }
        private string _Style;
        public string Style
        {
            get { return _Style; }
            set
            {
                _Style = value;
                OnPropertyChanged("Style");
            }
        }
        private bool _IsHighLight;
        public bool IsHighLight
        {
            get { return _IsHighLight; }
            set
            {
                _IsHighLight = value;
                OnPropertyChanged("IsHighLight");
            }
        }
    }
    /// <summary>
    /// Only Result reports changes through PropertyChanged; every other property is a plain
    /// auto-property, so assigning it announces nothing.
    /// </summary>
    public class Probe : INotifyPropertyChanged
    {
        private string _result;
        public bool IsSelected { get; set; }
        public bool IsEnabled { get; set; }
        public string Name { get; set; }
        public string TempUnits { get; set; }
        public float? Calibrated { get; set; }
        public float? UnCalibrated { get; set; }
        public string Result
        {
            get { return _result; }
            set
            {
                _result = value;
                this.OnPropertyChanged("Result");
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        public bool Isstartcaldone { get; set; }
        public float? Offset { get; set; }
        public ProbePosition Position { get; set; }
        internal MLAttribute ProbeFlagAttr { get; set; }
        internal MLAttribute ProbeOffSetAttr { get; set; }
        internal MLAttribute ProbeTempAttr { get; set; }

        internal MLAttribute ProbeResultAttr { get; set; }

        /// <summary>
        /// The float arguments go into nullable properties, so a new Probe always starts with
        /// values, and null can only come from a later assignment. The three int arguments are
        /// attribute numbers that MLControllerInfo.GetAttribute turns into MLAttribute objects for
        /// the current CommonData.DatacorderSoftwareRev.
        /// </summary>
        public Probe(bool isSelected, bool isEnabled, string name, float calibrated, float uncalibrated, float offset, string result, bool startcal, ProbePosition pos, int probeFlagAtt, int probeOffSetAtt, int probeTempAtt)
        {
            this.IsSelected = isSelected;
            this.IsEnabled = isEnabled;
            this.Name = name;
            this.Calibrated = calibrated;
            this.UnCalibrated = uncalibrated;
            this.Offset = offset;
            this.Result = result;
            this.Isstartcaldone = startcal;
            this.Position = pos;
            this.ProbeFlagAttr = MLControllerInfo.GetAttribute(probeFlagAtt, CommonData.DatacorderSoftwareRev);
            this.ProbeOffSetAttr = MLControllerInfo.GetAttribute(probeOffSetAtt, CommonData.DatacorderSoftwareRev);
            this.ProbeTempAttr = MLControllerInfo.GetAttribute(probeTempAtt, CommonData.DatacorderSoftwareRev);
        }
    }
}
