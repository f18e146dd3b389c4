/*
 * Details of one catalogued file: the file's own information and its header as DCXParser reads it.
 * The main window calls ReadDetails before it shows the window; a file DCXParser can't read throws.
 */
namespace DataManager.ViewModel
{
    using System.Collections.Generic;
    using System.IO;
    using System.Windows;
    using System.Windows.Input;
    using Common;
    using DataManager.Resources;
    using OfflineServices;
    using OfflineServices.DCXParsing;

    /// <summary>
    /// FileInformation and HeaderInformation stay null until ReadDetails runs, so a window shown
    /// before that call binds to nothing.
    /// </summary>
    public class FileDetailsViewModel : NotifyPropertyChangedBase
    {
        #region Private Members

        private Window _window;
        #endregion

        #region Construction

        public FileDetailsViewModel(Window window)
        {
            _window = window;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Caption and value pairs of the File Information group.
        /// </summary>
        public Dictionary<string, object> FileInformation { get; private set; }

        /// <summary>
        /// Caption and value pairs of the Header Information group.
        /// </summary>
        public Dictionary<string, object> HeaderInformation { get; private set; }
        #endregion

        #region Commands

        public ICommand CloseCommand
        {
            get { return new DelegateCommand(obj => _window.Close()); }
        }
        #endregion

        /// <summary>
        /// Parsing comes first, so a file DCXParser rejects throws before either property is
        /// replaced, and any previous values stay in place.
        /// </summary>
        public void ReadDetails(string fullPath)
        {
            DCXParser parser = new DCXParser();
            List<HeaderRecord> headerRecords;
            parser.DoBasicParse(fullPath, out headerRecords);
            // The header values come from the parser's HeaderFooter property after DoBasicParse
            // has run; the out list of header records goes no further than this method.
            ReportHeaderFooterInfo header = parser.HeaderFooter;
            FileInfo file = new FileInfo(fullPath);

            // Collection initialisers call Add, so two captions whose resource text is equal would
            // throw an ArgumentException; the value under the import date caption is the file's
            // creation time on disk.
            FileInformation = new Dictionary<string, object>
            {
                { ControlResource.VFD_FullPath, file.FullName },
                { ControlResource.VFD_Bytes, file.Length },
                { ControlResource.VFD_ImportDate, file.CreationTime },
            };
            HeaderInformation = new Dictionary<string, object>
            {
                { ControlResource.ContainerId, header.ContainerID },
                { ControlResource.VFD_SystemType, header.Platform },
                { ControlResource.VFD_ControllerSerial, header.ContSerNum },
                { ControlResource.VFD_ControllerVersion, header.ContSWVersion },
                { ControlResource.VFD_DataCorderSerial, header.DCSerNum },
                { ControlResource.VFD_DCVersion, header.DCSWVersion },
                { ControlResource.VFD_DownloadDate, header.InterrDate },
                { ControlResource.VFD_DownloadedBy, header.ExtractedBy.TrimEnd('\0') },
                { ControlResource.VFD_FirstRecord, header.DateOfFirstRecord },
                { ControlResource.VFD_LastRecord, header.DateOfLastRecord },
                { ControlResource.VFD_TripStart, header.LastTripStartDate },
                { ControlResource.VFD_InterrogationComment, header.InterrogationComment.TrimEnd('\0') },
            };
            // Both dictionaries are replaced rather than filled, and neither raises change events
            // itself, so these notifications are what make bound views read the new pairs.
            OnPropertyChanged("FileInformation");
            OnPropertyChanged("HeaderInformation");
        }
    }
}
