namespace DataLINE.ViewModel
{
    using DataLINE.Model;
    using OnlineServices;
    using OnlineServices.ProbeCalibration;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Threading;

    /// <summary>
    /// Represents the view model for the Probe Calibration UI.
    /// </summary>
    public partial class ProbeCalibrationViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Flag for refresh task
        /// </summary>
        private bool _isRunning = false;

        /// <summary>Flag for Supply Return Close</summary>
        private bool _isSupplyReturnClose;

        /// <summary Property for Container ID > 
        /// <value> Private Member of Container ID </value>        
        private string _containerId;

        /// <summary>Property for Obtain device control</summary>
        private bool _isConnected;

        /// <summary>Property for software revision</summary>
        private int? softwareRevision;

        /// <summary>Property for DC serial number</summary>
        private string _DCSerialNo;

        /// <summary>Property for DC date time</summary>
        private string _DCDateTime;

        /// <summary>Property for controller serial number</summary>
        private string _CTRLSerialNo;

        private Window _calibWindow;

        /// <summary>
        /// Private member of CalibrationData.
        /// </summary>
        private CalibrationData _calibData;

       /// <summary>
        /// Private member of probe data for grid.
        /// </summary>
        private ObservableCollection<Probe> _probeData;

        /// <summary>
        /// Private member of refresh timer.
        /// </summary>
        private DispatcherTimer _refreshTimer;

        /// <summary>
        /// Ice bath temperature minimum value.
        /// </summary>
        public float _iceBathMinValue;

        /// <summary>
        /// Ice bath temperature maximum value.
        /// </summary>
        public float _iceBathMaxValue;

        /// <summary>
        /// Offset minimum value for Celsius
        /// </summary>
        private const double OFFSET_MIN_C = -0.3;

        /// <summary>
        /// Offset maxium value for Celsius
        /// </summary>
        private const double OFFSET_MAX_C = 0.3;

        /// <summary>
        /// Offset minimum value for Fahrenheit
        /// </summary>
        private const double OFFSET_MIN_F = -0.5;

        /// <summary>
        /// Offset maxium value for Fahrenheit
        /// </summary>
        private const double OFFSET_MAX_F = 0.5;

        private const float ICEBATH_MIN_C = -1.0f;

        /// <summary>
        /// Ice bath temperature maxium value for Celscius
        /// </summary>
        private const float ICEBATH_MAX_C = 1.0f;

        /// <summary>
        /// Ice bath temperature minium value for Fahrenheit
        /// </summary>
        private const float ICEBATH_MIN_F = 30.2f;

        /// <summary>
        /// Ice bath temperature maxium value for Fahrenheit
        /// </summary>
        private const float ICEBATH_MAX_F = 33.8f;

        /// <summary>
        /// Private member of command
        /// </summary>
        private string _sendText;

        /// <summary>
        /// Private member of table block cache
        /// </summary>
        private CommEngine.TableBlockCache _tbcache;

        /// <summary>
        /// Private flag for new version
        /// </summary>
        private bool _isNewVersion;

        /// <summary>
        /// Private flag for calibration in progress
        /// </summary>
        private bool _isClibInProgress;

        /// <summary>
        /// Private member of supply visibility
        /// </summary>
        private Visibility _isSupplyVisibility;

        /// <summary>
        /// Private member of return visibility
        /// </summary>
        private Visibility _isReturnVisibility;

        /// <summary>
        /// Private member of methods visibility
        /// </summary>
        private Visibility _isMethodsVisibility;

        /// <summary>
        /// Private member of USDA1 visibility
        /// </summary>
        private Visibility _isUSDA1Visibility;

        /// <summary>
        /// Private member of USDA2 visibility
        /// </summary>
        private Visibility _isUSDA2Visibility;

        /// <summary>
        /// Private member of USDA3 visibility
        /// </summary>
        private Visibility _isUSDA3Visibility;

        /// <summary>
        /// Private member of cargo visibility
        /// </summary>
        private Visibility _isCargoVisibility;

        /// <summary>
        /// Private member of progress bar visibility
        /// </summary>
        private Visibility _isProgressBarVisibility;

        /// <summary>
        /// Private member of progress bar value
        /// </summary>
        private int _progressBarValue;

        /// <summary>
        /// Private flag for internal probes enabled
        /// </summary>
        private bool _isInternalProbesEnabled;

        /// <summary>
        /// Private flag for external probes enabled
        /// </summary>
        private bool _isExternalProbesEnabled;

        /// <summary>
        /// Private flag for supply probes enabled
        /// </summary>
        private bool _isSupplyProbesEnabled;

        /// <summary>
        /// Private flag for return probes enabled
        /// </summary>
        private bool _isReturnProbesEnabled;

        /// <summary>
        /// Private member of internal group box text
        /// </summary>
        private string _internalGroupBoxText;

        /// <summary>
        /// Private flag for showing internal box
        /// </summary>
        private bool _showInternalBox;

        /// <summary>
        /// Private flag for showing supply return box
        /// </summary>
        private bool _showSupplyReturnlBox;

        /// <summary>
        /// Private member of supply return group box text
        /// </summary>
        private string _supplyReturnGroupBoxText;

        /// <summary>
        /// Private flag for save enabled
        /// </summary>
        private bool _isSaveEnabled;

        /// <summary>
        /// Private member of show results
        /// </summary>
        private int _showResults;

        /// <summary>
        /// Private flag for internal selected
        /// </summary>
        private bool _internalSelected;

        /// <summary>
        /// Private flag for external selected
        /// </summary>
        private bool _externalSelected;

        /// <summary>
        /// Private flag for auto selected
        /// </summary>
        private bool _autoSelected;

        /// <summary>
        /// Private flag for supply click
        /// </summary>
        private bool _isSupplyClick;

        /// <summary>
        /// Private flag for return click
        /// </summary>
        private bool _isReturnClick;

        /// <summary>
        /// Private member of ice bath temperature
        /// </summary>
        private float? _iceBathTemperature;

        /// <summary>
        /// Private flag for USDA1 internal selected
        /// </summary>
        private bool _USDA1IntSelected;

        /// <summary>
        /// Private flag for USDA2 internal selected
        /// </summary>
        private bool _USDA2IntSelected;

        /// <summary>
        /// Private flag for USDA3 internal selected
        /// </summary>
        private bool _USDA3IntSelected;

        /// <summary>
        /// Private flag for cargo internal selected
        /// </summary>
        private bool _CargoIntSelected;

        /// <summary>
        /// Private member of USDA1 offset
        /// </summary>
        private float? _USDA1Offset;

        /// <summary>
        /// Private member of USDA2 offset
        /// </summary>
        private float? _USDA2Offset;

        /// <summary>
        /// Private member of USDA3 offset
        /// </summary>
        private float? _USDA3Offset;

        /// <summary>
        /// Private member of cargo offset
        /// </summary>
        private float? _CargoOffset;

        /// <summary>
        /// Private member of SRS offset
        /// </summary>
        private float? _SRSOffset;

        /// <summary>
        /// Private member of STS offset
        /// </summary>
        private float? _STSOffset;

        /// <summary>
        /// Private member of RRS offset
        /// </summary>
        private float? _RRSOffset;

        /// <summary>
        /// Private member of RTS offset
        /// </summary>
        private float? _RTSOffset;

        /// <summary>
        /// Private flag for USDA1 selected
        /// </summary>
        private bool _USDA1Selected;

        /// <summary>
        /// Private flag for USDA2 selected
        /// </summary>
        private bool _USDA2Selected;

        /// <summary>
        /// Private flag for USDA3 selected
        /// </summary>
        private bool _USDA3Selected;

        /// <summary>
        /// Private flag for cargo selected
        /// </summary>
        private bool _CargoSelected;

        /// <summary>
        /// Private flag for USDA1 enabled
        /// </summary>
        private bool _USDA1Enabled;

        /// <summary>
        /// Private flag for USDA2 enabled
        /// </summary>
        private bool _USDA2Enabled;

        /// <summary>
        /// Private flag for USDA3 enabled
        /// </summary>
        private bool _USDA3Enabled;

        /// <summary>
        /// Private flag for cargo enabled
        /// </summary>
        private bool _CargoEnabled;

        /// <summary>
        /// Private member of temperature units
        /// </summary>
        private string _temperatureUnits;

        /// <summary>
        /// Private flag for group box enabled
        /// </summary>
        private bool _groupBoxEnabled;

        /// <summary>
        /// Private flag for calibration cancelled
        /// </summary>
        private bool _calibrationCancelled;

        /// <summary>
        /// Private flag for calibration close
        /// </summary>
        private bool _calibrationClose;

        /// <summary>
        /// Private flag for button group enabled
        /// </summary>
        private bool _isButtonGroupEnabled;

        /// <summary>
        /// Private flag for content changed
        /// </summary>
        private bool _contentChanged;

        /// <summary>
        /// Private flag for internal content changed
        /// </summary>
        private bool _internalContentChanged;

        /// <summary>
        /// Private flag for external content changed
        /// </summary>
        private bool _externalContentChanged;

        /// <summary>
        /// Private flag for supply content changed
        /// </summary>
        private bool _supplyContentChanged;

        /// <summary>
        /// Private flag for return content changed
        /// </summary>
        private bool _returnContentChanged;

        /// <summary>
        /// Private flag for cancel button
        /// </summary>
        private bool _isCancelButtonEnable;

        /// <summary>
        /// Private Member of Probe Download Hour.
        /// </summary>
        private string probeDownloadHour;

        /// <summary>
        /// Private Member of Probe Download Minute.
        /// </summary>
        private string probeDownloadMinute;

        /// <summary>
        /// Private Member of Probe Download Month.
        /// </summary>
        private string probeDownloadMonth;

        /// <summary>
        /// Private Member of Probe Download Year.
        /// </summary>
        private string probeDownloadYear;

        /// <summary>
        /// Private Member of Probe Download Day.
        /// </summary>
        private string probeDownloadDay;

        /// <summary>
        /// Private Member of Calibration Date Time.
        /// </summary>
        private string probeCalibrationDateTime;

        /// <summary>
        /// Private Member of Probe USDA1 Download Hour.
        /// </summary>
        private string probeUSDA1DownloadHour;

        /// <summary>
        /// Private Member of Probe USDA1 Download Minute.
        /// </summary>
        private string probeUSDA1DownloadMinute;

        /// <summary>
        /// Private Member of Probe USDA1 Download Month.
        /// </summary>
        private string probeUSDA1DownloadMonth;

        /// <summary>
        /// Private Member of Probe USDA1 Download Year.
        /// </summary>
        private string probeUSDA1DownloadYear;

        /// <summary>
        /// Private Member of Probe USDA1 Download Day.
        /// </summary>
        private string probeUSDA1DownloadDay;

        /// <summary>
        /// Private Member of Probe USDA1 Download Status.
        /// </summary>
        private string probeUSDA1DownloadStatus;

        /// <summary>
        /// Private Member of Probe USDA1 Download Status Value.
        /// </summary>
        private string probeUSDA1DownloadStatusValue;

        /// <summary>
        /// Private Member of Probe USDA1 Download Offset.
        /// </summary>
        private string probeUSDA1DownloadOffset;

        /// <summary>
        /// Private Member of Probe USDA1 Calibration Date Time.
        /// </summary>
        private string probeUSDA1CalibrationDateTime;

        /// <summary>
        /// Private Member of Probe USDA1 Show.
        /// </summary>
        private bool showUSDA1;

        /// <summary>
        /// Private Member of Probe USDA2 Download Hour.
        /// </summary>
        private string probeUSDA2DownloadHour;

        /// <summary>
        /// Private Member of Probe USDA2 Download Minute.
        /// </summary>
        private string probeUSDA2DownloadMinute;

        /// <summary>
        /// Private Member of Probe USDA2 Download Month.
        /// </summary>
        private string probeUSDA2DownloadMonth;

        /// <summary>
        /// Private Member of Probe USDA2 Download Year.
        /// </summary>
        private string probeUSDA2DownloadYear;

        /// <summary>
        /// Private Member of Probe USDA2 Download Day.
        /// </summary>
        private string probeUSDA2DownloadDay;

        /// <summary>
        /// Private Member of Probe USDA2 Download Status.
        /// </summary>
        private string probeUSDA2DownloadStatus;

        /// <summary>
        /// Private Member of Probe USDA2 Download Status Value.
        /// </summary>
        private string probeUSDA2DownloadStatusValue;

        /// <summary>
        /// Private Member of Probe USDA2 Download Offset.
        /// </summary>
        private string probeUSDA2DownloadOffset;

        /// <summary>
        /// Private Member of Probe USDA2 Calibration Date Time.
        /// </summary>
        private string probeUSDA2CalibrationDateTime;

        /// <summary>
        /// Private Member of Probe USDA2 Show.
        /// </summary>
        private bool showUSDA2;

        /// <summary>
        /// Private Member of Probe USDA3 Download Hour.
        /// </summary>
        private string probeUSDA3DownloadHour;

        /// <summary>
        /// Private Member of Probe USDA3 Download Minute.
        /// </summary>
        private string probeUSDA3DownloadMinute;

