using System;
using System.Linq;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using Utilities;
using Common;
using OnlineServices;
using OfflineServices;
using Communication;
using System.IO;
using System.Threading.Tasks;

namespace Interrogator
{
    #region Request

    public class InterrogationByDateRequest
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string DataFolderPath { get; set; }
        public string Comment { get; set; }
    }

    public class InterrogationByRecordCountRequest
    {
        public int RecordCount { get; set; }
        public string DataFolderPath { get; set; }
        public string Comment { get; set; }
    }

    #endregion Request

    public class InterrogationManager
    {
        #region Fields
        private int _numberOfAttempted;
        private int _numberOfSuccess;
        private int _numberOfRecordsAvailable;
        private int _startRecordNumber;
        private bool _isInterrogationStarted;
        private byte _systemType;
        private byte _address;
        private int _releaseVersion;
        private InterrogatorUtils _interrogatorUtils;
        private System.ComponentModel.BackgroundWorker _interrogatorBackgroundWorker;
        private string _rawFilePath;
        private BinaryFile _rawFile;
        private ContainerInfo _containerInfo;

        /// <summary>
        /// This constant is number of retries for reading the read status from the DataCorder
        /// This retry is done after sending the interogation response
        /// </summary>
        private const int NUM_RETRIES_FOR_READ_STATUS = 50;
        /// <summary>
        /// Time to wait for read status from the DataCorder 
        /// </summary>
        private const int TIME_WAIT_FOR_READ_STATUS = 500;
        
        /// <summary>
        /// This constant PROBECAL_DATALEN is the maximum length of probe calibration data
        /// which is written to the EnhHdrRecord
        /// </summary>
        private const int PROBECAL_DATALEN = 30;

        /// <summary>
        /// This constant PRODUCT_NAME is the name of the Product to which
        /// record is written to the EnhHdrRecord
        /// </summary>
        private const string PRODUCT_NAME = "DataLine";

        /// <summary>
        /// This constant DEFAULT_PRODUCT_VERSION is the version '1.0.0'
        /// is written to the EnhHdrRecord in case couldn't get assembly info
        /// </summary>
        private const string DEFAULT_PRODUCT_VERSION = "1.0.0";

        private System.Threading.CancellationTokenSource _cancellationTokenSource;
        #endregion Fields
        #region Constructor

        /// <summary>
        /// This is the constructor for InterrogationManager
        /// This constructor initializes the background worker and initializes the data memebers
        /// </summary>
        /// <param name="oInterrogatorutils">InterrogatorUtils object is passed here for referncing
        /// the utility functions used during interrogation</param>
        public InterrogationManager(InterrogatorUtils oInterrogatorutils)
        {
            _interrogatorUtils = oInterrogatorutils;

            _interrogatorBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            _interrogatorBackgroundWorker.WorkerSupportsCancellation = true;
            _interrogatorBackgroundWorker.DoWork += new DoWorkEventHandler(_interrogatorBackgroundWorker_DoWork);
            _interrogatorBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_interrogatorBackgroundWorker_RunWorkerCompleted);

            _rawFilePath = string.Empty;

            _containerInfo = new ContainerInfo();
            _containerInfo.InitializeContainerInfo();
        }
        #endregion Constructor

        #region Properties
        /// <summary>
        /// Gets the Number of records available in DataCorder
        /// </summary>
        public int NumberOfRecordsAvailable
        {
            get
            {
                return _numberOfRecordsAvailable;
            }
        }

        /// <summary>
        /// Gets the Number of records attempted to read with command.
        /// </summary>
        public int NumberOfAttempted
        {
            get
            {
                return _numberOfAttempted;
            }
        }
        /// <summary>
        /// Gets the Number of records successfully read from DataCorder
        /// </summary>
        public int NumberOfSuccessful
        {
            get
            {
                return _numberOfSuccess;
            }
        }
        #endregion Properties
       
        #region Events
        /// <summary>
        /// This event CheckProcessCancelledEventHandler is raised for each record that is read from the DataCorder
        /// This event can be captured to determine whether the user clicked the cancel button during the interrogation process
        /// </summary>
        /// <param name="isCancelled">This is a boolean value indicating whether the user clicked the cancel button during interrogation process.</param>
        public delegate void CheckProcessCancelledEventHandler(ref bool isCancelled, int totalRecords, int currentRecord);
        /// <summary>
        /// This event 'OnCheckProcessCancelled' is raised for each record that is read from the DataCorder
        /// You can capture this event to determine whether the user clicked the cancel button during the interrogation process
        /// </summary>
        public event CheckProcessCancelledEventHandler OnCheckProcessCancelled;

        /// <summary>
        /// This delegate InterrogationProcessCompletedEventHandler handles the interrogation process
        /// complete event i.e.. OnInterrogationProcessCompleted
        /// </summary>
        /// <param name="eventArgs">the result of the interrogation process</param>

        public delegate void InterrogationProcessCompletedEventHandler(InterrogationCompletedEventArgs eventArgs);

        /// <summary>
        /// This event OnInterrogationProcessCompleted is raised 
        /// once the interrogation process is completed
        /// You can capture this event to determine the result of the process
        /// </summary>
        public event InterrogationProcessCompletedEventHandler OnInterrogationProcessCompleted;
        #endregion Events
        #region Public Functions

        /// <summary>
        /// This method 'StartInterrogationByDate' does all the work of interrogating by date
        /// This function can be called to interrogate the records between start date and end date
        /// The collected records will be written to the given DataFolerPath
        /// </summary>
        /// <param name="dataFolderPath">This is the Datafolder path to which the collected records are to be written. This path will come from the GUI</param>
        /// <param name="startDate">This is the 'Start date' of the date range to be interrogated.</param>
        /// <param name="endDate">This is the ' End date' of the date range to be interrogated.</param>
        /// <returns>0 for success, non-zero for failure</returns>
        public int StartInterrogationByDate(string dataFolderPath, DateTime startDate, DateTime endDate, string commentString)
        {
            try
            {
                MessageLogger.LogMessage(string.Format("{0}{1}", "StartInterrogationByDate()- Start with ",
                                         string.Format("strDataFolderPath({0}), startDate({1}), endDate({2}), commentString({3})", dataFolderPath, startDate, endDate, commentString)));

                int status = -1;

                DailyRecordRaw firstRecord = new DailyRecordRaw();
                DailyRecordRaw lastRecord = new DailyRecordRaw();

                _rawFile = new BinaryFile();
                _rawFile.Open(this.GetNextRawFilePath(dataFolderPath, GetContainerId()), false);


                //Interrogation Manager call api to communicate with DataCorder and get the
                //Number of DailyRecords Ready to Download for the given date range
                status = StartInterrByDate((byte)CommonData.SysType,
                                           (CommonData.DatacorderTestSoftwareRev.HasValue) ? (short)CommonData.DatacorderTestSoftwareRev.Value : (short)CommonData.DatacorderSoftwareRev,
                                           48,
                                           startDate,
                                           endDate);

                if (status == 0)
                {

                    status = ReadDailyRecord(1, ref firstRecord);

                    if (status == 0)
                    {
                        if (NumberOfRecordsAvailable > 1)
                            status = ReadLastRecord(ref lastRecord);
                        else
                            lastRecord = firstRecord;
                    }

                    if (status == 0)
                    {
                        status = WriteHdrRecords(ref _rawFile, ref firstRecord, ref lastRecord, commentString);
                        if (status == 0)
                            status = WriteDoDailyRecords(_rawFile, firstRecord, lastRecord);
                    }
                }

                _rawFile.Close();

                MessageLogger.LogMessage(string.Format("StartInterrogationByDate()- End with Result({0})", status));

                return status;
            }
            finally
            {

            }
        }

        /// <summary>
		/// This method 'StartInterrogationByRecordCount' does all the work of interrogating by record count
		/// This function can be called to interrogate the first record available in the DataCorder & the 
		/// last few records starting from the given number of records
		/// The collected records will be written to the given DataFolerPath
		/// </summary>
		/// <param name="dataFolerPath">This is the Datafolder path to which the collected records are to be written.This path will come from the GUI</param>
		/// <param name="recordCount">This is the record count of number of records to be interrogated.This path will come from the GUI</param>
		/// <returns>This function returns an integer value indicating the status of the function. 0 for success, non -zero for failure</returns>
		public int StartInterrogationByRecordCount(string dataFolerPath, int recordCount, string commentString)
		{
			try
			{
                MessageLogger.LogMessage(string.Format("{0}{1}", "StartInterrogationByRecordCount()- Start with ",
                                         string.Format("strDataFolerPath({0}), recordCount({1}), commentString({2})", dataFolerPath, recordCount, commentString)));
                 MessageLogger.LogMessage(string.Format("xxxxxxxx> InterrogationStart: {0}", DateTime.Now.ToString("MM/dd/yyyy h:mm tt")));

				DailyRecordRaw firstRecord = new DailyRecordRaw();
				DailyRecordRaw lastRecord = new DailyRecordRaw();

				 BinaryFile rawFile = _rawFile = new BinaryFile();

				rawFile.Open(this.GetNextRawFilePath(dataFolerPath, GetContainerId()), false);

				InitializeVariables();
				_numberOfRecordsAvailable = recordCount;

				if (_numberOfRecordsAvailable == 0)
					_startRecordNumber = 0;
				else
					_startRecordNumber = 1;
				int status = 0;
				_isInterrogationStarted = true;
				_address = 48;

				//Read the first Daily record from the DataCorder.
				status = ReadDailyRecord(1, ref firstRecord);

				if ( status == 0 )
				{
					if ( NumberOfRecordsAvailable > 1 )
						status = ReadLastRecord(ref lastRecord);
					else
						lastRecord = firstRecord;
				}

				if (status == 0 )
				{
					status = WriteHdrRecords(ref rawFile, ref firstRecord,  ref lastRecord,  commentString);

					if (status == 0 )
						status = WriteDoDailyRecords(rawFile, firstRecord, lastRecord);
				}

				rawFile.Close();
				MessageLogger.LogMessage(string.Format("StartInterrogationByRecordCount()- End with Result({0})", status));
				MessageLogger.LogMessage(string.Format("xxxxxxxx> InterrogationEnd: {0}", DateTime.Now.ToString("MM/dd/yyyy h:mm tt")));

				return status;
			}
			finally
			{

			}
		}

        /// <summary>
        /// This method 'StartInterrogationByDateAsync' does all the work of interrogating by date
        /// This function can be called to interrogate the records between start date and end date
        /// The collected records will be written to the given DataFolerPath
        /// This function after starting the interrogation process will return without waiting for the process to complete
        /// An event 'OnInterrogationProcessCompleted' can be captured to get the end status of the process
        /// </summary>
        /// <param name="request"></param>
        public void StartInterrogationByDateAsync(InterrogationByDateRequest request)
        {
            MessageLogger.LogMessage("StartInterrogationByDateAsync()- Start");
           
            if (_interrogatorBackgroundWorker != null && !_interrogatorBackgroundWorker.IsBusy)
                _interrogatorBackgroundWorker.RunWorkerAsync(request);

            MessageLogger.LogMessage("StartInterrogationByDateAsync()- End");
        }

		/// <summary>
		/// This method 'StartInterrogationByRecordCountAsync' does all the work of interrogating by record count
		/// This function can be called to interrogate the first record available in the DataCorder & the 
		/// last few records starting from the given number of records
		/// The collected records will be written to the given DataFolerPath.
		/// After starting the interrogation process this function returns without waiting for the process to complete.
		/// An event 'OnInterrogationProcessCompleted' can be captured to get the end status of the process
		/// </summary>
		/// <param name="request">This holds the Datafolder path, the record count and the comment for the interrogation</param>
        public void StartInterrogationByRecordCountAsync(InterrogationByRecordCountRequest request)
		{
			MessageLogger.LogMessage("StartInterrogationByRecordCountAsync()- Start");
		   
			if (_interrogatorBackgroundWorker != null && !_interrogatorBackgroundWorker.IsBusy)
				_interrogatorBackgroundWorker.RunWorkerAsync(request);

			MessageLogger.LogMessage("StartInterrogationByRecordCountAsync()- End");
		}

		/// <summary>
		/// This method 'Cancel' is to cancel the ongoing Interrogation Process
		/// </summary>
        public void Cancel()
        {
            try
            {
                // cancel the rest operation
                if (CommonData.CommType == CommunicationType.RESTAPI)
                {
                    RESTService.Instance.CancelDownloadOperation();
                }
                if (_cancellationTokenSource != null && !_cancellationTokenSource.IsCancellationRequested)
                    _cancellationTokenSource.Cancel();

                _interrogatorBackgroundWorker.CancelAsync();                
            }
            catch (Exception exception)
            {
                MessageLogger.LogMessage(exception.ToString());
            }
        }

        #endregion Public Functions

        #region Private Functions
        /// <summary>
		/// This function 'ReadDailyRecord' is to read a specified record from the DataCorder
		/// This function internally calls 'ReadFromDC' of the DailyRecordRaw
		/// to read the DailyRecord from the specified record number
		/// </summary>
		/// <param name="recordNumber">This is the record number of the record to be read from the DataCorder.
		/// This record number is relative to the date range specified from StartInterrogationByDate() or record count specified from StartInterrogationByRecordCount()</param>
		/// <param name="dailyRecord">This is an out reference of DailyRecordRaw.
		/// DailyRecordRaw contains the raw DailyRecord data in a byte buffer, which together defines a particular Record</param>
		/// <returns>This return value is a status. 0 for success, non-zero for failure</returns>
		private int ReadDailyRecord(int recordNumber, ref DailyRecordRaw dailyRecord)
		{
			MessageLogger.LogMessage(string.Format("{0}{1}", "ReadDailyRecord()- Start with ", string.Format("RecordNumber({0})", recordNumber)));
			int status = (int)ReturnValues.Success;
			
			try
			{
				if ( _isInterrogationStarted )
				{
					if (_startRecordNumber + recordNumber - 1 > _startRecordNumber + _numberOfRecordsAvailable - 1)
					{
						status = (int)ReturnValues.ErrorRecordNumberOutOfRange;
					}
					else
					{
						_numberOfAttempted++;

						status=(int)dailyRecord.ReadFromDC(_startRecordNumber + recordNumber - 1, _address);
						
						if ( status == (int)ReturnValues.Success )
							_numberOfSuccess ++;

					}
				}
				else
				{
					status=(int)ReturnValues.ErrorInterrogationNotStarted;
				}
			}
			finally
			{

			}

			MessageLogger.LogMessage(string.Format("{0}{1}", "ReadDailyRecord()- End with ", string.Format("Status({0})", status)));
			return status;
		}

		/// <summary>
		/// This function 'ReadLastRecord' is to  read the last Daily record from the DataCorder.
		/// It internally calls ReadDailyRecord function given above.
		/// </summary>
		/// <param name="dailyRecord">This is an out reference of DailyRecordRaw.
		/// DailyRecordRaw contains the raw DailyRecord data in a byte buffer, which together defines a particular Record</param>
		/// <returns>This function returns an integer value indicating the status of the function. 
		/// By calling ReadDailyRecord() function it propogates the return value i.e.. the status from it to this function.
		/// 0 for success, non -zero for failure</returns>
		private int ReadLastRecord(ref DailyRecordRaw dailyRecord)
		{
			MessageLogger.LogMessage("ReadLastRecord()- Start");
			int status = 0;
			try
			{
				status = ReadDailyRecord(_numberOfRecordsAvailable, ref dailyRecord);
				
				MessageLogger.LogMessage(string.Format("ReadLastRecord()- End with Status({0})", status));
			}
			finally
			{
			}
			return status;
		}

		/// <summary>
		/// This function 'StartInterrByDate' is to start the interrogation. 
		/// It sends the interrogate command to the DataCorder and gets the 
		/// number of records available to read
		/// </summary>
		/// <param name="systemType">This is the System Type of the DataLine Unit @Sensor Unit</param>
		/// <param name="release">This is the Firmware Version(Release) of the DataLine Unit</param>
		/// <param name="address">This is the address of the slave to which to communicate</param>
		/// <param name="startDate">This is the 'Start date' of the date range to be interrogated.</param>
		/// <param name="endDate">This is the ' End date' of the date range to be interrogated.</param>
		/// <returns>This function returns an integer value indicating the status of the function.</returns>
		private int StartInterrByDate(byte systemType, Int16 release, byte address, DateTime startDate, DateTime endDate)
		{
			MessageLogger.LogMessage(string.Format("{0}{1}", "StartInterrByDate()- Start with ", 
				string.Format("systemType({0}), release({1}), address({2}), startDate({3}), endDate({4})", 
				systemType, release, address, startDate, endDate)));

			int status = 0;

			try
			{

				int ret = 0;
				byte[] data = new byte[256];

				Communication.Connection connection = null;

				Int16 startDailyRecordNumber = 0;
				Int16 endDailyRecordNumber = 0;

				status = (int)ReturnValues.Success;

				_systemType = systemType;
				_releaseVersion = release;
				_address = address;

				InitializeVariables();

				// convert start_date into MM/DD/YY format
				ret = DateTimeHelper.ConvertDateToMMDDYY(startDate, ref data, 0);
				if (ret != 0)
					return ret;

				// convert end_date into MM/DD/YY format 
				ret = DateTimeHelper.ConvertDateToMMDDYY(endDate, ref data, 3);
				if (ret != 0)
					return ret;

				//Specify as Data range rather than, Records Fill mode
				data[6] = 1;

				connection = CommEngine.ConnectionManager.GetConnection;

				if (connection == null)
					return (int)ReturnValues.ErrorIntermediateConnecitonUnavailable;

				data[7] = 0;
				data[8] = 0;

				data[9] = 0;
				data[10] = 0;	// not used

				// Send the Download Parameters Command to DataCorder
				status = (int)connection.WriteData(address,  (byte)Messages.OutGatherInterrogateDC, (byte)WaitTables.DailyRecords, ref data,
					(byte)WaitBlocks.BlocksInEntireTable);

				if (status != 0)
					return status;

				status = _interrogatorUtils.DoInterResponseWait(ref connection, address, ref data, WaitTables.DailyRecords, 
					WaitBlocks.BlocksInEntireTable, NUM_RETRIES_FOR_READ_STATUS, TIME_WAIT_FOR_READ_STATUS) ;

				if (status != 0)
					return status;


				//read the startRecord Num
				startDailyRecordNumber = BitConverter.ToInt16(data, 7);
				_startRecordNumber = startDailyRecordNumber;

				//read the endDailyRecordNumber
				endDailyRecordNumber = BitConverter.ToInt16(data, 9);

				if (endDailyRecordNumber == 0 & startDailyRecordNumber == 0)
					_numberOfRecordsAvailable = 0;
				else
					_numberOfRecordsAvailable =  (endDailyRecordNumber) - (startDailyRecordNumber) + 1;

				_isInterrogationStarted = true;
				data = null;
				MessageLogger.LogMessage(string.Format("StartInterrByDate()- End with result({0})", status));
			}
			finally
			{

			}
			return status;
		}

        #endregion Private Functions

        #region Helper Functions

        private string GetNextRawFilePath(string dataFolderPath, string containerId)
        {
            try
            {
                MessageLogger.LogMessage(string.Format("GetNextRawFilePath()- Start with DataFolderPath({0}), ContainerId({1})", dataFolderPath, containerId));

                _rawFilePath = InterrogatorUtilities.GetInstance().GetNexFileName(dataFolderPath, containerId, FileType.DCX, false);
                _rawFilePath = string.Format("{0}.{1}", Path.Combine(Path.GetDirectoryName(_rawFilePath), Path.GetFileNameWithoutExtension(_rawFilePath)), FileType.RAW.ToString().ToLower());
                File.Create(_rawFilePath).Close();

                MessageLogger.LogMessage(string.Format("GetNextRawFilePath()- End with RawFilePath({0})", _rawFilePath));

                return _rawFilePath;
            }
            finally
            {
            }
        }

        private string GetNextDCXFilePath(string dataFolderPath, string containerId)
        {
            return InterrogatorUtilities.GetInstance().GetNexFileName(dataFolderPath, containerId, FileType.DCX, false);
        }
        private string GetDCXFilePath(string dataFolderPath, string containerId)
        {
            return InterrogatorUtilities.GetInstance().CreateDCXFilePath(dataFolderPath, containerId);
        }
        /// <summary>
        /// Gets the container Id
        /// </summary>
        private string GetContainerId()
        {
            MessageLogger.LogMessage("GetContainerId()- Start");

            try
            {
                if (CommonData.CommType == CommunicationType.RESTAPI)
                {
                    return AppSettings.ContainerID;
                }
                _containerInfo.ReadForInterrogationManager();
                MessageLogger.LogMessage(string.Format("GetContainerId()- End with ContainerId({0})", _containerInfo.ContainerId));
                return _containerInfo.ContainerId;
            }
            finally
            {
            }
        }
        private string GetAssemblyVersion()
        {
            try
            {
                MessageLogger.LogMessage("GetAssemblyVersion()- Start");

                Assembly assembly = Assembly.GetExecutingAssembly();

                FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(assembly.Location);

                string strProductVersion = string.Format("{0}.{1}.{2}", fileVersionInfo.FileMajorPart, fileVersionInfo.FileMinorPart, fileVersionInfo.FileBuildPart);

                MessageLogger.LogMessage(string.Format("GetAssemblyVersion()- End with Result({0})", strProductVersion));
                return strProductVersion;
            }
            finally
            {
            }
        }
        private void GetProbCalData(ref Byte[] probCalData)
        {
            try
            {
                MessageLogger.LogMessage("GetProbCalData()- Start");
                Byte[] byProbCalData = null;

                if (ProbeCalibrationData.ReadForInterrogation(ref byProbCalData))
                {
                    for (int index = 0; index < ((probCalData.Length < byProbCalData.Length) ? probCalData.Length : byProbCalData.Length); index++)
                    {
                        probCalData[index] = byProbCalData[index];
                    }
                }

                MessageLogger.LogMessage(string.Format("GetProbCalData()- End with ProbeCalDataLenght({0})", (probCalData != null) ? probCalData.Length : 0));

            }
            finally
            {
            }
        }
        private int WriteHdrRecords(ref BinaryFile rawFile, ref DailyRecordRaw firstDailyRecrod, ref DailyRecordRaw lastDailyRecord, string commentString)
        {
            try
            {
                MessageLogger.LogMessage("WriteHdrRecords()- Start");

                int status = 0;
                Byte[] probCalData = new Byte[PROBECAL_DATALEN];

                EnhHdrRecord enhHdrRecord = new EnhHdrRecord();
                StdHdrRecord stdHdrRecord = new StdHdrRecord();

                string dataCorderSerialNumber = _containerInfo.DataCorderSerialNumber;
                short dataCorderProcSoftRev = (CommonData.DatacorderTestSoftwareRev.HasValue) ? (short)CommonData.DatacorderTestSoftwareRev.Value : (short)CommonData.DatacorderSoftwareRev;
                string containerId = _containerInfo.ContainerId;
                string containerSerialNumber = _containerInfo.ControllerSerailaNumber;
                short containerControllerSoftwareRev = (CommonData.DatacorderTestSoftwareRev.HasValue) ? (short)CommonData.DatacorderTestSoftwareRev.Value : (short)CommonData.DatacorderSoftwareRev;
                string containerAccessoryNumber = _containerInfo.CASerialNumber;
                SystemType enSystemType = CommonData.SysType;
                DateTime firstDailyRecordTime; 
                DateTime lastDailyRecordTime;
                DateTime lastTripStartTime = DateTime.MinValue;

                string productName = PRODUCT_NAME;
                string productVersion = "DataLine Rev " + GetAssemblyVersion();

                firstDailyRecordTime = firstDailyRecrod.RecDate;
                lastDailyRecordTime =  lastDailyRecord.RecDate;

                if (_containerInfo.LastTripStart.HasValue) lastTripStartTime = _containerInfo.LastTripStart.Value;

                GetProbCalData(ref probCalData);

                status = enhHdrRecord.StoreValues(dataCorderSerialNumber, dataCorderProcSoftRev,
                                                  containerId, containerSerialNumber, containerControllerSoftwareRev, containerAccessoryNumber,
                                                  enSystemType, productVersion, firstDailyRecordTime, lastDailyRecordTime, lastTripStartTime,
                                                  ref probCalData, commentString);

                if (status == 0)
                {
                    status = enhHdrRecord.WriteToFile(ref rawFile);

                    if (status == 0)
                    {
                        status = stdHdrRecord.StoreValues(dataCorderSerialNumber,
                                                          containerId, firstDailyRecordTime, lastDailyRecordTime, lastTripStartTime,
                                                          ref probCalData, commentString);

                        if (status == 0)
                        {
                            status = stdHdrRecord.WriteToFile(ref rawFile);

                        }
                    }
                }

                MessageLogger.LogMessage(string.Format("WriteHdrRecords()- End with Result({0})", status));
                return status;
            }
            finally
            {
            }
        }

        private int WriteDoDailyRecords(BinaryFile rawFile, DailyRecordRaw firstRawRecord, DailyRecordRaw lastRawRecord)
        {
            try
            {

                MessageLogger.LogMessage("WriteDoDailyRecords()- Start");

                int status = 0;
                bool isCancelled = false;

                status = firstRawRecord.WriteToFile(ref rawFile);

                if (status != 0)
                {
                    return (int)ReturnValues.ErrorWriteFailure;
                }

                if (OnCheckProcessCancelled != null)
                {
                    OnCheckProcessCancelled(ref isCancelled, NumberOfRecordsAvailable, 1);
                }

                for (int indexRecordNumber = 2; indexRecordNumber < NumberOfRecordsAvailable; indexRecordNumber++)
                {
                    if (isCancelled || _interrogatorBackgroundWorker.CancellationPending)
                    {
                        _interrogatorBackgroundWorker.CancelAsync();
                        status = (int)ReturnValues.ErrorUserCancelled;
                        return status;
                    }

                    DailyRecordRaw dailyRecord = new DailyRecordRaw();
                    status = ReadDailyRecord(indexRecordNumber, ref dailyRecord);

                    if (status != 0)
                    {
                        if ((status == (int)ReturnValues.ErrorNoResponseFromDC) || (status == (int)ReturnValues.ErrorInvalidResponseDataReceived))
                        {
                            continue;
                        }
                        else
                        {
                            return status;
                        }
                    }

                    status = dailyRecord.WriteToFile(ref rawFile);
                    if (status != 0)
                    {
                        status = (int)ReturnValues.ErrorWriteFailure;
                        return status;
                    }

                    if (OnCheckProcessCancelled != null)
                    {
                        OnCheckProcessCancelled(ref isCancelled, NumberOfRecordsAvailable, indexRecordNumber);
                    }
                }

                if (NumberOfRecordsAvailable > 1)
                {
                    status = lastRawRecord.WriteToFile(ref rawFile);

                    if (status != 0)
                    {
                        status = (int)ReturnValues.ErrorWriteFailure;
                    }
                    else if (OnCheckProcessCancelled != null)
                    {
                        OnCheckProcessCancelled(ref isCancelled, NumberOfRecordsAvailable, NumberOfRecordsAvailable);
                    }

                }

                MessageLogger.LogMessage(string.Format("WriteDoDailyRecords()- End with Result({0})", status));
                return status;
            }
            finally
            {
            }
        }
        private void InitializeVariables()
        {
            _numberOfAttempted = 0;
            _numberOfSuccess = 0;
            _numberOfRecordsAvailable = 0;
            _startRecordNumber = 0;
            _isInterrogationStarted = false;
        }
        #endregion Helper Functions

        #region Background Worker
        private void _interrogatorBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {

			MessageLogger.LogMessage("_interrogatorBackgroundWorker_DoWork()- START -------------------------------------XXXXXXXXXXXXXXXXXXXXXXX------------------------");

            if (_interrogatorBackgroundWorker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            int returnStatus = -1;

            int numberRecordsConverted = 0;
            int numberRecordsConversionFailed = 0;

            if (CommonData.CommType == CommunicationType.RESTAPI)
            {
                _cancellationTokenSource = new System.Threading.CancellationTokenSource();
                
                DCXDownloadRESTStatus restStatus;
                if (e.Argument is InterrogationByDateRequest)
                {
                    InterrogationByDateRequest request = (InterrogationByDateRequest)e.Argument;
                    restStatus = DownloadDCXDataREST(request.DataFolderPath, "date", request.StartDate, request.EndDate, request.Comment).GetAwaiter().GetResult();
                }
                else
                {
                    InterrogationByRecordCountRequest request = (InterrogationByRecordCountRequest)e.Argument;
                    restStatus = DownloadDCXDataREST(request.DataFolderPath, "all", null, null, request.Comment).GetAwaiter().GetResult();
                }

                if (OnInterrogationProcessCompleted != null)
                {
                    OnInterrogationProcessCompleted(new InterrogationCompletedEventArgs()
                    {
                        DCXFileName = restStatus.FileName,
                        Success = restStatus.Status,
                        ResponseMessage = restStatus.StatusMessage
            });
                }
            }
            else if (CommonData.CommType == CommunicationType.SERIAL || CommonData.CommType == CommunicationType.TCP)
            {
                try
                {
                    if (e.Argument is InterrogationByDateRequest)
                    {
                        InterrogationByDateRequest request = (InterrogationByDateRequest)e.Argument;
                        returnStatus = StartInterrogationByDate(request.DataFolderPath, request.StartDate, request.EndDate, request.Comment);
                    }
                    else
                    {
                        InterrogationByRecordCountRequest request = (InterrogationByRecordCountRequest)e.Argument;
                        returnStatus = StartInterrogationByRecordCount(request.DataFolderPath, request.RecordCount, request.Comment);
                    }
                }
                catch (Exception exception)
                {
                    returnStatus = (int)ReturnValues.Failure;
                    MessageLogger.HandleException(exception, LoggingType.ALL);
                }

                try
                {
                    if (returnStatus == (int)ReturnValues.Success)
                    {
                        RawToDCXConverter dcxConvertor = new RawToDCXConverter();

                        if (_rawFile != null) _rawFile.Close();
                        returnStatus = (int)dcxConvertor.ConvertToDCX(_rawFilePath);

                        numberRecordsConverted = dcxConvertor.NumSuccessful;
                        numberRecordsConversionFailed = dcxConvertor.NumFailed;
                    }
                }
                catch (DCXConversionException dcxex)
                {
                    returnStatus = (int)ReturnValues.Failure;
                    MessageLogger.HandleException(dcxex, LoggingType.ALL);
                }
                catch (Exception exception)
                {
                    returnStatus = (int)ReturnValues.Failure;
                    MessageLogger.HandleException(exception, LoggingType.ALL);
                }

                finally
                {
                    if (_rawFile != null)
                    {
                        _rawFile.Close();
                        _rawFile.Delete();
                    }

                    if (_cancellationTokenSource != null) _cancellationTokenSource.Dispose();
                }

                if (OnInterrogationProcessCompleted != null)
                {
                    string dcxFileName = string.Format("{0}.{1}", Path.GetFileNameWithoutExtension(_rawFilePath), "dcx");
                    OnInterrogationProcessCompleted(new InterrogationCompletedEventArgs()
                    {
                        Success = returnStatus == (int)ReturnValues.Success,
                        ErrorCode = returnStatus,
                        NumberOfRecordsAttemptedForDownload = _numberOfAttempted,
                        NumberOfRecordsSuccessfullyDownloaded = _numberOfSuccess,
                        DCXFileName = dcxFileName,
                        NumberOfRecordsConversionFailed = numberRecordsConversionFailed,
                        NumberOfRecordsSuccessfullyConverted = numberRecordsConverted
                    });

                }
				
            }
            MessageLogger.LogMessage("_interrogatorBackgroundWorker_DoWork()- END -------------------------------------XXXXXXXXXXXXXXXXXXXXXXX------------------------");
        }

        private class DCXDownloadRESTStatus
        {
            public bool Status;
            public string StatusMessage;
            public string FileName;
        }

        private async Task<DCXDownloadRESTStatus> DownloadDCXDataREST(string dataFolderPath, string downloadRequestType, DateTime? startDate, DateTime? endDate, string comment)
        {
            AppSettings.DownloadInProgress = true;
            AppSettings.ContainerID = (await RESTService.Instance.GetInterrogatorRecorderInformation())?.ContainerID;
            IFileOperations _fileOperations = new FileOperations(GetDCXFilePath(dataFolderPath, GetContainerId()));
            bool status = false;
            string returnMessage = string.Empty;

            string startDateString = startDate.HasValue ? startDate.Value.ToString("ddMMyyyy") : string.Empty;
            string endDateString = endDate.HasValue ? endDate.Value.ToString("ddMMyyyy") : string.Empty;

            System.Net.Http.HttpResponseMessage httpResponseMessage;

            if (downloadRequestType == "date") // date-range
            {
                httpResponseMessage = await RESTService.Instance.InitiateDownloadOperation(downloadRequestType, startDateString, endDateString, _fileOperations, comment, _cancellationTokenSource.Token);
            }
            else // all Data
            {
                httpResponseMessage = await RESTService.Instance.InitiateDownloadOperation(downloadRequestType, _fileOperations, comment, _cancellationTokenSource.Token);
            }

            if (httpResponseMessage != null && httpResponseMessage.StatusCode == System.Net.HttpStatusCode.OK && httpResponseMessage.Content != null)
            {
                await Task.Delay(2000);
                // this is to ensure, DC publishes information
                httpResponseMessage = await RESTService.Instance.DownloadDCXFile(_cancellationTokenSource.Token, _fileOperations);
                
                if (_cancellationTokenSource.Token.IsCancellationRequested)
                {
                    returnMessage = "Download aborted by the user.";
                    LogMessageToFile("Download aborted by the user.");
                }
                else if (httpResponseMessage.StatusCode == System.Net.HttpStatusCode.OK && httpResponseMessage.Content != null)
                {
                    status = true;
                    returnMessage = "DCX file is downloaded successfully";
                    LogMessageToFile("DCX file is downloaded successfully, HttpStatusCode.OK");
                }
                else if (httpResponseMessage.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                {
                    returnMessage = "DCX file download failed.";
                    LogMessageToFile("Failed to download the DCX file, HttpStatusCode.Unauthorized");
                }
                else if (httpResponseMessage.StatusCode == System.Net.HttpStatusCode.PartialContent)
                {
                    returnMessage = "Cancel operation is successful.";
                    LogMessageToFile("Cancel operation is successful, HttpStatusCode.PartialContent");
                }
                else if (httpResponseMessage.StatusCode == System.Net.HttpStatusCode.PreconditionFailed)
                {
                    returnMessage = "Failed to download the DCX file, Other download operation is in progress";
                    LogMessageToFile(returnMessage);
                }
                else if (httpResponseMessage.StatusCode == System.Net.HttpStatusCode.Gone)
                {
                    returnMessage = "Download operation is interrupted, Please retry !!!";
                    LogMessageToFile(returnMessage);
                }
                else
                {
                    returnMessage = "DCX file download failed.";
                    LogMessageToFile("DCX file download failed, StatusCode." + httpResponseMessage.StatusCode.ToString());
                }
            }
            else if (httpResponseMessage != null && httpResponseMessage.StatusCode.ToString() == "440")
            {
                LogMessageToFile("DCX file download failed, StatusCode.440");
                returnMessage = "DCX file download failed.";
            }
            else if(httpResponseMessage != null && httpResponseMessage.StatusCode == System.Net.HttpStatusCode.Gone)
            {
                returnMessage = "Download operation is interrupted, Please retry !!!";
                LogMessageToFile(returnMessage);
            }
            else if (httpResponseMessage != null && httpResponseMessage.StatusCode == System.Net.HttpStatusCode.PreconditionFailed)
            {
                returnMessage = "Unable to initiate download, Please retry after 3mins";
                LogMessageToFile(returnMessage);
            }
            else if (httpResponseMessage != null && httpResponseMessage.StatusCode == System.Net.HttpStatusCode.PartialContent)
            {
                returnMessage = "Cancel operation is successful.";
                LogMessageToFile("Cancel operation is successful, HttpStatusCode.PartialContent");
            }
            else
            {
                returnMessage = "DCX file download failed.";
                if (httpResponseMessage != null)
                    LogMessageToFile("DCX file download failed, StatusCode." + httpResponseMessage.StatusCode.ToString());
                else
                    LogMessageToFile("DCX file download failed, ResponseMessage null");
            }

            if (!status) _fileOperations.DeleteFile();
            AppSettings.DownloadInProgress = false;
            AppSettings.CancelDownloadOnSleep = false;
            return new DCXDownloadRESTStatus() { Status = status, StatusMessage = returnMessage, FileName = Path.GetFileName(_fileOperations.FileNamePath) };
        }

        private void LogMessageToFile(string message)
        {
            try
            {
                MessageLogger.LogMessageToFile(message);
            }
            catch
            {
            }
        }

        private void _interrogatorBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
			MessageLogger.LogMessage("_interrogatorBackgroundWorker_RunWorkerCompleted()- Start");
			MessageLogger.LogMessage("_interrogatorBackgroundWorker_RunWorkerCompleted()- End");
        }
        #endregion Background Worker
    }
}
