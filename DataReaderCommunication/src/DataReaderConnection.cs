/*
 * Drives a handheld data reader over a COM port with a command-and-reply protocol in which each
 * public operation posts a framed, checksummed command and then polls a shared command state until
 * a terminal state appears or its retry budget runs out. Replies arrive on the serial port's
 * DataReceived thread, which parses them according to the current command's read type and moves
 * the shared state to acknowledged, refused, complete or cancelled. A timer restarted after every
 * send and every received chunk turns a silent line into a timeout, or, for the configuration
 * download, into completion. File downloads send an acknowledgement after each received chunk and
 * report progress through an event whose handler can cancel. One lock serializes the public
 * operations, because they all share the current command, the state and the receive buffers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Timers;
using Common;
using Common.Resources;
using Utilities;

namespace DataReaderCommunication
{
    #region Classes

    /// <summary>
    /// Owns one serial port and one timer, and all command traffic for one instance goes through
    /// them.
    /// </summary>
    public class DataReaderConnection : IDisposable
    {
        /// <summary>
        /// Raised once for each binary chunk that does not finish the file; currentBytesReceived is
        /// the size of that chunk alone, and setting cancelled to true through the ref parameter
        /// stops the download.
        /// </summary>
        public delegate void StatusEventHandler(int fileSize, int currentBytesReceived, int remainingBytes, ref bool cancelled);
        public event StatusEventHandler OnStatusReceived;
        
        #region Private Vars.

        /// <summary>
        /// Created once here, but closed and reopened by OpenPort before every command, so it
        /// always ends up on the port number of the latest call.
        /// </summary>
        private SerialPort _comPort = new SerialPort() ;
        /// <summary>
        /// Decides how DataReceived parses incoming bytes and which timeout ResetStatusTimer uses;
        /// CMD_NONE makes DataReceived ignore everything.
        /// </summary>
        private DataReaderCommands _currentCommand = DataReaderCommands.CMD_NONE;
        
        /// <summary>
        /// Counts total sends, first attempt included, so a command goes out at most three times.
        /// </summary>
        private const int MAX_CMD_RETRIES = 3;
        /// <summary>
        /// Reply timeout in milliseconds for the commands that do not set their own.
        /// </summary>
        private const int DEFAULT_CMD_TIMEOUT_PERIOD = 3000;
        /// <summary>
        /// Stored in every CommandProperties entry, and also used as the delay before SendNak
        /// writes.
        /// </summary>
        private const int PERIOD_BETWEEN_READS = 100;
        /// <summary>
        /// Delay in milliseconds before SendAck writes, giving the device time between chunks.
        /// </summary>
        private const int WAIT_AFTER_ACKNACK = 150;
        /// <summary>
        /// The ACK and NACK characters are sent to the device and are also matched against its
        /// replies.
        /// </summary>
        private const string STR_ACK = "%";
        private const string STR_NACK = "#";
        
        /// <summary>
        /// Held for the whole of each public operation, so two callers cannot interleave commands
        /// on the shared state below.
        /// </summary>
        private object _lockObject = new object();
        private List<CommandProperties> _commands;

        private bool _disposed = false;
        private System.Timers.Timer _statusTimer;
        /// <summary>
        /// Collects every string chunk of the current reply; PostCommand clears it, so it only ever
        /// holds the latest command's text.
        /// </summary>
        private string _stringData;
        /// <summary>
        /// The expected length of the file being downloaded; each binary chunk is subtracted from
        /// _remainingBytesInCurrentFile, and the download completes when that reaches zero or
        /// below.
        /// </summary>
        private int _fileSize;
        private BinaryFile _binaryFile;
        private int _remainingBytesInCurrentFile;
        private bool _cancelProcess;
        private bool _fileDownloadStarted;
        /// <summary>
        /// Written by PostCommand, the DataReceived thread, the timer thread and CancelProcess, and
        /// polled by the public methods' wait loops, so every read of it sees the latest write.
        /// </summary>
        private volatile CommandStates _commandState;
        /// <summary>
        /// Remembered so that SendAck can reopen the same port if it finds it closed.
        /// </summary>
        private int _portNumber;
        
        #endregion

        /// <summary>
        /// Wires the timer and serial events before any command can be posted, and builds the
        /// command table that every later lookup indexes into.
        /// </summary>
        public DataReaderConnection()
        {
            _statusTimer = new System.Timers.Timer();
            _statusTimer.Elapsed += new ElapsedEventHandler(_statusTimer_Elapsed);
            
            _comPort.DataReceived += new SerialDataReceivedEventHandler(_comPort_DataReceived);
            // Mono's SerialPort never raises DataReceived, so there a thread hands arriving bytes to the handler.
            if (Type.GetType("Mono.Runtime") != null)
                new System.Threading.Thread(PollReceivedData) { IsBackground = true }.Start();

            PopulateCommandList();

            _binaryFile = new BinaryFile();

        }

        public CommandStates DownloadDirectoryInfoString(int portNumber, ref string fileList)
        {
            /*
                Description: Downloads the string information on the files from the DR. A command 
                processor is used here to actually send commands and receive information from the
                unit. A property in the device is set when data is received from the DR and the 
                status is flagged as TxComplete when done. Otherwise it is either ERROR or TIMEOUT

            */

            try
            {
                lock (_lockObject)
                {
                    // At most MAX_CMD_RETRIES sends are made; the third failure ends the loop
                    // without another post, and that failure state is returned.
                    int retries = 0;

                    PostCommand(portNumber, DataReaderCommands.CMD_GETFILELIST);

                    // Spins until DataReceived sees the end-of-list marker, a cancel arrives, or
                    // the retries are used up; only a timeout or a send error causes a repost.
                    while (_commandState != CommandStates.CMDSTATE_CMPL &&
                           _commandState != CommandStates.CMDSTATE_CANCELLED &&
                            retries < MAX_CMD_RETRIES)
                    {
                        if (_commandState == CommandStates.CMDSTATE_TIMEOUT ||
                                _commandState == CommandStates.CMDSTATE_ERROR)
                        {
                            retries++;

                            if (retries < MAX_CMD_RETRIES)
                                PostCommand(portNumber, DataReaderCommands.CMD_GETFILELIST);
                        }
                    }
                    // Copied after the loop whatever the outcome, so on a timeout the caller gets
                    // any partial list received before silence.
                    fileList = _stringData;
                }

                return _commandState;
            }
            finally
            {
            }

        }

        public CommandStates DownloadFile(int portNumber, int fileIndex, int fileSize, ref BinaryFile binaryFile)
        {

            /*
                 Description: Downloads the file from the DR. The process goes something 
                 like this:
                 
                 1. Set file pointer on DR to point to the required file. Every file has 
                 a hex index in DR flash and it is that index that is passed here as 
                 fileIndex. The fileIndex is passed in the command with a blank param.
                 2. Download the file. Once again the fileIndex is passed in the request.
                 3. Once successfully downloaded, write the file into a file.

              */


            MessageLogger.LogMessage(string.Format("DownloadFile()- Start with PortNumber({0}), FileInxed({1}), FileSize({2})", portNumber, fileIndex, fileSize));
            
            lock(_lockObject)
            {
                try
            {
                    int retries = 0;

                    // Both counters are set before any command is sent, because
                    // ProcessDownloadFileCommand counts down from them as chunks arrive.
                    _fileSize = fileSize;
                    _remainingBytesInCurrentFile = _fileSize;

                    // The caller's BinaryFile becomes the target that every data chunk is written
                    // into.
                    _binaryFile = binaryFile;

                    // The device index is sent as four uppercase hex digits, one less than
                    // fileIndex: fileIndex 1 gives "0000", and 300 gives 299, which is "012B".
                    string command = string.Format("{0:X4}", fileIndex - 1);

                    PostCommand(portNumber, DataReaderCommands.CMD_SETFILEPTR, command);
                    CommandProperties commandProperties = _commands[(int)DataReaderCommands.CMD_SETFILEPTR];

                    // Set from the file-pointer command's timeout before the reply is awaited.
                    _comPort.ReadTimeout = commandProperties.TimeOut;

                    // The pointer command is retried on a timeout, an error or a NACK; an ACK is
                    // the success this step waits for.
                    while (_commandState != CommandStates.CMDSTATE_CMPL &&
                        _commandState != CommandStates.CMDSTATE_CANCELLED &&
                        _commandState != CommandStates.CMDSTATE_GOT_ACK &&
                        retries < MAX_CMD_RETRIES)
                    {
                        if (_commandState == CommandStates.CMDSTATE_TIMEOUT ||
                            _commandState == CommandStates.CMDSTATE_ERROR    ||
                                 _commandState == CommandStates.CMDSTATE_GOT_NACK)
                        {
                            retries++;
                            if (retries < MAX_CMD_RETRIES)
                                PostCommand(portNumber, DataReaderCommands.CMD_SETFILEPTR, command);
                        }
                    }
                    MessageLogger.LogMessage("DownloadFile()- After sending file pointer command");
                    // The download is only started once the pointer was acknowledged; otherwise
                    // the last failure state is returned unchanged.
                    if (_commandState == CommandStates.CMDSTATE_GOT_ACK)
                        {
                        // No retry is made here, so the first timeout, error or cancel during the
                        // transfer ends the download.
                        PostCommand(portNumber, DataReaderCommands.CMD_DNLDFILE);

                        // Waits for ProcessDownloadFileCommand or the timer to reach a terminal
                        // state; each received chunk restarts the timer, so only a gap longer than
                        // the command's timeout ends it as a timeout.
                        while (_commandState != CommandStates.CMDSTATE_CMPL &&
                              _commandState != CommandStates.CMDSTATE_TIMEOUT &&
                              _commandState != CommandStates.CMDSTATE_CANCELLED &&
                              _commandState != CommandStates.CMDSTATE_ERROR)
                        {
                        }

                    }

                }
                catch (Exception ex)
                {
                    // Clears the current command so that bytes still arriving are ignored, then
                    // reports the download as an error.
                    StopCommandProcess();
                    _commandState = CommandStates.CMDSTATE_ERROR;
                    
                    MessageLogger.HandleException(ex, LoggingType.Error);
                }

            }

                MessageLogger.LogMessage(string.Format("DownloadFile()- End with CommandState({0})",_commandState));

            return _commandState;

        }

        public CommandStates EraseFiles(int portNumber)
        {

            /*
                Description: Erases all files from the DR.
            */
            try
            {
                MessageLogger.LogMessage(string.Format("EraseFiles()- Start with PortNumber({0})", portNumber));

                lock (_lockObject)
                {
                    int retries = 0;

                    PostCommand(portNumber, DataReaderCommands.CMD_ERASEFILES);

                    // Either an ACK or a NACK ends the wait, because the generic reply branch in
                    // DataReceived sets one of them on the first chunk; only a timeout or a send
                    // error triggers a repost.
                    while (_commandState != CommandStates.CMDSTATE_CMPL &&
                              _commandState != CommandStates.CMDSTATE_CANCELLED &&
                              _commandState != CommandStates.CMDSTATE_GOT_ACK &&
                              _commandState != CommandStates.CMDSTATE_GOT_NACK && 
                              retries < MAX_CMD_RETRIES)
                    {
                        if (_commandState == CommandStates.CMDSTATE_TIMEOUT ||
                            _commandState == CommandStates.CMDSTATE_ERROR)
                        {
                            retries++;

                            if (retries < MAX_CMD_RETRIES)
                                PostCommand(portNumber, DataReaderCommands.CMD_ERASEFILES);
                        }

                    }

                }
                    
                    MessageLogger.LogMessage(string.Format("EraseFiles()- End with CommandState({0})",_commandState));

                return _commandState;

            }
            finally
            {
                
            }

        }

        public CommandStates DownloadConfigs(int portNumber, ref string drconfigString)
        {
            
            /*
                Description: Downloads the configs in an ASCII string format.
            */

            try
            {
                // Cleared first so the caller never sees a stale value if an exception escapes
                // before the copy below.
                drconfigString = string.Empty;
                MessageLogger.LogMessage(string.Format("DownloadConfigs()- Start with PortNumber({0})",portNumber));

                lock (_lockObject)
                {
                    int retries = 0;

                    PostCommand(portNumber, DataReaderCommands.CMD_GETCONFIGS);

                    // A timeout ends the wait without a retry, but the timer reports completion
                    // instead when text has arrived, so silence after data means success; an
                    // error, or a reply of exactly "#", triggers a repost.
                    while (_commandState != CommandStates.CMDSTATE_CMPL &&
                    _commandState != CommandStates.CMDSTATE_CANCELLED &&
                        _commandState != CommandStates.CMDSTATE_TIMEOUT &&
                    retries < MAX_CMD_RETRIES)
                    {
                        if (_commandState == CommandStates.CMDSTATE_ERROR ||
                            _commandState == CommandStates.CMDSTATE_GOT_NACK)
                        {
                            retries++;
                        
                            if (retries < MAX_CMD_RETRIES)
                                PostCommand(portNumber, DataReaderCommands.CMD_GETCONFIGS);
                        }
                    }
                }

                // Read after the lock is released, so it is the text left from the final attempt.
                drconfigString = _stringData;

                MessageLogger.LogMessage(string.Format("DownloadConfigs()- End with CommandState({0}), ConfigsString({1})",_commandState, drconfigString));

                return _commandState;

            }
            finally
            {
                
            }

        }

        public CommandStates EraseConfigs(int portNumber)
        {

            /*
                Description: Erases the config section on the DR.
             
            */

            try
            {
                MessageLogger.LogMessage(string.Format("EraseConfigs()- Start with PortNumber({0})", portNumber));
                    
                lock (_lockObject)
                {
                    int retries = 0;

                    PostCommand(portNumber, DataReaderCommands.CMD_ERASECONFIGS);

                    // An ACK or a timeout ends the wait, while an error or a NACK is retried up to
                    // the shared limit.
                    while (_commandState != CommandStates.CMDSTATE_CMPL &&
                            _commandState != CommandStates.CMDSTATE_CANCELLED &&
                            _commandState != CommandStates.CMDSTATE_GOT_ACK &&
                            _commandState != CommandStates.CMDSTATE_TIMEOUT &&
                            retries < MAX_CMD_RETRIES)
                    {
                        if (_commandState == CommandStates.CMDSTATE_ERROR ||
                            _commandState == CommandStates.CMDSTATE_GOT_NACK)
                        {
                            retries++;

                            if (retries < MAX_CMD_RETRIES)
                                PostCommand(portNumber, DataReaderCommands.CMD_ERASECONFIGS);
                        }

                    }
                }
                    MessageLogger.LogMessage(string.Format("EraseConfigs()- End with CommandState({0})",_commandState));

                return _commandState;

            }
            finally
            {
                
            }

        }

        public CommandStates UploadConfig(int portNumber, string configString)
        {

            /*
                Description: Uploads config string to the DR. Configs are passed
                as ASCII encoded strings.
            */
            
            try
            {

                lock (_lockObject)
                {
                    int retries = 0;

                    PostCommand(portNumber, DataReaderCommands.CMD_UPLOADCONFIG, configString);

                    // Same rules as EraseConfigs: the configString is resent unchanged on an error
                    // or NACK, and an ACK or timeout ends the wait.
                    while (_commandState != CommandStates.CMDSTATE_CMPL &&
                    _commandState != CommandStates.CMDSTATE_CANCELLED &&
                    _commandState != CommandStates.CMDSTATE_GOT_ACK &&
                        _commandState != CommandStates.CMDSTATE_TIMEOUT &&
                    retries < MAX_CMD_RETRIES)
                    {
                        if (_commandState == CommandStates.CMDSTATE_ERROR ||
                            _commandState == CommandStates.CMDSTATE_GOT_NACK)
                        {
                            retries++;
                            if (retries < MAX_CMD_RETRIES)
                                PostCommand(portNumber, DataReaderCommands.CMD_UPLOADCONFIG, configString);

                        }
                    }
                }

                return _commandState;

            }
            finally
            {
                
            }

        }

        /// <summary>
        /// Can be called from another thread while a public method is waiting; the CANCELLED state
        /// ends every wait loop, and the flag makes DataReceived drop further data. PostCommand
        /// clears the flag, so a cancel only affects the command in progress.
        /// </summary>
        public void CancelProcess()
        {
            _cancelProcess = true;
            _commandState = CommandStates.CMDSTATE_CANCELLED;
            StopCommandProcess();
        }

        #region Dispose

        /// <summary>
        /// Releases the port and stops the finalizer from running Dispose a second time.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);

            GC.SuppressFinalize(this);
        }

        #endregion

        #region EVENTS

        /// <summary>
        /// Runs on the serial port's own event thread, not the caller's, and works only through the
        /// shared fields set by PostCommand.
        /// </summary>
        private void _comPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                MessageLogger.LogMessage(string.Format("_comPort_DataReceived()- Start with CurrentCommand({0}), CancelProcessStatus({1})", _currentCommand, _cancelProcess));

                // Bytes that arrive after a command has finished or been cancelled are left unread
                // in the port buffer.
                if (_currentCommand == DataReaderCommands.CMD_NONE || _cancelProcess)
                    return;

                // Indexed by the enum's numeric value, so the command table order must match
                // DataReaderCommands.
                CommandProperties commandProperties = _commands[(int)_currentCommand];
        
                if (commandProperties.ReadType == CommandReadType.CMD_READ_TYPE_STRING)
                {
                    // ReadExisting returns only what has arrived so far, so a reply may span
                    // several events and is gathered in _stringData.
                    string  dataReceived = _comPort.ReadExisting();
                    
                    _stringData += dataReceived;

                    if (_currentCommand == DataReaderCommands.CMD_GETFILELIST)
                    {
                        ProcessFileListCommand();
                    }
                    else if (_currentCommand == DataReaderCommands.CMD_GETCONFIGS)
                    {
                        // Compared against this event's chunk only, not the gathered text, so a
                        // NACK is recognised only when it arrives on its own; any other chunk just
                        // restarts the timer.
                        if (dataReceived == STR_NACK)
                            _commandState = CommandStates.CMDSTATE_GOT_NACK;

                        ResetStatusTimer();
                    }
                    else
                    {
                        // For the remaining string commands the first chunk decides the result:
                        // any "%" in it means ACK and anything else means NACK, and the command is
                        // then closed.
                        _commandState = dataReceived.Contains(STR_ACK) ? CommandStates.CMDSTATE_GOT_ACK : CommandStates.CMDSTATE_GOT_NACK;
                        StopCommandProcess();
                    }
                }
                else if (commandProperties.ReadType == CommandReadType.CMD_READ_TYPE_BINARY)
                {
                    // Binary replies are read by raw byte count instead of as text.
                    ProcessDownloadFileCommand();
                }

                MessageLogger.LogMessage("_comPort_DataReceived()- End");

            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex);
            }
        }

        /// <summary>
        /// Under Mono, looks for arrived bytes every 20 ms until the instance is disposed, and hands
        /// them to the same handler the DataReceived event would call.
        /// </summary>
        private void PollReceivedData()
        {
            while (!_disposed)
            {
                try
                {
                    if (_comPort.IsOpen && _comPort.BytesToRead > 0)
                        _comPort_DataReceived(_comPort, null);
                }
                catch (Exception)
                {
                }
                System.Threading.Thread.Sleep(20);
            }
        }

        #endregion

        #region Process Received Messages

        /// <summary>
        /// Called after every list chunk has been appended to _stringData, so the end marker is
        /// found even when it is split across chunks.
        /// </summary>
        private void ProcessFileListCommand()
        {
            try
            {

                // Looks for the marker text from the resource file in everything received so far.
                if (_stringData.Contains(MessageResource.DR_NoMoreFiles))
                {
                    StopCommandProcess();
                    _commandState = CommandStates.CMDSTATE_CMPL;
                }
                else if (_cancelProcess)
                {
                    StopCommandProcess();
                    _commandState = CommandStates.CMDSTATE_CANCELLED;
                }


                else
                {
                    // Each chunk restarts the timer, so the list only times out after a silence as
                    // long as the command's timeout.
                    ResetStatusTimer();
                }

            }
            finally
            {
            }

        }

        /// <summary>
        /// For a 1000-byte file arriving as chunks of 400, 400 and 200 after an opening chunk, the
        /// opening chunk only starts the transfer, then remaining goes 600 and 200 with an event
        /// and ACK each, and finally 0 completes the download with no event.
        /// </summary>
        private void ProcessDownloadFileCommand()
        {
       

            try
            {
                
                // Read once and used both as the buffer size and as the amount counted against the
                // file.
                int byesToRead = _comPort.BytesToRead;

                MessageLogger.LogMessage("ProcessDownloadFileCommand()- Start with BytesToRead: " + byesToRead.ToString());

                if (byesToRead > 0)
                {
                    byte[] rcvdData = new byte[byesToRead];
                    _comPort.Read(rcvdData, 0, rcvdData.Length);

                    // The first chunk after the download command is taken as the device's
                    // go-ahead: it is never written to the file, and an ACK is sent to request
                    // data.
                    if (!_fileDownloadStarted)
                    {
                        _fileDownloadStarted = true;
                        
                        SendAck();
                        ResetStatusTimer();
                        MessageLogger.LogMessage(string.Format("ProcessDownloadFileCommand()- Received acknowledgement for file download({0})", (char)rcvdData[0]));
                        return;
                    }
                    else
                    {
                        
                        if (_fileDownloadStarted)
                        {
                            // The whole chunk is counted and written as received, so a final chunk
                            // larger than what remains drives the counter below zero, which still
                            // counts as complete.
                            _remainingBytesInCurrentFile -= byesToRead;
                            MessageLogger.LogMessage(string.Format("ProcessDownloadFileCommand()- Before writing data to binary file. FileSize({0}),BytesToRead({1}),RemainingBytes({2})", _fileSize, byesToRead, _remainingBytesInCurrentFile));
                            _binaryFile.Write(byesToRead, rcvdData);
                        }

                        if (_remainingBytesInCurrentFile <= 0)
                        {
                            StopCommandProcess();
                            MessageLogger.LogMessage("ProcessDownloadFileCommand()-Updating command state to complete ");
                            _commandState = CommandStates.CMDSTATE_CMPL;
                        }

                        else
                        {
                            // raising an event can be done only after ascertaining null, else err throws
                            if (OnStatusReceived != null)
                            {
                                MessageLogger.LogMessage("ProcessDownloadFileCommand()-Before raising status event");
                                // _cancelProcess is passed by ref, so a handler that sets
                                // cancelled changes the field checked just below.
                                OnStatusReceived(_fileSize, byesToRead, _remainingBytesInCurrentFile, ref _cancelProcess);
                                MessageLogger.LogMessage(string.Format("ProcessDownloadFileCommand()-After raising status event, CancelProcessStatus: {0}", _cancelProcess));
                            }
                       
                            
                            // When cancelled, no ACK is sent, the command is cleared and the state
                            // becomes CANCELLED, which ends DownloadFile's wait.
                            if (_cancelProcess)
                            {
                                StopCommandProcess();
                                _commandState = CommandStates.CMDSTATE_CANCELLED;
                            }
                            else
                            {
                                // The ACK asks the device for the next chunk; the timer restart
                                // gives it a fresh timeout to answer.
                                SendAck();
                                ResetStatusTimer();
                            }
                        }
                    }
                }

                MessageLogger.LogMessage("ProcessDownloadFileCommand()- End");

            }
            finally
            {
                
            }

        }

        #endregion

        #region Send ACK/NAK

        private void SendNak()
        {
            try
            {
                // Waits PERIOD_BETWEEN_READS milliseconds before writing the NACK character.
                System.Threading.Thread.Sleep(PERIOD_BETWEEN_READS);
                _comPort.Write(STR_NACK);

            }
            finally
            {

            }

        }

        /// <summary>
        /// Sends Ack to DR
        /// If Port is not open then opens the port
        /// </summary>
        private void SendAck()
        {
            try
            {
                MessageLogger.LogMessage("SendAck()- Start");

                // Waits WAIT_AFTER_ACKNACK milliseconds before every ACK, so each chunk of a
                // download adds this delay.
                System.Threading.Thread.Sleep(WAIT_AFTER_ACKNACK);

                // Reopens using _portNumber as recorded by the last OpenPort call.
                if (!_comPort.IsOpen)
                    OpenPort(_portNumber);

                _comPort.Write(STR_ACK);

                MessageLogger.LogMessage("SendAck()- End");

            }
            finally
            {
                
            }

        }

        #endregion

        #region Stop Command Process

        private void StopCommandProcess()
        {

            try
            {
                MessageLogger.LogMessage("StopCommandProcess()- Start");

                // Setting CMD_NONE makes DataReceived ignore later bytes; the command state is
                // left for the caller to set.
                _currentCommand = DataReaderCommands.CMD_NONE;
                _statusTimer.Stop();
                _statusTimer.Enabled = false;
                // Cleared so the next download again treats its first chunk as the go-ahead.
                _fileDownloadStarted = false;

                MessageLogger.LogMessage("StopCommandProcess()- End");
            }

            catch (Exception ex)
            {
                MessageLogger.HandleException(ex);
            }

        }

        #endregion

        #region Populate Commands

        /// <summary>
        /// Each entry holds the command text, its timeout in milliseconds, the read delay, its
        /// category and how replies are read; its position in the list is the numeric value of the
        /// DataReaderCommands member that selects it.
        /// </summary>
        private void PopulateCommandList()
        {

            _commands = new List<CommandProperties>();

            _commands.Add(new CommandProperties("*B0", 30000, DataReaderConnection.PERIOD_BETWEEN_READS, CommandCategories.CMDCAT_DATA_AFTER_ACK, CommandReadType.CMD_READ_TYPE_STRING));
            _commands.Add(new CommandProperties("#B0", 1000, DataReaderConnection.PERIOD_BETWEEN_READS, CommandCategories.CMDCAT_DONE_ON_ACK, CommandReadType.CMD_READ_TYPE_STRING));
            _commands.Add(new CommandProperties("#B4", 1000, DataReaderConnection.PERIOD_BETWEEN_READS, CommandCategories.CMDCAT_DATA_AFTER_ACK, CommandReadType.CMD_READ_TYPE_BINARY));
            _commands.Add(new CommandProperties("#B1", DEFAULT_CMD_TIMEOUT_PERIOD, DataReaderConnection.PERIOD_BETWEEN_READS, CommandCategories.CMDCAT_DONE_ON_ACK, CommandReadType.CMD_READ_TYPE_STRING));
            _commands.Add(new CommandProperties("*B5", DEFAULT_CMD_TIMEOUT_PERIOD, DataReaderConnection.PERIOD_BETWEEN_READS, CommandCategories.CMDCAT_DATA_AFTER_ACK, CommandReadType.CMD_READ_TYPE_STRING));
            _commands.Add(new CommandProperties("#B5", DEFAULT_CMD_TIMEOUT_PERIOD, DataReaderConnection.PERIOD_BETWEEN_READS, CommandCategories.CMDCAT_DONE_ON_ACK, CommandReadType.CMD_READ_TYPE_STRING));
            _commands.Add(new CommandProperties("#B6", DEFAULT_CMD_TIMEOUT_PERIOD, DataReaderConnection.PERIOD_BETWEEN_READS, CommandCategories.CMDCAT_DONE_ON_ACK, CommandReadType.CMD_READ_TYPE_STRING));
            _commands.Add(new CommandProperties("", DEFAULT_CMD_TIMEOUT_PERIOD, DataReaderConnection.PERIOD_BETWEEN_READS, CommandCategories.CMDCAT_DONE_ON_ACK, CommandReadType.CMD_READ_TYPE_STRING));
        }

        #endregion

        #region Status Timer - Events & Methods

        /// <summary>
        /// Fires on a thread-pool thread once the current command's timeout has passed with no
        /// reset, that is, after that long a silence.
        /// </summary>
        private void _statusTimer_Elapsed(object sender, ElapsedEventArgs e)
        {

            Trace.WriteLine("_statusTimer_Tick");

            // For the configuration download, silence after some text is taken as the end of the
            // reply, since its success is otherwise never signalled; every other case is a
            // timeout.
            if (_currentCommand == DataReaderCommands.CMD_GETCONFIGS && !string.IsNullOrEmpty(_stringData))
            {
                _commandState = CommandStates.CMDSTATE_CMPL;
            }
            else
            {
                _commandState = CommandStates.CMDSTATE_TIMEOUT;
            }

            StopCommandProcess();

        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Must be called inside the caller's lock; it resets all per-command state before writing,
        /// so a stale reply cannot be mixed into the new one.
        /// </summary>
        private void PostCommand(int portNumber, DataReaderCommands command, string param = "")
        {
            MessageLogger.LogMessage(string.Format("PostCommand()- Start with PortNumber({0}), Command({1}), Parameter({2})", portNumber, command, param));

            try
            {
                // Set first so a wait loop never sees the previous attempt's failure state after a
                // repost.
                _commandState = CommandStates.CMDSTATE_STARTED;

                // Always closes and reopens the port, so every command starts on a freshly opened
                // port.
                OpenPort(portNumber);

                // Set before the write, so a reply that arrives at once is already parsed for this
                // command.
                _currentCommand = command;
                _stringData = string.Empty;
                _cancelProcess = false;
                _fileDownloadStarted = false;

                CommandProperties commandProperties = _commands[(int)command];

                // The frame is "^", then the command text and any parameter, then two hex checksum
                // digits, "~" and a newline.
                string commandString = "^" + commandProperties.Command;

                string stringToSend = string.Empty;

                if (!string.IsNullOrEmpty(param))
                {
                    commandString += param;
                }

                stringToSend = AppendCheckSum(commandString);

                // The command's own timeout also bounds how long the write may block.
                _comPort.WriteTimeout = commandProperties.TimeOut;
                _comPort.Write(stringToSend);
                
                // Starts the reply timeout only after the write has succeeded.
                ResetStatusTimer();

               

            }
            catch (Exception ex)
            {
                // Any failure to open or write is reported as ERROR, which the retry loops count
                // as a failed attempt.
                _commandState = CommandStates.CMDSTATE_ERROR;
                
                MessageLogger.HandleException(ex, LoggingType.Error);
            }

            MessageLogger.LogMessage("PostCommand()- End");

        }

        private void OpenPort(int portNumber)
        {
            try
            {
                // Recorded before opening, so SendAck can later reopen the same port.
                _portNumber = portNumber;
                MessageLogger.LogMessage(string.Format("OpenPort()-Start with PortNumber({0})", portNumber));

                // An open port is closed first, so the port name can be changed to the requested
                // number.
                if (_comPort.IsOpen)
                {
                    _comPort.Close();
                }

                if (!_comPort.IsOpen)
                {
                    _comPort.PortName = "COM" + portNumber.ToString();
                    _comPort.Open();
                }

                MessageLogger.LogMessage("OpenPort()-End");

            }
            finally
            {
            }

        }

        private void ResetStatusTimer()
        {

            try
            {

                MessageLogger.LogMessage("ResetStatusTimer()- Start");

                _statusTimer.Stop();
                _statusTimer.Enabled = false;
                // Uses the timeout of the current command, so this must only run while a command
                // is set.
                _statusTimer.Interval = _commands[(int)_currentCommand].TimeOut;
                _statusTimer.Enabled = true;
                _statusTimer.Start();

                MessageLogger.LogMessage("ResetStatusTimer()- End");

            }
            finally
            {
            }

        }

        #region Checksum

        /// <summary>
        /// Only the low byte of the character sum is used. For "^AB1" the sum of 'A', 'B' and '1'
        /// is 65 + 66 + 49 = 180 (0xB4), which produces "^AB1B4~" followed by a newline.
        /// </summary>
        private string AppendCheckSum(string strCmd)
        {
            try
            {
                MessageLogger.LogMessage(string.Format("AppendCheckSum()- Start with Command({0})", strCmd));

                int iCharArrayCount = 0;
                int iCmdCharCodeSum = 0;
                string stringToSend = null;

                iCmdCharCodeSum = 0;

                //First byte of the command is always 'control group' so it is excluded from checksum computations

                //Compute sum of all iCharArrayCount bytes starting from index 1
                iCmdCharCodeSum = 0;
                // Begins at index 1, so the leading "^" added by PostCommand is not summed.
                for (iCharArrayCount = 1; iCharArrayCount < strCmd.Length; iCharArrayCount++)
                {
                    iCmdCharCodeSum += System.Convert.ToInt32(strCmd.ToCharArray()[iCharArrayCount]);
                }

                //Return the string by converting cs to Ascii
                stringToSend = strCmd + GetChecksumString(iCmdCharCodeSum);
                // "~" and Environment.NewLine end every frame sent to the device.
                stringToSend = stringToSend + "~" + Environment.NewLine;

                MessageLogger.LogMessage(string.Format("AppendCheckSum()- End StringToSend({0})",string.Empty));

                return stringToSend;

            }
            finally
            {
                
            }

        }

        /// <summary>
        /// Turns bits 4–7 and bits 0–3 of the sum into two uppercase hex characters; higher bits
        /// are dropped, so a sum of 300 (0x12C) gives "2C".
        /// </summary>
        private string GetChecksumString(int iCharCodeSum)
        {
            try
            {
                byte iCsAscii = 0;

                string strReturn = null;

                //Convert the checksum to ascii, first convert upper nibble to ascii then lower nibble
                //to ascii.Get the upper nibble first by getting the checksum values and masking them
                //with upper nibble
                iCsAscii = (byte)((iCharCodeSum & 0xF0) / 16);

                //For some reason byte wont add char so must type convert 1st
                strReturn = System.Convert.ToChar(System.Convert.ToByte(iCsAscii + ((iCsAscii > 9) ? 0x37 : 0x30))).ToString();

                //Now get the lwr nibble.
                iCsAscii = (byte)(iCharCodeSum & 0x0F);
                // Adding 0x30 maps 0–9 to '0'–'9', and adding 0x37 maps 10–15 to 'A'–'F'.
                strReturn = strReturn  + System.Convert.ToChar(System.Convert.ToByte(iCsAscii + ((iCsAscii > 9) ? 0x37 : 0x30))).ToString();

                return strReturn;

            }
            finally
            {
                
            }
        }

        #endregion

        #endregion

        #region Protected Methods

        /// <summary>
        /// Runs only once because of the _disposed flag; the port is disposed and dropped on both
        /// the Dispose and the finalizer path.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (_disposed)
                return;


            if (disposing)
            {
                // Free other managed objects that implement
                // IDisposable only
            }

            // Release unmanaged resources.  If disposing is false, 
            // only the following code is executed.
            _comPort.Dispose();

            // Nulled after disposal, so any later command on this instance fails at its first use
            // of the port.
            _comPort = null;

            _disposed = true;
        }

        /// <summary>
        /// Reached only when Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~DataReaderConnection()
        {
            Dispose(false);
        }

        #endregion

    }

    #endregion
}