        /// <summary>
        /// Private Member of Probe USDA3 Download Month.
        /// </summary>
        private string probeUSDA3DownloadMonth;

        /// <summary>
        /// Private Member of Probe USDA3 Download Year.
        /// </summary>
        private string probeUSDA3DownloadYear;

        /// <summary>
        /// Private Member of Probe USDA3 Download Day.
        /// </summary>
        private string probeUSDA3DownloadDay;

        /// <summary>
        /// Private Member of Probe USDA3 Download Status.
        /// </summary>
        private string probeUSDA3DownloadStatus;

        /// <summary>
        /// Private Member of Probe USDA3 Download Status Value.
        /// </summary>
        private string probeUSDA3DownloadStatusValue;

        /// <summary>
        /// Private Member of Probe USDA3 Download Offset.
        /// </summary>
        private string probeUSDA3DownloadOffset;

        /// <summary>
        /// Private Member of Probe USDA3 Calibration Date Time.
        /// </summary>
        private string probeUSDA3CalibrationDateTime;

        /// <summary>
        /// Private Member of Probe USDA3 Show.
        /// </summary>
        private bool showUSDA3;

        /// <summary>
        /// Private Member of Probe CARGO Download Hour.
        /// </summary>
        private string probeCARGODownloadHour;

        /// <summary>
        /// Private Member of Probe CARGO Download Minute.
        /// </summary>
        private string probeCARGODownloadMinute;

        /// <summary>
        /// Private Member of Probe CARGO Download Month.
        /// </summary>
        private string probeCARGODownloadMonth;

        /// <summary>
        /// Private Member of Probe CARGO Download Year.
        /// </summary>
        private string probeCARGODownloadYear;

        /// <summary>
        /// Private Member of Probe CARGO Download Day.
        /// </summary>
        private string probeCARGODownloadDay;

        /// <summary>
        /// Private Member of Probe CARGO Download Status.
        /// </summary>
        private string probeCARGODownloadStatus;

        /// <summary>
        /// Private Member of Probe CARGO Download Status Value.
        /// </summary>
        private string probeCARGODownloadStatusValue;

        /// <summary>
        /// Private Member of Probe CARGO Download Offset.
        /// </summary>
        private string probeCARGODownloadOffset;

        /// <summary>
        /// Private Member of Probe CARGO Calibration Date Time.
        /// </summary>
        private string probeCARGOCalibrationDateTime;

        /// <summary>
        /// Private Member of Probe USDA1 Calibration  Time.
        /// </summary>
        private DateTime probeUSDA1CalibrationTime;

        /// <summary>
        /// Private Member of Probe Calibration  Time.
        /// </summary>
        private DateTime probeCalibrationTime;

        /// <summary>
        /// Private Member of Probe USDA2 Calibration  Time.
        /// </summary>
        private DateTime probeUSDA2CalibrationTime;

        /// <summary>
        /// Private Member of Probe USDA3 Calibration  Time.
        /// </summary>
        private DateTime probeUSDA3CalibrationTime;

        /// <summary>
        /// Private Member of Probe CARGO Calibration  Time.
        /// </summary>
        private DateTime probeCARGOCalibrationTime;

        /// <summary>
        /// Private Member of Probe Supply Calibration  Time.
        /// </summary>
        private DateTime probeSupplyCalibrationTime;

        /// <summary>
        /// Private Member of Probe Return Calibration  Time.
        /// </summary>
        private DateTime probeReturnCalibrationTime;

        /// <summary>
        /// Private Member of Probe CARGO Show.
        /// </summary>
        private bool showCARGO;

        /// <summary>
        /// Private Member of Probe Supply Comment Date.
        /// </summary>
        private string probeSupplyCommentDate;

        /// <summary>
        /// Private Member of Probe Supply Date.
        /// </summary>
        private string probeSupplyDate;

        /// <summary>
        /// Private Member of Probe Supply Comment Hour.
        /// </summary>
        private string probeSupplyCommentHour;

        /// <summary>
        /// Private Member of Probe Supply Comment Minute.
        /// </summary>
        private string probeSupplyCommentMinute;

        /// <summary>
        /// Private Member of Probe Supply Comment Month.
        /// </summary>
        private string probeSupplyCommentMonth;

        /// <summary>
        /// Private Member of Probe Supply Comment Day.
        /// </summary>
        private string probeSupplyCommentDay;

        /// <summary>
        /// Private Member of Probe Supply Comment Year.
        /// </summary>
        private string probeSupplyCommentYear;

        /// <summary>
        /// Private Member of Probe Supply Service Center.
        /// </summary>
        private string probeSupplyServiceCenter;

        /// <summary>
        /// Private Member of Probe Supply Location.
        /// </summary>
        private string probeSupplyLocation;

        /// <summary>
        /// Private Member of Probe Supply Hour.
        /// </summary>
        private string probeSupplyHour;

        /// <summary>
        /// Private Member of Probe Supply Minute.
        /// </summary>
        private string probeSupplyMinute;

        /// <summary>
        /// Private Member of Probe Supply Day.
        /// </summary>
        private string probeSupplyDay;

        /// <summary>
        /// Private Member of Probe Supply Month.
        /// </summary>
        private string probeSupplyMonth;

        /// <summary>
        /// Private Member of Probe Supply Year.
        /// </summary>
        private string probeSupplyYear;

        /// <summary>
        /// Private Member of Probe Primary Supply Status.
        /// </summary>
        private string probePrimarySupplyStatus;

        /// <summary>
        /// Private Member of Probe Primary Supply Status value.
        /// </summary>
        private string probePrimarySupplyStatusValue;

        /// <summary>
        /// Private Member of Probe STS Offset.
        /// </summary>
        private string probeSTSOffset;

        /// <summary>
        /// Private Member of Probe Secondary Supply Status.
        /// </summary>
        private string probeSecondarySupplyStatus;

        /// <summary>
        /// Private Member of Probe Secondary Supply Status value.
        /// </summary>
        private string probeSecondarySupplyStatusValue;

        /// <summary>
        /// Private Member of Probe SRS Offset.
        /// </summary>
        private string probeSRSOffset;

        /// <summary>
        /// Private Member of Probe Return Comment Date.
        /// </summary>
        private string probeReturnCommentDate;

        /// <summary>
        /// Private Member of Probe Return Date.
        /// </summary>
        private string probeReturnDate;

        /// <summary>
        /// Private Member of Probe Return Comment Hour.
        /// </summary>
        private string probeReturnCommentHour;

        /// <summary>
        /// Private Member of Probe Return Comment Minute.
        /// </summary>
        private string probeReturnCommentMinute;

        /// <summary>
        /// Private Member of Probe Return Comment Month.
        /// </summary>
        private string probeReturnCommentMonth;

        /// <summary>
        /// Private Member of Probe Return Comment Day.
        /// </summary>
        private string probeReturnCommentDay;

        /// <summary>
        /// Private Member of Probe Return Comment Year.
        /// </summary>
        private string probeReturnCommentYear;

        /// <summary>
        /// Private Member of Probe Return Service Center.
        /// </summary>
        private string probeReturnServiceCenter;

        /// <summary>
        /// Private Member of Probe Return Location.
        /// </summary>
        private string probeReturnLocation;

        /// <summary>
        /// Private Member of Probe Return Hour.
        /// </summary>
        private string probeReturnHour;

        /// <summary>
        /// Private Member of Probe Return Minute.
        /// </summary>
        private string probeReturnMinute;

        /// <summary>
        /// Private Member of Probe Return Month.
        /// </summary>
        private string probeReturnMonth;

        /// <summary>
        /// Private Member of Probe Return Day.
        /// </summary>
        private string probeReturnDay;

        /// <summary>
        /// Private Member of Probe Return Year.
        /// </summary>
        private string probeReturnYear;

        /// <summary>
        /// Private Member of Probe Primary Return Status.
        /// </summary>
        private string probePrimaryReturnStatus;

        /// <summary>
        /// Private Member of Probe Primary Return Status value.
        /// </summary>
        private string probePrimaryReturnStatusValue;

        /// <summary>
        /// Private Member of Probe RTS Offset.
        /// </summary>
        private string probeRTSOffset;

        /// <summary>
        /// Private Member of Probe Secondary Return Status.
        /// </summary>
        private string probeSecondaryReturnStatus;

        /// <summary>
        /// Private Member of Probe Secondary Return Status value.
        /// </summary>
        private string probeSecondaryReturnStatusValue;

        /// <summary>
        /// Private Member of Probe RRS Offset.
        /// </summary>
        private string probeRRSOffset;

        /// <summary>
        /// Private Member of Probe USDA1 Comment Date.
        /// </summary>
        private string probeUSDA1CommentDate;

        /// <summary>
        /// Private Member of Probe USDA2 Comment Date.
        /// </summary>
        private string probeUSDA2CommentDate;

        /// <summary>
        /// Private Member of Probe USDA3 Comment Date.
        /// </summary>
        private string probeUSDA3CommentDate;

        /// <summary>
        /// Private Member of Probe CARGO Comment Date.
        /// </summary>
        private string probeCARGOCommentDate;

        /// <summary>
        /// Private Member of Probe USDA1 Comment Hour.
        /// </summary>
        private string probeUSDA1CommentHour;

        /// <summary>
        /// Private Member of Probe USDA1 Comment Minute.
        /// </summary>
        private string probeUSDA1CommentMinute;

        /// <summary>
        /// Private Member of Probe USDA1 Comment Month.
        /// </summary>
        private string probeUSDA1CommentMonth;

        /// <summary>
        /// Private Member of Probe USDA1 Comment Day.
        /// </summary>
        private string probeUSDA1CommentDay;

        /// <summary>
        /// Private Member of Probe USDA1 Comment Year.
        /// </summary>
        private string probeUSDA1CommentYear;

        /// <summary>
        /// Private Member of Probe USDA1 Service Center.
        /// </summary>
        private string probeUSDA1ServiceCenter;

        /// <summary>
        /// Private Member of Probe USDA1 Location.
        /// </summary>
        private string probeUSDA1Location;

        /// <summary>
        /// Private Member of Probe USDA2 Comment Hour.
        /// </summary>
        private string probeUSDA2CommentHour;

        /// <summary>
        /// Private Member of Probe USDA2 Comment Minute.
        /// </summary>
        private string probeUSDA2CommentMinute;

        /// <summary>
        /// Private Member of Probe USDA2 Comment Month.
        /// </summary>
        private string probeUSDA2CommentMonth;

        /// <summary>
        /// Private Member of Probe USDA2 Comment Day.
        /// </summary>
        private string probeUSDA2CommentDay;

        /// <summary>
        /// Private Member of Probe USDA2 Comment Year.
        /// </summary>
        private string probeUSDA2CommentYear;

        /// <summary>
        /// Private Member of Probe USDA2 Service Center.
        /// </summary>
        private string probeUSDA2ServiceCenter;

        /// <summary>
        /// Private Member of Probe USDA2 Location.
        /// </summary>
        private string probeUSDA2Location;

        /// <summary>
        /// Private Member of Probe USDA3 Comment Hour.
        /// </summary>
        private string probeUSDA3CommentHour;

        /// <summary>
        /// Private Member of Probe USDA3 Comment Minute.
        /// </summary>
        private string probeUSDA3CommentMinute;

        /// <summary>
        /// Private Member of Probe USDA3 Comment Month.
        /// </summary>
        private string probeUSDA3CommentMonth;

        /// <summary>
        /// Private Member of Probe USDA3 Comment Day.
        /// </summary>
        private string probeUSDA3CommentDay;

        /// <summary>
        /// Private Member of Probe USDA3 Comment Year.
        /// </summary>
        private string probeUSDA3CommentYear;

        /// <summary>
        /// Private Member of Probe USDA3 Service Center.
        /// </summary>
        private string probeUSDA3ServiceCenter;

        /// <summary>
        /// Private Member of Probe USDA3 Location.
        /// </summary>
        private string probeUSDA3Location;

        /// <summary>
        /// Private Member of Probe CARGO Comment Hour.
        /// </summary>
        private string probeCARGOCommentHour;

        /// <summary>
        /// Private Member of Probe CARGO Comment Minute.
        /// </summary>
        private string probeCARGOCommentMinute;

        /// <summary>
        /// Private Member of Probe CARGO Comment Month.
        /// </summary>
        private string probeCARGOCommentMonth;

        /// <summary>
        /// Private Member of Probe CARGO Comment Day.
        /// </summary>
        private string probeCARGOCommentDay;

        /// <summary>
        /// Private Member of Probe CARGO Comment Year.
        /// </summary>
        private string probeCARGOCommentYear;

        /// <summary>
        /// Private Member of Probe CARGO Service Center.
        /// </summary>
        private string probeCARGOServiceCenter;

        /// <summary>
        /// Private Member of Probe CARGO Location.
        /// </summary>
        private string probeCARGOLocation;

        /// <summary>
        /// Private Member of Number of Probes.
        /// </summary>
        private List<ProbeResult> probeResults;

        /// <summary>
        /// Private member of internal Probe Download Hour.
        /// </summary>
        private string probeINTVDownloadHour;

