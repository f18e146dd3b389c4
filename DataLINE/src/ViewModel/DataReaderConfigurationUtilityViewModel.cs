/*
 * Serves a WPF window that compares DataReader configurations held in a local database with those
 * read from a DataReader over the configured COM port, and lets the user create, edit, copy
 * between and mark for deletion entries in either list before committing. Two observable
 * collections back the window's list views. Command handlers change them in place and set
 * _dbchangesMade or _drChangesMade, while the Enable* properties decide which buttons and lists
 * can be used. Reading and committing go through DataReaderDataSetManager asynchronously: each
 * request first disables every control, and the download or upload completion event refills the
 * lists on the dispatcher and re-enables controls. Closing with pending changes can start a
 * commit, and the window then closes only once both updates succeed.
 */
using Common;
using Common.Resources;
using DataProcessor;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using Utilities;

namespace DataLINE.ViewModel
{
    /// <summary>
    /// Derives from NotifyPropertyChangedBase so each Enable* setter can raise OnPropertyChanged
    /// for its bindings. The instance is tied to the one Window passed to the constructor and
    /// listens to that window's events and to the data set manager's completion events.
    /// </summary>
    public class DataReaderConfigurationUtilityViewModel : NotifyPropertyChangedBase
    {
        #region Variables
        /// <summary>
        /// Reads database configurations and sends the asynchronous download and upload requests.
        /// It is disposed in the Closing handler once the window is allowed to close.
        /// </summary>
        private DataReaderDataSetManager _dataSetManager;
        private Window _drConfigUtilityWindow;
        /// <summary>
        /// Configurations read from the DataReader, bound to the DataReader list view. Entries
        /// deleted by the user stay in this list with a changed Status until the next read clears
        /// it.
        /// </summary>
        ObservableCollection<DataReaderConfig> _dataReaderConfigList;
        /// <summary>
        /// Configurations from the database, bound to the database list view. New, edited, copied
        /// and deleted entries stay here until a commit sends the whole list.
        /// </summary>
        ObservableCollection<DataReaderConfig> _dataReaderDatabaseConfigList;
        /// <summary>
        /// Set by any change to the database list. It decides whether OnCommitCommand sends
        /// DatabaseConfigs or null, and whether closing asks to save. It is cleared at commit and
        /// set again when the database update fails.
        /// </summary>
        bool _dbchangesMade;
        /// <summary>
        /// Set by any change to the DataReader list. It decides whether OnCommitCommand sends
        /// DataReaderConfigs or null, and whether closing asks to save. It is cleared at commit and
        /// set again on an acknowledgement failure.
        /// </summary>
        bool _drChangesMade;
        /// <summary>
        /// True only after a download reports ConfigurationDownloaded. A failed download or an
        /// upload acknowledgement failure clears it. While it is false, the selection handler
        /// leaves Copy to DataReader untouched.
        /// </summary>
        bool _drConnectionStatus;
        /// <summary>
        /// Set when the user answers Yes on close. The upload completion closes the window only if
        /// this is set and every update succeeded, and otherwise clears it.
        /// </summary>
        bool _closeWindowAfterCommit;
        #endregion Variables

        #region Constructor
        /// <summary>
        /// Completion handlers are subscribed here, before any command can send a request. Every
        /// Enable* field starts false, so the window stays inert until ContentRendered enables the
        /// initial controls.
        /// </summary>
        public DataReaderConfigurationUtilityViewModel(Window drConfigUtilityWindow)
        {
            _dataSetManager = new DataReaderDataSetManager();
            _drConfigUtilityWindow = drConfigUtilityWindow;
            _drConfigUtilityWindow.Closing += new System.ComponentModel.CancelEventHandler(_drConfigUtilityWindow_Closing);
            _dataSetManager.OnDataReaderConfigsDownloadCompleted += _dataSetManager_OnDataReaderConfigsDownloadCompleted;
            _dataSetManager.OnDataReaderConfigsUploadCompleted += _dataSetManager_OnDataReaderConfigsUploadCompleted;
            _dataReaderConfigList = new ObservableCollection<DataReaderConfig>();
            _dataReaderDatabaseConfigList = new ObservableCollection<DataReaderConfig>();

            _drConfigUtilityWindow.Loaded += drConfigUtilityWindow_Loaded;
            _drConfigUtilityWindow.ContentRendered += _drConfigUtilityWindow_ContentRendered;
        }
        #endregion Constructor

        #region Properties
        /// <summary>
        /// Each Enable* setter raises a change notification on every assignment, even when the
        /// value is unchanged. Handlers often chain assignments so that one statement sets several
        /// buttons at once.
        /// </summary>
        private bool _enableCopyToDataReaderButton;
        public bool EnableCopyToDataReaderButton
        {
            get { return _enableCopyToDataReaderButton; }
            set
            {
                _enableCopyToDataReaderButton = value;
                OnPropertyChanged("EnableCopyToDataReaderButton");
            }
        }
        
        
        private bool _enableCopyAllToDataReaderButton;
        public bool EnableCopyAllToDataReaderButton
        {
            get { return _enableCopyAllToDataReaderButton; }
            set
            {
                _enableCopyAllToDataReaderButton = value;
                OnPropertyChanged("EnableCopyAllToDataReaderButton");
            }
        }

