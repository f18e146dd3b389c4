/*
 * Search criteria of the catalogue: a column, a Criteria and a text. OK, Enter and Escape close the
 * window with the criteria kept, and the main window then searches; Cancel clears the text first,
 * so nothing is searched.
 */
namespace DataManager.ViewModel
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Input;
    using Common;

    public class SearchViewModel
    {
        #region Private Members

        private Window _window;
        #endregion

        #region Construction

        public SearchViewModel(Window window)
        {
            _window = window;
            SelectedColumn = Columns[0].Value;
        }
        #endregion

        #region Properties

        public List<KeyValuePair<string, string>> Columns
        {
            get { return FileInformationViewModel.Columns; }
        }

        public Array CriteriaList
        {
            get { return Enum.GetValues(typeof(Criteria)); }
        }

        public string SelectedColumn { get; set; }

        public Criteria SelectedCriteria { get; set; }

        public string SearchText { get; set; }
        #endregion

        #region Commands

        public ICommand OkCommand
        {
            get { return new DelegateCommand(obj => _window.Close()); }
        }

        public ICommand CancelCommand
        {
            get
            {
                return new DelegateCommand(obj =>
                {
                    SearchText = null;
                    _window.Close();
                });
            }
        }
        #endregion
    }
}
