/*
 * Drives probe calibration on the DataCorder and reads back probe values for display. Initialize
 * resolves the header attributes and builds the eight Probe entries. Read and ReadAfterCalibration
 * fill each probe's uncalibrated temperature, offset, calibrated value and result text from those
 * attributes. StartCalibration runs one routine on a BackgroundWorker, picked by
 * CalibInfo.CalType, and the routine sends a fixed sequence of command packets through WriteToDC
 * with waits between steps. The calling thread steers the worker only through the shared
 * _cancelledByUser and _pausedByUser flags, which each step polls, and hears back through the
 * three events and CalibDone.
 */
using Common;
using DataPlugin;
using DomainObjects;
using static DomainObjects.TBCache;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Threading;
using Utilities;
using CE = CommEngine;
using System.Globalization;

 

namespace OnlineServices.ProbeCalibration
{
    /// <summary>
    /// ProbeCalibration Data class
    /// </summary>
    public class CalibrationData
    {

        /// <summary>
        /// Filled once by Initialize in a fixed order: USDA1, USDA2, USDA3, Cargo, STS, SRS, RTS,
        /// RRS.
        /// </summary>
        public List<Probe> Probes;


        #region Private Members... CONSTANTS

        /// <summary>
        /// Command bytes placed in the first byte of each packet that WriteToDC sends. The routines
        /// below show which sequence each calibration type uses.
        /// </summary>
        private const byte CALIB_COMMAND_1_VALUE = 0x01;
        private const byte CALIB_COMMAND_2_VALUE = 0x02;
        private const byte CALIB_COMMAND_3_VALUE = 0x03;
        private const byte CALIB_COMMAND_4_VALUE = 0x04;
        private const byte CALIB_COMMAND_5_VALUE = 0x05;
        private const byte CALIB_COMMAND_6_VALUE = 0x06;
        private const byte CALIB_COMMAND_7_VALUE = 0x07;
        private const byte CALIB_COMMAND_8_VALUE = 0x08;
        private const byte CALIB_COMMAND_9_VALUE = 0x09;
        private const byte CALIB_COMMAND_10_VALUE = 0x0A;
        private const byte CALIB_COMMAND_11_VALUE = 0x0B;
        private const byte CALIB_COMMAND_12_VALUE = 0x0C;
        private const byte CALIB_COMMAND_13_VALUE = 0x0D;

        /// <summary>
        /// Milliseconds slept by WaitOneSecond and by each pass of the pause loops.
        /// </summary>
        private const int CALIB_SLEEP_PERIOD = 1000;

        /// <summary>
        /// Scales the bath temperature to an integer count of thousandths of a degree Celsius, so
        /// 0.25 becomes 250.
        /// </summary>
        private const int BATH_TEMP_MULT_FACTOR = 1000;
        /// <summary>
        /// Scales external offsets to hundredths of a degree Celsius, so -0.25 becomes -25.
        /// </summary>
        private const int OFFSET_MULT_FACTOR = 100;

        /// <summary>
        /// Attribute IDs passed to MLControllerInfo.GetAttribute by Initialize. The flag, offset
        /// and current-temperature IDs below are handed to each Probe instead.
        /// </summary>
        private const int ATTID_CONTAINER_ID = 5;
        private const int ATTID_CONT_SERIAL_NUMBER = 29;

        private const int  ATTID_DATACORDER_DATETIME 		= 43;
        private const int  ATTID_DATACORDER_SERIAL_NUMBER = 55;
        private const int  ATTID_PROBECAL_ICEBATH_TEMP 	= 34;

        /// <summary>
        /// Per-probe flag attributes. Read treats any nonzero byte as enabled and maps the byte
        /// through ProbeCalResult to result text.
        /// </summary>
        private const int  ATTID_PROBECAL_USDA1_FLAG 		= 35;
        private const int  ATTID_PROBECAL_USDA2_FLAG 		= 36;
        private const int  ATTID_PROBECAL_USDA3_FLAG 		= 37;
        private const int  ATTID_PROBECAL_CARGO_FLAG 		= 38;
                  
        /// <summary>
        /// Per-probe offset attributes. They are read as Celsius and converted for display when
        /// Fahrenheit is selected.
        /// </summary>
        private const int  ATTID_PROBECAL_USDA1_OFFSET	= 39;
        private const int  ATTID_PROBECAL_USDA2_OFFSET	= 40;
        private const int  ATTID_PROBECAL_USDA3_OFFSET	= 41;
        private const int  ATTID_PROBECAL_CARGO_OFFSET	= 42;

        /// <summary>
        /// Current temperature attributes, shown as each probe's uncalibrated value.
        /// </summary>
        private const int ATTID_CURRPROBE_TEMPS_USDA1 = 57;
        private const int ATTID_CURRPROBE_TEMPS_USDA2 = 58;
        private const int ATTID_CURRPROBE_TEMPS_USDA3 = 59;
        private const int ATTID_CURRPROBE_TEMPS_CARGO = 60;

        private const int ATTID_PROBECAL_STS_FLAG = 880;
        private const int ATTID_PROBECAL_SRS_FLAG = 881;
        private const int ATTID_PROBECAL_RTS_FLAG = 882;
        private const int ATTID_PROBECAL_RRS_FLAG = 883;

        private const int ATTID_PROBECAL_STS_OFFSET = 884;
        private const int ATTID_PROBECAL_SRS_OFFSET = 885;
        private const int ATTID_PROBECAL_RTS_OFFSET = 886;
        private const int ATTID_PROBECAL_RRS_OFFSET = 887;

        private const int ATTID_CURRPROBE_TEMPS_STS = 207;
        private const int ATTID_CURRPROBE_TEMPS_SRS = 224;
        private const int ATTID_CURRPROBE_TEMPS_RTS = 206;
        private const int ATTID_CURRPROBE_TEMPS_RRS = 225;

        #endregion
        #region Private Members VAR Area

        /// <summary>
        /// Set by CancelCalibration on the caller's thread and polled by the worker between steps.
        /// StartCalibration, Read, ReadAfterCalibration and the completion handler clear it.
        /// </summary>
        private bool _cancelledByUser = false;
        /// <summary>
        /// While true, WaitOneSecond and CheckResults keep sleeping in one-second periods. DoWork
        /// clears it at the start of each run.
        /// </summary>
        private bool _pausedByUser = false;

        /// <summary>
        /// Set true only when a routine gets through its last step. It is reported through
        /// OnCalibrationCompleted, and DoCancel sends nothing once it is true.
        /// </summary>
        public bool CalibDone = false;

        /// <summary>
        /// Device address used for every calibration packet and for the service-info entry.
        /// </summary>
        private byte		DCAddress = 48;

        private MLAttribute AttrContainerId;
        private MLAttribute AttrDCSerialNo;
        private MLAttribute AttrDCDateTime;
        private MLAttribute AttrCTRLSerialNo;
        private MLAttribute AttrIceBathTemp;