        private bool _enableCopyToDatabaseButton;
        public bool EnableCopyToDatabaseButton
        {
            get { return _enableCopyToDatabaseButton; }
            set
            {
                _enableCopyToDatabaseButton = value;
                OnPropertyChanged("EnableCopyToDatabaseButton");
            }
        }

        private bool _enableCopyAllToDatabaseButton;
        public bool EnableCopyAllToDatabaseButton
        {
            get { return _enableCopyAllToDatabaseButton; }
            set
            {
                _enableCopyAllToDatabaseButton = value;
                OnPropertyChanged("EnableCopyAllToDatabaseButton");
            }
        }

        private bool _enableReadConfigsButton;
        public bool EnableReadConfigsButton
        {
            get { return _enableReadConfigsButton; }
            set
            {
                _enableReadConfigsButton = value;
                OnPropertyChanged("EnableReadConfigsButton");
            }
        }
        private bool _enableCommitButton;
        public bool EnableCommitButton
        {
            get { return _enableCommitButton; }
            set
            {
                _enableCommitButton = value;
                OnPropertyChanged("EnableCommitButton");
            }
        }
        
        private bool _enableCloseButton;
        public bool EnableCloseButton
        {
            get { return _enableCloseButton; }
            set
            {
                _enableCloseButton = value;
                OnPropertyChanged("EnableCloseButton");
            }
        }

        private bool _enableCreateDBConfigButton;
        public bool EnableCreateDBConfigButton
        {
            get { return _enableCreateDBConfigButton; }
            set
            {
                _enableCreateDBConfigButton = value;
                OnPropertyChanged("EnableCreateDBConfigButton");
            }
        }

        private bool _enableModifyDBConfigButton;
        public bool EnableModifyDBConfigButton
        {
            get { return _enableModifyDBConfigButton; }
            set
            {
                _enableModifyDBConfigButton = value;
                OnPropertyChanged("EnableModifyDBConfigButton");
            }
        }

        private bool _enableDeleteDBConfigButton;
        public bool EnableDeleteDBConfigButton
        {
            get { return _enableDeleteDBConfigButton; }
            set
            {
                _enableDeleteDBConfigButton = value;
                OnPropertyChanged("EnableDeleteDBConfigButton");
            }
        }

        private bool _enableModifyDataReaderConfigButton;
        public bool EnableModifyDataReaderConfigButton
        {
            get { return _enableModifyDataReaderConfigButton; }
            set
            {
                _enableModifyDataReaderConfigButton = value;
                OnPropertyChanged("EnableModifyDataReaderConfigButton");
            }
        }

        private bool _enableDeleteDataReaderConfigButton;
        public bool EnableDeleteDataReaderConfigButton
        {
            get
            { return _enableDeleteDataReaderConfigButton; }
           
            set
            {
                _enableDeleteDataReaderConfigButton = value;
                OnPropertyChanged("EnableDeleteDataReaderConfigButton");
            }
        }

        private bool _enableDeleteAllDataReaderConfigButton;
        public bool EnableDeleteAllDataReaderConfigButton
        {
            get { return _enableDeleteAllDataReaderConfigButton; }
            set
            {
                _enableDeleteAllDataReaderConfigButton = value;
                OnPropertyChanged("EnableDeleteAllDataReaderConfigButton");
            }
        }

        private bool _enableDBConfigList;
        public bool EnableDBConfigList
        {
            get { return _enableDBConfigList; }
            set
            {
                _enableDBConfigList = value;
                OnPropertyChanged("EnableDBConfigList");
            }
        }

        private bool _enableDRConfigList;
        public bool EnableDRConfigList
        {
            get { return _enableDRConfigList; }
            set
            {
                _enableDRConfigList = value;
                OnPropertyChanged("EnableDRConfigList");
            }
        }

        /// <summary>
        /// The setter raises no notification. Handlers here change the collection's contents
        /// instead of replacing it, so bound views update through the collection's own events.
        /// </summary>
        public ObservableCollection<DataReaderConfig> DataReaderConfigList
        {
            get
            {
                return this._dataReaderConfigList;
            }
            set
            {
                this._dataReaderConfigList = value;
            }
        }

        public ObservableCollection<DataReaderConfig> DataReaderDatabaseConfigList
        {
            get
            {
                return this._dataReaderDatabaseConfigList;
            }
            set
            {
                this._dataReaderDatabaseConfigList = value;
            }
        }
        #endregion Properties

        #region Commands
        /// <summary>
        /// Every get builds a new DelegateCommand around its handler. None of the handlers in this
        /// class reads the parameter it receives.
        /// </summary>
        public ICommand GetConfigListCommand
        {
            get
            {
                return new DelegateCommand(OnGetConfigListCommand);
            }
        }

        public ICommand DeleteDRConfigCommand
        {
            get
            {
                return new DelegateCommand(OnDeleteDRConfigCommand);
            }
        }

