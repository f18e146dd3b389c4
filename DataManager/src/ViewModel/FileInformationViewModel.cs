/*
 * Work of the main window: the catalogue of imported .dcx files, read and saved through
 * FileImporSerializer, and the commands of its buttons. Import reads the header of each picked file
 * with DCXParser and adds its row; Delete drops the checked rows; Search checks the rows that match;
 * the sorts reorder the rows; Details and View Data act on the current row.
 */
namespace DataManager.ViewModel
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Linq;
    using System.Windows;
    using System.Windows.Input;
    using Common;
    using Common.Resources;
    using DataManager.Resources;
    using DataManager.View;
    using OfflineServices;
    using OfflineServices.DCXParsing;
    using Utilities;

    public class FileInformationViewModel : NotifyPropertyChangedBase
    {
        #region Private Members

        private FileImporSerializer _serializer = new FileImporSerializer();
        private DataManagerFileInfo _selectedFile;
        #endregion

        #region Construction

        /// <summary>
        /// Loads the saved catalogue; with nothing saved yet the list starts empty.
        /// </summary>
        public FileInformationViewModel()
        {
            Files = new ObservableCollection<DataManagerFileInfo>((List<DataManagerFileInfo>)_serializer.ReadCustomConfigs(ConfigSource.UserFolder) ?? new List<DataManagerFileInfo>());
        }
        #endregion

        #region Properties

        /// <summary>
        /// The catalogue's columns that search and custom sort offer: header text and property name.
        /// </summary>
        public static readonly List<KeyValuePair<string, string>> Columns = new List<KeyValuePair<string, string>>
        {
            new KeyValuePair<string, string>(ControlResource.DM_FileName, "FileName"),
            new KeyValuePair<string, string>(ControlResource.ContainerId, "ContainerId"),
            new KeyValuePair<string, string>(ControlResource.DM_FirstRecord, "FirstRecordDate"),
            new KeyValuePair<string, string>(ControlResource.DM_LastRecord, "LastRecordDate"),
            new KeyValuePair<string, string>(ControlResource.DM_DownloadDate, "DownloadDate"),
        };

        public ObservableCollection<DataManagerFileInfo> Files { get; private set; }

        public DataManagerFileInfo SelectedFile
        {
            get { return _selectedFile; }
            set
            {
                _selectedFile = value;
                OnPropertyChanged("SelectedFile");
            }
        }
        #endregion

        #region Commands

        public ICommand ImportCommand
        {
            get { return new DelegateCommand(OnImportCommand); }
        }

        public ICommand DeleteCommand
        {
            get { return new DelegateCommand(OnDeleteCommand); }
        }

        public ICommand DetailsCommand
        {
            get { return new DelegateCommand(OnDetailsCommand); }
        }

        public ICommand SearchCommand
        {
            get { return new DelegateCommand(OnSearchCommand); }
        }

        public ICommand SortAscendingCommand
        {
            get { return new DelegateCommand(obj => Sort(Columns[0].Value, true, null, true)); }
        }

        public ICommand SortDescendingCommand
        {
            get { return new DelegateCommand(obj => Sort(Columns[0].Value, false, null, true)); }
        }

        public ICommand SortCustomCommand
        {
            get { return new DelegateCommand(OnSortCustomCommand); }
        }

        public ICommand ViewDataCommand
        {
            get { return new DelegateCommand(OnViewDataCommand); }
        }

        public ICommand HelpCommand
        {
            get { return new DelegateCommand(obj => ProcessHelper.GetInstance().OpenHelp("Data Manager.htm")); }
        }
        #endregion

        #region Command Implementation

        /// <summary>
        /// The picker fills SelectedFiles only when OK is pressed; a file already in the list is
        /// read again only when the user agrees to overwrite its row.
        /// </summary>
        private void OnImportCommand(object obj)
        {
            FileImport picker = new FileImport { Owner = Application.Current.MainWindow };
            picker.ShowDialog();

            if (picker.SelectedFiles == null)
                return;

            ShowResult(ImportFiles(picker.SelectedPath, picker.SelectedFiles,
                fileName => MessageBox.Show(fileName + Environment.NewLine + MessageResource.DM_DoYouWantoOverWriteMessage, MessageResource.MessageBoxTitle, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes));
        }

        private void OnDeleteCommand(object obj)
        {
            List<DataManagerFileInfo> deleted = Files.Where(file => file.Selected).ToList();

            if (deleted.Count == 0 || MessageBox.Show(MessageResource.DM_DeleteWarningMessage, MessageResource.MessageBoxTitle, MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                return;

            deleted.ForEach(file => Files.Remove(file));
            _serializer.SaveCustomConfig(Files.ToList(), ConfigSource.UserFolder);
            ShowResult(deleted.Select(file => new FileImportStatus { FileName = file.FileName, FullPath = file.GetFullPath(), Status = ImportStatus.SuccessFullyDeleted, ImportStatus = ImportStatus.SuccessFullyDeleted.ToString() }).ToList());
        }

        private void OnDetailsCommand(object obj)
        {
            if (SelectedFile == null)
                return;

            if (!File.Exists(SelectedFile.GetFullPath()))
            {
                MessageBox.Show(MessageResource.DM_UnableToLocateTheFileMessage, MessageResource.MessageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            FileDetailsView details = new FileDetailsView { Owner = Application.Current.MainWindow };

            try
            {
                ((FileDetailsViewModel)details.DataContext).ReadDetails(SelectedFile.GetFullPath());
            }
            catch (Exception)
            {
                MessageBox.Show(MessageResource.DM_UnableShowDetailsForFileMessage, MessageResource.MessageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            details.ShowDialog();
        }

        /// <summary>
        /// The search dialog closes on OK, Enter or Escape with its criteria kept; Cancel clears the
        /// text, and no text means no search.
        /// </summary>
        private void OnSearchCommand(object obj)
        {
            SearchView searchView = new SearchView { Owner = Application.Current.MainWindow };
            searchView.ShowDialog();
            SearchViewModel criteria = (SearchViewModel)searchView.DataContext;

            if (String.IsNullOrEmpty(criteria.SearchText))
                return;

            int found = 0;

            try
            {
                found = Search(criteria.SelectedColumn, criteria.SelectedCriteria, criteria.SearchText);
            }
            catch (FormatException ex)
            {
                MessageLogger.HandleException(ex);
            }

            if (found == 0)
                MessageBox.Show(MessageResource.DM_NoSearchResultsFoundMessage, MessageResource.MessageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Information);
        }

        private void OnSortCustomCommand(object obj)
        {
            CustomSortView sortView = new CustomSortView { Owner = Application.Current.MainWindow };

            if (sortView.ShowDialog() == true)
            {
                CustomSortViewModel sorting = (CustomSortViewModel)sortView.DataContext;
                Sort(sorting.SortBy, sorting.SortByAscending, sorting.ThenBy, sorting.ThenByAscending);
            }
        }

        /// <summary>
        /// OpenViewData does nothing for a missing file, so that case is told here.
        /// </summary>
        private void OnViewDataCommand(object obj)
        {
            if (SelectedFile == null)
                return;

            try
            {
                if (!File.Exists(SelectedFile.GetFullPath()))
                    throw new FileNotFoundException(SelectedFile.GetFullPath());

                UserInterFaceHelper.OpenViewData(SelectedFile.GetFullPath());
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex);
                MessageBox.Show(MessageResource.DM_UnableToLaunchViewDataForThisFileMessage, MessageResource.MessageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        private void ShowResult(List<FileImportStatus> statuses)
        {
            FileImportResult result = new FileImportResult { Owner = Application.Current.MainWindow };
            ((FileImportResultViewModel)result.DataContext).SetStatuses(statuses);
            result.ShowDialog();
        }
        #endregion

        #region Catalogue

        /// <summary>
        /// Reads the header of each file with DCXParser and adds its row, replacing the row of the
        /// same file when overwrite agrees; a file that DCXParser can't read is not a .dcx file. The
        /// catalogue is saved afterwards.
        /// </summary>
        /// <param name="path">folder of the files</param>
        /// <param name="fileNames">bare file names</param>
        /// <param name="overwrite">asked with the file name when the file is in the list already</param>
        /// <returns>one status per file</returns>
        public List<FileImportStatus> ImportFiles(String path, List<String> fileNames, Func<String, bool> overwrite)
        {
            List<FileImportStatus> statuses = new List<FileImportStatus>();

            foreach (String fileName in fileNames)
            {
                FileImportStatus status = new FileImportStatus { FileName = fileName, FullPath = Path.Combine(path, fileName), Status = ImportStatus.SuccessFullyImported };
                DataManagerFileInfo existing = Files.FirstOrDefault(file => String.Equals(file.GetFullPath(), status.FullPath, StringComparison.OrdinalIgnoreCase));

                if (existing != null && !overwrite(fileName))
                {
                    status.Status = ImportStatus.CancelledByUser;
                }
                else
                {
                    try
                    {
                        DCXParser parser = new DCXParser();
                        List<HeaderRecord> headerRecords;
                        parser.DoBasicParse(status.FullPath, out headerRecords);
                        ReportHeaderFooterInfo header = parser.HeaderFooter;

                        Files.Remove(existing);
                        Files.Add(new DataManagerFileInfo
                        {
                            FilePath = path,
                            FileName = fileName,
                            ContainerId = header.ContainerID,
                            DCSerial = header.DCSerNum,
                            FirstRecordDate = header.DateOfFirstRecord,
                            LastRecordDate = header.DateOfLastRecord,
                            DownloadDate = header.InterrDate
                        });
                    }
                    catch (Exception)
                    {
                        status.Status = ImportStatus.NotADCXFile;
                    }
                }

                status.ImportStatus = status.Status.ToString();
                statuses.Add(status);
            }

            _serializer.SaveCustomConfig(Files.ToList(), ConfigSource.UserFolder);
            return statuses;
        }

        /// <summary>
        /// Checks the rows whose column value meets the criteria and unchecks the others; the first
        /// match becomes the current row. Date columns compare by day, the others as text ignoring
        /// case. A text that is no date throws FormatException for a date column, with no row checked.
        /// </summary>
        /// <returns>number of rows found</returns>
        public int Search(String column, Criteria criteria, String text)
        {
            Func<DataManagerFileInfo, object> value = Key(column);
            Files.ToList().ForEach(file => file.Selected = false);

            foreach (DataManagerFileInfo file in Files)
            {
                object fileValue = value(file);
                int compare = criteria == Criteria.BeginsWith ? 0
                    : fileValue is DateTime ? ((DateTime)fileValue).Date.CompareTo(DateTime.Parse(text).Date)
                    : String.Compare(Convert.ToString(fileValue), text, StringComparison.OrdinalIgnoreCase);

                file.Selected = criteria == Criteria.BeginsWith ? Convert.ToString(fileValue).StartsWith(text, StringComparison.OrdinalIgnoreCase)
                    : criteria == Criteria.Equals ? compare == 0
                    : criteria == Criteria.GreaterThanOrEqual ? compare >= 0
                    : compare <= 0;
            }

            SelectedFile = Files.FirstOrDefault(file => file.Selected);
            return Files.Count(file => file.Selected);
        }

        /// <summary>
        /// Orders the rows by one column and, when thenByColumn is given, by a second one.
        /// </summary>
        public void Sort(String column, bool ascending, String thenByColumn, bool thenByAscending)
        {
            IOrderedEnumerable<DataManagerFileInfo> sorted = ascending ? Files.OrderBy(Key(column)) : Files.OrderByDescending(Key(column));

            if (thenByColumn != null)
                sorted = thenByAscending ? sorted.ThenBy(Key(thenByColumn)) : sorted.ThenByDescending(Key(thenByColumn));

            List<DataManagerFileInfo> rows = sorted.ToList();
            Files.Clear();
            rows.ForEach(Files.Add);
        }

        /// <summary>
        /// Reads a row's value of the named DataManagerFileInfo property.
        /// </summary>
        private static Func<DataManagerFileInfo, object> Key(String column)
        {
            return file => typeof(DataManagerFileInfo).GetProperty(column).GetValue(file, null);
        }
        #endregion
    }
}
