using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using Common;
using DataProcessor;

namespace DataLINE.ViewModel
{
    /// <summary>
    /// View model of the DataReader download result summary: the download and conversion status of each file.
    /// </summary>
    public class DataReaderFileDownloadResultSummaryViewModel : NotifyPropertyChangedBase
    {
        private Window _window;
        private List<DataReaderFileInfoDownloadStatus> _results;

        public DataReaderFileDownloadResultSummaryViewModel(Window window)
        {
            _window = window;
        }

        public List<DataReaderFileInfoDownloadStatus> Results
        {
            get { return _results; }
            set { _results = value; OnPropertyChanged("Results"); }
        }

        public ICommand CloseCommand
        {
            get { return new DelegateCommand(context => _window.Close()); }
        }
    }
}