        public ICommand DeleteDBConfigCommand
        {
            get
            {
                return new DelegateCommand(OnDeleteDBConfigCommand);
            }
        }

        public ICommand DataReaderListViewSelectionChangedCommand
        {
            get
            {
                return new DelegateCommand(OnDataReaderListViewSelectionChangedCommand);
            }
        }

        public ICommand DataBaseListViewSelectionChangedCommand
        {
            get
            {
                return new DelegateCommand(OnDataBaseListViewSelectionChangedCommand);
            }
        }

        public ICommand DeleteAllDRConfigsCommand
        {
            get
            {
                return new DelegateCommand(OnDeleteAllDRConfigsCommand);
            }
        }

        public ICommand CopyToDataRearButtonCommand
        {
            get
            {
                return new DelegateCommand(OnCopyToDataRearButtonCommand);
            }
        }

        public ICommand CopyAllToDataRearButtonCommand
        {
            get
            {
                return new DelegateCommand(OnCopyAllToDataRearButtonCommand);
            }
        }

        public ICommand CopyToDatabaseCommand
        {
            get
            {
                return new DelegateCommand(OnCopyToDatabaseCommand);
            }
        }

        public ICommand CopyAllToDatabaseCommand
        {
            get
            {
                return new DelegateCommand(OnCopyAllToDatabaseCommand);
            }
        }

        public ICommand CreateNewConfigCommand
        {
            get
            {
                return new DelegateCommand(OnCreateNewConfigCommand);
            }
        }

        public ICommand ModifyDBConfigCommand
        {
            get
            {
                return new DelegateCommand(OnModifyDBConfigCommand);
            }
        }

        public ICommand ModifyDRConfigCommand
        {
            get
            {
                return new DelegateCommand(OnModifyDRConfigCommand);
            }
        }

        public ICommand CloseCommand
        {
            get
            {
                return new DelegateCommand(OnCloseCommand);
            }
        }

        public ICommand CommitCommand
        {
            get
            {
                return new DelegateCommand(OnCommitCommand);
            }
        }

        /// <summary>
        /// Sends only the sides that changed, passing null for a side without changes. The whole
        /// list for a changed side is sent, including entries marked Deleted or NotAccepted with
        /// that Status. Both flags are cleared before the upload, and the upload completion handler
        /// sets them again for failed outcomes.
        /// </summary>
        private void OnCommitCommand(object context)
        {
            List<DataReaderConfig> drConfigList=null;
            List<DataReaderConfig> dbConfigList=null;

            if (_dbchangesMade)
                dbConfigList = _dataReaderDatabaseConfigList.ToList();
            if (_drChangesMade)
                drConfigList = _dataReaderConfigList.ToList();
            _dbchangesMade =_drChangesMade = false;

            // Every control stays disabled until the upload completion handler either re-reads the
            // DataReader or calls EnableButtons.
            DisableAllButtons(); 

            CommonData.CommunicationMessage = MessageResource.Status_CommitingDRChanges;
            _dataSetManager.UploadConfigsAsync(new UploadConfigsRequest 
            { PortNumber = AppSettings.ComPort,
                DatabaseConfigs = dbConfigList,
                DataReaderConfigs =drConfigList
            });
        }

        /// <summary>
        /// Close raises the Closing handler, which may cancel the close in order to commit pending
        /// changes first.
        /// </summary>
        private void OnCloseCommand(object context)
        {
            _drConfigUtilityWindow.Close();
        }

        private void OnModifyDRConfigCommand(object context)
        {
            // First throws when nothing is selected. Modify is enabled only for exactly one
            // selected entry, so this picks that entry.
            DataReaderConfig drConfig = _dataReaderConfigList.First(x => x.Selected);
            ShowConfigWindow(drConfig, false, DRConfigKeyBase.DataReaderKey);
        }

        private void OnModifyDBConfigCommand(object context)
        {
            DataReaderConfig drConfig = _dataReaderDatabaseConfigList.First(x => x.Selected);
            // DatabaseKey tells ShowConfigWindow to write the edited entry back into the database
            // list.
            ShowConfigWindow(drConfig, false, DRConfigKeyBase.DatabaseKey);
         }

        private void OnCreateNewConfigCommand(object context)
        {
            // A fresh config is added to the database list only, never straight to the DataReader
            // list.
            DataReaderConfig drConfig = new DataReaderConfig();
            
            ShowConfigWindow(drConfig, true, DRConfigKeyBase.DatabaseKey);
        }