        /// <summary>
        /// Created in the constructor with cancellation and progress reporting enabled.
        /// StartCalibration ignores requests while it is busy.
        /// </summary>
        public BackgroundWorker _bgWorker = null;

        /// <summary>
        /// One shared instance is thrown at every cancellation point and caught by the routine that
        /// owns the step.
        /// </summary>
        private CalibrationCancelledException calibCancelledEx = null;

        /// <summary>
        /// Created on first use by WriteToDC or SaveCalibrationComment and reused for all later
        /// writes.
        /// </summary>
        private CE.TableBlockCache _tbcache;

        #endregion
        #region FIELDS, PROPERTIES 

        public string ContainerId { get; set; }

        public string DCSerialNo { get; set; }

        /// <summary>
        /// Null when the connection check fails or the date attribute cannot be read.
        /// </summary>
        public DateTime? DCDateTime { get; set; }

        public string CTRLSerialNo { get; set; }


        /// <summary>
        /// Read sets this to 0 rather than null when the attribute cannot be read.
        /// </summary>
        public float? IceBathTemp { get; set; }

        public string TempUnits
        {
            get { return AppSettings.SelectedTemperatureUnits == TemperatureUnits.Celsius ? "C" : "F"; }
        }

        /// <summary>
        /// Set from outside this class. When true, CheckResults stops waiting after its current
        /// pass.
        /// </summary>
        public bool IsNewCalibDone { get; set; }

        #endregion
        #region EVENTS
        /// <summary>
        /// Raised with true once a routine has sent its start command. Raised with false when
        /// cancelling should no longer be offered, and again in every routine's finally block.
        /// </summary>
        public delegate void CalibrationCancelledEventHandler(bool isCancelled);
        public event CalibrationCancelledEventHandler OnCalibrationCancelled;

        /// <summary>
        /// Raised from RunWorkerCompleted with CalibDone as the first argument and the user-cancel
        /// flag as the second.
        /// </summary>
        public delegate void CalibrationCompletedEventHandler(bool isSuccess, bool isCalibDone);
        public event CalibrationCompletedEventHandler OnCalibrationCompleted;

        /// <summary>
        /// Raised by CheckResults after each 15-second pass with the running progress value, which
        /// grows by 5 per pass.
        /// </summary>
        public delegate void NewCalibrationCompleteEventHandler(bool sucess,int pbvalue);
        public event NewCalibrationCompleteEventHandler OnNewIntervalCalibrationCompleted;
        #endregion
        /// <summary>
        /// Initialize runs at the end of construction, so Probes is already populated once the
        /// constructor returns.
        /// </summary>
        public CalibrationData()
        {
            _bgWorker = new BackgroundWorker();
            _bgWorker.WorkerSupportsCancellation = true;
            _bgWorker.WorkerReportsProgress = true;
            _bgWorker.DoWork += new DoWorkEventHandler(_bgWorker_DoWork);
            _bgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_bgWorker_RunWorkerCompleted);
            _bgWorker.ProgressChanged += new ProgressChangedEventHandler(_bgWorker_ProgressChanged);

            calibCancelledEx = new CalibrationCancelledException();
            Probes = new List<Probe>();

            Initialize();

        }


        /// <summary>
        /// Progress is never reported through the worker; CheckResults raises
        /// OnNewIntervalCalibrationCompleted directly instead.
        /// </summary>
        void _bgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// The cancel flag is cleared only after the handlers have seen it, so the next run starts
        /// without a stale request.
        /// </summary>
        void _bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (OnCalibrationCompleted != null)
                OnCalibrationCompleted(CalibDone, _cancelledByUser);