        /// <summary>
        /// Private member of internal Probe Download Minute.
        /// </summary>
        private string probeINTVDownloadMinute;

        /// <summary>
        /// Private member of internal Probe Download Month.
        /// </summary>
        private string probeINTVDownloadMonth;

        /// <summary>
        /// Private member of internal Probe Download Year.
        /// </summary>
        private string probeINTVDownloadYear;

        /// <summary>
        /// Private member of internal Probe Download Day.
        /// </summary>
        private string probeINTVDownloadDay;

        /// <summary>
        /// Private member of internal Calibration Date Time.
        /// </summary>
        private string probeINTVCalibrationDateTime;

        /// <summary>
        /// Private member of internal Probe USDA1 Download Hour.
        /// </summary>
        private string probeINTVUSDA1DownloadHour;

        /// <summary>
        /// Private member of internal Probe USDA1 Download Minute.
        /// </summary>
        private string probeINTVUSDA1DownloadMinute;

        /// <summary>
        /// Private  member of internal Probe USDA1 Download Month.
        /// </summary>
        private string probeINTVUSDA1DownloadMonth;

        /// <summary>
        /// Private member of Probe USDA1 Download Year.
        /// </summary>
        private string probeINTVUSDA1DownloadYear;

        /// <summary>
        /// Private member of internal Probe USDA1 Download Day.
        /// </summary>
        private string probeINTVUSDA1DownloadDay;

        /// <summary>
        /// Private member of internal Probe USDA1 Download Status.
        /// </summary>
        private string probeINTVUSDA1DownloadStatus;

        /// <summary>
        /// Private member of internal Probe USDA1 Download Status Value.
        /// </summary>
        private string probeINTVUSDA1DownloadStatusValue;

        /// <summary>
        /// Private member of internal Probe USDA1 Download Offset.
        /// </summary>
        private string probeINTVUSDA1DownloadOffset;

        /// <summary>
        /// Private member of internal Probe USDA1 Calibration Date Time.
        /// </summary>
        private string probeINTVUSDA1CalibrationDateTime;

        /// <summary>
        /// Private member of internal Probe USDA1 Show.
        /// </summary>
        private bool showINTVUSDA1;

        /// <summary>
        /// Private member of internal Probe USDA2 Download Hour.
        /// </summary>
        private string probeINTVUSDA2DownloadHour;

        /// <summary>
        /// Private member of internal Probe USDA2 Download Minute.
        /// </summary>
        private string probeINTVUSDA2DownloadMinute;

        /// <summary>
        /// Private member of internal Probe USDA2 Download Month.
        /// </summary>
        private string probeINTVUSDA2DownloadMonth;

        /// <summary>
        /// Private member of internal Probe USDA2 Download Year.
        /// </summary>
        private string probeINTVUSDA2DownloadYear;

        /// <summary>
        /// Private member of internal Probe USDA2 Download Day.
        /// </summary>
        private string probeINTVUSDA2DownloadDay;

        /// <summary>
        /// Private member of internal Probe USDA2 Download Status.
        /// </summary>
        private string probeINTVUSDA2DownloadStatus;

        /// <summary>
        /// Private member of internal Probe USDA2 Download Status Value.
        /// </summary>
        private string probeINTVUSDA2DownloadStatusValue;

        /// <summary>
        /// Private member of internal Probe USDA2 Download Offset.
        /// </summary>
        private string probeINTVUSDA2DownloadOffset;

        /// <summary>
        /// Private member of internal Probe USDA2 Calibration Date Time.
        /// </summary>
        private string probeINTVUSDA2CalibrationDateTime;

        /// <summary>
        /// Private member of internal Probe USDA2 Show.
        /// </summary>
        private bool showINTVUSDA2;

        /// <summary>
        /// Private member of internal Probe USDA3 Download Hour.
        /// </summary>
        private string probeINTVUSDA3DownloadHour;

        /// <summary>
        /// Private member of internal Probe USDA3 Download Minute.
        /// </summary>
        private string probeINTVUSDA3DownloadMinute;

        /// <summary>
        /// Private member of internal Probe USDA3 Download Month.
        /// </summary>
        private string probeINTVUSDA3DownloadMonth;

        /// <summary>
        /// Private member of internal Probe USDA3 Download Year.
        /// </summary>
        private string probeINTVUSDA3DownloadYear;

        /// <summary>
        /// Private member of internal Probe USDA3 Download Day.
        /// </summary>
        private string probeINTVUSDA3DownloadDay;

        /// <summary>
        /// Private member of internal Probe USDA3 Download Status.
        /// </summary>
        private string probeINTVUSDA3DownloadStatus;

        /// <summary>
        /// Private member of internal Probe USDA3 Download Status Value.
        /// </summary>
        private string probeINTVUSDA3DownloadStatusValue;

        /// <summary>
        /// Private member of internal Probe USDA3 Download Offset.
        /// </summary>
        private string probeINTVUSDA3DownloadOffset;

        /// <summary>
        /// Private member of internal Probe USDA3 Calibration Date Time.
        /// </summary>
        private string probeINTVUSDA3CalibrationDateTime;

        /// <summary>
        /// Private member of internal Probe USDA3 Show.
        /// </summary>
        private bool showINTVUSDA3;

        /// <summary>
        /// Private member of internal Probe CARGO Download Hour.
        /// </summary>
        private string probeINTVCARGODownloadHour;

        /// <summary>
        /// Private  member of internal Probe CARGO Download Minute.
        /// </summary>
        private string probeINTVCARGODownloadMinute;

        /// <summary>
        /// Private member of internal Probe CARGO Download Month.
        /// </summary>
        private string probeINTVCARGODownloadMonth;

        /// <summary>
        /// Private  member of internal Probe CARGO Download Year.
        /// </summary>
        private string probeINTVCARGODownloadYear;

        /// <summary>
        /// Private member of internal Probe CARGO Download Day.
        /// </summary>
        private string probeINTVCARGODownloadDay;

        /// <summary>
        /// Private member of internal Probe CARGO Download Status.
        /// </summary>
        private string probeINTVCARGODownloadStatus;

        /// <summary>
        /// Private member of internal Probe CARGO Download Status Value.
        /// </summary>
        private string probeINTVCARGODownloadStatusValue;

        /// <summary>
        /// Private member of internal Probe CARGO Download Offset.
        /// </summary>
        private string probeINTVCARGODownloadOffset;

        /// <summary>
        /// Private member of internal Probe CARGO Calibration Date Time.
        /// </summary>
        private string probeINTVCARGOCalibrationDateTime;

        /// <summary>
        /// Private Member of Probe USDA1 Calibration  Time.
        /// </summary>
        private DateTime probeINTVUSDA1CalibrationTime;

        /// <summary>
        /// Private Member of Probe Calibration  Time.
        /// </summary>
        private DateTime probeINTVCalibrationTime;

        /// <summary>
        /// Private Member of Probe USDA2 Calibration  Time.
        /// </summary>
        private DateTime probeINTVUSDA2CalibrationTime;

        /// <summary>
        /// Private Member of Probe USDA3 Calibration  Time.
        /// </summary>
        private DateTime probeINTVUSDA3CalibrationTime;

        /// <summary>
        /// Private Member of Probe CARGO Calibration  Time.
        /// </summary>
        private DateTime probeINTVCARGOCalibrationTime;

        /// <summary>
        /// Private Member of Probe Supply Calibration  Time.
        /// </summary>
        private DateTime probeINTVSupplyCalibrationTime;

        /// <summary>
        /// Private Member of Probe Return Calibration  Time.
        /// </summary>
        private DateTime probeINTVReturnCalibrationTime;

        /// <summary>
        /// Private member of internal Probe CARGO Show.
        /// </summary>
        private bool showINTVCARGO;

        /// <summary>
        /// Private member of internal Probe Supply Comment Date.
        /// </summary>
        private string probeINTVSupplyCommentDate;

        /// <summary>
        /// Private member of internal Probe Supply Date.
        /// </summary>
        private string probeINTVSupplyDate;

        /// <summary>
        /// Private member of internal Probe Supply Comment Hour.
        /// </summary>
        private string probeINTVSupplyCommentHour;

        /// <summary>
        /// Private member of internal Probe Supply Comment Minute.
        /// </summary>
        private string probeINTVSupplyCommentMinute;

        /// <summary>
        /// Private  member of internal Probe Supply Comment Month.
        /// </summary>
        private string probeINTVSupplyCommentMonth;

        /// <summary>
        /// Private member of internal Probe Supply Comment Day.
        /// </summary>
        private string probeINTVSupplyCommentDay;

        /// <summary>
        /// Private member of internal Probe Supply Comment Year.
        /// </summary>
        private string probeINTVSupplyCommentYear;

        /// <summary>
        /// Private  member of internal Probe Supply Service Center.
        /// </summary>
        private string probeINTVSupplyServiceCenter;

        /// <summary>
        /// Private member of internal Probe Supply Location.
        /// </summary>
        private string probeINTVSupplyLocation;

        /// <summary>
        /// Private member of internal Probe Supply Hour.
        /// </summary>
        private string probeINTVSupplyHour;

        /// <summary>
        /// Private member of internal Probe Supply Minute.
        /// </summary>
        private string probeINTVSupplyMinute;

        /// <summary>
        /// Private member of internal Probe Supply Day.
        /// </summary>
        private string probeINTVSupplyDay;

        /// <summary>
        /// Private member of internal Probe Supply Month.
        /// </summary>
        private string probeINTVSupplyMonth;

        /// <summary>
        /// Private member of internal Probe Supply Year.
        /// </summary>
        private string probeINTVSupplyYear;

        /// <summary>
        /// Private member of internal Probe Primary Supply Status.
        /// </summary>
        private string probeINTVPrimarySupplyStatus;

        /// <summary>
        /// Private member of internal Probe Primary Supply Status value.
        /// </summary>
        private string probeINTVPrimarySupplyStatusValue;

        /// <summary>
        /// Private member of internal Probe STS Offset.
        /// </summary>
        private string probeINTVSTSOffset;

        /// <summary>
        ///  Private member of internal Probe Secondary Supply Status.
        /// </summary>
        private string probeINTVSecondarySupplyStatus;

        /// <summary>
        /// Private member of internal Probe Secondary Supply Status value.
        /// </summary>
        private string probeINTVSecondarySupplyStatusValue;

        /// <summary>
        /// Private member of internal Probe SRS Offset.
        /// </summary>
        private string probeINTVSRSOffset;

        /// <summary>
        /// Private member of internal Probe Return Comment Date.
        /// </summary>
        private string probeINTVReturnCommentDate;

        /// <summary>
        /// Private member of internal Probe Return Date.
        /// </summary>
        private string probeINTVReturnDate;

        /// <summary>
        /// Private member of internal Probe Return Comment Hour.
        /// </summary>
        private string probeINTVReturnCommentHour;

        /// <summary>
        /// Private member of internal Probe Return Comment Minute.
        /// </summary>
        private string probeINTVReturnCommentMinute;

        /// <summary>
        /// Private member of internal Probe Return Comment Month.
        /// </summary>
        private string probeINTVReturnCommentMonth;

        /// <summary>
        /// Private member of internal Probe Return Comment Day.
        /// </summary>
        private string probeINTVReturnCommentDay;

        /// <summary>
        /// Private member of internal Probe Return Comment Year.
        /// </summary>
        private string probeINTVReturnCommentYear;

        /// <summary>
        /// Private member of internal Probe Return Service Center.
        /// </summary>
        private string probeINTVReturnServiceCenter;

        /// <summary>
        /// Private member of internal Probe Return Location.
        /// </summary>
        private string probeINTVReturnLocation;

        /// <summary>
        /// Private member of internal Probe Return Hour.
        /// </summary>
        private string probeINTVReturnHour;

        /// <summary>
        /// Private member of internal Probe Return Minute.
        /// </summary>
        private string probeINTVReturnMinute;

        /// <summary>
        /// Private member of internal Probe Return Month.
        /// </summary>
        private string probeINTVReturnMonth;

        /// <summary>
        /// Private member of internal Probe Return Day.
        /// </summary>
        private string probeINTVReturnDay;

        /// <summary>
        /// Private member of internal Probe Return Year.
        /// </summary>
        private string probeINTVReturnYear;

        /// <summary>
        /// Private member of internal Probe Primary Return Status.
        /// </summary>
        private string probeINTVPrimaryReturnStatus;

        /// <summary>
        ///  Private member of internal Probe Primary Return Status value.
        /// </summary>
        private string probeINTVPrimaryReturnStatusValue;

        /// <summary>
        /// Private member of internal Probe RTS Offset.
        /// </summary>
        private string probeINTVRTSOffset;

        /// <summary>
        /// Private member of internal Probe Secondary Return Status.
        /// </summary>
        private string probeINTVSecondaryReturnStatus;

        /// <summary>
        /// Private member of internal Probe Secondary Return Status value.
        /// </summary>
        private string probeINTVSecondaryReturnStatusValue;

        /// <summary>
        /// Private member of internal Probe RRS Offset.
        /// </summary>
        private string probeINTVRRSOffset;

