/*
 * Wraps an action and an optional predicate as an ICommand so a view can bind to them. Execute
 * passes the parameter to the action, CanExecute asks the predicate or returns true when there is
 * none, and RaiseCanExecuteChanged tells bound controls to ask again.
 */
using System;
using System.Windows.Input;

namespace Common
{
    public class DelegateCommand : ICommand
    {
        private readonly Predicate<object> _canExecute;
        private readonly Action<object> _execute;

        public event EventHandler CanExecuteChanged;

        public DelegateCommand(Action<object> execute) : this(execute, null) { }

        public DelegateCommand(Action<object> execute, Predicate<object> canExecute)
        {
            // A null execute is accepted here, but Execute will then throw NullReferenceException.
            _execute = execute;
            _canExecute = canExecute;
        }

        public bool CanExecute(object parameter)
        {
            if (_canExecute == null)
            {
                return true;
            }

            return _canExecute(parameter);
        }

        public void Execute(object parameter)
        {
            _execute(parameter);
        }

        public void RaiseCanExecuteChanged()
        {
            if (CanExecuteChanged != null)
            {
                CanExecuteChanged(this, EventArgs.Empty);
            }
        }
    }
}