        /// <summary>
        /// The dialog edits a DeepCopy, so cancelling leaves the listed entry as it was. On OK, a
        /// new entry gets NotDownloaded and the next free key and is appended to the database list.
        /// An edited entry gets Modified and replaces the entry with the same AutoNumKey at the
        /// same position in the list chosen by keyBase.
        /// </summary>
        private void ShowConfigWindow(DataReaderConfig config, bool isNew, DRConfigKeyBase keyBase)
        {
            DataReaderConfig drConfig = config.DeepCopy();
            View.DataReaderConfiguration drConfiguration = new View.DataReaderConfiguration(drConfig);
            if (drConfiguration.ShowDialog() == true)
            {
                if (isNew)
                {
                    config = drConfig;
                    drConfig.Status = DRConfigStatus.NotDownloaded;
                    // Example: keys 2, 5 and 9 give the new entry 10, and an empty list gives 1.
                    // Entries marked Deleted still count toward the maximum.
                    drConfig.AutoNumKey = GetMaxKeyValue(_dataReaderDatabaseConfigList) + 1;
                    _dataReaderDatabaseConfigList.Add(config);
                    _dbchangesMade = true;
                }
                else
                {
                    int index = -1;
                    // The edited copy keeps the original's AutoNumKey, which is how GetIndexNumber
                    // finds the slot to overwrite.
                    config = drConfig;
                    config.Status = DRConfigStatus.Modified;
                    if (keyBase == DRConfigKeyBase.DatabaseKey)
                    {
                        _dbchangesMade = true;
                        index = GetIndexNumber(_dataReaderDatabaseConfigList, config);
                        _dataReaderDatabaseConfigList.RemoveAt(index);
                        _dataReaderDatabaseConfigList.Insert(index, config);
                    }
                    else 
                    {
                        _drChangesMade = true;
                        index = GetIndexNumber(_dataReaderConfigList, config);
                        _dataReaderConfigList.RemoveAt(index);
                        _dataReaderConfigList.Insert(index, config);
                    }
                }
                // Any accepted dialog, whether for a new or an edited entry, makes a commit
                // possible.
                EnableCommitButton = true;
            }
        }

        /// <summary>
        /// Counts positions while walking the list and stops at the first entry whose AutoNumKey
        /// matches. Example: keys 4, 7 and 9 with a match on 7 return 1.
        /// </summary>
        private int GetIndexNumber(ObservableCollection<DataReaderConfig> configList, DataReaderConfig configToComapre)
        {
            int index = -1;
            foreach (DataReaderConfig config in configList)
            {
                ++index;
                if (config.AutoNumKey == configToComapre.AutoNumKey)
                {
                    break;
                }
            }
            return index;
        }

        /// <summary>
        /// A null or empty list returns 0, so the first new key becomes 1. Otherwise it returns the
        /// largest AutoNumKey in the list.
        /// </summary>
        private int GetMaxKeyValue(ObservableCollection<DataReaderConfig> configList)
        {
            if (configList != null && configList.Count > 0)
                return configList.ToList().Max(x => x.AutoNumKey);

            return 0;
        }

        /// <summary>
        /// Copies every DataReader entry into the database list, then also enables Copy All to
        /// DataReader.
        /// </summary>
        private void OnCopyAllToDatabaseCommand(object obj)
        {
            _dbchangesMade = true;
            CopyToOtherList(false, _dataReaderConfigList,_dataReaderDatabaseConfigList);
            EnableCopyAllToDataReaderButton = true;
        }

        private void OnCopyToDatabaseCommand(object obj)
        {
            _dbchangesMade = true;
            CopyToOtherList(true, _dataReaderConfigList, _dataReaderDatabaseConfigList);
        }
        
        /// <summary>
        /// Copies every database entry into the DataReader list. The DataReader side then has
        /// entries, so Copy All to Database and Delete All are enabled.
        /// </summary>
        private void OnCopyAllToDataRearButtonCommand(object obj)
        {
            _drChangesMade = true;
            CopyToOtherList(false,_dataReaderDatabaseConfigList,_dataReaderConfigList);
            EnableCopyAllToDatabaseButton=EnableDeleteAllDataReaderConfigButton = true;
            
        }
        
        private void OnCopyToDataRearButtonCommand(object obj)
        {
            _drChangesMade = true;
            CopyToOtherList(true,_dataReaderDatabaseConfigList, _dataReaderConfigList);
            EnableCopyAllToDatabaseButton = EnableDeleteAllDataReaderConfigButton = true;
           
        }

        /// <summary>
        /// Each entry passed on comes from DeepCopy with Selected cleared, so the destination gains
        /// nothing selected and selection in the source is left alone. An entry whose AutoNumKey
        /// already exists in the destination replaces that entry. Example: source keys 1 and 3
        /// selected, destination keys 3 and 8; with copySelectedOnly, key 1 is appended and key 3
        /// overwrites position 0, giving 3, 8, 1.
        /// </summary>
        private void CopyToOtherList(bool copySelectedOnly, ObservableCollection<DataReaderConfig> sourceList, ObservableCollection<DataReaderConfig> destinationList)
        {
            foreach (DataReaderConfig drConfig in sourceList)
            {
                DataReaderConfig temp = drConfig.DeepCopy();
                temp.Selected = false;
                if (copySelectedOnly)
                {
                    if (drConfig.Selected)
                        AddToListIfNotExists(temp, destinationList);
                }
                else
                {
                    AddToListIfNotExists(temp, destinationList);
                }
            }
            // Set even when nothing was copied, for instance with copySelectedOnly and no
            // selection.
            EnableCommitButton = true; 
        }