        /// <summary>
        /// Private member of internal Probe USDA1 Comment Date.
        /// </summary>
        private string probeINTVUSDA1CommentDate;

        /// <summary>
        /// Private member of internal Probe USDA2 Comment Date.
        /// </summary>
        private string probeINTVUSDA2CommentDate;

        /// <summary>
        /// Private member of internal Probe USDA3 Comment Date.
        /// </summary>
        private string probeINTVUSDA3CommentDate;

        /// <summary>
        /// Private member of internal Probe CARGO Comment Date.
        /// </summary>
        private string probeINTVCARGOCommentDate;

        /// <summary>
        /// Private member of internal Probe USDA1 Comment Hour.
        /// </summary>
        private string probeINTVUSDA1CommentHour;

        /// <summary>
        /// Private member of internal Probe USDA1 Comment Minute.
        /// </summary>
        private string probeINTVUSDA1CommentMinute;

        /// <summary>
        /// Private member of internal Probe USDA1 Comment Month.
        /// </summary>
        private string probeINTVUSDA1CommentMonth;

        /// <summary>
        /// Private member of internal Probe USDA1 Comment Day.
        /// </summary>
        private string probeINTVUSDA1CommentDay;

        /// <summary>
        /// Private member of internal Probe USDA1 Comment Year.
        /// </summary>
        private string probeINTVUSDA1CommentYear;

        /// <summary>
        /// Private member of internal Probe USDA1 Service Center.
        /// </summary>
        private string probeINTVUSDA1ServiceCenter;

        /// <summary>
        /// Private member of internal Probe USDA1 Location.
        /// </summary>
        private string probeINTVUSDA1Location;

        /// <summary>
        /// Private member of internal Probe USDA2 Comment Hour.
        /// </summary>
        private string probeINTVUSDA2CommentHour;

        /// <summary>
        /// Private member of internal Probe USDA2 Comment Minute.
        /// </summary>
        private string probeINTVUSDA2CommentMinute;

        /// <summary>
        /// Private member of internal Probe USDA2 Comment Month.
        /// </summary>
        private string probeINTVUSDA2CommentMonth;

        /// <summary>
        /// Private member of internal Probe USDA2 Comment Day.
        /// </summary>
        private string probeINTVUSDA2CommentDay;

        /// <summary>
        /// Private member of internal Probe USDA2 Comment Year.
        /// </summary>
        private string probeINTVUSDA2CommentYear;

        /// <summary>
        /// Private member of internal Probe USDA2 Service Center.
        /// </summary>
        private string probeINTVUSDA2ServiceCenter;

        /// <summary>
        /// Private member of internal Probe USDA2 Location.
        /// </summary>
        private string probeINTVUSDA2Location;

        /// <summary>
        /// Private member of internal Probe USDA3 Comment Hour.
        /// </summary>
        private string probeINTVUSDA3CommentHour;

        /// <summary>
        /// Private member of internal Probe USDA3 Comment Minute.
        /// </summary>
        private string probeINTVUSDA3CommentMinute;

        /// <summary>
        /// Private member of internal Probe USDA3 Comment Month.
        /// </summary>
        private string probeINTVUSDA3CommentMonth;

        /// <summary>
        /// Private member of internal Probe USDA3 Comment Day.
        /// </summary>
        private string probeINTVUSDA3CommentDay;

        /// <summary>
        /// Private member of internal Probe USDA3 Comment Year.
        /// </summary>
        private string probeINTVUSDA3CommentYear;

        /// <summary>
        /// Private member of internal Probe USDA3 Service Center.
        /// </summary>
        private string probeINTVUSDA3ServiceCenter;

        /// <summary>
        /// Private member of internal Probe USDA3 Location.
        /// </summary>
        private string probeINTVUSDA3Location;

        /// <summary>
        /// Private member of internal Probe CARGO Comment Hour.
        /// </summary>
        private string probeINTVCARGOCommentHour;

        /// <summary>
        /// Private member of internal Probe CARGO Comment Minute.
        /// </summary>
        private string probeINTVCARGOCommentMinute;

        /// <summary>
        /// Private member of internal Probe CARGO Comment Month.
        /// </summary>
        private string probeINTVCARGOCommentMonth;

        /// <summary>
        /// Private member of internal Probe CARGO Comment Day.
        /// </summary>
        private string probeINTVCARGOCommentDay;

        /// <summary>
        /// Private member of internal Probe CARGO Comment Year.
        /// </summary>
        private string probeINTVCARGOCommentYear;

        /// <summary>
        /// Private member of internal Probe CARGO Service Center.
        /// </summary>
        private string probeINTVCARGOServiceCenter;

        /// <summary>
        /// Private member of internal Probe CARGO Location.
        /// </summary>
        private string probeINTVCARGOLocation;

        /// <summary>
        /// Private member of internal Number of Probes.
        /// </summary>
        private List<ProbeResult> probeINTVResults;

        /// <summary>
        /// Private member of internal Number of Probes.
        /// </summary>
        private List<ProbeResult> probeSecINTVResults;

        /// <summary>
        /// Private member of Second calib Probe Download Hour.
        /// </summary>
        private string probeSecINTVDownloadHour;

        /// <summary>
        /// Private member of Second calib Probe Download Minute.
        /// </summary>
        private string probeSecINTVDownloadMinute;

        /// <summary>
        /// Private member of Second calib Probe Download Month.
        /// </summary>
        private string probeSecINTVDownloadMonth;

        /// <summary>
        /// Private member of Second calib Probe Download Year.
        /// </summary>
        private string probeSecINTVDownloadYear;

        /// <summary>
        /// Private member of Second calib Probe Download Day.
        /// </summary>
        private string probeSecINTVDownloadDay;

        /// <summary>
        /// Private member of Second calib Calibration Date Time.
        /// </summary>
        private string probeSecINTVCalibrationDateTime;

        /// <summary>
        /// Private member of Second calib Probe USDA1 Download Hour.
        /// </summary>
        private string probeSecINTVUSDA1DownloadHour;

        /// <summary>
        /// Private member of Second calib Probe USDA1 Download Minute.
        /// </summary>
        private string probeSecINTVUSDA1DownloadMinute;

        /// <summary>
        ///  Private  member of Second calib Probe USDA1 Download Month.
        /// </summary>
        private string probeSecINTVUSDA1DownloadMonth;

        /// <summary>
        /// Private member of Second calib Probe USDA1 Download Year.
        /// </summary>
        private string probeSecINTVUSDA1DownloadYear;

        /// <summary>
        /// Private member of Second calib Probe USDA1 Download Day.
        /// </summary>
        private string probeSecINTVUSDA1DownloadDay;

        /// <summary>
        /// Private member of Second calib Probe USDA1 Download Status.
        /// </summary>
        private string probeSecINTVUSDA1DownloadStatus;

        /// <summary>
        /// Private member of Second calib Probe USDA1 Download Status Value.
        /// </summary>
        private string probeSecINTVUSDA1DownloadStatusValue;

        /// <summary>
        /// Private member of Second calib Probe USDA1 Download Offset.
        /// </summary>
        private string probeSecINTVUSDA1DownloadOffset;

        /// <summary>
        /// Private member of Second calib Probe USDA1 Calibration Date Time.
        /// </summary>
        private string probeSecINTVUSDA1CalibrationDateTime;

        /// <summary>
        /// Private member of Second calib Probe USDA1 Show.
        /// </summary>
        private bool showSecINTVUSDA1;

        /// <summary>
        /// Private member of Second calib Probe USDA2 Download Hour.
        /// </summary>
        private string probeSecINTVUSDA2DownloadHour;

        /// <summary>
        /// Private member of Second calib Probe USDA2 Download Minute.
        /// </summary>
        private string probeSecINTVUSDA2DownloadMinute;

        /// <summary>
        /// Private member of Second calib Probe USDA2 Download Month.
        /// </summary>
        private string probeSecINTVUSDA2DownloadMonth;

        /// <summary>
        /// Private member of Second calib Probe USDA2 Download Year.
        /// </summary>
        private string probeSecINTVUSDA2DownloadYear;

        /// <summary>
        /// Private member of Second calib Probe USDA2 Download Day.
        /// </summary>
        private string probeSecINTVUSDA2DownloadDay;

        /// <summary>
        /// Private member of Second calib Probe USDA2 Download Status.
        /// </summary>
        private string probeSecINTVUSDA2DownloadStatus;

        /// <summary>
        /// Private member of Second calib Probe USDA2 Download Status Value.
        /// </summary>
        private string probeSecINTVUSDA2DownloadStatusValue;

        /// <summary>
        /// Private member of Second calib Probe USDA2 Download Offset.
        /// </summary>
        private string probeSecINTVUSDA2DownloadOffset;

        /// <summary>
        /// Private member of Second calib Probe USDA2 Calibration Date Time.
        /// </summary>
        private string probeSecINTVUSDA2CalibrationDateTime;

        /// <summary>
        /// Private member of Second calib Probe USDA2 Show.
        /// </summary>
        private bool showSecINTVUSDA2;

        /// <summary>
        /// Private member of Second calib Probe USDA3 Download Hour.
        /// </summary>
        private string probeSecINTVUSDA3DownloadHour;

        /// <summary>
        /// Private member of Second calib Probe USDA3 Download Minute.
        /// </summary>
        private string probeSecINTVUSDA3DownloadMinute;

        /// <summary>
        /// Private member of Second calib Probe USDA3 Download Month.
        /// </summary>
        private string probeSecINTVUSDA3DownloadMonth;

        /// <summary>
        /// Private member of Second calib Probe USDA3 Download Year.
        /// </summary>
        private string probeSecINTVUSDA3DownloadYear;

        /// <summary>
        /// Private member of Second calib Probe USDA3 Download Day.
        /// </summary>
        private string probeSecINTVUSDA3DownloadDay;

        /// <summary>
        /// Private member of Second calib Probe USDA3 Download Status.
        /// </summary>
        private string probeSecINTVUSDA3DownloadStatus;

        /// <summary>
        /// Private member of Second calib Probe USDA3 Download Status Value.
        /// </summary>
        private string probeSecINTVUSDA3DownloadStatusValue;

        /// <summary>
        /// Private member of Second calib Probe USDA3 Download Offset.
        /// </summary>
        private string probeSecINTVUSDA3DownloadOffset;

        /// <summary>
        /// Private member of Second calib Probe USDA3 Calibration Date Time.
        /// </summary>
        private string probeSecINTVUSDA3CalibrationDateTime;

        /// <summary>
        /// Private member of Second calib Probe USDA3 Show.
        /// </summary>
        private bool showSecINTVUSDA3;

        /// <summary>
        /// Private member of Second calib Probe CARGO Download Hour.
        /// </summary>
        private string probeSecINTVCARGODownloadHour;

        /// <summary>
        /// Private  member of Second calib Probe CARGO Download Minute.
        /// </summary>
        private string probeSecINTVCARGODownloadMinute;

        /// <summary>
        /// Private member of Second calib Probe CARGO Download Month.
        /// </summary>
        private string probeSecINTVCARGODownloadMonth;

        /// <summary>
        /// Private  member of Second calib Probe CARGO Download Year.
        /// </summary>
        private string probeSecINTVCARGODownloadYear;

        /// <summary>
        /// Private member of Second calib Probe CARGO Download Day.
        /// </summary>
        private string probeSecINTVCARGODownloadDay;

        /// <summary>
        /// Private member of Second calib Probe CARGO Download Status.
        /// </summary>
        private string probeSecINTVCARGODownloadStatus;

        /// <summary>
        /// Private member of Second calib Probe CARGO Download Status Value.
        /// </summary>
        private string probeSecINTVCARGODownloadStatusValue;

        /// <summary>
        /// Private member of Second calib Probe CARGO Download Offset.
        /// </summary>
        private string probeSecINTVCARGODownloadOffset;

        /// <summary>
        /// Private member of Second calib Probe CARGO Calibration Date Time.
        /// </summary>
        private string probeSecINTVCARGOCalibrationDateTime;

        /// <summary>
        /// Private Member of Second calib Probe USDA1 Calibration  Time.
        /// </summary>
        private DateTime probeSecINTVUSDA1CalibrationTime;

        /// <summary>
        /// Private Member of Second calib Probe Calibration  Time.
        /// </summary>
        private DateTime probeSecINTVCalibrationTime;

        /// <summary>
        /// Private Member of Second calib Probe USDA2 Calibration  Time.
        /// </summary>
        private DateTime probeSecINTVUSDA2CalibrationTime;

        /// <summary>
        /// Private Member of Second calib Probe USDA3 Calibration  Time.
        /// </summary>
        private DateTime probeSecINTVUSDA3CalibrationTime;

        /// <summary>
        /// Private Member of Second calib Probe CARGO Calibration  Time.
        /// </summary>
        private DateTime probeSecINTVCARGOCalibrationTime;

        /// <summary>
        /// Private Member of Second calib Probe Supply Calibration  Time.
        /// </summary>
        private DateTime probeSecINTVSupplyCalibrationTime;

