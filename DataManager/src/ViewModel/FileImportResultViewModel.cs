/*
 * Results of an import or a delete: the files done (imported or deleted) and those not imported,
 * with the reason. The main window hands the statuses in before it shows the window.
 */
namespace DataManager.ViewModel
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Input;
    using Common;
    using DataManager.Resources;

    /// <summary>
    /// Holds the statuses shown after an import or delete; the statuses are split by their Status
    /// value into done files and all others.
    /// </summary>
    public class FileImportResultViewModel : NotifyPropertyChangedBase
    {
        #region Private Members

        private Window _window;
        /// <summary>
        /// Starts empty, so before SetStatuses runs, both lists are empty and the caption is the
        /// imported text.
        /// </summary>
        private List<FileImportStatus> _statuses = new List<FileImportStatus>();
        #endregion

        #region Construction

        public FileImportResultViewModel(Window window)
        {
            _window = window;
        }
        #endregion

        #region Properties

        public string DoneText
        {
            // A single SuccessFullyDeleted status anywhere switches the caption to the deleted
            // text; otherwise, an empty list included, the imported text shows.
            get { return _statuses.Any(status => status.Status == ImportStatus.SuccessFullyDeleted) ? ControlResource.FIR_Followingfilesweresuccessfullydeleted : ControlResource.FIR_Followingfilesweresuccessfullyimported; }
        }

        public List<FileImportStatus> DoneFiles
        {
            get { return _statuses.Where(status => status.Status == ImportStatus.SuccessFullyImported || status.Status == ImportStatus.SuccessFullyDeleted).ToList(); }
        }

        public List<FileImportStatus> NotImportedFiles
        {
            // Holds every status not in DoneFiles, such as CancelledByUser or NotADCXFile; Except
            // also drops repeated entries.
            get { return _statuses.Except(DoneFiles).ToList(); }
        }
        #endregion

        #region Commands

        public ICommand OkCommand
        {
            get { return new DelegateCommand(obj => _window.Close()); }
        }
        #endregion

        public void SetStatuses(List<FileImportStatus> statuses)
        {
            // The list is kept, not copied; raising the three names afterwards makes bound views
            // read the derived properties again.
            _statuses = statuses;
            OnPropertyChanged("DoneText");
            OnPropertyChanged("DoneFiles");
            OnPropertyChanged("NotImportedFiles");
        }
    }
}
