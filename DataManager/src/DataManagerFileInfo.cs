/*
 * Holds one imported file's per-user details as a bindable object. Every property setter raises
 * PropertyChanged with its own name, so bound views refresh. The ISerializable pair writes and
 * reads the fields under fixed string keys for the binary store. Selected is a view-only flag:
 * GetObjectData does not write it and the serialization constructor does not read it, so it always
 * comes back false after a load.
 */
namespace DataManager
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Runtime.Serialization;

    /// <summary>
    /// BinaryFormatter still requires the Serializable attribute even though the class supplies its
    /// own ISerializable logic.
    /// </summary>
    [Serializable]
    public class DataManagerFileInfo : ISerializable, INotifyPropertyChanged
    {
        private string _filePath;
        private string _fileName;
        private string _containerId;
        private string _dcSerial;
        private DateTime _firstRecordDate;
        private DateTime _lastRecordDate;
        private DateTime _downloadDate;
        /// <summary>
        /// This is the check state for list views; it is deliberately left out of the serialized
        /// keys.
        /// </summary>
        private bool _selected;

        public string FilePath
        {
            get
            {
                return _filePath;
            }
            set
            {
                _filePath = value;
                OnPropertyChanged("FilePath");
            }
        }

        public string FileName
        {
            get
            {
                return _fileName;
            }
            set
            {
                _fileName = value;
                OnPropertyChanged("FileName");
            }
        }

        public string ContainerId
        {
            get
            {
                return _containerId;
            }
            set
            {
                _containerId = value;
                OnPropertyChanged("ContainerId");
            }
        }

        public string DCSerial
        {
            get
            {
                return _dcSerial;
            }
            set
            {
                _dcSerial = value;
                OnPropertyChanged("DCSerial");
            }
        }

        public DateTime FirstRecordDate
        {
            get
            {
                return _firstRecordDate;
            }
            set
            {
                _firstRecordDate = value;
                OnPropertyChanged("FirstRecordDate");
            }
        }

        public DateTime LastRecordDate
        {
            get
            {
                return _lastRecordDate;
            }
            set
            {
                _lastRecordDate = value;
                OnPropertyChanged("LastRecordDate");
            }
        }

        public DateTime DownloadDate
        {
            get
            {
                return _downloadDate;
            }
            set
            {
                _downloadDate = value;
                OnPropertyChanged("DownloadDate");
            }
        }

        public bool Selected
        {
            get
            {
                return _selected;
            }
            set
            {
                _selected = value;
                OnPropertyChanged("Selected");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The event is raised only when a handler is attached. The name passed must match the
        /// property name exactly, or bindings to that property will not update.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The formatter calls this constructor on load. The keys must match those written in
        /// GetObjectData, and GetValue throws SerializationException for a missing key. The setters
        /// raise PropertyChanged here, but no handler can be attached yet, so nothing is notified.
        /// </summary>
        protected DataManagerFileInfo(SerializationInfo info, StreamingContext ctxt)
        {
            this.FilePath = (String)info.GetValue("FilePath", typeof(string));
            this.FileName = (String)info.GetValue("FileName", typeof(string));
            this.ContainerId = (String)info.GetValue("ContainerId", typeof(string));
            this.DCSerial = (String)info.GetValue("DCSerial", typeof(string));
            this.FirstRecordDate = (DateTime)info.GetValue("FirstRecordDate", typeof(DateTime));
            this.LastRecordDate = (DateTime)info.GetValue("LastRecordDate", typeof(DateTime));
            this.DownloadDate = (DateTime)info.GetValue("DownloadDate", typeof(DateTime));
        }

        /// <summary>
        /// Code and bindings use this constructor. The strings start null, the dates start at
        /// DateTime.MinValue and Selected starts false.
        /// </summary>
        public DataManagerFileInfo()
        {

        }

        /// <summary>
        /// These seven keys define the stored format. Adding, renaming or removing one here needs
        /// the same change in the serialization constructor, or files saved earlier will fail to
        /// load.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("FilePath", this.FilePath);
            info.AddValue("FileName", this.FileName);
            info.AddValue("ContainerId", this.ContainerId);
            info.AddValue("DCSerial", this.DCSerial);
            info.AddValue("FirstRecordDate", this.FirstRecordDate); 
            info.AddValue("LastRecordDate", this.LastRecordDate);
            info.AddValue("DownloadDate", this.DownloadDate);
        }

        public String GetFullPath()
        {
            // Path.Combine joins the folder and the name; for example, "C:\Data" and "a.dcx" give
            // "C:\Data\a.dcx". A rooted FileName replaces the folder entirely, and a null part
            // throws ArgumentNullException.
            return Path.Combine(this.FilePath, this.FileName);
        }
    }
}