        /// <summary>
        /// Private Member of Second calib Probe Return Calibration  Time.
        /// </summary>
        private DateTime probeSecINTVReturnCalibrationTime;

        /// <summary>
        /// Private member of Second calib Probe CARGO Show.
        /// </summary>
        private bool showSecINTVCARGO;

        /// <summary>
        /// Private member of Second calib Probe Supply Comment Date.
        /// </summary>
        private string probeSecINTVSupplyCommentDate;

        /// <summary>
        /// Private member of Second calib Probe Supply Date.
        /// </summary>
        private string probeSecINTVSupplyDate;

        /// <summary>
        /// Private member of Second calib Probe Supply Comment Hour.
        /// </summary>
        private string probeSecINTVSupplyCommentHour;

        /// <summary>
        /// Private member of Second calib Probe Supply Comment Minute.
        /// </summary>
        private string probeSecINTVSupplyCommentMinute;

        /// <summary>
        /// Private  member of Second calib Probe Supply Comment Month.
        /// </summary>
        private string probeSecINTVSupplyCommentMonth;

        /// <summary>
        /// Private member of Second calib Probe Supply Comment Day.
        /// </summary>
        private string probeSecINTVSupplyCommentDay;

        /// <summary>
        /// Private member of Second calib Probe Supply Comment Year.
        /// </summary>
        private string probeSecINTVSupplyCommentYear;

        /// <summary>
        /// Private  member of Second calib Probe Supply Service Center.
        /// </summary>
        private string probeSecINTVSupplyServiceCenter;

        /// <summary>
        /// Private member of Second calib Probe Supply Location.
        /// </summary>
        private string probeSecINTVSupplyLocation;

        /// <summary>
        /// Private member of Second calib Probe Supply Hour.
        /// </summary>
        private string probeSecINTVSupplyHour;

        /// <summary>
        /// Private member of Second calib Probe Supply Minute.
        /// </summary>
        private string probeSecINTVSupplyMinute;

        /// <summary>
        /// Private member of Second calib Probe Supply Day.
        /// </summary>
        private string probeSecINTVSupplyDay;

        /// <summary>
        /// Private member of Second calib Probe Supply Month.
        /// </summary>
        private string probeSecINTVSupplyMonth;

        /// <summary>
        /// Private member of Second calib Probe Supply Year.
        /// </summary>
        private string probeSecINTVSupplyYear;

        /// <summary>
        /// Private member of Second calib Probe Primary Supply Status.
        /// </summary>
        private string probeSecINTVPrimarySupplyStatus;

        /// <summary>
        /// Private member of Second calib Probe Primary Supply Status value.
        /// </summary>
        private string probeSecINTVPrimarySupplyStatusValue;

        /// <summary>
        /// Private member of Second calib Probe Supply Visibility.
        /// </summary>
        private Visibility probeSecINTVSupplyVisible;

        /// <summary>
        /// Private member of Second calib Probe STS Offset.
        /// </summary>
        private string probeSecINTVSTSOffset;

        /// <summary>
        ///  Private member of Second calib Probe Secondary Supply Status.
        /// </summary>
        private string probeSecINTVSecondarySupplyStatus;

        /// <summary>
        /// Private member of Second calib Probe Secondary Supply Status value.
        /// </summary>
        private string probeSecINTVSecondarySupplyStatusValue;

        /// <summary>
        /// Private member of Second calib Probe SRS Offset.
        /// </summary>
        private string probeSecINTVSRSOffset;

        /// <summary>
        /// Private member of Second calib Probe Return Comment Date.
        /// </summary>
        private string probeSecINTVReturnCommentDate;

        /// <summary>
        /// Private member of Second calib Probe Return Date.
        /// </summary>
        private string probeSecINTVReturnDate;

        /// <summary>
        /// Private member of Second calib Probe Return Comment Hour.
        /// </summary>
        private string probeSecINTVReturnCommentHour;

        /// <summary>
        /// Private member of Second calib Probe Return Comment Minute.
        /// </summary>
        private string probeSecINTVReturnCommentMinute;

        /// <summary>
        /// Private member of Second calib Probe Return Comment Month.
        /// </summary>
        private string probeSecINTVReturnCommentMonth;

        /// <summary>
        /// Private member of Second calib Probe Return Comment Day.
        /// </summary>
        private string probeSecINTVReturnCommentDay;

        /// <summary>
        /// Private member of Second calib Probe Return Comment Year.
        /// </summary>
        private string probeSecINTVReturnCommentYear;

        /// <summary>
        /// Private member of Second calib Probe Return Service Center.
        /// </summary>
        private string probeSecINTVReturnServiceCenter;

        /// <summary>
        /// Private member of Second calib Probe Return Location.
        /// </summary>
        private string probeSecINTVReturnLocation;

        /// <summary>
        /// Private member of Second calib Probe Return Hour.
        /// </summary>
        private string probeSecINTVReturnHour;

        /// <summary>
        /// Private member of Second calib Probe Return Minute.
        /// </summary>
        private string probeSecINTVReturnMinute;

        /// <summary>
        /// Private member of Second calib Probe Return Month.
        /// </summary>
        private string probeSecINTVReturnMonth;

        /// <summary>
        /// Private member of Second calib Probe Return Day.
        /// </summary>
        private string probeSecINTVReturnDay;

        /// <summary>
        /// Private member of Second calib Probe Return Year.
        /// </summary>
        private string probeSecINTVReturnYear;

        /// <summary>
        /// Private member of Second calib Probe Primary Return Status.
        /// </summary>
        private string probeSecINTVPrimaryReturnStatus;

        /// <summary>
        /// Private member of Second calib Probe Return Visibility.
        /// </summary>
        private Visibility probeSecINTVReturnVisible;

        /// <summary>
        ///  Private member of Second calib Probe Primary Return Status value.
        /// </summary>
        private string probeSecINTVPrimaryReturnStatusValue;

        /// <summary>
        /// Private member of Second calib Probe RTS Offset.
        /// </summary>
        private string probeSecINTVRTSOffset;

        /// <summary>
        /// Private member of Second calib Probe Secondary Return Status.
        /// </summary>
        private string probeSecINTVSecondaryReturnStatus;

        /// <summary>
        /// Private member of Second calib Probe Secondary Return Status value.
        /// </summary>
        private string probeSecINTVSecondaryReturnStatusValue;

        /// <summary>
        /// Private member of Second calib Probe RRS Offset.
        /// </summary>
        private string probeSecINTVRRSOffset;

        /// <summary>
        /// Private member of Second calib Probe USDA1 Comment Date.
        /// </summary>
        private string probeSecINTVUSDA1CommentDate;

        /// <summary>
        /// Private member of Second calib Probe USDA2 Comment Date.
        /// </summary>
        private string probeSecINTVUSDA2CommentDate;

        /// <summary>
        /// Private member of Second calib Probe USDA3 Comment Date.
        /// </summary>
        private string probeSecINTVUSDA3CommentDate;

        /// <summary>
        /// Private member of Second calib Probe CARGO Comment Date.
        /// </summary>
        private string probeSecINTVCARGOCommentDate;

        /// <summary>
        /// Private member of Second calib Probe USDA1 Comment Hour.
        /// </summary>
        private string probeSecINTVUSDA1CommentHour;

        /// <summary>
        /// Private member of Second calib Probe USDA1 Comment Minute.
        /// </summary>
        private string probeSecINTVUSDA1CommentMinute;

        /// <summary>
        /// Private member of Second calib Probe USDA1 Comment Month.
        /// </summary>
        private string probeSecINTVUSDA1CommentMonth;

        /// <summary>
        /// Private member of Second calib Probe USDA1 Comment Day.
        /// </summary>
        private string probeSecINTVUSDA1CommentDay;

        /// <summary>
        /// Private member of Second calib Probe USDA1 Comment Year.
        /// </summary>
        private string probeSecINTVUSDA1CommentYear;

        /// <summary>
        /// Private member of Second calib Probe USDA1 Service Center.
        /// </summary>
        private string probeSecINTVUSDA1ServiceCenter;

        /// <summary>
        /// Private member of Second calib Probe USDA1 Location.
        /// </summary>
        private string probeSecINTVUSDA1Location;

        /// <summary>
        /// Private member of Second calib Probe USDA2 Comment Hour.
        /// </summary>
        private string probeSecINTVUSDA2CommentHour;

        /// <summary>
        /// Private member of Second calib Probe USDA2 Comment Minute.
        /// </summary>
        private string probeSecINTVUSDA2CommentMinute;

        /// <summary>
        /// Private member of Second calib Probe USDA2 Comment Month.
        /// </summary>
        private string probeSecINTVUSDA2CommentMonth;

        /// <summary>
        /// Private member of Second calib Probe USDA2 Comment Day.
        /// </summary>
        private string probeSecINTVUSDA2CommentDay;

        /// <summary>
        /// Private member of Second calib Probe USDA2 Comment Year.
        /// </summary>
        private string probeSecINTVUSDA2CommentYear;

        /// <summary>
        /// Private member of Second calib Probe USDA2 Service Center.
        /// </summary>
        private string probeSecINTVUSDA2ServiceCenter;

        /// <summary>
        /// Private member of Second calib Probe USDA2 Location.
        /// </summary>
        private string probeSecINTVUSDA2Location;

        /// <summary>
        /// Private member of Second calib Probe USDA3 Comment Hour.
        /// </summary>
        private string probeSecINTVUSDA3CommentHour;

        /// <summary>
        /// Private member of Second calib Probe USDA3 Comment Minute.
        /// </summary>
        private string probeSecINTVUSDA3CommentMinute;

        /// <summary>
        /// Private member of Second calib Probe USDA3 Comment Month.
        /// </summary>
        private string probeSecINTVUSDA3CommentMonth;

        /// <summary>
        /// Private member of Second calib Probe USDA3 Comment Day.
        /// </summary>
        private string probeSecINTVUSDA3CommentDay;


        /// <summary>
        /// Private member of Second calib Probe USDA3 Comment Year.
        /// </summary>
        private string probeSecINTVUSDA3CommentYear;

        /// <summary>
        /// Private member of Second calib Probe USDA3 Service Center.
        /// </summary>
        private string probeSecINTVUSDA3ServiceCenter;

        /// <summary>
        /// Private member of Second calib Probe USDA3 Location.
        /// </summary>
        private string probeSecINTVUSDA3Location;

        /// <summary>
        /// Private member of Second calib Probe CARGO Comment Hour.
        /// </summary>
        private string probeSecINTVCARGOCommentHour;

        /// <summary>
        /// Private member of Second calib Probe CARGO Comment Minute.
        /// </summary>
        private string probeSecINTVCARGOCommentMinute;

        /// <summary>
        /// Private member of Second calib Probe CARGO Comment Month.
        /// </summary>
        private string probeSecINTVCARGOCommentMonth;

        /// <summary>
        /// Private member of Second calib Probe CARGO Comment Day.
        /// </summary>
        private string probeSecINTVCARGOCommentDay;

        /// <summary>
        /// Private member of Second calib Probe CARGO Comment Year.
        /// </summary>
        private string probeSecINTVCARGOCommentYear;

        /// <summary>
        /// Private member of Second calib Probe CARGO Service Center.
        /// </summary>
        private string probeSecINTVCARGOServiceCenter;

        /// <summary>
        /// Private member of Second calib Probe CARGO Location.
        /// </summary>
        private string probeSecINTVCARGOLocation;

        /// <summary>
        /// Private Member of calibration Header Date.
        /// </summary>
        private string calibrationHeaderDate;

        /// <summary>
        /// Private Member of USDA Header.
        /// </summary>
        private bool showUSDAHeaderReadings;

        /// <summary>
        /// Private Member of USDA1 UI Header Download Offset
        /// </summary>
        private string probeUSDA1UIHeaderDownloadOffset;

        /// <summary>
        /// Private Member of USDA2 UI Header Download Offset
        /// </summary>
        private string probeUSDA2UIHeaderDownloadOffset;

        /// <summary>
        /// Private Member of USDA3 UI Header Download Offset
        /// </summary>
        private string probeUSDA3UIHeaderDownloadOffset;

        /// <summary>
        /// Private Member of Cargo UI Header Download Offset
        /// </summary>
        private string probeCargoUIHeaderDownloadOffset;

        /// <summary>
        /// Private Member of PTI Report Data in Detail Tab
        /// </summary>
        private bool showPTIReportData;

        /// <summary>
        /// Private Member of Pre-Trip Date
        /// </summary>
        private string preTripDate;

        /// <summary>
        /// Private Member of Pre-Trip Set Point
        /// </summary>
        private string setPoint;

        /// <summary>
        /// Private Member of Pre-Trip CO2 Set Point
        /// </summary>
        private string cO2SetPoint;

        /// <summary>
        /// Private Member of Pre-Trip O2 Set Point
        /// </summary>
        private string o2SetPoint;

        /// <summary>
        /// Private Member of Pre-Trip Set Points Header
        /// </summary>
        private string setPointsHeader;

        /// <summary>
        /// Private Member of Pre-Trip P0 Id
        /// </summary>
        private string priTripP0Id;

