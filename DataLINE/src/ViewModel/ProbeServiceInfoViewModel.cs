/*
 * Holds the two text values the dialog edits and raises change notifications so bound fields
 * update. Send passes both values to a new CalibrationData and then closes the window given at
 * construction, while Close only closes it. Each read of either command property builds a new
 * DelegateCommand.
 */
using System.Windows;
using System.Windows.Input;
using Common;
using OnlineServices.ProbeCalibration;

namespace DataLINE.ViewModel
{
    /// <summary>
    /// View model of the probe service information dialog: sends the service center's name and
    /// location to the recorder as the calibration comment.
    /// </summary>
    public class ProbeServiceInfoViewModel : NotifyPropertyChangedBase
    {
        private Window _window;
        private string _serviceName;
        private string _serviceLocation;

        public ProbeServiceInfoViewModel(Window window)
        {
            _window = window;
        }

        public string ServiceName
        {
            get { return _serviceName; }
            set { _serviceName = value; OnPropertyChanged("ServiceName"); }
        }

        public string ServiceLocation
        {
            get { return _serviceLocation; }
            set { _serviceLocation = value; OnPropertyChanged("ServiceLocation"); }
        }

        public ICommand SendCommand
        {
            get { return new DelegateCommand(OnSendCommand); }
        }

        public ICommand CloseCommand
        {
            get { return new DelegateCommand(context => _window.Close()); }
        }

        private void OnSendCommand(object context)
        {
            // Either value is still null if its field was never edited, since nothing initialises
            // the backing fields.
            new CalibrationData().SaveCalibrationComment(ServiceName, ServiceLocation);
            _window.Close();
        }
    }
}
