/*
 * Sort criteria of the catalogue: a first column and an optional second one, each ascending or
 * descending. OK closes the window with DialogResult true; the main window then sorts.
 */
namespace DataManager.ViewModel
{
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Input;
    using Common;

    public class CustomSortViewModel
    {
        #region Private Members

        private Window _window;
        #endregion

        #region Construction

        public CustomSortViewModel(Window window)
        {
            _window = window;
            SortBy = Columns[0].Value;
            SortByAscending = true;
            ThenByAscending = true;
        }
        #endregion

        #region Properties

        public List<KeyValuePair<string, string>> Columns
        {
            get { return FileInformationViewModel.Columns; }
        }

        public string SortBy { get; set; }

        public bool SortByAscending { get; set; }

        /// <summary>
        /// Null when no second column is chosen.
        /// </summary>
        public string ThenBy { get; set; }

        public bool ThenByAscending { get; set; }
        #endregion

        #region Commands

        public ICommand OkCommand
        {
            get { return new DelegateCommand(obj => _window.DialogResult = true); }
        }
        #endregion
    }
}