        /// <summary>
        /// Private Member of Pre-Trip P0 Year
        /// </summary>
        private string priTripP0Year;

        /// <summary>
        /// Private Member of Pre-Trip P0 Month
        /// </summary>
        private string priTripP0Month;

        /// <summary>
        /// Private Member of Pre-Trip P0 Date
        /// </summary>
        private string priTripP0Date;

        /// <summary>
        /// Private Member of Pre-Trip P0 Hour
        /// </summary>
        private string priTripP0Hour;

        /// <summary>
        /// Private Member of Pre-Trip P0 Minute
        /// </summary>
        private string priTripP0Min;

        /// <summary>
        /// Private Member of Pre-Trip P1 Id
        /// </summary>
        private string priTripP1Id;

        /// <summary>
        /// Private Member of Pre-Trip P1 Year
        /// </summary>
        private string priTripP1Year;

        /// <summary>
        /// Private Member of Pre-Trip P1 Month
        /// </summary>
        private string priTripP1Month;

        /// <summary>
        /// Private Member of Pre-Trip P1 Date
        /// </summary>
        private string priTripP1Date;

        /// <summary>
        /// Private Member of Pre-Trip P1 Hour
        /// </summary>
        private string priTripP1Hour;

        /// <summary>
        /// Private Member of Pre-Trip P1 Minute
        /// </summary>
        private string priTripP1Min;

        /// <summary>
        /// Private Member of Pre-Trip P2 Id
        /// </summary>
        private string priTripP2Id;

        /// <summary>
        /// Private Member of Pre-Trip P2 Year
        /// </summary>
        private string priTripP2Year;

        /// <summary>
        /// Private Member of Pre-Trip P2 Month
        /// </summary>
        private string priTripP2Month;

        /// <summary>
        /// Private Member of Pre-Trip P2 Date
        /// </summary>
        private string priTripP2Date;

        /// <summary>
        /// Private Member of Pre-Trip P2 Hour
        /// </summary>
        private string priTripP2Hour;

        /// <summary>
        /// Private Member of Pre-Trip P2 Minute
        /// </summary>
        private string priTripP2Min;

        /// <summary>
        /// Private Member of Pre-Trip P3 Id
        /// </summary>
        private string priTripP3Id;

        /// <summary>
        /// Private Member of Pre-Trip P3 Year
        /// </summary>
        private string priTripP3Year;

        /// <summary>
        /// Private Member of Pre-Trip P3 Month
        /// </summary>
        private string priTripP3Month;

        /// <summary>
        /// Private Member of Pre-Trip P3 Date
        /// </summary>
        private string priTripP3Date;

        /// <summary>
        /// Private Member of Pre-Trip P3 Hour
        /// </summary>
        private string priTripP3Hour;

        /// <summary>
        /// Private Member of Pre-Trip P3 Minute
        /// </summary>
        private string priTripP3Min;

        /// <summary>
        /// Private Member of Pre-Trip P4 Id
        /// </summary>
        private string priTripP4Id;

        /// <summary>
        /// Private Member of Pre-Trip P4 Year
        /// </summary>
        private string priTripP4Year;

        /// <summary>
        /// Private Member of Pre-Trip P4 Month
        /// </summary>
        private string priTripP4Month;

        /// <summary>
        /// Private Member of Pre-Trip P4 Date
        /// </summary>
        private string priTripP4Date;

        /// <summary>
        /// Private Member of Pre-Trip P4 Hour
        /// </summary>
        private string priTripP4Hour;

        /// <summary>
        /// Private Member of Pre-Trip P4 Minute
        /// </summary>
        private string priTripP4Min;

        /// <summary>
        /// Private Member of Pre-Trip P5 Id
        /// </summary>
        private string priTripP5Id;

        /// <summary>
        /// Private Member of Pre-Trip P5 Year
        /// </summary>
        private string priTripP5Year;

        /// <summary>
        /// Private Member of Pre-Trip P5 Month
        /// </summary>
        private string priTripP5Month;

        /// <summary>
        /// Private Member of Pre-Trip P5 Date
        /// </summary>
        private string priTripP5Date;

        /// <summary>
        /// Private Member of Pre-Trip P5 Hour
        /// </summary>
        private string priTripP5Hour;

        /// <summary>
        /// Private Member of Pre-Trip P5 Minute
        /// </summary>
        private string priTripP5Min;

        /// <summary>
        /// Private Member of Pre-Trip P6 Id
        /// </summary>
        private string priTripP6Id;

        /// <summary>
        /// Private Member of Pre-Trip P6 Year
        /// </summary>
        private string priTripP6Year;

        /// <summary>
        /// Private Member of Pre-Trip P6 Month
        /// </summary>
        private string priTripP6Month;

        /// <summary>
        /// Private Member of Pre-Trip P6 Date
        /// </summary>
        private string priTripP6Date;

        /// <summary>
        /// Private Member of Pre-Trip P6 Hour
        /// </summary>
        private string priTripP6Hour;

        /// <summary>
        /// Private Member of Pre-Trip P6 Minute
        /// </summary>
        private string priTripP6Min;

        /// <summary>
        /// Private Member of Pre-Trip P7 Id
        /// </summary>
        private string priTripP7Id;

        /// <summary>
        /// Private Member of Pre-Trip P7 Year
        /// </summary>
        private string priTripP7Year;

        /// <summary>
        /// Private Member of Pre-Trip P7 Month
        /// </summary>
        private string priTripP7Month;

        /// <summary>
        /// Private Member of Pre-Trip P7 Date
        /// </summary>
        private string priTripP7Date;

        /// <summary>
        /// Private Member of Pre-Trip P7 Hour
        /// </summary>
        private string priTripP7Hour;

        /// <summary>
        /// Private Member of Pre-Trip P7 Minute
        /// </summary>
        private string priTripP7Min;

        /// <summary>
        /// Private Member of Pre-Trip P8 Id
        /// </summary>
        private string priTripP8Id;

        /// <summary>
        /// Private Member of Pre-Trip P8 Year
        /// </summary>
        private string priTripP8Year;

        /// <summary>
        /// Private Member of Pre-Trip P8 Month
        /// </summary>
        private string priTripP8Month;

        /// <summary>
        /// Private Member of Pre-Trip P8 Date
        /// </summary>
        private string priTripP8Date;

        /// <summary>
        /// Private Member of Pre-Trip P8 Hour
        /// </summary>
        private string priTripP8Hour;

        /// <summary>
        /// Private Member of Pre-Trip P8 Minute
        /// </summary>
        private string priTripP8Min;

        /// <summary>
        /// Private Member of Pre-Trip P9 Id
        /// </summary>
        private string priTripP9Id;

        /// <summary>
        /// Private Member of Pre-Trip P9 Year
        /// </summary>
        private string priTripP9Year;

        /// <summary>
        /// Private Member of Pre-Trip P9 Month
        /// </summary>
        private string priTripP9Month;

        /// <summary>
        /// Private Member of Pre-Trip P9 Date
        /// </summary>
        private string priTripP9Date;

        /// <summary>
        /// Private Member of Pre-Trip P9 Hour
        /// </summary>
        private string priTripP9Hour;

        /// <summary>
        /// Private Member of Pre-Trip P9 Minute
        /// </summary>
        private string priTripP9Min;

        /// <summary>
        /// Private Member of Pre-Trip P10 Id
        /// </summary>
        private string priTripP10Id;

        /// <summary>
        /// Private Member of Pre-Trip P10 Year
        /// </summary>
        private string priTripP10Year;

        /// <summary>
        /// Private Member of Pre-Trip P10 Month
        /// </summary>
        private string priTripP10Month;

        /// <summary>
        /// Private Member of Pre-Trip P10 Date
        /// </summary>
        private string priTripP10Date;

        /// <summary>
        /// Private Member of Pre-Trip P10 Hour
        /// </summary>
        private string priTripP10Hour;

        /// <summary>
        /// Private Member of Pre-Trip P10 Minute
        /// </summary>
        private string priTripP10Min;

        /// <summary>
        /// Private Member of Pre-Trip P20 Id
        /// </summary>
        private string priTripP20Id;

        /// <summary>
        /// Private Member of Pre-Trip P20 Year
        /// </summary>
        private string priTripP20Year;

        /// <summary>
        /// Private Member of Pre-Trip P20 Month
        /// </summary>
        private string priTripP20Month;

        /// <summary>
        /// Private Member of Pre-Trip P20 Date
        /// </summary>
        private string priTripP20Date;

        /// <summary>
        /// Private Member of Pre-Trip P20 Hour
        /// </summary>
        private string priTripP20Hour;

        /// <summary>
        /// Private Member of Pre-Trip P20 Minute
        /// </summary>
        private string priTripP20Min;

        /// <summary>
        /// Private Member of Pre-Trip P0-0 Results
        /// </summary>
        private string priTripP00Results;

        /// <summary>
        /// Private Member of Pre-Trip P1-0 Results
        /// </summary>
        private string priTripP10Results;

        /// <summary>
        /// Private Member of Pre-Trip P1-0 Phase A
        /// </summary>
        private string priTripP10PhaseA;

        /// <summary>
        /// Private Member of Pre-Trip P1-0 Phase B
        /// </summary>
        private string priTripP10PhaseB;

        /// <summary>
        /// Private Member of Pre-Trip P1-0 Phase C
        /// </summary>
        private string priTripP10PhaseC;

        /// <summary>
        /// Private Member of Pre-Trip P1-1 Results
        /// </summary>
        private string priTripP11Results;

        /// <summary>
        /// Private Member of Pre-Trip P1-1 Phase A
        /// </summary>
        private string priTripP11PhaseA;

        /// <summary>
        /// Private Member of Pre-Trip P1-1 Phase B
        /// </summary>
        private string priTripP11PhaseB;

        /// <summary>
        /// Private Member of Pre-Trip P1-1 Phase C
        /// </summary>
        private string priTripP11PhaseC;

        /// <summary>
        /// Private Member of Pre-Trip P1-2 Results
        /// </summary>
        private string priTripP12Results;

        /// <summary>
        /// Private Member of Pre-Trip P1-2 Phase A
        /// </summary>
        private string priTripP12PhaseA;

        /// <summary>
        /// Private Member of Pre-Trip P1-2 Phase B
        /// </summary>
        private string priTripP12PhaseB;

        /// <summary>
        /// Private Member of Pre-Trip P1-2 Voltage
        /// </summary>
        private string priTripP12Voltage;

        /// <summary>
        /// Private Member of Pre-Trip P2-0 Results
        /// </summary>
        private string priTripP20Results;

        /// <summary>
        /// Private Member of Pre-Trip P2-0 WPS State
        /// </summary>
        private string priTripP20WpsState;

        /// <summary>
        /// Private Member of Pre-Trip P2-0 Phase A
        /// </summary>
        private string priTripP20PhaseA;

        /// <summary>
        /// Private Member of Pre-Trip P2-0 Phase B
        /// </summary>
        private string priTripP20PhaseB;

        /// <summary>
        /// Private Member of Pre-Trip P2-0 Phase C
        /// </summary>
        private string priTripP20PhaseC;

        /// <summary>
        /// Private Member of Pre-Trip P2-1 Results
        /// </summary>
        private string priTripP21Results;

        /// <summary>
        /// Private Member of Pre-Trip P2-1 Phase A
        /// </summary>
        private string priTripP21PhaseA;

        /// <summary>
        /// Private Member of Pre-Trip P2-1 Phase B
        /// </summary>
        private string priTripP21PhaseB;

        /// <summary>
        /// Private Member of Pre-Trip P2-1 Phase C
        /// </summary>
        private string priTripP21PhaseC;

        /// <summary>
        /// Private Member of Pre-Trip Fan Speed
        /// </summary>
        private string priTripFanSpeed;

        /// <summary>
        /// Private Member of Pre-Trip P3-0 Results
        /// </summary>
        private string priTripP30Results;

        /// <summary>
        /// Private Member of Pre-Trip P3-0 Phase A
        /// </summary>
        private string priTripP30PhaseA;

        /// <summary>
        /// Private Member of Pre-Trip P3-0 Phase B
        /// </summary>
        private string priTripP30PhaseB;

        /// <summary>
        /// Private Member of Pre-Trip P3-0 Phase C
        /// </summary>
        private string priTripP30PhaseC;

        /// <summary>
        /// Private Member of Pre-Trip P3-1 Results
        /// </summary>
        private string priTripP31Results;

        /// <summary>
        /// Private Member of Pre-Trip P3-1 Phase A
        /// </summary>
        private string priTripP31PhaseA;

        /// <summary>
        /// Private Member of Pre-Trip P3-1 Phase B
        /// </summary>
        private string priTripP31PhaseB;

        /// <summary>
        /// Private Member of Pre-Trip P3-1 Phase C
        /// </summary>
        private string priTripP31PhaseC;

        /// <summary>
        /// Private Member of Pre-Trip P4-0 Results
        /// </summary>
        private string priTripP40Results;

        /// <summary>
        /// Private Member of Pre-Trip P4-0 Phase A
        /// </summary>
        private string priTripP40PhaseA;