        /// <summary>
        /// A match on AutoNumKey is overwritten in place, so the list order stays the same;
        /// otherwise the entry is appended. The incoming entry keeps the Status it had in the
        /// source.
        /// </summary>
        private void AddToListIfNotExists(DataReaderConfig sourceObject, ObservableCollection<DataReaderConfig> destinationList)
        {
            int index = -1;
            bool found = false;
            foreach (DataReaderConfig config in destinationList)
            {
                ++index;
                if (config.AutoNumKey == sourceObject.AutoNumKey)
                {
                    found = true;
                    break;
                }
            }
            if (found)
            {
                destinationList.RemoveAt(index);
                destinationList.Insert(index, sourceObject);
            }
            else
            {
                destinationList.Add(sourceObject);
            }
        }

        /// <summary>
        /// Modify needs exactly one selected entry, and Delete needs one or more. Copy to
        /// DataReader is re-evaluated only while _drConnectionStatus is true. The method is also
        /// called with null after reloads to refresh these buttons.
        /// </summary>
        private void OnDataBaseListViewSelectionChangedCommand(object obj)
        {
            EnableModifyDBConfigButton = _dataReaderDatabaseConfigList.Count(x => x.Selected) == 1 ;
            EnableDeleteDBConfigButton = _dataReaderDatabaseConfigList.Count(x => x.Selected) >= 1;
            if (_drConnectionStatus)
            {
                EnableCopyToDataReaderButton = _dataReaderDatabaseConfigList.Count(x => x.Selected) >= 1;
            }
        }

        private void OnDataReaderListViewSelectionChangedCommand(object context)
        {
            EnableModifyDataReaderConfigButton= EnableDeleteDataReaderConfigButton = _dataReaderConfigList.Count(x => x.Selected) == 1;
            // Net effect: Modify is enabled for exactly one selection, while Delete and Copy to
            // Database are enabled for one or more.
            EnableDeleteDataReaderConfigButton = _dataReaderConfigList.Count(x => x.Selected) >= 1;
            EnableCopyToDatabaseButton = EnableDeleteDataReaderConfigButton;
        }

        /// <summary>
        /// DeleteDRConfigs clears Selected on the entries it marks, so Delete and Modify can be
        /// switched off without counting again.
        /// </summary>
        private void OnDeleteDRConfigCommand(object context)
        {
            DeleteDRConfigs(true);
            EnableDeleteDataReaderConfigButton = EnableModifyDataReaderConfigButton = false;
        }

        /// <summary>
        /// Once every entry is marked, no DataReader entry is live, so Modify, Delete All, Delete
        /// and Copy All to Database are switched off.
        /// </summary>
        private void OnDeleteAllDRConfigsCommand(object context)
        {
            DeleteDRConfigs(false);
            EnableModifyDataReaderConfigButton=EnableDeleteAllDataReaderConfigButton = EnableDeleteDataReaderConfigButton = EnableCopyAllToDatabaseButton = false;
            
        }

        /// <summary>
        /// Entries are never removed; each targeted entry has its selection cleared and its Status
        /// changed, and is sent with that Status at commit. An entry that was NotDownloaded or
        /// already NotAccepted becomes NotAccepted, and any other becomes Deleted. Example:
        /// selected entries with Modified and NotDownloaded end as Deleted and NotAccepted.
        /// </summary>
        private void DeleteDRConfigs(bool deleteOnlySelected)
        {
            foreach (DataReaderConfig drConfig in _dataReaderConfigList)
            {
                if (deleteOnlySelected)
                {
                    if (drConfig.Selected)
                    {

                        drConfig.Selected = false; 
                        if(drConfig.Status==DRConfigStatus.NotDownloaded || drConfig.Status==DRConfigStatus.NotAccepted)
                            drConfig.Status = DRConfigStatus.NotAccepted;
                        else
                            drConfig.Status = DRConfigStatus.Deleted;
                    }
                }
                else
                {
                    drConfig.Selected = false; 
                    if (drConfig.Status == DRConfigStatus.NotDownloaded || drConfig.Status == DRConfigStatus.NotAccepted)
                        drConfig.Status = DRConfigStatus.NotAccepted;
                    else
                        drConfig.Status = DRConfigStatus.Deleted;

                }
            }
            // Set even when no entry was selected.
            _drChangesMade = true; 
            EnableCommitButton = true; 
        }

        /// <summary>
        /// Selected database entries are marked Deleted but stay in the list. They remain until it
        /// is reloaded after a commit whose database update did not fail.
        /// </summary>
        private void OnDeleteDBConfigCommand(object obj)
        {
            foreach(DataReaderConfig config in _dataReaderDatabaseConfigList)
            {
                if(config.Selected)
                {
                    config.Selected = false;
                    config.Status = DRConfigStatus.Deleted;
                }
            }
            EnableDeleteDBConfigButton = EnableModifyDBConfigButton = false; 
            // When every entry is Deleted, nothing is left to copy, so Copy All to DataReader is
            // turned off. An empty list also meets this test, since both counts are 0.
            if(_dataReaderDatabaseConfigList.Count(x=>x.Status==DRConfigStatus.Deleted) == _dataReaderDatabaseConfigList.Count())
            {
                EnableCopyAllToDataReaderButton = false; 
            }
            _dbchangesMade = true;
            EnableCommitButton = true; 
        }

