/*
 * Holds the InterrogationCompletedEventArgs that InterrogatorViewModel sets after an
 * interrogation; setting Result notifies the binding, and CloseCommand closes the window passed
 * in.
 */
using System.Windows;
using System.Windows.Input;
using Common;
using Interrogator;

namespace DataLINE.ViewModel
{
    /// <summary>
    /// View model of the interrogation result summary: the result InterrogationManager reported.
    /// </summary>
    public class InterrogationResultSummaryViewModel : NotifyPropertyChangedBase
    {
        private Window _window;
        private InterrogationCompletedEventArgs _result;

        public InterrogationResultSummaryViewModel(Window window)
        {
            _window = window;
        }

        public InterrogationCompletedEventArgs Result
        {
            get { return _result; }
            set { _result = value; OnPropertyChanged("Result"); }
        }

        public ICommand CloseCommand
        {
            // A new command is built on each read.
            get { return new DelegateCommand(context => _window.Close()); }
        }
    }
}