        /// <summary>
        /// Private Member of Pre-Trip P4-0 Phase B
        /// </summary>
        private string priTripP40PhaseB;

        /// <summary>
        /// Private Member of Pre-Trip P4-0 Phase C
        /// </summary>
        private string priTripP40PhaseC;

        /// <summary>
        /// Private Member of Pre-Trip P4-0 Ratio
        /// </summary>
        private string priTripP40Ratio;

        /// <summary>
        /// Private Member of Pre-Trip P4-1 Results
        /// </summary>
        private string priTripP41Results;

        /// <summary>
        /// Private Member of Pre-Trip P4-1 Phase A
        /// </summary>
        private string priTripP41PhaseA;

        /// <summary>
        /// Private Member of Pre-Trip P4-1 Phase B
        /// </summary>
        private string priTripP41PhaseB;

        /// <summary>
        /// Private Member of Pre-Trip P4-1 Phase C
        /// </summary>
        private string priTripP41PhaseC;

        /// <summary>
        /// Private Member of Pre-Trip P4-2 Results
        /// </summary>
        private string priTripP42Results;

        /// <summary>
        /// Private Member of Pre-Trip P4-2 Phase A
        /// </summary>
        private string priTripP42PhaseA;

        /// <summary>
        /// Private Member of Pre-Trip P4-2 Phase B
        /// </summary>
        private string priTripP42PhaseB;

        /// <summary>
        /// Private Member of Pre-Trip Line Frequency
        /// </summary>
        private string priTripLineFrequency;

        /// <summary>
        /// Private Member of Pre-Trip Line Voltage
        /// </summary>
        private string priTripLineVoltage;

        /// <summary>
        /// Private Member of Pre-Trip P5-0 Results
        /// </summary>
        private string priTripP50Results;

        /// <summary>
        /// Private Member of Pre-Trip P5-1 Results
        /// </summary>
        private string priTripP51Results;

        /// <summary>
        /// Private Member of Pre-Trip P5-2 Results
        /// </summary>
        private string priTripP52Results;

        /// <summary>
        /// Private Member of Pre-Trip Primary Supply Temperature
        /// </summary>
        private string priTripPrimarySupplyTemp;

        /// <summary>
        /// Private Member of Pre-Trip Primary Return Temperature
        /// </summary>
        private string priTripPrimaryReturnTemp;

        /// <summary>
        /// Private Member of Pre-Trip Secondary Supply Temperature
        /// </summary>
        private string priTripSecondarySupplyTemp;

        /// <summary>
        /// Private Member of Pre-Trip Secondary Return Temperature
        /// </summary>
        private string priTripSecondaryReturnTemp;

        /// <summary>
        /// Private Member of Pre-Trip P5-3 Results
        /// </summary>
        private string priTripP53Results;

        /// <summary>
        /// Private Member of Pre-Trip Temperature Delta
        /// </summary>
        private string priTripTempDelta;

        /// <summary>
        /// Private Member of Pre-Trip P5-4 Results
        /// </summary>
        private string priTripP54Results;

        /// <summary>
        /// Private Member of Pre-Trip P5-5 Results
        /// </summary>
        private string priTripP55Results;

        /// <summary>
        /// Private Member of Pre-Trip P5-6 Results
        /// </summary>
        private string priTripP56Results;

        /// <summary>
        /// Private Member of Pre-Trip Remote Primary Supply Temperature
        /// </summary>
        private string priTripRemotePrimarySupplyTemp;

        /// <summary>
        /// Private Member of Pre-Trip Remote Primary Return Temperature
        /// </summary>
        private string priTripRemotePrimaryReturnTemp;

        /// <summary>
        /// Private Member of Pre-Trip Remote Secondary Supply Temperature
        /// </summary>
        private string priTripRemoteSecondarySupplyTemp;

        /// <summary>
        /// Private Member of Pre-Trip Remote Temperature Delta
        /// </summary>
        private string priTripRemoteTempDelta;

        /// <summary>
        /// Private Member of Pre-Trip P5-7 Results
        /// </summary>
        private string priTripP57Results;

        /// <summary>
        /// Private Member of Pre-Trip P5-7 Temperature Delta
        /// </summary>
        private string priTripP57TempDelta;

        /// <summary>
        /// Private Member of Pre-Trip P5-8 Results
        /// </summary>
        private string priTripP58Results;

        /// <summary>
        /// Private Member of Pre-Trip P5-8 Pressure Delta
        /// </summary>
        private string priTripP58PressureDelta;

        /// <summary>
        /// Private Member of Pre-Trip P5-9 Results
        /// </summary>
        private string priTripP59Results;

        /// <summary>
        /// Private Member of Pre-Trip P5-9 Pressure Delta
        /// </summary>
        private string priTripP59PressureDelta;

        /// <summary>
        /// Private Member of Pre-Trip P5-10 Results
        /// </summary>
        private string priTripP510Results;

        /// <summary>
        /// Private Member of Pre-Trip P5-11 Results
        /// </summary>
        private string priTripP511Results;

        /// <summary>
        /// Private Member of Pre-Trip P5-12 Results
        /// </summary>
        private string priTripP512Results;

        /// <summary>
        /// Private Member of Pre-Trip P6-00 Results
        /// </summary>
        private string priTripP600Results;

        /// <summary>
        /// Private Member of Pre-Trip P6-01 Results
        /// </summary>
        private string priTripP601Results;

        /// <summary>
        /// Private Member of Pre-Trip P6-02 Results
        /// </summary>
        private string priTripP602Results;

        /// <summary>
        /// Private Member of Pre-Trip P6-03 Results
        /// </summary>
        private string priTripP603Results;

        /// <summary>
        /// Private Member of Pre-Trip P6-04 Results
        /// </summary>
        private string priTripP604Results;

        /// <summary>
        /// Private Member of Pre-Trip P6-04 Compressor 0
        /// </summary>
        private string priTripP604Compressor0;

        /// <summary>
        /// Private Member of Pre-Trip P6-04 Compressor 1
        /// </summary>
        private string priTripP604Compressor1;

        /// <summary>
        /// Private Member of Pre-Trip P6-04 Ambient Temperature
        /// </summary>
        private string priTripP604AmbientTemperature;

        /// <summary>
        /// Private Member of Pre-Trip P6-04 Board Temperature
        /// </summary>
        private string priTripP604BoardTemperature;

        /// <summary>
        /// Private Member of Pre-Trip P6-04 Return Temperature
        /// </summary>
        private string priTripP604ReturnTemperature;

        /// <summary>
        /// Private Member of Pre-Trip P6-05 Results
        /// </summary>
        private string priTripP605Results;

        /// <summary>
        /// Private Member of Pre-Trip P6-05 Suction Pressure 0
        /// </summary>
        private string priTripP605SuctionPressure0;

        /// <summary>
        /// Private Member of Pre-Trip P6-05 Suction Pressure 1
        /// </summary>
        private string priTripP605SuctionPressure1;

        /// <summary>
        /// Private Member of Pre-Trip P6-06 Results
        /// </summary>
        private string priTripP606Results;

        /// <summary>
        /// Private Member of Pre-Trip P6-06 Suction Pressure 0
        /// </summary>
        private string priTripP606SuctionPressure0;

        /// <summary>
        /// Private Member of Pre-Trip P6-06 Suction Pressure 1
        /// </summary>
        private string priTripP606SuctionPressure1;

        /// <summary>
        /// Private Member of Pre-Trip P6-07 Results
        /// </summary>
        private string priTripP607Results;

        /// <summary>
        /// Private Member of Pre-Trip P6-07 Suction Pressure 0
        /// </summary>
        private string priTripP607SuctionPressure0;

        /// <summary>
        /// Private Member of Pre-Trip P6-07 Suction Pressure 1
        /// </summary>
        private string priTripP607SuctionPressure1;

        /// <summary>
        /// Private Member of Pre-Trip P6-08 Results
        /// </summary>
        private string priTripP608Results;

        /// <summary>
        /// Private Member of Pre-Trip P6-08 Suction 0
        /// </summary>
        private string priTripP608Suction0;

        /// <summary>
        /// Private Member of Pre-Trip P6-08 Suction 1
        /// </summary>
        private string priTripP608Suction1;

        /// <summary>
        /// Private Member of Pre-Trip P6-08 Suction 2
        /// </summary>
        private string priTripP608Suction2;

        /// <summary>
        /// Private Member of Pre-Trip P6-08 Suction 3
        /// </summary>
        private string priTripP608Suction3;

        /// <summary>
        /// Private Member of Pre-Trip P6-09 Results
        /// </summary>
        private string priTripP609Results;

        /// <summary>
        /// Private Member of Pre-Trip P6-09 Suction Pressure 0
        /// </summary>
        private string priTripP609SuctionPressure0;

        /// <summary>
        /// Private Member of Pre-Trip P6-09 Suction Pressure 1
        /// </summary>
        private string priTripP609SuctionPressure1;

        /// <summary>
        /// Private Member of Pre-Trip P6-10 Results
        /// </summary>
        private string priTripP610Results;

        /// <summary>
        /// Private Member of Pre-Trip P6-10 Suction Pressure 0
        /// </summary>
        private string priTripP610SuctionPressure0;

        /// <summary>
        /// Private Member of Pre-Trip P6-10 Suction Pressure 1
        /// </summary>
        private string priTripP610SuctionPressure1;

        /// <summary>
        /// Private Member of Pre-Trip P6-08 Suction Ratio 4
        /// </summary>
        private string priTripP608SuctionRatio4;

        /// <summary>
        /// Private Member of Pre-Trip P6-08 Suction Ratio 5
        /// </summary>
        private string priTripP608SuctionRatio5;

        /// <summary>
        /// Private Member of Pre-Trip P6-05 to P6-07 Failure Reason
        /// </summary>
        private string priTripP605607FailureReason;

        /// <summary>
        /// Private Member of Pre-Trip P6-05 Suction Pressure 2
        /// </summary>
        private string priTripP605SuctionPressure2;

        /// <summary>
        /// Private Member of Pre-Trip P6-05 Suction Pressure Delta 0
        /// </summary>
        private string priTripP605SuctionPressureDelta0;

        /// <summary>
        /// Private Member of Pre-Trip P6-05 Suction Pressure Delta 1
        /// </summary>
        private string priTripP605SuctionPressureDelta1;

        /// <summary>
        /// Private Member of Pre-Trip P6-06 Suction Pressure Delta 0
        /// </summary>
        private string priTripP606SuctionPressureDelta0;

        /// <summary>
        /// Private Member of Pre-Trip P7-0 Results
        /// </summary>
        private string priTripP70Results;

        /// <summary>
        /// Private Member of Pre-Trip P7-0 Ambient Temperature
        /// </summary>
        private string priTripP70AmbientTemp;

        /// <summary>
        /// Private Member of Pre-Trip P7-0 Pressure
        /// </summary>
        private string priTripP70Pressure;

        /// <summary>
        /// Private Member of Pre-Trip P7-1 Results
        /// </summary>
        private string priTripP71Results;

        /// <summary>
        /// Private Member of Pre-Trip P7-1 Ambient Temperature
        /// </summary>
        private string priTripP71AmbientTemp;

        /// <summary>
        /// Private Member of Pre-Trip P7-1 Pressure
        /// </summary>
        private string priTripP71Pressure;

        /// <summary>
        /// Private Member of Pre-Trip P8-0 Results
        /// </summary>
        private string priTripP80Results;

        /// <summary>
        /// Private Member of Pre-Trip P8-0 Supply Temperature
        /// </summary>
        private string priTripP80SupplyTemp;

        /// <summary>
        /// Private Member of Pre-Trip P8-0 Time In Heat
        /// </summary>
        private string priTripP80TimeInHeat;

        /// <summary>
        /// Private Member of Pre-Trip P8-1 Results
        /// </summary>
        private string priTripP81Results;

        /// <summary>
        /// Private Member of Pre-Trip P8-1 Supply Temperature
        /// </summary>
        private string priTripP81SupplyTemp;

        /// <summary>
        /// Private Member of Pre-Trip P8-1 Pull Down Timer
        /// </summary>
        private string priTripP81PullDownTimer;

        /// <summary>
        /// Private Member of Pre-Trip P8-2 Results
        /// </summary>
        private string priTripP82Results;

        /// <summary>
        /// Private Member of Pre-Trip P8-2 Datacoder Supply Temperature
        /// </summary>
        private string priTripP82DatacoderSupplyTemp;

        /// <summary>
        /// Private Member of Pre-Trip P9-0 Results
        /// </summary>
        private string priTripP90Results;

        /// <summary>
        /// Private Member of Pre-Trip P9-0 Defrost Termination
        /// </summary>
        private string priTripP90DefrostTermination;

        /// <summary>
        /// Private Member of Pre-Trip P9-0 Voltage
        /// </summary>
        private string priTripP90Voltage;

        /// <summary>
        /// Private Member of Pre-Trip P9-0 PT Frequency
        /// </summary>
        private string priTripP90PTFrequency;

        /// <summary>
        /// Private Member of Pre-Trip P9-0 Minutes In Defrost
        /// </summary>
        private string priTripP90MinutesInDefrost;