        /// <summary>
        /// A new read replaces the current DataReader list, so when the list already has entries
        /// the user must confirm. The dialog defaults to No.
        /// </summary>
        private void OnGetConfigListCommand(object context)
        {
            if (_dataReaderConfigList.Count > 0)
            {
                if (MessageBox.Show(MessageResource.DataReaderAllreadyConnectedToThePCMessage, MessageResource.MessageBoxTitle,
                    MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.No)
                    return;
            }
           
            // Controls stay disabled until the download completion handler runs.
            DisableAllButtons();
            
            CommonData.CommunicationMessage = MessageResource.Status_ReadingConfigurationsFromDataReader;
            _dataSetManager.DownloadDataReaderConfigsAsync(new DownloadDataReaderConfigsRequest 
            { PortNumber = AppSettings.ComPort });
            
        }
        /// <summary>
        /// Called before each request to the device so that neither list can be changed while the
        /// request is pending. The completion handlers then re-enable controls one by one.
        /// </summary>
        private void DisableAllButtons()
        {
            EnableCommitButton = EnableCloseButton = EnableReadConfigsButton = EnableDeleteAllDataReaderConfigButton = EnableDeleteDataReaderConfigButton = EnableModifyDataReaderConfigButton = 
                EnableDeleteDBConfigButton = EnableModifyDBConfigButton = EnableCreateDBConfigButton = EnableCopyAllToDataReaderButton = EnableCopyToDataReaderButton =
                EnableCopyAllToDatabaseButton = EnableCopyToDatabaseButton = false;
            EnableDRConfigList = EnableDBConfigList = false;
        }

        #region Events
        /// <summary>
        /// With pending changes, Yes starts a commit and cancels this close, leaving the upload
        /// handler to close the window if both updates succeed. Cancel keeps the window open. No,
        /// or having nothing pending, lets the window close and disposes the data set manager. The
        /// later close from the upload handler clears both flags first, so it goes straight to
        /// Dispose.
        /// </summary>
        private void _drConfigUtilityWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (_dbchangesMade || _drChangesMade)
            {
               MessageBoxResult result= MessageBox.Show(MessageResource.ChangesWereMadeToTheDRConfigUtilityMessage, MessageResource.MessageBoxTitle, 
                    MessageBoxButton.YesNoCancel, MessageBoxImage.Question, MessageBoxResult.Yes); 
               if(result == MessageBoxResult.Yes)
                {
                    _closeWindowAfterCommit = true;
                    OnCommitCommand(null);
                    e.Cancel = true;
                    return;
                }
                else if(result == MessageBoxResult.Cancel)
                {
                    e.Cancel = true; 
                    return; 
                }
            }
            _dataSetManager.Dispose();
        }

        private void drConfigUtilityWindow_Loaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// After the window has drawn, drops the current device connection and enables the controls
        /// that work without a DataReader. The database load is queued on the dispatcher.
        /// </summary>
        private void _drConfigUtilityWindow_ContentRendered(object sender, EventArgs e)
        {
            DisconnectCCN();
            EnableCreateDBConfigButton = EnableReadConfigsButton = EnableCloseButton = true;
            EnableDBConfigList = EnableDRConfigList = true;
            Application.Current.Dispatcher.BeginInvoke(new Action(() => _dataSetManager.GetDataBaseDataReaderConfigs().ForEach(x => _dataReaderDatabaseConfigList.Add(x))));
            // Runs before the queued load. Adding entries there does not set the flag, so the
            // freshly loaded list does not count as a change.
            _dbchangesMade = false;
        }