            _cancelledByUser = false;
        }

        /// <summary>
        /// Does nothing while a run is in progress. calInfo reaches DoWork as e.Argument.
        /// </summary>
        public void StartCalibration(CalibInfo calInfo)
        {
            if (_bgWorker != null && !_bgWorker.IsBusy)
            {
                _cancelledByUser = false;
                _bgWorker.RunWorkerAsync(calInfo);
            }
        }

        /// <summary>
        /// Runs on the worker thread. Completion is read from CalibDone, so the bool each routine
        /// returns is discarded here.
        /// </summary>
        private void _bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {

            try
            {

                // A cancel that is already pending before any step sends the cancel command for
                // the newer protocol and marks the worker result as cancelled.
                if (_bgWorker.CancellationPending || _cancelledByUser)
                {
                    DoCancel(true);
                    e.Cancel = true;
                    return;
                }
                _pausedByUser = false;
                
                // Internal and External need the matching subclass, or the cast throws. A CalType
                // with no case runs nothing and leaves CalibDone as it was.
                CalibInfo calibInfo = (CalibInfo)e.Argument;
                Utilities.MessageLogger.LogMessage("Calling DoWork for..." + calibInfo.CalType);
                switch (calibInfo.CalType)
                {
                    case CalibrationType.Auto:
                        DoAutoCalibration(calibInfo.Version);
                        break;
                    case CalibrationType.Internal:
                        DoInternalCalibration((InternalCalibInfo)calibInfo);
                        break;
                    case CalibrationType.External:
                        DoExternalCalibration((ExternalCalibInfo)calibInfo);
                        break;
                    case CalibrationType.CalibrateSupply:
                        DoSupplySensorsCalibration();
                        break;
                    case CalibrationType.CalibrateReturn:
                        DoReturnSensorsCalibration();
                        break;
                }
            }
            finally
            {

            }
        }

        /// <summary>
        /// Resolves the header attributes for the DataCorder software revision and creates the
        /// eight probes with their flag, offset and current-temperature attribute IDs. Read later
        /// works through each Probe's attribute properties.
        /// </summary>
        private void Initialize()
        {
            try
            {
                
                AttrContainerId = MLControllerInfo.GetAttribute(ATTID_CONTAINER_ID, CommonData.DatacorderSoftwareRev);

                // A null container ID attribute is requested a second time with the same
                // arguments. Any other null attribute simply stays null, and Read falls back for
                // it.
                if (AttrContainerId == null)
                {
                    AttrContainerId = MLControllerInfo.GetAttribute(ATTID_CONTAINER_ID, CommonData.DatacorderSoftwareRev);
                }


                AttrDCSerialNo = MLControllerInfo.GetAttribute(ATTID_DATACORDER_SERIAL_NUMBER, CommonData.DatacorderSoftwareRev);
                AttrDCDateTime = MLControllerInfo.GetAttribute(ATTID_DATACORDER_DATETIME, CommonData.DatacorderSoftwareRev);
                AttrCTRLSerialNo = MLControllerInfo.GetAttribute(ATTID_CONT_SERIAL_NUMBER, CommonData.DatacorderSoftwareRev);
                AttrIceBathTemp = MLControllerInfo.GetAttribute(ATTID_PROBECAL_ICEBATH_TEMP, CommonData.DatacorderSoftwareRev);

                Probes.Add(new Probe(false, false, "USDA1", 0f, 0f, 0f, "", false, ProbePosition.USDA1, ATTID_PROBECAL_USDA1_FLAG, ATTID_PROBECAL_USDA1_OFFSET, ATTID_CURRPROBE_TEMPS_USDA1));
                Probes.Add(new Probe(false, false, "USDA2", 0f, 0f, 0f, "", false, ProbePosition.USDA2, ATTID_PROBECAL_USDA2_FLAG, ATTID_PROBECAL_USDA2_OFFSET, ATTID_CURRPROBE_TEMPS_USDA2));
                Probes.Add(new Probe(false, false, "USDA3", 0f, 0f, 0f, "", false, ProbePosition.USDA3, ATTID_PROBECAL_USDA3_FLAG, ATTID_PROBECAL_USDA3_OFFSET, ATTID_CURRPROBE_TEMPS_USDA3));
                Probes.Add(new Probe(false, false, "Cargo", 0f, 0f, 0f, "", false, ProbePosition.Cargo, ATTID_PROBECAL_CARGO_FLAG, ATTID_PROBECAL_CARGO_OFFSET, ATTID_CURRPROBE_TEMPS_CARGO));


                Probes.Add(new Probe(false, false, "STS", 0f, 0f, 0f, "", false, ProbePosition.STS, ATTID_PROBECAL_STS_FLAG, ATTID_PROBECAL_STS_OFFSET, ATTID_CURRPROBE_TEMPS_STS));
                Probes.Add(new Probe(false, false, "SRS", 0f, 0f, 0f, "", false, ProbePosition.SRS, ATTID_PROBECAL_SRS_FLAG, ATTID_PROBECAL_SRS_OFFSET, ATTID_CURRPROBE_TEMPS_SRS));
                Probes.Add(new Probe(false, false, "RTS", 0f, 0f, 0f, "", false, ProbePosition.RTS, ATTID_PROBECAL_RTS_FLAG, ATTID_PROBECAL_RTS_OFFSET, ATTID_CURRPROBE_TEMPS_RTS));
                Probes.Add(new Probe(false, false, "RRS", 0f, 0f, 0f, "", false, ProbePosition.RRS, ATTID_PROBECAL_RRS_FLAG, ATTID_PROBECAL_RRS_OFFSET, ATTID_CURRPROBE_TEMPS_RRS));
            }
            finally
            {

            }

        }

        /// <summary>
        /// Reads the header values and every probe's readings for display. Returns false when the
        /// controller cannot be reached; in that case all probe values and the date are nulled and
        /// nothing else is read.
        /// </summary>
        public bool Read()
        {
            bool retValue = false;

            try
            {
                // Cleared first so values from an earlier read never survive a failed one.
                ContainerId = null;
                DCSerialNo = null;
                CTRLSerialNo = null;
                IceBathTemp = null;
                

                retValue = MLControllerInfo.RefreshSystemType();

                if(!retValue)
                {
                    Utilities.MessageLogger.LogMessage(Common.Resources.MessageResource.Status_UnableToConnected + "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");

                    foreach (Probe probe in Probes)
                    {
                       
                        probe.Calibrated = null;
                        probe.UnCalibrated = null;
                        probe.Offset = null;
                        probe.Result = null;
                    }

                    DCDateTime = null;

                    return retValue;
                }
                
                // Each header text falls back to the same fixed placeholder when its attribute is
                // missing or its read status is not Good.
                if (AttrContainerId != null && AttrContainerId.Read() == StatusCodes.Good)
                {
                    ContainerId = AttrContainerId.ToString();

                }
                else
                {
                    ContainerId = "XXXXXXXXXXX";
                }
                if (AttrDCSerialNo != null && AttrDCSerialNo.Read() == StatusCodes.Good)
                {
                    DCSerialNo = AttrDCSerialNo.ToString();
                }
                else
                {
                    DCSerialNo = "XXXXXXXXXXX";
                }


                if (AttrDCDateTime != null && AttrDCDateTime.Read() == StatusCodes.Good)
                {
                    // The raw attribute value is passed to Convert.ToDateTime, so its type must be
                    // one that Convert accepts.
                    DCDateTime = Convert.ToDateTime(AttrDCDateTime.AttributeValue);
                }
                else
                {
                    DCDateTime = null;
                }


                if (AttrCTRLSerialNo != null && AttrCTRLSerialNo.Read() == StatusCodes.Good)
                {
                    CTRLSerialNo = AttrCTRLSerialNo.ToString();
                }
                else
                {
                    CTRLSerialNo = "XXXXXXXXXXX";
                }

                if (AttrIceBathTemp != null && AttrIceBathTemp.Read() == StatusCodes.Good)
                {
                    IceBathTemp = (float)AttrIceBathTemp.AttributeValue;
                }
                else
                {
                    // Unlike the text fields, the ice bath temperature falls back to zero.
                    IceBathTemp = 0f;
                }

                Utilities.MessageLogger.LogMessage(string.Format("\t {0}\t {1}\t {2}", "UnCalib","Offset","Calib"));

                // Each probe starts from cleared values with the result "----", so any part that
                // cannot be read stays empty.
                foreach (Probe probe in Probes)
                {
                    probe.TempUnits = AppSettings.SelectedTemperatureUnits == TemperatureUnits.Celsius ? "C" : "F";
                    probe.Calibrated = null;
                    probe.UnCalibrated = null;
                    probe.Offset = null;
                    probe.Result = "----";

                    if (probe.ProbeFlagAttr != null && probe.ProbeFlagAttr.Read() == StatusCodes.Good)
                    {
                        // Any nonzero flag byte marks the probe enabled. The same byte later
                        // selects the result text.
                        probe.IsEnabled = ((byte)probe.ProbeFlagAttr.AttributeValue == 0) ? false : true;
                    }

                    if (probe.ProbeTempAttr != null && probe.ProbeTempAttr.Read() == StatusCodes.Good)
                    {

                        double afterconvertTemp = 0;

                        // The value is cut to two decimals, not rounded: 12.347 becomes 12.34.
                        GetTwoDecimalValue( (float)probe.ProbeTempAttr.AttributeValue, ref afterconvertTemp);

                        probe.UnCalibrated = (float)afterconvertTemp;
                    }

                    if (probe.ProbeOffSetAttr != null && probe.ProbeOffSetAttr.Read() == StatusCodes.Good)
                    {
                        double afterconvertTemp = 0;

                        GetTwoDecimalValue((float)probe.ProbeOffSetAttr.AttributeValue, ref afterconvertTemp);

                        // The offset is a difference, so for Fahrenheit it is converted as if it
                        // were an absolute temperature and then 32 is subtracted.
                        // DoExternalCalibration adds the 32 back before converting the other way.
                        if (AppSettings.SelectedTemperatureUnits == TemperatureUnits.Fahrenheit)
                        {
                            double fah =(float)DataConversion.ConvertCtoF(afterconvertTemp);

                            probe.Offset = (float)(fah - 32);
                        }
                        else
                        {
                            probe.Offset = (float)afterconvertTemp;
                        }
                    }
                    
                    // Calibrated is set only when both parts were read, and the sum is cut to two
                    // decimals again: 4.56 + 0.25 gives 4.81.
                    if (probe.UnCalibrated != null && probe.Offset != null)
                    {
                        double afterconverTemp = 0;
                        GetTwoDecimalValue((float)(probe.UnCalibrated + probe.Offset), ref afterconverTemp);

                        probe.Calibrated = (float)afterconverTemp;
                    }

                    // The flag attribute is read a second time here. When this read fails, the
                    // calibrated value is withdrawn.
                    if (probe.ProbeFlagAttr != null && probe.ProbeFlagAttr.Read() == StatusCodes.Good)
                    {
                        // Result text is shown only once the probe reports Isstartcaldone;
                        // otherwise it is blanked.
                        if (probe.Isstartcaldone)
                        {
                            switch ((byte)probe.ProbeFlagAttr.AttributeValue)
                            {
                                case (byte)ProbeCalResult.Disable:
                                    probe.Result = "    ";
                                    break;
                                case (byte)ProbeCalResult.NotDone:
                                    probe.Result = "----";
                                    break;
                                case (byte)ProbeCalResult.Fail:
                                    probe.Result = "Failed";
                                    break;
                                case (byte)ProbeCalResult.NoCal:
                                    probe.Result = "NoCal";
                                    break;
                                case (byte)ProbeCalResult.Pass:
                                    probe.Result = "Passed";
                                    break;
                                default:
                                    probe.Result = "----";
                                    break;
                            }
                        }
                        else
                        {
                            probe.Result = string.Empty;
                        }
                    }
                    else
                    {
                        probe.Calibrated = null;
                    }

                    // Logs one tab-separated row per probe under the header row written before the
                    // loop.
                    Utilities.MessageLogger.LogMessage(string.Format("\t {0}\t {1}\t {2}", probe.UnCalibrated, probe.Offset, probe.Calibrated));
                }

             
                // Clears any cancel request left over from a previous run.
                _cancelledByUser = false;
                
            }
            finally
            {

            }

            return retValue;
        }

        /// <summary>
        /// Truncates to at most two decimals by working on text. The float is parsed into a decimal
        /// so exponent forms are accepted, then split at '.', and at most two fraction digits are
        /// kept: -3.999 gives -3.99 and 7.5 stays 7.5. On any failure the error is logged and the
        /// ref value keeps whatever the caller set.
        /// </summary>
        private void GetTwoDecimalValue(float probeactualval, ref double afterconverval)
        {
            try
            {
                decimal deciconvertprobeval = decimal.Parse(Convert.ToString(probeactualval), NumberStyles.Float);
                string convertdata = string.Empty;

                string tempvalue = Convert.ToString(deciconvertprobeval);
                if (tempvalue.Length > 0)
                {
                    string[] tempavlassplit = tempvalue.Split('.');
                    // Without a '.' the value is a whole number and is used as is.
                    if (tempavlassplit.Length > 1)
                    {
                        if (tempavlassplit[1].Length > 1)
                        {
                            convertdata = tempavlassplit[0] + '.' + tempavlassplit[1].Substring(0, 2);
                        }
                        else
                        {
                            convertdata = tempavlassplit[0] + '.' + tempavlassplit[1].Substring(0, 1);
                        }
                    }
                    else
                    {
                        convertdata = tempavlassplit[0];
                    }

                    afterconverval = Convert.ToDouble(convertdata);
                }
            }
            catch (Exception ex)
            {
                Utilities.MessageLogger.LogMessage(ex.Message);
            }
        }

        /// <summary>
        /// Reads probes the same way as Read, but without the connection check or the clearing of
        /// old values, so a value that fails to read keeps its previous contents. Result text is
        /// set from the flag whether or not Isstartcaldone is true. Returns true unless an
        /// exception escapes.
        /// </summary>
        public bool ReadAfterCalibration()
        {
            bool retValue = false;


            try
            {              
                foreach (Probe probe in Probes)
                {
                    probe.TempUnits = AppSettings.SelectedTemperatureUnits == TemperatureUnits.Celsius ? "C" : "F";
                    if (probe.ProbeFlagAttr != null && probe.ProbeFlagAttr.Read() == StatusCodes.Good)
                    {
                        probe.IsEnabled = ((byte)probe.ProbeFlagAttr.AttributeValue == 0) ? false : true;
                    }

                    if (probe.ProbeTempAttr != null && probe.ProbeTempAttr.Read() == StatusCodes.Good)
                    { 
                        double afterconvertTemp = 0;

                        GetTwoDecimalValue((float)probe.ProbeTempAttr.AttributeValue, ref afterconvertTemp);

                        probe.UnCalibrated = (float)afterconvertTemp;

                    }

                    if (probe.ProbeOffSetAttr != null && probe.ProbeOffSetAttr.Read() == StatusCodes.Good)
                    {
                        double afterconvertTemp = 0;

                        GetTwoDecimalValue((float)probe.ProbeOffSetAttr.AttributeValue, ref afterconvertTemp);

                        if (AppSettings.SelectedTemperatureUnits == TemperatureUnits.Fahrenheit)
                        {
                            double fah = (float)DataConversion.ConvertCtoF(afterconvertTemp);

                            probe.Offset = (float)(fah - 32);
                        }
                        else
                        {
                            probe.Offset = (float)afterconvertTemp;
                        }
                    }

                    if (probe.UnCalibrated != null && probe.Offset != null)
                    {
                        double afterconverTemp = 0;
                        GetTwoDecimalValue((float)(probe.UnCalibrated + probe.Offset), ref afterconverTemp);

                        probe.Calibrated = (float)afterconverTemp;
                    }

                    // After a calibration the flag byte always decides the shown result.
                    if (probe.ProbeFlagAttr != null && probe.ProbeFlagAttr.Read() == StatusCodes.Good)
                    {
                        switch ((byte)probe.ProbeFlagAttr.AttributeValue)
                        {
                            case (byte)ProbeCalResult.Disable:
                                probe.Result = "    ";
                                break;
                            case (byte)ProbeCalResult.NotDone:
                                probe.Result = "----";
                                break;
                            case (byte)ProbeCalResult.Fail:
                                probe.Result = "Failed";
                                break;
                            case (byte)ProbeCalResult.NoCal:
                                probe.Result = "NoCal";
                                break;
                            case (byte)ProbeCalResult.Pass:
                                probe.Result = "Passed";
                                break;
                            default:
                                probe.Result = "----";
                                break;
                        }
                    }
                    else
                    {
                        probe.Calibrated = null;
                    }
                    Utilities.MessageLogger.LogMessage(string.Format("\t {0}\t {1}\t {2}", probe.UnCalibrated, probe.Offset, probe.Calibrated));
                 }

                retValue = true;


                _cancelledByUser = false;

            }
            finally
            {

            }

            return retValue;
        }

        /// <summary>
        /// Only sets the flag. The worker notices it at its next WaitOneSecond or CheckResults
        /// pass.
        /// </summary>
        public void PauseCalibration(bool isPaused)
        {

            Utilities.MessageLogger.LogMessage(string.Format("Calibration {0}...", isPaused ? "Paused" : "Resumed"));
            _pausedByUser = isPaused;
        }

        /// <summary>
        /// The worker sees the request only at its next check between steps. Clearing CalibDone
        /// lets DoCancel send the cancel command.
        /// </summary>
        public void CancelCalibration()
        {
            Utilities.MessageLogger.LogMessage("Calling CancelAsync...");
            _cancelledByUser = true;
            CalibDone = false;
            _bgWorker.CancelAsync();
        }

        /// <summary>
        /// Sends the internal sequence: command 3 with the fixed mask 3, then 5, then 1, then 3
        /// with the selected-probe mask, then 2 with the bath temperature, then 6. Every step up to
        /// the bath-temperature write checks for a cancel; the final command 6 is sent without a
        /// check.
        /// </summary>
        private bool DoInternalCalibration(InternalCalibInfo internalCalib)
        {
            bool isUSDA1Sel = internalCalib.IsUSDA1Selected;
            bool isUSDA2Sel = internalCalib.IsUSDA2Selected;
            bool isUSDA3Sel = internalCalib.IsUSDA3Selected;
            bool isCargoSel = internalCalib.IsCargoSelected;
            float? bathTemp = internalCalib.BathTemperature;

            CalibDone = false;

            byte[] dataBytes = new byte[4];

            try
            {
                CalibDone = false;

                Utilities.MessageLogger.LogMessage("Starting InternalCalibration");
                 
                // The device takes Celsius, so a Fahrenheit bath temperature is converted first.
                if (AppSettings.SelectedTemperatureUnits != TemperatureUnits.Celsius)//Fahrenheit
                    bathTemp = (float)DataConversion.ConvertFtoC(bathTemp);

                //******************************************************************
                //  Send 0203 010100-00 to DC
                //******************************************************************
                dataBytes[0] = CALIB_COMMAND_3_VALUE;                                   //2 - 0x03
                // 2^0 + 2^1 gives the mask 3 for this first packet.
                dataBytes[1] = (byte)(DataConversion.XpowerY(2, 0) + DataConversion.XpowerY(2, 1)); //3 - 0x00  Cargo Bit, USD3, USDA2, USDA1, Supply, Sensor Bottom Bit

                // Only the first DataLength bytes are sent, so bytes left over in the reused
                // buffer do not reach the device.
                WriteToDC(DCAddress, dataBytes, 2);

                //******************************************************************
                //  Kick off cancel handler  (Controller waits 60sec)
                //******************************************************************
                if (OnCalibrationCancelled != null)
                {
                    Utilities.MessageLogger.LogMessage("Can Cancelled set to True...");
                    // Tells listeners that cancelling is possible from now on.
                    OnCalibrationCancelled(true);
                }

                WaitOneSecond();

                //******************************************************************
                //  Send 0501 to DC
                //******************************************************************
                if (!_cancelledByUser)
                {
                    dataBytes[0] = CALIB_COMMAND_5_VALUE;                                 //2 - 0x05
                    WriteToDC(DCAddress, dataBytes, 1);
                }
                else
                {
                    // Jumps straight to the cancellation catch below, skipping all remaining
                    // commands.
                    throw calibCancelledEx;
                }
                WaitOneSecond();

                //******************************************************************
                //  Send 0101 to DC
                //******************************************************************
                if (!_cancelledByUser)
                {
                    dataBytes[0] = CALIB_COMMAND_1_VALUE;                                   //2 - 0x01
                    WriteToDC(DCAddress, dataBytes, 1);
                }
                else
                {
                    throw calibCancelledEx;
                }
                WaitOneSecond();

                //******************************************************************
                //  Send 0203 010100-00 to DC
                //******************************************************************
                if (!_cancelledByUser)
                {
                    dataBytes[0] = CALIB_COMMAND_3_VALUE;                               //2 - 0x03
                    // Each selected probe adds 2 raised to its bit index from Constants.USDABit,
                    // so the byte carries one bit per selected probe and 0 when none is selected.
                    dataBytes[1] = (byte) ( DataConversion.XpowerY(2, (int)Constants.USDABit.USDA1Bit) * (isUSDA1Sel ? 1 : 0)        +
                                            DataConversion.XpowerY(2, (int)Constants.USDABit.USDA2Bit) * (isUSDA2Sel ? 1 : 0)        + 
                                            DataConversion.XpowerY(2, (int)Constants.USDABit.USDA3Bit) * (isUSDA3Sel ? 1 : 0)        +
                                            DataConversion.XpowerY(2, (int)Constants.USDABit.CARGOBit) * (isCargoSel ? 1 : 0)); 

                    WriteToDC(DCAddress, dataBytes, 2);
                }
                else
                {
                    throw calibCancelledEx;
                }
                WaitOneSecond();

                //******************************************************************
                //  Send 0203 0200 to DC
                //******************************************************************
                dataBytes[0] = CALIB_COMMAND_2_VALUE;                               //2 - 0x02   
                // For example, 0.25 °C times 1000 gives 250. BitConverter writes its two bytes in
                // machine order into bytes 1 and 2.
                UInt16 temp = (UInt16)((float)bathTemp * BATH_TEMP_MULT_FACTOR);    //3-4 0x00 0x00

                //Whole number in celcius multiplied by 1000...
                System.Array.Copy(BitConverter.GetBytes(temp), 0, dataBytes, 1, 2);

                // Cancelling is withdrawn before the bath temperature is sent, but the check just
                // after it still honours a request made up to this point.
                if (OnCalibrationCancelled != null)
                {
                    Utilities.MessageLogger.LogMessage("Can Cancelled set to False...");
                    OnCalibrationCancelled(false);
                }

                if (!_cancelledByUser)
                {
                    WriteToDC(DCAddress, dataBytes, 3);
                }
                else
                {
                    throw calibCancelledEx;
                }

                WaitOneSecond();

                //******************************************************************
                //  Send 0601 to DC
                //******************************************************************                
                dataBytes[0] = CALIB_COMMAND_6_VALUE;                                 // x06
                // Sent with no cancel check, after which the run counts as done.
                WriteToDC(DCAddress, dataBytes, 1);

                CalibDone = true;
                Utilities.MessageLogger.LogMessage("IntenalCalibration Completed...");

            }
            catch (CalibrationCancelledException)
            {
               // A cancel seen at any step lands here. The flag stays set, so finally sends the
               // cancel command.
               _cancelledByUser = true;
               Utilities.MessageLogger.LogMessage("InternalCalibration cancelled");
            }
            catch (CCNException cex)
            {
                // A device write failure leaves CalibDone false and skips the cancel command,
                // unless a cancel had already been requested.
                Utilities.MessageLogger.LogMessage("CCNException : " + cex.Message);
            }
            finally
            {
                if (_cancelledByUser)
                {
                    // The Version flag from the request chooses which cancel command DoCancel
                    // sends.
                    StatusCodes sc = DoCancel(internalCalib.Version);
                    if (sc == StatusCodes.Good)
                        CalibDone = false;
                }

                // Always tells listeners that cancelling has ended, whatever the outcome.
                if (OnCalibrationCancelled != null)
                    OnCalibrationCancelled(false);

            }

            return CalibDone;
        }

        /// <summary>
        /// Sends the external sequence: command 8, then 3 with the selected-probe mask, then 9 with
        /// the offsets, then 6. Offsets arrive in the display unit and are sent in hundredths of a
        /// degree Celsius.
        /// </summary>
        private bool DoExternalCalibration(ExternalCalibInfo extCalibInfo)
        {
            bool isUSDA1Sel = extCalibInfo.IsUSDA1Selected;
            bool isUSDA2Sel = extCalibInfo.IsUSDA2Selected;
            bool isUSDA3Sel = extCalibInfo.IsUSDA3Selected;
            bool isCargoSel = extCalibInfo.IsCargoSelected;
            float? usda1Offset = extCalibInfo.USDA1OffSet;
            float? usda2Offset = extCalibInfo.USDA2OffSet;
            float? usda3Offset = extCalibInfo.USDA3OffSet;
            float? cargoOffset = extCalibInfo.CargoOffSet;

            byte[] dataBytes = new byte[13];

            try
            {

                Utilities.MessageLogger.LogMessage("Starting ExternalCalibration");

                CalibDone = false;

                if (AppSettings.SelectedTemperatureUnits != TemperatureUnits.Celsius)//Fahrenheit
                {
                    // Adding 32 turns each Fahrenheit offset into an absolute temperature, so
                    // ConvertFtoC yields the matching Celsius difference. This mirrors the
                    // conversion in Read.
                    usda1Offset = (float)DataConversion.ConvertFtoC(usda1Offset + 32);

                    usda2Offset = (float)DataConversion.ConvertFtoC((usda2Offset + 32));

                    usda3Offset = (float)DataConversion.ConvertFtoC((usda3Offset + 32));

                    cargoOffset = (float)DataConversion.ConvertFtoC(cargoOffset + 32);
                }

                //******************************************************************
                //  Send 0801 tove 0803 to DC
                //******************************************************************
                dataBytes[0] = CALIB_COMMAND_8_VALUE;                                   //2 - 0x08   00 0000

                // Only the command byte is sent; the zeroed rest of the buffer stays local.
                WriteToDC(DCAddress, dataBytes, 1);

                //******************************************************************
                //  Kick off cancel handler  (Controller waits 60sec)
                //******************************************************************
                if (OnCalibrationCancelled != null)
                    OnCalibrationCancelled(true);

                WaitOneSecond();

                //******************************************************************
                //  Check to see if cancel handler returned saying that this should
                //  not be done.   IF ok, continue
                //  Send 0803 010100-00 to DC
                //******************************************************************
                if (!_cancelledByUser)
                {
                    dataBytes[0] = CALIB_COMMAND_3_VALUE;                               //2 - 0x03   00 0000
                    dataBytes[1] = (byte)(DataConversion.XpowerY(2, (int)Constants.USDABit.USDA1Bit) * (isUSDA1Sel ? 1 : 0) +
                                          DataConversion.XpowerY(2, (int)Constants.USDABit.USDA2Bit) * (isUSDA2Sel ? 1 : 0) +
                                          DataConversion.XpowerY(2, (int)Constants.USDABit.USDA3Bit) * (isUSDA3Sel ? 1 : 0) + 
                                          DataConversion.XpowerY(2, (int)Constants.USDABit.CARGOBit) * (isCargoSel ? 1 : 0)
                                          ); //3 -  Cargo Bit, USD3, USDA2, USDA1, z, z

                    WriteToDC(DCAddress, dataBytes, 2);
                }
                else
                {
                    throw calibCancelledEx;
                }
                WaitOneSecond();

                //******************************************************************
                //  Send 0901 to DC  set offsets 
                //******************************************************************
                dataBytes[0] = CALIB_COMMAND_9_VALUE;                               //2 - 0x09

                // Bytes 1 to 4 carry two zero values, and the four offsets follow at bytes 5 to
                // 12, two bytes each in machine order.
                Int16 intUSDA1expVal = 0, intUSDA2expVal = 0;


                System.Array.Copy(BitConverter.GetBytes(intUSDA1expVal), 0, dataBytes, 1, 2);
                System.Array.Copy(BitConverter.GetBytes(intUSDA2expVal), 0, dataBytes, 3, 2);

                // Each offset is scaled by 100 and cast to a 16-bit integer, so 1.5 °C becomes
                // 150. All four offsets must be set, even for unselected probes, because a null
                // offset makes this cast throw.
                Int16 intUSDA1 = (short)(usda1Offset * OFFSET_MULT_FACTOR);
                Int16 intUSDA2 = (short)(usda2Offset * OFFSET_MULT_FACTOR);
                Int16 intUSDA3 = (short)(usda3Offset * OFFSET_MULT_FACTOR);
                Int16 intCargo = (short)(cargoOffset * OFFSET_MULT_FACTOR);
                 
                System.Array.Copy(BitConverter.GetBytes(intUSDA1), 0, dataBytes, 5, 2);
                System.Array.Copy(BitConverter.GetBytes(intUSDA2), 0, dataBytes, 7, 2);
                System.Array.Copy(BitConverter.GetBytes(intUSDA3), 0, dataBytes, 9, 2);
                System.Array.Copy(BitConverter.GetBytes(intCargo), 0, dataBytes, 11, 2);

                if (OnCalibrationCancelled != null)
                    OnCalibrationCancelled(false);

                if (!_cancelledByUser)
                {
                    // All 13 bytes go out in one packet.
                    WriteToDC(DCAddress, dataBytes, 13);
                }
                else
                {
                    throw calibCancelledEx;
                }
                WaitOneSecond();

                //******************************************************************
                //  Send 0601 to DC
                //******************************************************************                
                dataBytes[0] = CALIB_COMMAND_6_VALUE;                               //0x06
                // As in the internal routine, the closing command is sent without a cancel check.
                WriteToDC(DCAddress, dataBytes, 1);

                CalibDone = true;

                Utilities.MessageLogger.LogMessage("Completed ExternalCalibration");

            }
            catch (CalibrationCancelledException)
            {
                CalibDone = false;
                _cancelledByUser = true;
                Utilities.MessageLogger.LogMessage("ExternalCalibration Cancelled." );
            }
            catch (CCNException cex)
            {
                CalibDone = false;
                Utilities.MessageLogger.LogMessage("CCNException : " + cex.Message);
            }
            finally
            {
                if (_cancelledByUser)
                {
                    StatusCodes sc = DoCancel(extCalibInfo.Version);
                    if (sc == StatusCodes.Good)
                        CalibDone = false;
                }

                if (OnCalibrationCancelled != null)
                    OnCalibrationCancelled(false);
            }
            return CalibDone;
        }

        /// <summary>
        /// Isversion picks the protocol. True sends command 12 and waits in CheckResults for the
        /// device; false sends command 7 and waits one second. The same flag chooses the cancel
        /// command.
        /// </summary>
        private bool DoAutoCalibration(bool Isversion)
        {
            byte[] dataBytes = new byte[1];
            try
            {
                Utilities.MessageLogger.LogMessage("Starting AutoCalibration");

                CalibDone = false;

                //******************************************************************
                //  Send message to try starting automatic calibration to..
                //  confirm that the DC is not busy doing other things
                //******************************************************************
                if (!_cancelledByUser)
                {
                    if (Isversion)
                    {
                        dataBytes[0] = CALIB_COMMAND_12_VALUE;   // 0x0C
                        WriteToDC(DCAddress, dataBytes, 1);

                        if (OnCalibrationCancelled != null)
                            OnCalibrationCancelled(true);

                        // A cancel requested in the short time since the start command was sent
                        // skips the wait and cancels at once.
                        if (!_cancelledByUser)
                        {
                            //Suspended for 5 mins allows the calibration 
                            CheckResults();
                        }
                        else
                        {
                            throw calibCancelledEx;
                        }

                    }
                    else
                    {
                        dataBytes[0] = CALIB_COMMAND_7_VALUE;                                   //0x07
                        WriteToDC(DCAddress, dataBytes, 1);
                        WaitOneSecond();
                    }

                }
                else
                {
                    CalibDone = false;
                    throw calibCancelledEx;
                }

                // Reached only when no cancel and no write failure occurred, including through the
                // whole CheckResults wait.
                CalibDone = true;

                Utilities.MessageLogger.LogMessage("AutoCalibration Completed");

            }
            catch (CalibrationCancelledException)
            {
                _cancelledByUser = true;
                Utilities.MessageLogger.LogMessage("ExternalCalibration Cancelled.");
            }
            catch (CCNException cex)
            {
                // A device write failure clears the cancel flag, so no cancel command follows.
                _cancelledByUser = false;
                Utilities.MessageLogger.LogMessage("CCNException : " + cex.Message);
            }
            finally
            {
                if (_cancelledByUser)
                {
                    StatusCodes sc = DoCancel(Isversion);
                    if (sc == StatusCodes.Good)
                        CalibDone = false;
                }

                if (OnCalibrationCancelled != null)
                    OnCalibrationCancelled(false);

            }

            return CalibDone;

        }

        /// <summary>
        /// Sends command 10 and waits in CheckResults. Cancelling always uses the newer-protocol
        /// cancel command.
        /// </summary>
        private bool DoSupplySensorsCalibration()
        {
            byte[] dataBytes = new byte[1];
            try
            {
                Utilities.MessageLogger.LogMessage("Starting Supply Sensor Calibration");

                CalibDone = false;

                //******************************************************************
                //  Send message to try starting automatic calibration to..
                //  confirm that the DC is not busy doing other things
                //******************************************************************
                if (!_cancelledByUser)
                {
                    dataBytes[0] = CALIB_COMMAND_10_VALUE;   // 0x0A
                    WriteToDC(DCAddress, dataBytes, 1);

                    if (OnCalibrationCancelled != null)
                        OnCalibrationCancelled(true);

                    if (!_cancelledByUser)
                    {
                        //Suspended for 5 mins allows the calibration 
                        CheckResults();
                    }
                    else
                    {
                        throw calibCancelledEx;
                    }

                }
                else
                {
                    throw calibCancelledEx;
                }

                CalibDone = true;

                Utilities.MessageLogger.LogMessage("Supply Sensor Calibration Completed");

            }
            catch (CalibrationCancelledException)
            {
                _cancelledByUser = true;
                Utilities.MessageLogger.LogMessage("Supply Sensor Calibration Cancelled.");
            }
            catch (CCNException cex)
            {
                // As in the auto routine, a write failure clears the cancel flag so no cancel
                // command is sent.
                _cancelledByUser = false;
                Utilities.MessageLogger.LogMessage("CCNException : " + cex.Message);
            }
            finally
            {
                if (_cancelledByUser)
                {
                    StatusCodes sc = DoCancel(true);
                    if (sc == StatusCodes.Good)
                        CalibDone = false;
                }

                if (OnCalibrationCancelled != null)
                    OnCalibrationCancelled(false);

            }
            return CalibDone;

        }

        /// <summary>
        /// Same flow as the supply routine, but with command 11.
        /// </summary>
        private bool DoReturnSensorsCalibration()
        {
            byte[] dataBytes = new byte[1];
            try
            {
                Utilities.MessageLogger.LogMessage("Starting Return Sensor Calibration");

                CalibDone = false;

                //******************************************************************
                //  Send message to try starting automatic calibration to..
                //  confirm that the DC is not busy doing other things
                //******************************************************************
                if (!_cancelledByUser)
                {
                    dataBytes[0] = CALIB_COMMAND_11_VALUE;   // 0x0B
                    WriteToDC(DCAddress, dataBytes, 1);

                    if (OnCalibrationCancelled != null)
                        OnCalibrationCancelled(true);

                    if (!_cancelledByUser)
                    {
                        //Suspended for 5 mins allows the calibration 
                        CheckResults();
                    }
                    else
                    {
                        throw calibCancelledEx;
                    }

                }
                else
                {
                    throw calibCancelledEx;
                }

                CalibDone = true;

                Utilities.MessageLogger.LogMessage("Return Sensor Calibration Completed");

            }
            catch (CalibrationCancelledException)
            {
                _cancelledByUser = true;
                Utilities.MessageLogger.LogMessage("Supply Sensor Calibration Cancelled.");
            }
            catch (CCNException cex)
            {
                _cancelledByUser = false;
                Utilities.MessageLogger.LogMessage("CCNException : " + cex.Message);
            }
            finally
            {
                if (_cancelledByUser)
                {
                    StatusCodes sc = DoCancel(true);
                    if (sc == StatusCodes.Good)
                        CalibDone = false;
                }

                if (OnCalibrationCancelled != null)
                    OnCalibrationCancelled(false);

            }
            return CalibDone;

        }

        /// <summary>
        /// Sends a cancel command only while CalibDone is false: 13 for the newer protocol, 4
        /// otherwise, and then returns Good. Once calibration is done it sends nothing and returns
        /// the CalibrationCompleted code. A write failure leaves this method as a CCNException
        /// after the log line.
        /// </summary>
        private StatusCodes DoCancel(bool _newVersion)
        {
            byte[] dataBytes;
            StatusCodes retValue = StatusCodes.iFix_GeneralError;
            try
            {
                Utilities.MessageLogger.LogMessage("Cancelling Calibration");              

                if (!CalibDone)
                {
                    dataBytes = new byte[1];
                    if (_newVersion)
                    {
                        dataBytes[0] = CALIB_COMMAND_13_VALUE;                     //0x0D                    
                    }
                    else
                    {
                        dataBytes[0] = CALIB_COMMAND_4_VALUE;
                    }

                    WriteToDC(DCAddress, dataBytes, 1);

                    retValue = StatusCodes.Good;
                  
                }
                else
                    retValue = (StatusCodes)iFix_Errors.CalibrationCompleted;
            }
            finally
            {
                Utilities.MessageLogger.LogMessage("Cancelling COmplete " + retValue.ToString());
            }
            return retValue;
        }

        /// <summary>
        /// Sleeps one period, then keeps sleeping while paused. A cancel made during a pause is not
        /// seen here until the pause is lifted.
        /// </summary>
        private void WaitOneSecond()
        {
            System.Threading.Thread.Sleep(CALIB_SLEEP_PERIOD);
            Utilities.MessageLogger.LogMessage(String.Format("WaitOneSecond... _pausedByUser : {0}", _pausedByUser));
            while (_pausedByUser)
            {
                Utilities.MessageLogger.LogMessage("Waiting to Resume Calibration ....");
                System.Threading.Thread.Sleep(CALIB_SLEEP_PERIOD);
            }
            
        }

        /// <summary>
        /// Checks result for 5mins
        /// </summary>
        private void CheckResults()
        {
            try
            {
                int ProgressPointer = 0;

                // The wait lasts 300 seconds in 15-second passes, each adding 5 to the progress
                // value. An unpaused run therefore takes about 20 passes and reports up to about
                // 100.
                int CalibrationDuration = 300;

                DateTime now = DateTime.Now;
                // add time to sleep to the current time
                DateTime deadline = now.AddSeconds(CalibrationDuration);

                // sleep thread while the current time is less than the deadline, waiting out any pause
                while (DateTime.Now <= deadline)
                {
                    // Paused time is added to the deadline, so a pause does not shorten the
                    // device's working time. A cancel also ends the pause loop.
                    if (_pausedByUser)
                    {
                        DateTime pauseStart = DateTime.Now;
                        while (_pausedByUser && !_cancelledByUser)
                        {
                            Utilities.MessageLogger.LogMessage("Waiting to Resume Calibration ....");
                            Thread.Sleep(CALIB_SLEEP_PERIOD);
                        }
                        deadline = deadline.Add(DateTime.Now - pauseStart);
                    }
                    Utilities.MessageLogger.LogMessage("Thread before sleep");
                    ProgressPointer += 5;

                    // Cancel and IsNewCalibDone are checked only after each 15-second sleep, so
                    // either one can take up to 15 seconds to act.
                    Thread.Sleep(15000);

                    if (!_cancelledByUser)
                    {
                        if (OnNewIntervalCalibrationCompleted != null)
                            OnNewIntervalCalibrationCompleted(true, ProgressPointer);

                        Utilities.MessageLogger.LogMessage("Thread After sleep");
                    }
                    else
                    {
                        CalibDone = false;
                        // CalibDone is cleared first so the DoCancel in finally sends the cancel
                        // command.
                        throw calibCancelledEx;
                    }


                    if (IsNewCalibDone)
                    {
                        break;
                    }
                }                
            }
            catch (CalibrationCancelledException)
            {
                _cancelledByUser = true;
                Utilities.MessageLogger.LogMessage("ExternalCalibration Cancelled.");
                // Rethrown so the calling routine also stops and skips setting CalibDone. Its own
                // finally block then runs DoCancel and raises the event again.
                throw;
            }
            finally
            {
                if (_cancelledByUser)
                {
                    StatusCodes sc = DoCancel(true);
                    if (sc == StatusCodes.Good)
                        CalibDone = false;
                }

                if (OnCalibrationCancelled != null)
                    OnCalibrationCancelled(false);

            }
        }


        #region UpdateAttributeValues 

        /// <summary>
        /// Copies the first DataLength bytes into a new packet, writes it as a cache entry for the
        /// given address with fixed numeric arguments, and commits at once. Good and the
        /// CalibrationInProgress code both count as success; any other status throws CCNException,
        /// which the calibration routines catch. Otherwise it always returns true.
        /// </summary>
        private bool WriteToDC(byte Address, byte[] dataBytes, int DataLength)
        {
            StatusCodes retStatus = StatusCodes.Good;

            if (_tbcache == null)
                _tbcache = new CE.TableBlockCache();

            byte[] data = new byte[DataLength];

            System.Array.Copy(dataBytes, 0, data, 0, DataLength);

            _tbcache.WriteCacheEntry(Address, 0x08, 0x01, 0x0000, data);
            retStatus = _tbcache.CommitCache();

            if (retStatus != StatusCodes.Good && (short)retStatus != (short)iFix_Errors.CalibrationInProgress)
            {
                throw new CCNException(retStatus, "Error Writing Calibration Data....", LoggingType.Application);
            }

            return true;

        }

        
        /// <summary>
        /// Saving Service Name and Location
        /// </summary>
        /// <param name="servicename"></param>
        /// <param name="Location"></param>
        public void SaveCalibrationComment(string servicename, string Location)
        {
            try
            {
                byte[] servnameBytes = new byte[32];
                byte[] servlocBytes = new byte[32];

                StatusCodes retstatus = StatusCodes.Good;

                if (_tbcache == null)
                    _tbcache = new CE.TableBlockCache();

                // A null name or location makes GetBytes throw, and the catch below only logs it.
                servnameBytes = Encoding.UTF8.GetBytes(servicename);
                servlocBytes = Encoding.UTF8.GetBytes(Location);

                // Layout: the name fills bytes 0 to 39 and the location bytes 40 to 79. Each is
                // cut at 40 bytes, and unused bytes stay zero.
                byte[] data = new byte[80];

                Buffer.BlockCopy(servnameBytes, 0, data, 0, Math.Min(servnameBytes.Length, 40));
                Buffer.BlockCopy(servlocBytes, 0, data, 40, Math.Min(servlocBytes.Length, 40));

                byte[] recvData = new byte[512];
                byte recvdBlock = 0;

                recvdBlock = 0xff;
                // The entry is first read from the shared DataCache. Its status is then
                // overwritten by the commit below, so only the write decides success.
                retstatus = DataCache.ReadCacheEntry(DCAddress, 0x1b, 0x01, ref recvData, ref recvdBlock, true);

                    _tbcache.WriteCacheEntry(DCAddress, 0x1b, 0x01, 0x0000, data);

                    retstatus = _tbcache.CommitCache();

                // Good or CCN_ACK counts as success. Anything else throws and is then caught and
                // logged, so the caller gets no failure signal.
                if (retstatus != StatusCodes.Good && (short)retstatus != (short)StatusCodes.CCN_ACK)
                {
                    throw new CCNException(retstatus, "Error while sending Service Info Data....", LoggingType.Application);
                }
            }
            catch (Exception ex)
            {
                Utilities.MessageLogger.LogMessage(ex.Message);
            }
        }
        #endregion

    }
}
