/*
 * Keeps one TCP connection to a device, optionally wrapped in TLS, and exchanges request and reply
 * frames that CCNHelper builds and checks. ConnectAsync opens the socket and prepares a plain
 * write stream. When AppSettings.IsTLSEnabled is set, it also authenticates an SslStream, which
 * then serves both reads and writes through the ReadStream and WriteStream properties. The
 * overridden Connection methods reconnect on demand through TryConnection, then route to
 * WriteAndReadData or a ReadData overload; these write a request with WriteDataAsync and poll for
 * the reply with ReadDataAsync. The state they share is the TcpClient, the optional SslStream, the
 * DeviceConnected flag and the _readInprocess guard. DisconnectAsync swaps in a fresh unconnected
 * client so that ConnectAsync can run again.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using Common;
using Utilities;

namespace Communication
{
    /// <summary>
    /// A Connection implementation that sends each request synchronously on the calling thread and
    /// polls the socket for its reply, rather than using events or callbacks.
    /// </summary>
    public class TcpSocketConnection : Connection
    {
        #region Private members

        /// <summary>
        /// Static, so every instance shares one writer; DisconnectAsync and Dispose close it and
        /// set it to null, which affects all connections.
        /// </summary>
        private static StreamWriter LogFileWriter;

        /// <summary>
        /// Backing field for DeviceConnected; it is set to true only after the socket connect and,
        /// when TLS is enabled, the handshake have both succeeded.
        /// </summary>
        private bool _deviceConnected = new Boolean();

        /// <summary>
        /// Replaced with a new TcpClient on every disconnect, because a closed TcpClient cannot be
        /// connected again.
        /// </summary>
        private TcpClient _backingTcpClient;
        /// <summary>
        /// When zero, writes go straight to the network stream; any other value makes
        /// InitializeWriteStream wrap that stream in a BufferedStream of this size.
        /// </summary>
        private readonly int _bufferSize;
        /// <summary>
        /// Non-null only while a TLS session exists; ReadStream and WriteStream prefer it over the
        /// raw streams.
        /// </summary>
        private SslStream _secureStream;
        /// <summary>
        /// Plain write path, rebuilt by InitializeWriteStream on connect and before every write.
        /// </summary>
        private Stream _writeStream;
        private bool _cancelProcess;
        /// <summary>
        /// The source that CancelReadTask cancels and then replaces.
        /// </summary>
        private CancellationTokenSource _readCancellationTokenSource;
        private bool _isConnected;
        /// <summary>
        /// Used as the target host name in the TLS handshake and as one of the accepted issuer
        /// substrings in IsValidCertificate.
        /// </summary>
        private const string serverName = "DigiCert Private Shared Code Signing RSA Issuing CA";
        /// <summary>
        /// Re-entry guard for the byte-sized ReadData overload: set on entry and cleared just
        /// before it returns.
        /// </summary>
        private bool _readInprocess;

        #endregion

        #region Public Event members

        /// <summary>
        /// Raised with a null sender and ConnectionState.Disconnected when a read attempt ends in
        /// an unexpected exception.
        /// </summary>
        public event EventHandler<ConnectionStateEventArgs> ConnectionStateChanged;

        #endregion

        #region Constructors

        public TcpSocketConnection()
        {
            _backingTcpClient = new TcpClient();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Runs synchronously: it blocks on the TCP connect and, with TLS, on the handshake.
        /// Whether TLS is used comes only from AppSettings.IsTLSEnabled. Failures are not thrown to
        /// the caller; they leave DeviceConnected false, which is what TryConnection checks.
        /// </summary>
        public void ConnectAsync(string address, int port, bool secure = false)
        {
            try
            {
                // Tears down any earlier session first, so Connect runs on the fresh TcpClient
                // that DisconnectAsync creates rather than on a closed one.
                DisconnectAsync();
                _backingTcpClient.Connect(address, port);
                // Built over the plaintext network stream; once _secureStream is set, WriteStream
                // returns that instead, so this stream is only written to in plain mode.
                InitializeWriteStream();

                if (AppSettings.IsTLSEnabled)
                {
                    MessageLogger.LogMessage("Going to Secure TCP socket");

                    // With leaveInnerStreamOpen set to false, closing the SslStream also closes
                    // the underlying network stream; ValidateServerCertificate decides whether the
                    // server's certificate is accepted.
                    _secureStream = new SslStream(_backingTcpClient.GetStream(), false,
                        new RemoteCertificateValidationCallback(ValidateServerCertificate), null);
                    // The handshake offers only TLS 1.2, sends no client certificates and does not
                    // check certificate revocation.
                    try
                    {
                        // The server name must match the name on the server certificate.
                        _secureStream.AuthenticateAsClient(serverName, null, SslProtocols.Tls12, false);

                        // Reached only after a successful handshake, so these properties hold the
                        // negotiated values.
                        MessageLogger.LogMessage(String.Format("SSL protocol {0}", _secureStream.SslProtocol.ToString()));
                        MessageLogger.LogMessage(string.Format("Cipher Algorithm {0}", _secureStream.CipherAlgorithm.ToString()));
                        MessageLogger.LogMessage(string.Format("Hash Algorithm {0}", _secureStream.HashAlgorithm.ToString()));
                    }
                    catch (AuthenticationException e)
                    {
                        Debug.WriteLine("Exception: {0}", e.Message);
                        if (e.InnerException != null)
                        {
                            Console.WriteLine("Inner exception: {0}", e.InnerException.Message);
                        }
                        Debug.WriteLine("Authentication failed - closing the connection.");
                        // On handshake failure the method returns before DeviceConnected is set,
                        // so the flag stays false, as DisconnectAsync left it.
                        _backingTcpClient.Close();
                        return;
                    }
                }

                // Reached only when the connect, and the handshake when TLS is on, have completed.
                DeviceConnected = true;

            }
            catch (Exception ex)
            {
                // Any other failure, such as a refused connection or a failed name lookup, lands
                // here and leaves the device marked as disconnected.
                DeviceConnected = false;
            }
        }


        /// <summary>
        /// Accepts the certificate when there are no policy errors, or when the only error is
        /// RemoteCertificateChainErrors and IsValidCertificate matches the issuer. Example: flags
        /// of ChainErrors together with NameMismatch fail the equality test and are rejected even
        /// when the issuer matches.
        /// </summary>
        public static bool ValidateServerCertificate(
              object sender,
              X509Certificate certificate,
              X509Chain chain,
              SslPolicyErrors sslPolicyErrors)
        {
            // Test for no errors.
            if (sslPolicyErrors == SslPolicyErrors.None)
                return true;

            // Logged only when the platform reported at least one policy error.
            MessageLogger.LogMessage("ValidateServerCertificate is called");
            bool isValidIssuer = IsValidCertificate(certificate);

            if (isValidIssuer)
            {
                MessageLogger.LogMessage("Issuer contains the Valid Certificate");
            }

            // Test partial chain cases.
            if ((sslPolicyErrors == SslPolicyErrors.RemoteCertificateChainErrors) & isValidIssuer)
                return true;

            MessageLogger.LogMessage(string.Format("Certificate error: {0}", sslPolicyErrors));

            // Do not allow this client to communicate with unauthenticated servers.
            return false;

        }
        /// <summary>
        /// Case-sensitive substring test on the issuer's distinguished name against a fixed literal
        /// and serverName; a null certificate or issuer yields false.
        /// </summary>
        private static bool IsValidCertificate(X509Certificate certificate)
        {
            if (certificate?.Issuer != null)
            {
                return certificate.Issuer.Contains("ML5 Certificate 2") || certificate.Issuer.Contains(serverName);
            }

            return false;
        }
        private bool ServerValidationCallback(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            switch (sslPolicyErrors)
            {
                case SslPolicyErrors.RemoteCertificateNameMismatch:
                    // Do not allow this client to communicate with unauthenticated servers.
                    Console.WriteLine("Server name mismatch. End communication ...\n");
                    return false;
                case SslPolicyErrors.RemoteCertificateNotAvailable:
                    // Do not allow this client to communicate with unauthenticated servers.
                    Console.WriteLine("Server's certificate not available. End communication ...\n");
                    return false;
                case SslPolicyErrors.RemoteCertificateChainErrors:
                    // Do not allow this client to communicate with unauthenticated servers.
                    Console.WriteLine("Server's certificate validation failed. End communication ...\n");
                    return false;
                default:
                    Console.WriteLine("Server's authentication succeeded ...\n");
                    return true;
            }

        }
        /// <summary>
        /// Synchronous despite its name. It closes the TLS stream, then the client, installs a new
        /// TcpClient, clears DeviceConnected and closes the shared log writer. Errors are
        /// swallowed, so callers never see a failure from it.
        /// </summary>
        public void DisconnectAsync()
        {
            try
            {
                if (_secureStream != null)
                    _secureStream.Close();

                if (_backingTcpClient != null)
                    _backingTcpClient.Close();

                _secureStream = null;
                _backingTcpClient = null;
                // A fresh unconnected client lets a later ConnectAsync call Connect again.
                _backingTcpClient = new TcpClient();
                DeviceConnected = false;

                // The writer is static, so closing it here also ends file logging for every other
                // instance.
                if (LogFileWriter != null)
                {
                    LogFileWriter.Close();
                    LogFileWriter = null;
                }
            }
            catch (Exception ex)
            {
            }
        }

        #endregion

        #region Private members
        /// <summary>
        /// TcpClient.GetStream throws InvalidOperationException when the client is not connected,
        /// so reading in plain mode needs a live connection.
        /// </summary>
        private Stream ReadStream
        {
            get
            {
                if (_secureStream != null)
                {
                    return _secureStream;
                }

                return _backingTcpClient.GetStream();
            }
        }

        /// <summary>
        /// Returns the TLS stream when a session exists, otherwise the stream InitializeWriteStream
        /// last built.
        /// </summary>
        private Stream WriteStream
        {
            get
            {
                if (_secureStream != null)
                {
                    return _secureStream;
                }

                return _writeStream;
            }
        }

        /// <summary>
        /// RemoteAddress and RemotePort are read from this endpoint, taken from the underlying
        /// socket.
        /// </summary>
        private IPEndPoint RemoteEndpoint
        {
            get
            {
                return _backingTcpClient.Client.RemoteEndPoint as IPEndPoint;
            }
        }

        private string RemoteAddress
        {
            get
            {
                return RemoteEndpoint.Address.ToString();
            }
        }

        private int RemotePort
        {
            get
            {
                return RemoteEndpoint.Port;
            }
        }
        #endregion
        #region Public properties
        /// <summary>
        /// Plain flag: ConnectAsync and DisconnectAsync set it, and the overridden methods read it
        /// to decide whether to reconnect before doing any I/O.
        /// </summary>
        public bool DeviceConnected
        {
            get { return _deviceConnected; }
            set { _deviceConnected = value; }
        }

        /// <summary>
        /// While true, ReadDataAsync returns null at once without touching the socket.
        /// </summary>
        public bool CancelProcess
        {
            get { return _cancelProcess; }
            set { _cancelProcess = value; }
        }
        #endregion

        #region IDisposable
        /// <summary>
        /// Releases the write stream and client through Dispose(true), suppresses finalization and
        /// closes the shared static log writer, swallowing any error from that close.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);

            try
            {
                if (LogFileWriter != null)
                {
                    LogFileWriter.Close();
                    LogFileWriter = null;
                }
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Calls Dispose(false), which releases nothing, because managed objects are freed only on
        /// the disposing path.
        /// </summary>
        ~TcpSocketConnection()
        {
            Dispose(false);
        }

        /// <summary>
        /// Creates a new wrapper around the current client's network stream on each call. Example:
        /// with _bufferSize 0 writes go straight to the socket; with 512 they collect in a
        /// BufferedStream until Flush.
        /// </summary>
        private void InitializeWriteStream()
        {
            _writeStream = _bufferSize == 0
                ? (Stream)_backingTcpClient.GetStream()
                : new BufferedStream(_backingTcpClient.GetStream(), _bufferSize);
        }

        /// <summary>
        /// Touches only managed objects, and only when called from Dispose rather than from the
        /// finalizer.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_writeStream != null)
                    _writeStream.Dispose();

                if (_backingTcpClient != null)
                    ((IDisposable)_backingTcpClient).Dispose();
            }
        }
        #endregion

        #region Stream Read / Write Methods

        /// <summary>
        /// Synchronous. It logs the frame as hex, reconnects if the device is flagged as
        /// disconnected, rebuilds the write stream, then writes and flushes. It returns true on
        /// success and false on any exception, so callers decide whether to retry.
        /// </summary>
        private bool WriteDataAsync(byte[] data)
        {
            try
            {
                WriteToLog(String.Format("WriteDataAsync(): Start {0}, Data: {1}", DateTime.Now.ToString("dd-MM-yyyy hh:mm:ss:ffff"),BitConverter.ToString(data)));

                if (!_deviceConnected)
                    TryConnection();

                CancellationTokenSource source = new CancellationTokenSource(1000);

                InitializeWriteStream();
                WriteToLog(String.Format("WriteDataAsync(): After initializing stream and before invoke WriteAsync: {0}", DateTime.Now.ToString("dd-MM-yyyy hh:mm:ss:ffff")));
                // Write and Flush both block; Flush is what pushes BufferedStream contents onto
                // the socket.
                WriteStream.Write(data, 0, data.Length);
                WriteToLog(String.Format("WriteDataAsync(): After invoke WriteAsync: {0}", DateTime.Now.ToString("dd-MM-yyyy hh:mm:ss:ffff")));
                WriteStream.Flush();

                WriteToLog(String.Format("WriteDataAsync(): End, After invoke FlushAsync: {0}", DateTime.Now.ToString("dd-MM-yyyy hh:mm:ss:ffff")));

            }
            catch (InvalidOperationException ex)
            {
                // Matches the text of the exception message; it reconnects for the next call but
                // still reports this write as failed.
                if (ex.Message != null && ex.Message.Contains("non-connected sockets"))
                {
                  TryConnection();
                }
                return false;

            }
            catch (Exception ex)
            {
                WriteToLog(String.Format("WriteDataAsync(): Exception: {1}, {0} ", DateTime.Now.ToString("dd-MM-yyyy hh:mm:ss:fff"),ex.ToString()));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Polls the socket instead of blocking. If no bytes are waiting, it sleeps in 200 ms steps
        /// until data appears or about one second has passed, then does a single Read of at most
        /// 512 bytes. Example: a 37-byte reply arriving after 300 ms is seen after the second sleep
        /// and returned as a 37-byte array. It returns null when cancelled, when nothing arrives or
        /// on error.
        /// </summary>
        private byte[] ReadDataAsync()
        {
            WriteToLog(String.Format("ReadDataAsync(): Start: {0}", DateTime.Now.ToString("dd-MM-yyyy hh:mm:ss:ffff")));
            try
            {
                if (CancelProcess)
                {
                    WriteToLog(String.Format("WriteAsync(): Process cancelled, End with {0}: {1}", false, DateTime.Now.ToString("dd-MM-yyyy hh:mm:ss:ffff")));
                    return null;
                }
                byte[] buffer = new byte[512];
                int bytesRead = 0;
                int index = 0;
                int count = 0;

                if (_backingTcpClient.Available == 0)
                {
                    WriteToLog(String.Format("ReadDataAsync(): Bytes available 0, Before waiting: {0}", DateTime.Now.ToString("dd-MM-yyyy hh:mm:ss:ffff")));
                    // The do-while always sleeps at least once, and the deadline check allows at
                    // most about five or six 200 ms sleeps.
                    DateTime startTime = DateTime.Now.AddMilliseconds(1000);
                    do
                    {
                        Thread.Sleep(200);
                        WriteToLog(String.Format("ReadDataAsync(): Bytes available:{0} ... hence waiting...: {1}", _backingTcpClient.Available, DateTime.Now.ToString("dd-MM-yyyy hh:mm:ss:ffff")));
                    } while (_backingTcpClient.Available == 0 && DateTime.Now < startTime);

                    WriteToLog(String.Format("ReadDataAsync(): After waiting: {0}", DateTime.Now.ToString("dd-MM-yyyy hh:mm:ss:ffff")));
                }
                // Available counts raw bytes waiting on the socket, TLS record overhead included,
                // so it serves only as a signal that data is present.
                if (_backingTcpClient.Available > 0)
                {
                    WriteToLog(String.Format("ReadDataAsync(): Bytes available: {0}, {1}", _backingTcpClient.Available, DateTime.Now.ToString("dd-MM-yyyy hh:mm:ss:ffff")));

                    CancellationTokenSource source = new CancellationTokenSource(1000);
                    int readCount = _backingTcpClient.Available;
                    // One Read call: it may return fewer bytes than are waiting and never more
                    // than 512; anything left over stays for the next read.
                    bytesRead = ReadStream.Read(buffer, index, buffer.Length);
                    // Copies just the bytes actually read, so the returned array's length is the
                    // reply length.
                    byte[] arbyReturn = new byte[bytesRead];
                    Array.Copy(buffer, index, arbyReturn, 0, bytesRead);
                    WriteToLog(String.Format("ReadAsync(): After ReadStream.ReadAsync():Time Stamp: {0}, ReadCount: {1}, BytesAvailable:{2}, Bytes: {3}", DateTime.Now.ToString("dd-MM-yyyy hh:mm:ss:ffff"), count, readCount, BitConverter.ToString(arbyReturn)));

                    ReadStream.Flush();

                    return arbyReturn;

                }
                else
                    WriteToLog(String.Format("ReadDataAsync(): End, Bytes available ZERO {0}", DateTime.Now.ToString("dd-MM-yyyy hh:mm:ss:ffff")));

            }
            catch (Exception ex)
            {
                WriteToLog(String.Format("ReadAsync(): End {0}: Read Error  :{1}", DateTime.Now.ToString("dd-MM-yyyy hh:mm:ss:ffff"), ex.ToString()));
            }

            // Null covers the cancelled, timed-out and failed cases alike; the CCNHelper
            // validators receive it as is.
            return null;
        }


        private void CancelReadRequestWhenTimeOut(int timeOut, CancellationToken waitThreadCancelSource)
        {
            DateTime startTime = DateTime.Now.AddMilliseconds(timeOut);

            while (startTime > DateTime.Now && (!waitThreadCancelSource.IsCancellationRequested && !_cancelProcess))
            {
            }
            if (!waitThreadCancelSource.IsCancellationRequested)
            {

                CancelReadTask();

                if (ConnectionStateChanged != null)
                {
                    ConnectionStateChanged.Invoke(null, new ConnectionStateEventArgs(ConnectionState.Disconnected));
                }
            }

        }


        /// <summary>
        /// Cancels the current source once and replaces it with a fresh one, so later reads get a
        /// token that is not cancelled; a source that is already cancelled is left in place. Errors
        /// are swallowed.
        /// </summary>
        public void CancelReadTask()
        {
            try
            {
                if (_readCancellationTokenSource != null)
                {
                    if (!_readCancellationTokenSource.IsCancellationRequested)
                    {
                        _readCancellationTokenSource.Cancel();

                        _readCancellationTokenSource = new CancellationTokenSource();
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Connects to the address and port in AppSettings and turns the resulting DeviceConnected
        /// flag into a status code.
        /// </summary>
        public override StatusCodes TryConnection()
        {
            try
            {
                ConnectAsync(AppSettings.IPToCommunicate, AppSettings.PortNumberToCommunicate);
                return _deviceConnected ? StatusCodes.OK : StatusCodes.ERR_COULD_NOT_CONNECT;
            }
            catch (Exception ex)
            {
                _deviceConnected = false;
                return StatusCodes.ERR_COULD_NOT_CONNECT;
            }
        }

        /// <summary>
        /// Builds a write frame with CCNHelper.ConvertoWriteRequest and sends it through
        /// WriteDataAsync without reading a reply; it returns OK only when the last write attempt
        /// succeeded.
        /// </summary>
        public StatusCodes WriteData(byte DestAddr, byte TableNum, byte BlockNum, byte[] MsgBuffer, byte BufferSize)
        {
            bool retValue = false;
            try
            {
                WriteToLog(String.Format("WriteData(): Start with Table:{0}, Block:{1}, WriteData: {2}, {3}", TableNum, BlockNum, BitConverter.ToString(MsgBuffer), DateTime.Now.ToString("dd-MM-yyyy hh:mm:ss:ffff")));
                byte[] arbyRequest = CCNHelper.ConvertoWriteRequest(DestAddr, TableNum, BlockNum, MsgBuffer);

                int iRetryCount = 4;

                do
                {
                    iRetryCount = iRetryCount + 1;

                    retValue = WriteDataAsync(arbyRequest);

                    if (!retValue && iRetryCount == 4)
                    {
                        TryConnection();
                    }


                } while (!retValue && iRetryCount < 4);
            }
            catch (Exception ex)
            {
                return StatusCodes.ERR_COULD_NOT_CONNECT;
            }

            WriteToLog(String.Format("WriteData(): End {0}",DateTime.Now.ToString("dd-MM-yyyy hh:mm:ss:ffff")));
            return retValue ? StatusCodes.OK : StatusCodes.ERR_COULD_NOT_CONNECT;
        }

        /// <summary>
        /// Sends a read request, reads the reply and checks it with CCNHelper.ValidateResponse,
        /// copying the data and its length into the result on OK. A call made while another is
        /// still running returns ERR_COULD_NOT_CONNECT at once.
        /// </summary>
        public CCNResponse ReadData(byte DestAddr, byte TableNum, byte BlockNum, byte[] MsgBuffer, byte BufferSize, int RetryCount, int RetryDelay)
        {

            CCNResponse objResponse = new CCNResponse();

            // Re-entrant calls are turned away without touching the socket, so two requests never
            // share one reply.
            if (_readInprocess) 
            {
                objResponse.StatusCode = StatusCodes.ERR_COULD_NOT_CONNECT;
                return objResponse;
            }

            _readInprocess = true;

            byte[] arbyRequest = CCNHelper.ConvertoReadRequest(DestAddr, TableNum, BlockNum);

            byte[] arbyResponse = null;
            
           int iRetryCount = 4;
            bool conectionLost = false;

            do
            {
                try
                {
                    iRetryCount++;

                    // Reset on each pass, so only the last attempt's outcome decides whether a
                    // disconnect event is raised.
                    conectionLost = false;

                    WriteToLog(String.Format("ReadData(): Start with Table:{0}, Block:{1}, WriteData: {2}, {3}", TableNum, BlockNum, BitConverter.ToString(arbyRequest), DateTime.Now.ToString("dd-MM-yyyy hh:mm:ss:ffff")));

                    if (WriteDataAsync(arbyRequest))
                    {
                        byte[] arbyReadData = ReadDataAsync();
                        CCNResponse objValidResponse = CCNHelper.ValidateResponse(arbyReadData);
                        if (objValidResponse.StatusCode == StatusCodes.OK)
                        {
                            arbyResponse = objValidResponse.ResponseData;
                            objResponse.ResponseData = objValidResponse.ResponseData;
                            objResponse.BufferSize = (byte)objResponse.ResponseData.Length;
                            objResponse.StatusCode = StatusCodes.OK;
                        }
                        else
                        {
                            objResponse.StatusCode = StatusCodes.ERR_COULD_NOT_CONNECT;
                        }

                    }
                }
                catch(ObjectDisposedException exOD)
                {
                    WriteToLog(String.Format("ObjectDisposedException: {1}, {0} ", DateTime.Now.ToString("dd-MM-yyyy hh:mm:ss:fff"), exOD.ToString()));
                    // A disposed stream or client means the session is gone, so it is torn down
                    // and rebuilt before any further attempt.
                    DisconnectAsync();
                    TryConnection();
                }
                catch (TaskCanceledException exTC)
                {
                    WriteToLog(String.Format("TaskCanceledException: {1}, {0} ", DateTime.Now.ToString("dd-MM-yyyy hh:mm:ss:fff"), exTC.ToString()));
                }
                catch (Exception ex)
                {
                    WriteToLog(String.Format("Exception: {1}, {0} ", DateTime.Now.ToString("dd-MM-yyyy hh:mm:ss:fff"), ex.ToString()));
                     // Only errors other than disposal or cancellation count as a lost connection.
                     conectionLost = true;
                }
            } while (arbyResponse == null && iRetryCount < 4);

            // Forces the error status whenever no valid data was captured, whatever an earlier
            // branch set.
            if (arbyResponse == null)
            {
                objResponse.StatusCode = StatusCodes.ERR_COULD_NOT_CONNECT;
            }
            
            if (conectionLost) 
                RaiseConnectionDisconnected();
             
            // Cleared so the next call is allowed; every exception inside the loop is caught, so
            // this point is reached after an attempt.
            _readInprocess = false;
            WriteToLog(String.Format("ReadData(): End :{0}",DateTime.Now.ToString("dd-MM-yyyy hh:mm:ss:ffff")));
            WriteToLog("");
            return objResponse;

        }

        /// <summary>
        /// Variant without the re-entry guard or logging. It validates with
        /// CCNHelper.ValidateResponseForDownload, which yields the data or null, and it reports a
        /// failed write as ERR_COULD_NOT_CONNECT.
        /// </summary>
        public CCNResponse ReadData(byte DestAddr, byte TableNum, byte BlockNum, byte[] MsgBuffer, short BufferSize, int RetryCount, int RetryDelay)
        {
            byte[] arbyRequest = CCNHelper.ConvertoReadRequest(DestAddr, TableNum, BlockNum);

           CCNResponse objResponse = new CCNResponse();

            byte[] arbyResponse = null;

            int iRetryCount = 4;
            bool conectionLost = false;

            do
            {
                try
                {
                    iRetryCount++;

                    conectionLost = false;

                    if (WriteDataAsync(arbyRequest))
                    {
                        byte[] arbyReadData = ReadDataAsync();
                        arbyResponse = CCNHelper.ValidateResponseForDownload(arbyReadData);
                        if (arbyResponse != null)
                        {
                            objResponse.ResponseData = arbyResponse;
                            objResponse.BufferSize = (byte)objResponse.ResponseData.Length;
                            objResponse.StatusCode = StatusCodes.OK;
                        }
                        else
                        {
                            objResponse.StatusCode = StatusCodes.ERR_COULD_NOT_CONNECT;
                        }
                    }
                    else
                        objResponse.StatusCode = StatusCodes.ERR_COULD_NOT_CONNECT;
                }
                catch (Exception ex)
                {
                    // Any exception, disposal included, counts as a lost connection here.
                    conectionLost = true;
                  }
            } while (arbyResponse == null && iRetryCount < 4);

            if (arbyResponse == null)
            {
                objResponse.StatusCode = StatusCodes.ERR_COULD_NOT_CONNECT;

            }
            if (conectionLost) 
                RaiseConnectionDisconnected();

            return objResponse;

        }

        /// <summary>
        /// Sends only the first iBufferSize bytes of arbyMsgBuf, pausing 150 ms before the write
        /// and 50 ms before the read. A WARN_NOT_RESPONDING reply is reported as OK and echoes the
        /// caller's buffer. Example: a 10-byte buffer with iBufferSize 4 sends 4 bytes, but on that
        /// warning path ResponseData is the full 10-byte array.
        /// </summary>
        public CCNResponse WriteAndReadData(byte DestAddr, byte TableNum, byte BlockNum, byte[] arbyMsgBuf, byte iBufferSize)
        {
            CCNResponse objReturn = new CCNResponse();
            // Starts as an error, so every path that does not reach one of the two success
            // branches reports ERR_COULD_NOT_CONNECT.
            objReturn.StatusCode = StatusCodes.ERR_COULD_NOT_CONNECT;
            try
            {
                byte[] arbyRequest = CCNHelper.ConvertoWriteRequest(DestAddr, TableNum, BlockNum, arbyMsgBuf.Take(iBufferSize).ToArray());

                Thread.Sleep(150);

                if (WriteDataAsync(arbyRequest))
                {
                    Thread.Sleep(50);
                    byte[] arbyReadData = ReadDataAsync();
                    if (arbyReadData != null)
                    {
                        CCNResponse objValidResponse = CCNHelper.ValidateResponse(arbyReadData);
                        if (objValidResponse.StatusCode == StatusCodes.OK)
                        {
                           
                            objReturn.ResponseData = objValidResponse.ResponseData;
                            objReturn.BufferSize = (byte)objReturn.ResponseData.Length;
                            objReturn.StatusCode = StatusCodes.OK;
                        }
                        else if (objValidResponse.StatusCode == StatusCodes.WARN_NOT_RESPONDING)
                        {
                            objReturn.ResponseData = arbyMsgBuf;
                            objReturn.BufferSize = (byte)objReturn.ResponseData.Length;
                            objReturn.StatusCode = StatusCodes.OK;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                return objReturn;
            }

            return objReturn;
        }

        /// <summary>
        /// The sender is null, so handlers cannot tell which connection raised the event.
        /// </summary>
        private void RaiseConnectionDisconnected()
        {
            if (ConnectionStateChanged != null)
                ConnectionStateChanged.Invoke(null, new ConnectionStateEventArgs(ConnectionState.Disconnected));
        }
        #endregion


        #region Private Methods

        /// <summary>
        /// Each entry goes both to the trace listeners, with a "=========" prefix, and to
        /// MessageLogger's log file.
        /// </summary>
        private void WriteToLog(string txt)
        {
            Trace.WriteLine("========="+ txt);
            MessageLogger.LogMessageToFile(txt);
        }

        #endregion


        #region Connection overridden methods


        /// <summary>
        /// Always reports OK, because DisconnectAsync swallows its own errors.
        /// </summary>
        public override StatusCodes DisConnect()
        {
            DisconnectAsync();
            return StatusCodes.OK;
        }
        /// <summary>
        /// Makes a single attempt through TryConnection.
        /// </summary>
        public override StatusCodes Connect(int iRetryCount = 0, int lRetryDelay = 50)
        {
            return TryConnection();
        }

        /// <summary>
        /// Makes one reconnect attempt if needed and fails fast when still disconnected. The ref
        /// buffer is replaced by the response's array rather than filled in place, and iBufferSize
        /// receives the reply length.
        /// </summary>
        public override StatusCodes ReadData(byte DestAddr, byte TableNum, byte BlockNum, ref byte[] arbyMsgBuf, ref byte iBufferSize, int iRetryCount, int lRetryDelay)
        {
            if (!_deviceConnected)
                TryConnection();

            if (!_deviceConnected)
                return StatusCodes.ERR_COULD_NOT_CONNECT;

            CCNResponse responseData = ReadData(DestAddr, TableNum, BlockNum, arbyMsgBuf, iBufferSize, iRetryCount, lRetryDelay);
            arbyMsgBuf = responseData.ResponseData;
            iBufferSize = responseData.BufferSize;

            return responseData.StatusCode;

        }

        /// <summary>
        /// Goes through WriteAndReadData, so a write also reads the device's reply; on success the
        /// ref buffer is swapped for the reply data.
        /// </summary>
        public override StatusCodes WriteData(byte DestAddr, byte TableNum, byte BlockNum, ref byte[] arbyMsgBuf, byte iBufferSize)
        {
            if (!_deviceConnected)
                TryConnection();

            if (!_deviceConnected)
                return StatusCodes.ERR_COULD_NOT_CONNECT;

            CCNResponse responseData = WriteAndReadData(DestAddr, TableNum, BlockNum, arbyMsgBuf, iBufferSize);
            arbyMsgBuf = responseData.ResponseData;

            return responseData.StatusCode;

        }

        /// <summary>
        /// Same flow as the byte-sized override, but it uses the download validator, and the
        /// byte-sized BufferSize from the response is widened into the short ref parameter.
        /// </summary>
        public override StatusCodes ReadData(byte DestAddr, byte TableNum, byte BlockNum, ref byte[] MsgBuffer, ref short BufferSize, int RetryCount, int RetryDelay)
        {
            if (!_deviceConnected)
                TryConnection();

            if (!_deviceConnected)
                return StatusCodes.ERR_COULD_NOT_CONNECT;

            CCNResponse responseData = ReadData(DestAddr, TableNum, BlockNum, MsgBuffer, BufferSize, RetryCount, RetryDelay);
            MsgBuffer = responseData.ResponseData;
            BufferSize = responseData.BufferSize;

            return responseData.StatusCode;

        }
        #endregion
    }
}