        /// <summary>
        /// On success, the DataReader list is rebuilt and buttons are enabled inside a dispatcher
        /// call, where the bound collections are changed. On either failure status, DataReader-side
        /// and copy buttons are switched off, a warning is shown synchronously on the window's
        /// dispatcher and the connection status is cleared. Any other status only re-enables the
        /// list views.
        /// </summary>
        private void _dataSetManager_OnDataReaderConfigsDownloadCompleted(DataReaderConfigsDownloadCompletedEventArgs eventArgs)
        {
            if (eventArgs.Status == DataReaderResponseStatus.ConfigurationDownloaded)
            {
                _drConnectionStatus = true;
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    _dataReaderConfigList.Clear();
                    // An empty read still counts as a successful connection, but leaves nothing to
                    // delete, modify or copy on the DataReader side.
                    if (eventArgs.DataReaderconfigs.Count > 0)
                    {
                        eventArgs.DataReaderconfigs.ForEach(x => _dataReaderConfigList.Add(x));
                        EnableDeleteAllDataReaderConfigButton = EnableCopyAllToDatabaseButton = true;
                        CommonData.CommunicationMessage = MessageResource.ConnectionToTheDataReaderSuccessfulMessage;
                    }
                    else
                    {
                        EnableDeleteAllDataReaderConfigButton = EnableDeleteDataReaderConfigButton = EnableModifyDataReaderConfigButton = EnableCopyAllToDatabaseButton = EnableCopyToDatabaseButton = false;
                        CommonData.CommunicationMessage = MessageResource.ConnectionToTheDataReaderSuccessfulNoConfigsMessage;
                    }

                    // Only entries not marked Deleted or NotAccepted count. The selection refresh
                    // then re-evaluates Copy to DataReader, now that _drConnectionStatus is true.
                    if (_dataReaderDatabaseConfigList.Count(x => x.Status != DRConfigStatus.Deleted && x.Status != DRConfigStatus.NotAccepted) > 0)
                    {
                        EnableCopyAllToDataReaderButton = true;
                        OnDataBaseListViewSelectionChangedCommand(null);                    
                    }
                    EnableReadConfigsButton=EnableCreateDBConfigButton = EnableCloseButton = true;
                }));
            }
            else if (eventArgs.Status == DataReaderResponseStatus.FailedToDownloadFromDataReader ||
                eventArgs.Status == DataReaderResponseStatus.FailedToGetConfigsFromDataReader)
            {
                EnableDeleteDataReaderConfigButton = EnableDeleteAllDataReaderConfigButton = EnableCopyAllToDatabaseButton = EnableCopyToDatabaseButton = EnableModifyDataReaderConfigButton = EnableCopyAllToDataReaderButton = EnableCopyToDataReaderButton = false;
                _drConfigUtilityWindow.Dispatcher.Invoke(new Action(() =>
                {
                    MessageBox.Show(MessageResource.NoResponseFromDataReaderMessage, MessageResource.MessageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                   EnableCreateDBConfigButton = EnableReadConfigsButton = EnableCloseButton =true;
                   CommonData.CommunicationMessage = MessageResource.ConnectionToTheDataReaderFailedMessage; 
                }));
                _drConnectionStatus = false; 
            }
            // Also runs for statuses that neither branch handles, so the lists become usable again
            // in every case.
            EnableListViews();
        }

        /// <summary>
        /// Builds one summary of the database and DataReader results and decides what to reload. A
        /// DataReader result of Successful or Failure sets readDRConfigs. Not Attempted and
        /// ConfigUpdateAckFailure leave the DataReader list as it is.
        /// </summary>
        private void _dataSetManager_OnDataReaderConfigsUploadCompleted(DataReaderConfigsUploadCompletedEventArgs eventArgs)
        {
            Application.Current.Dispatcher.BeginInvoke(new Action(() => { CommonData.CommunicationMessage = string.Empty; }));
            bool allUploadsSuccessful = true;
            string dbStatus = "Database Updates: ";
            bool readDRConfigs = false;
            if (eventArgs.DatabaseUpdateStatus == DataReaderConfigsUpdateStatus.ConfigUpdateSuccessful)
            {
                dbStatus += "Successful"; 
            }
            else if (eventArgs.DatabaseUpdateStatus == DataReaderConfigsUpdateStatus.ConfigUpdateNotAttemped)
            {
                dbStatus += "Not Attempted"; 
            }
            else if (eventArgs.DatabaseUpdateStatus == DataReaderConfigsUpdateStatus.ConfigUpdateFailure)
            {
                dbStatus += "Failed";
                // Setting the flag again keeps the unsaved database edits pending, so
                // EnableButtons turns Commit back on and closing asks again.
                _dbchangesMade = true;
                allUploadsSuccessful = false;
            }

            string drStatus = "DataReader Updates: ";
            string drUploadCounts = string.Empty;
            // The counts appear only in the Successful and Failure texts. Example: 5 sent and 4
            // accepted give two indented lines ending in 5 and 4.
            drUploadCounts = "           Number of configs sent to the DataReader: " + eventArgs.NumberOfConfigsSentDataReader.ToString() + Environment.NewLine;
            drUploadCounts += "           Number of configs accepted by the DataReader: " + eventArgs.NumberOfConfigsAcceptedByDataReader.ToString() + Environment.NewLine;
            if (eventArgs.DataReaderUpdateStatus == DataReaderConfigsUpdateStatus.ConfigUpdateSuccessful)
            {
                drStatus += ("Successful" + Environment.NewLine + drUploadCounts);           
                readDRConfigs = true;
            }
            else if (eventArgs.DataReaderUpdateStatus == DataReaderConfigsUpdateStatus.ConfigUpdateFailure)
            {
                drStatus += ("Failure" + Environment.NewLine + drUploadCounts);
                readDRConfigs = true;
                allUploadsSuccessful = false;
            }
            else if (eventArgs.DataReaderUpdateStatus == DataReaderConfigsUpdateStatus.ConfigUpdateNotAttemped)
            {
                drStatus += "Not Attempted";
            }
            else if (eventArgs.DataReaderUpdateStatus == DataReaderConfigsUpdateStatus.ConfigUpdateAckFailure)
            {
                drStatus += "Failure";
                _drConfigUtilityWindow.Dispatcher.Invoke(new Action(() =>
                {
                    MessageBox.Show(MessageResource.NoResponseFromDataReaderMessage, MessageResource.MessageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                    CommonData.CommunicationMessage = MessageResource.ConnectionToTheDataReaderFailedMessage; 
                }));
                // Of the DataReader outcomes, only this one sets _drChangesMade again. Clearing
                // the connection status stops the selection handler from re-enabling Copy to
                // DataReader.
                _drChangesMade = true;
                _drConnectionStatus= false;
                allUploadsSuccessful = false;
            }

            // Invoke blocks until the user dismisses the summary, so the close or reload below
            // runs only afterwards.
            _drConfigUtilityWindow.Dispatcher.Invoke(new Action(() =>
            {
                MessageBox.Show(dbStatus + Environment.NewLine + Environment.NewLine + drStatus, MessageResource.MessageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Information);
            }));
            // Both change flags and _closeWindowAfterCommit are cleared before the queued Close,
            // so the Closing handler finds nothing pending and lets the window close.
            if (allUploadsSuccessful && _closeWindowAfterCommit)
            {
                _drChangesMade = _dbchangesMade =_closeWindowAfterCommit = false;
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    _drConfigUtilityWindow.Close(); 
                })); 
            }
            else
            {
                // A re-read restores the DataReader controls through the download completion
                // handler. Otherwise controls are rebuilt here from the current lists and flags.
                if(readDRConfigs)
                    ReadDRConfigs();
                else
                {
                    EnableButtons(); 
                    EnableListViews();
                }
                // After a failed database update the list is not reloaded, so the user's unsaved
                // entries stay alongside the flag set again above.
                if (eventArgs.DatabaseUpdateStatus != DataReaderConfigsUpdateStatus.ConfigUpdateFailure)
                    ReadDBConfigs();
                // A commit started from the Closing handler that did not fully succeed leaves the
                // window open, and the next close asks again.
                _closeWindowAfterCommit = false; 
 
            }

        }

        /// <summary>
        /// Clears and refills the database list on the dispatcher. Entries marked Deleted or
        /// Modified, and new ones, are replaced by what the database now returns.
        /// </summary>
        private void ReadDBConfigs()
        {
            Application.Current.Dispatcher.BeginInvoke(new Action(() => 
            {
                _dataReaderDatabaseConfigList.Clear();
                _dataSetManager.GetDataBaseDataReaderConfigs().ForEach(x => _dataReaderDatabaseConfigList.Add(x)); 
            })); 
        }

        /// <summary>
        /// Disables Read Configs, then sends the download request from a new thread. The download
        /// completion handler refills the list and re-enables controls.
        /// </summary>
        private void ReadDRConfigs()
        {
            EnableReadConfigsButton = false;
            Thread readThread = new Thread(() => DownloadDataReaderConfigs());
            readThread.Start();
        }
        /// <summary>
        /// Runs on the thread started by ReadDRConfigs and waits 100 ms before clearing the list
        /// and sending the request.
        /// </summary>
        private void DownloadDataReaderConfigs()
        {
            Thread.Sleep(100); 
            // The list is cleared on the dispatcher, where the bound collections are changed,
            // while the request itself is sent from the worker thread.
            Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                _dataReaderConfigList.Clear();
                CommonData.CommunicationMessage = MessageResource.Status_ReadingConfigurationsFromDataReader;
            }));
 
            _dataSetManager.DownloadDataReaderConfigsAsync(new DownloadDataReaderConfigsRequest
            { PortNumber = AppSettings.ComPort });
        }
        
        private void EnableListViews()
        {
            EnableDBConfigList = EnableDRConfigList = true; 
        }

        /// <summary>
        /// Restores buttons from the current lists. Each side's actions are enabled only when that
        /// list has an entry not marked Deleted or NotAccepted, and then its selection handler
        /// re-evaluates the per-selection buttons. Commit stays on while either side has pending
        /// changes. Example: a DataReader list holding only Deleted entries leaves Delete All and
        /// Copy All to Database as they were.
        /// </summary>
        private void EnableButtons()
        {
            if (_dataReaderConfigList.Count(x => x.Status != DRConfigStatus.Deleted && x.Status!=DRConfigStatus.NotAccepted) > 0)
            {
                EnableDeleteAllDataReaderConfigButton = EnableCopyAllToDatabaseButton = true;
                OnDataReaderListViewSelectionChangedCommand(null);
            }

            if (_dataReaderDatabaseConfigList.Count(x => x.Status != DRConfigStatus.Deleted && x.Status != DRConfigStatus.NotAccepted) > 0)
            {
                EnableCopyAllToDataReaderButton = true;
                OnDataBaseListViewSelectionChangedCommand(null);
            }
                
            EnableCreateDBConfigButton = EnableReadConfigsButton = EnableCloseButton = true;
            EnableCommitButton = _drChangesMade || _dbchangesMade;
            
        }

        /// <summary>
        /// Disconnects the connection returned by CommEngine.ConnectionManager.GetConnection and
        /// logs any exception instead of rethrowing it. A failed disconnect therefore does not stop
        /// the window from continuing to load.
        /// </summary>
        internal static void DisconnectCCN()
        {
            try
            {
                CommEngine.ConnectionManager.GetConnection.DisConnect();                
            }
            catch(Exception ex)
            {
                Utilities.MessageLogger.LogMessage(ex.ToString()); 
            }
        }
        #endregion Events

        #endregion Commands
    }
}