        /// <summary>
        /// Private Member of Pre-Trip P9-0 Primary Return Temperature
        /// </summary>
        private string priTripP90PrimaryReturnTemp;

        /// <summary>
        /// Private Member of Pre-Trip P9-0 Secondary Return Temperature
        /// </summary>
        private string priTripP90SecondaryReturnTemp;

        /// <summary>
        /// Private Member of Pre-Trip P10-0 Results
        /// </summary>
        private string priTripP100Results;

        /// <summary>
        /// Private Member of Pre-Trip P10-0 Supply Temperature
        /// </summary>
        private string priTripP100SupplyTemp;

        /// <summary>
        /// Private Member of Pre-Trip P10-0 Time In Heat
        /// </summary>
        private string priTripP100TimeInHeat;

        /// <summary>
        /// Private Member of Pre-Trip P10-1 Results
        /// </summary>
        private string priTripP101Results;

        /// <summary>
        /// Private Member of Pre-Trip P10-1 Return Temperature
        /// </summary>
        private string priTripP101ReturnTemp;

        /// <summary>
        /// Private Member of Pre-Trip P10-1 Pull Down Timer
        /// </summary>
        private string priTripP101PullDownTimer;

        /// <summary>
        /// Private Member of Pre-Trip P10-2 Results
        /// </summary>
        private string priTripP102Results;

        /// <summary>
        /// Private Member of Pre-Trip P10-2 DataCoder Return Temperature
        /// </summary>
        private string priTripP102DataCoderReturnTemp;

        /// <summary>
        /// Private Member of Pre-Trip P20-0 Results
        /// </summary>
        private string priTripP2001Results;

        /// <summary>
        /// Private Member of Pre-Trip P20-0 Transducer Is Valid
        /// </summary>
        private string priTripP2002TransducerIsValid;

        /// <summary>
        /// Private Member of Pre-Trip P20-0 Transducer Reads
        /// </summary>
        private string priTripP2003TransducerReads;

        /// <summary>
        /// Private Member of Pre-Trip P20-1 Results
        /// </summary>
        private string priTripP2011Results;

        /// <summary>
        /// Private Member of Pre-Trip P20-1 Current
        /// </summary>
        private string priTripP2012Current;

        /// <summary>
        /// Private Member of Pre-Trip P20-1 System Pressure
        /// </summary>
        private string priTripP2013SystemPressure;

        /// <summary>
        /// Private Member of Pre-Trip P20-1 Contactor Current
        /// </summary>
        private string priTripP2014ContactorCurrent;

        /// <summary>
        /// Private Member of Pre-Trip P20-2 Results
        /// </summary>
        private string priTripP2021Results;

        /// <summary>
        /// Private Member of Pre-Trip P20-2 EA Current
        /// </summary>
        private string priTripP2022EACurrent;

        /// <summary>
        /// Private Member of Pre-Trip P20-2 System Pressure Delta
        /// </summary>
        private string priTripP2023SystemPressureDelta;

        /// <summary>
        /// Private Member of Pre-Trip P20-3 Results
        /// </summary>
        private string priTripP2031Results;

        /// <summary>
        /// Private Member of Pre-Trip P20-3 WDV Current
        /// </summary>
        private string priTripP2032WDVCurrent;

        /// <summary>
        /// Private Member of Pre-Trip P20-3 System Pressure Delta
        /// </summary>
        private string priTripP2033SystemPressureDelta;

        /// <summary>
        /// Private Member of Pre-Trip P20-4 Results
        /// </summary>
        private string priTripP2041Results;

        /// <summary>
        /// Private Member of Pre-Trip P20-4 O2 Calibration Voltage
        /// </summary>
        private string priTripP2042O2CalibVoltage;

        /// <summary>
        /// Private Member of Pre-Trip P20-5 N2 Results
        /// </summary>
        private string priTripP2051N2Results;

        /// <summary>
        /// Private Member of Pre-Trip P20-5 EN Current
        /// </summary>
        private string priTripP2052ENCurrent;

        /// <summary>
        /// Private Member of Pre-Trip P20-6 CSV Results
        /// </summary>
        private string priTripP2061CSVResults;

        /// <summary>
        /// Private Member of Pre-Trip P20-6 CSV Current
        /// </summary>
        private string priTripP2062CSVCurrent;

        /// <summary>
        /// Private Member of Pre-Trip P20-7 IPT Results
        /// </summary>
        private string priTripP2071IPTResults;

        /// <summary>
        /// Private Member of Pre-Trip P20-7 Transducer Is Valid
        /// </summary>
        private string priTripP2072TransducerIsValid;

        /// <summary>
        /// Private Member of Pre-Trip P20-7 Transducer Reads
        /// </summary>
        private string priTripP2073TransducerReads;

        /// <summary>
        /// Private Member of Pre-Trip P0-0 Result
        /// </summary>
        private string priTripP00Result;

        /// <summary>
        /// Private Member of Pre-Trip P1-0 Result
        /// </summary>
        private string priTripP10Result;

        /// <summary>
        /// Private Member of Pre-Trip P1-1 Result
        /// </summary>
        private string priTripP11Result;

        /// <summary>
        /// Private Member of Pre-Trip P1-2 Result
        /// </summary>
        private string priTripP12Result;

        /// <summary>
        /// Private Member of Pre-Trip P2-0 Result
        /// </summary>
        private string priTripP20Result;

        /// <summary>
        /// Private Member of Pre-Trip P2-1 Result
        /// </summary>
        private string priTripP21Result;

        /// <summary>
        /// Private Member of Pre-Trip P3-0 Result
        /// </summary>
        private string priTripP30Result;

        /// <summary>
        /// Private Member of Pre-Trip P3-1 Result
        /// </summary>
        private string priTripP31Result;

        /// <summary>
        /// Private Member of Pre-Trip P4-0 Result
        /// </summary>
        private string priTripP40Result;

        /// <summary>
        /// Private Member of Pre-Trip P4-1 Result
        /// </summary>
        private string priTripP41Result;

        /// <summary>
        /// Private Member of Pre-Trip P4-2 Result
        /// </summary>
        private string priTripP42Result;

        /// <summary>
        /// Private Member of Pre-Trip P5 Probe Result
        /// </summary>
        private string priTripP5ProbeResult;

        /// <summary>
        /// Private Member of Pre-Trip Supply Return Result
        /// </summary>
        private string priTripSupplyReturnResult;

        /// <summary>
        /// Private Member of Pre-Trip P5-3 Result
        /// </summary>
        private string priTripP53Result;

        /// <summary>
        /// Private Member of Pre-Trip P5 Remote Probe Result
        /// </summary>
        private string priTripP5RemoteProbeResult;

        /// <summary>
        /// Private Member of Pre-Trip P5-7 Result
        /// </summary>
        private string priTripP57Result;

        /// <summary>
        /// Private Member of Pre-Trip P5-8 Result
        /// </summary>
        private string priTripP58Result;

        /// <summary>
        /// Private Member of Pre-Trip P5-9 Result
        /// </summary>
        private string priTripP59Result;

        /// <summary>
        /// Private Member of Pre-Trip P5 Humidity Result
        /// </summary>
        private string priTripP5HumidityResult;

        /// <summary>
        /// Private Member of Pre-Trip P6-0 Result
        /// </summary>
        private string priTripP60Result;

        /// <summary>
        /// Private Member of Pre-Trip P6-1 Result
        /// </summary>
        private string priTripP61Result;

        /// <summary>
        /// Private Member of Pre-Trip P6-2 Result
        /// </summary>
        private string priTripP62Result;

        /// <summary>
        /// Private Member of Pre-Trip P6-3 Result
        /// </summary>
        private string priTripP63Result;

        /// <summary>
        /// Private Member of Pre-Trip P6-4 Result
        /// </summary>
        private string priTripP64Result;

        /// <summary>
        /// Private Member of Pre-Trip P6-5 Result
        /// </summary>
        private string priTripP65Result;

        /// <summary>
        /// Private Member of Pre-Trip P6-6 Result
        /// </summary>
        private string priTripP66Result;

        /// <summary>
        /// Private Member of Pre-Trip P6-7 Result
        /// </summary>
        private string priTripP67Result;

        /// <summary>
        /// Private Member of Pre-Trip P6-8 Result
        /// </summary>
        private string priTripP68Result;

        /// <summary>
        /// Private Member of Pre-Trip P6-9 Result
        /// </summary>
        private string priTripP69Result;

        /// <summary>
        /// Private Member of Pre-Trip P6-10 Result
        /// </summary>
        private string priTripP610Result;

        /// <summary>
        /// Private Member of Pre-Trip P7-0 Result
        /// </summary>
        private string priTripP70Result;

        /// <summary>
        /// Private Member of Pre-Trip P7-1 Result
        /// </summary>
        private string priTripP71Result;

        /// <summary>
        /// Private Member of Pre-Trip P8-0 Result
        /// </summary>
        private string priTripP80Result;

        /// <summary>
        /// Private Member of Pre-Trip P8-1 Result
        /// </summary>
        private string priTripP81Result;

        /// <summary>
        /// Private Member of Pre-Trip P8-2 Result
        /// </summary>
        private string priTripP82Result;

        /// <summary>
        /// Private Member of Pre-Trip P9-0 Result
        /// </summary>
        private string priTripP90Result;

        /// <summary>
        /// Private Member of Pre-Trip P9 DTT Result
        /// </summary>
        private string priTripP9DTTResult;

        /// <summary>
        /// Private Member of Pre-Trip P10-0 Result
        /// </summary>
        private string priTripP100Result;

        /// <summary>
        /// Private Member of Pre-Trip P10-1 Result
        /// </summary>
        private string priTripP101Result;

        /// <summary>
        /// Private Member of Pre-Trip P10-2 Result
        /// </summary>
        private string priTripP102Result;

        /// <summary>
        /// Private Member of Pre-Trip P20-0 Result
        /// </summary>
        private string priTripP2001Result;

        /// <summary>
        /// Private Member of Pre-Trip P20-0 Transducer Valid Result
        /// </summary>
        private string priTripP2002TransducerValidResult;

        /// <summary>
        /// Private Member of Pre-Trip P20-0 Transducer Reads Result
        /// </summary>
        private string priTripP2003TransducerReadsResult;

        /// <summary>
        /// Private Member of Pre-Trip P20-1 Result
        /// </summary>
        private string priTripP2011Result;

        /// <summary>
        /// Private Member of Pre-Trip P20-1 Current Result
        /// </summary>
        private string priTripP2012CurrentResult;

        /// <summary>
        /// Private Member of Pre-Trip P20-1 System Pressure Result
        /// </summary>
        private string priTripP2013SystemPressureResult;

        /// <summary>
        /// Private Member of Pre-Trip P20-1 Contactor Current Result
        /// </summary>
        private string priTripP2014ContactorCurrentResult;

        /// <summary>
        /// Private Member of Pre-Trip P20-2 Result
        /// </summary>
        private string priTripP2021Result;

        /// <summary>
        /// Private Member of Pre-Trip P20-2 EA Current Result
        /// </summary>
        private string priTripP2022EACurrentResult;

        /// <summary>
        /// Private Member of Pre-Trip P20-2 System Pressure Delta Result
        /// </summary>
        private string priTripP2023SystemPressureDeltaResult;

        /// <summary>
        /// Private Member of Pre-Trip P20-3 Result
        /// </summary>
        private string priTripP2031Result;

        /// <summary>
        /// Private Member of Pre-Trip P20-3 WDV Current Result
        /// </summary>
        private string priTripP2032WDVCurrentResult;

        /// <summary>
        /// Private Member of Pre-Trip P20-3 System Pressure Delta Result
        /// </summary>
        private string priTripP2033SystemPressureDeltaResult;

        /// <summary>
        /// Private Member of Pre-Trip P20-4 Result
        /// </summary>
        private string priTripP2041Result;

        /// <summary>
        /// Private Member of Pre-Trip P20-4 O2 Calibration Voltage Result
        /// </summary>
        private string priTripP2042O2CalibVoltageResult;

        /// <summary>
        /// Private Member of Pre-Trip P20-5 N2 Result
        /// </summary>
        private string priTripP2051N2Result;

        /// <summary>
        /// Private Member of Pre-Trip P20-5 EN Current Result
        /// </summary>
        private string priTripP2052ENCurrentResult;

        /// <summary>
        /// Private Member of Pre-Trip P20-6 CSV Result
        /// </summary>
        private string priTripP2061CSVResult;

        /// <summary>
        /// Private Member of Pre-Trip P20-6 CSV Current Result
        /// </summary>
        private string priTripP2062CSVCurrentResult;

        /// <summary>
        /// Private Member of Pre-Trip P20-7 IPT Result
        /// </summary>
        private string priTripP2071IPTResult;

        /// <summary>
        /// Private Member of Pre-Trip P20-7 Transducer Is Valid Result
        /// </summary>
        private string priTripP2072TransducerIsValidResult;

        /// <summary>
        /// Private Member of Pre-Trip P20-7 Transducer Reads Result
        /// </summary>
        private string priTripP2073TransducerReadsResult;
    }
}
