/*
 * Provides the HTTP client side of a controller connection: it logs in, reads controller,
 * recorder, time and trip data, and runs the multi-step download of a DCX recording into a local
 * file. Login and AutoRelogin copy the session_id, tok and wifi-changeover-time response headers
 * into AppSettings, and every later request sends the first two back as headers. A download starts
 * with an InitiateDownloadOperation overload, which creates the file on 200. DownloadDCXFile then
 * polls the "next" endpoint until the download-status-code header reads "2", and ReadFileInfo
 * streams the asset into the file through IFileOperations. All methods share one HttpClient and
 * each clears and rebuilds its DefaultRequestHeaders, so every call replaces the headers the
 * previous call left behind. Cancellation becomes a status code: Gone when
 * AppSettings.CancelDownloadOnSleep is set, otherwise PartialContent.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using Common;
using Newtonsoft.Json;
using Utilities;

namespace Communication
{
    /// <summary>
    /// Usually reached through the static Instance property, which also sets the process-wide TLS
    /// options; the public constructor can still make more instances, and they share the static
    /// AppSettings state but not the HttpClient.
    /// </summary>
    public class RESTService : IRESTService
    {
        #region Private Constants
        /// <summary>
        /// Every URL is rebuilt from AppSettings.RESTBaseAddress on each access, so a base address
        /// changed at runtime takes effect on the next request with no new client. For example, the
        /// login URL is the base followed by "/api/login".
        /// </summary>
        private static string Url_Login => AppSettings.RESTBaseAddress + "/api/login";
        /// <summary>
        /// Endpoint called by both InitiateDownloadOperation overloads; the download parameters
        /// travel as request headers, not in the query string.
        /// </summary>
        private static string Url_InitiateDownload => AppSettings.RESTBaseAddress + "/api/interrogator/recorder/tripdata/init";
        /// <summary>
        /// Polled by DownloadOperation and DownloadNextAPI; its download-status-code response
        /// header drives the loop in DownloadDCXFile.
        /// </summary>
        private static string Url_DownloadDCX => AppSettings.RESTBaseAddress + "/api/interrogator/recorder/tripdata/next";
        private static string Url_Interrogator_Recorder => AppSettings.RESTBaseAddress + "/api/interrogator/recorder";
        private static string Url_Interrogator_Controller => AppSettings.RESTBaseAddress + "/api/interrogator/controller";
        private static string Url_GetDateTime => AppSettings.RESTBaseAddress + "/api/interrogator/gettime";
        private static string Url_DownloadDCX_Cancel => AppSettings.RESTBaseAddress + "/api/interrogator/recorder/tripdata/cancel";
        /// <summary>
        /// Fixed asset path that ReadFileInfo fetches once the "next" endpoint reports status "2".
        /// </summary>
        private static string Url_DownloadFile => AppSettings.RESTBaseAddress + "/assets/download.dcx";
        private static string Url_AutoRelogin => AppSettings.RESTBaseAddress + "/api/login/auto";
        private static string Url_GetTripdata => AppSettings.RESTBaseAddress + "/api/interrogator/recorder/tripdata/tripinfo";

        #endregion

        #region Private Fields

        /// <summary>
        /// One client for the object's lifetime; its DefaultRequestHeaders are shared mutable state
        /// that each method resets before sending.
        /// </summary>
        private HttpClient httpClient = null;

        /// <summary>
        /// Created lazily by Instance and never reset, so the TLS setup in Instance runs once per
        /// process.
        /// </summary>
        private static IRESTService instance;
        /// <summary>
        /// Last download-status-code header value seen by DownloadDCXFile or the first
        /// InitiateDownloadOperation overload, compared as strings such as "1", "2" or "9". When a
        /// response lacks the header, the earlier value stays in place.
        /// </summary>
        public string DownloadStatusCode = string.Empty;
        /// <summary>
        /// True only while CancelDownloadOperation is running; DownloadDCXFile reads it when a poll
        /// returns a non-OK status.
        /// </summary>
        private bool cancelDownloadOperation = false;

        #endregion Private Fields

        #region Constructor
         public RESTService()
        {
            // A plain HttpClientHandler, so certificate checks rely on the ServicePointManager
            // callback that Instance registers.
            httpClient = new HttpClient(new HttpClientHandler());
        }
        #endregion

        /// <summary>
        /// Lazy accessor for the shared service; the first call also sets the process-wide security
        /// settings.
        /// </summary>
        public static IRESTService Instance
        {
            get
            {
                if (instance == null)
                {
                    // Limits ServicePointManager connections to TLS 1.1 or 1.2 for the whole
                    // process, not only for this client.
                    System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                    // The handler is added only on the branch that creates the instance, so it is
                    // registered once and not stacked on later accesses.
                    System.Net.ServicePointManager.ServerCertificateValidationCallback += ServerCertificateValidation;
                    instance = new RESTService();
                }
                return instance;
            }
        }

        /// <summary>
        /// Hands HTTPS certificate checks to TcpSocketConnection.ValidateServerCertificate, so REST
        /// and socket connections follow the same rule.
        /// </summary>
        private static bool ServerCertificateValidation(object sender, X509Certificate certificate, X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            return TcpSocketConnection.ValidateServerCertificate(sender, certificate, chain, sslPolicyErrors);
        }

        /// <summary>
        /// One GET on the "next" endpoint using the caller's token. It does not throw on
        /// cancellation or error: it deletes the local file and returns a response whose status
        /// reports the outcome. Gone means cancelled while CancelDownloadOnSleep is set,
        /// PartialContent means any other cancellation, and BadRequest means any other failure.
        /// </summary>
        private async Task<HttpResponseMessage> DownloadOperation(CancellationToken token, IFileOperations fileOperations)
        {
            MessageLogger.LogMessageToFile("DownloadOperation()");

            var requestUri = new Uri(Url_DownloadDCX);
            var httpResponse = new HttpResponseMessage();
            // Clearing first matters because another method may have left download-header, by_date
            // or login headers on the shared client.
            httpClient.DefaultRequestHeaders.Clear();

            var headers = httpClient.DefaultRequestHeaders;
            // Default headers are merged into the request when it is sent, so adding them after
            // building the message still puts them on the wire.
            var requestMessage = new HttpRequestMessage(HttpMethod.Get, requestUri);
            headers.Add("tok", AppSettings.Token);
            headers.Add("session_id", AppSettings.Session_Id);

            // No-cache keeps a proxy or cache from replaying an earlier poll answer, which would
            // stall the status loop.
            httpClient.DefaultRequestHeaders.CacheControl = new CacheControlHeaderValue
            {
                NoCache = true,
            };

            var httpResponseBody = "";

            try
            {
                // SendAsync buffers the whole body by default, so DownloadDCXFile can read the
                // content again after this method returns.
                httpResponse = await httpClient.SendAsync(requestMessage, token);

                if (httpResponse.StatusCode == HttpStatusCode.OK && httpResponse.Content != null)
                {
                    var responseHeaders = httpResponse.Headers;
                    var stream = await httpResponse.Content.ReadAsStringAsync();
                }
                else
                {
                    System.Diagnostics.Debug.WriteLine(httpResponse.StatusCode.ToString());
                }

                // A token cancelled while the request was in flight but not thrown still tells the
                // controller to stop; the response is then returned as received.
                if (token.IsCancellationRequested==true)
                {
                    await CancelDownloadOperation();
                }

                // Builds a token that is already cancelled and throws it, so a sleep-triggered
                // stop reaches the OperationCanceledException handler below, deletes the file and
                // returns Gone. ThrowIfCancellationRequested throws OperationCanceledException,
                // not TaskCanceledException.
                if (AppSettings.CancelDownloadOnSleep == true)
                {
                    CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();
                    token = cancellationTokenSource.Token;
                    cancellationTokenSource.Cancel();
                    token.ThrowIfCancellationRequested();
                }
            }
            catch (TaskCanceledException)
            {
                // TaskCanceledException derives from OperationCanceledException, so this handler
                // must stay first to catch timeouts and token cancellation from SendAsync.
                fileOperations.DeleteFile();
                if (AppSettings.CancelDownloadOnSleep == true)
                {
                    // If SendAsync threw, httpResponse is still the placeholder made at the start,
                    // so the status is set on that object.
                    httpResponse.StatusCode = HttpStatusCode.Gone;
                }
                else
                {
                    httpResponse.StatusCode = HttpStatusCode.PartialContent;
                }
            }
            catch (OperationCanceledException)
            {
                fileOperations.DeleteFile();
                if (AppSettings.CancelDownloadOnSleep == true)
                {
                    httpResponse.StatusCode = HttpStatusCode.Gone;
                }
                else
                {
                    httpResponse.StatusCode = HttpStatusCode.PartialContent;
                }
            }
            catch (Exception ex)
            {
                // Network or protocol failures also delete the partial file, and the caller sees
                // BadRequest.
                fileOperations.DeleteFile();
                httpResponseBody = "Error: " + ex.HResult.ToString("X") + " Message: " + ex.Message;
                httpResponse.StatusCode = HttpStatusCode.BadRequest;
            }

            MessageLogger.LogMessage("DownloadOperation()-End");

            return httpResponse;
        }

        /// <summary>
        /// Writes the download-status-code header to the log file as a DCXDownloadStatus name and
        /// logs nothing for values outside the seven names checked. Errors are swallowed, so
        /// logging never breaks a download.
        /// </summary>
        private void LogDownloadStatuscode(HttpResponseMessage httpResponse)
        {
            String downloadStatusCode = string.Empty;
            DCXDownloadStatus statuscode;

            if (null != httpResponse.Headers)
            {
                try
                {
                    var responseHeaders = httpResponse.Headers;
                    foreach (var element in responseHeaders)
                    {
                        if (element.Key == "download-status-code")
                        {
                            // Only the first value of a repeated header is used; a header with no
                            // values gives null.
                            downloadStatusCode = element.Value?.FirstOrDefault();
                            break;
                        }
                    }
                }
                catch (Exception)
                {

                }
            }
            try
            {
                // The result of TryParse is ignored. On failure, such as an empty string when the
                // header is missing, statuscode holds the enum's default value. TryParse accepts
                // member names and numeric strings alike, so a header of "2" maps to whichever
                // member has value 2.
                Enum.TryParse(downloadStatusCode, out statuscode);
                if (statuscode == DCXDownloadStatus.DCX_DOWNLOAD_IN_PROGRESS)
                {
                    MessageLogger.LogMessageToFile(string.Format("Download Statuscode: {0}", "DCX_DOWNLOAD_IN_PROGRESS"));
                }
                else if (statuscode == DCXDownloadStatus.DCX_DOWNLOAD_COMPLETE)
                {
                    MessageLogger.LogMessageToFile(string.Format("Download Statuscode: {0}", "DCX_DOWNLOAD_COMPLETE"));
                }
                else if (statuscode == DCXDownloadStatus.DCX_DOWNLOAD_FAIL)
                {
                    MessageLogger.LogMessageToFile(string.Format("Download Statuscode: {0}", "DCX_DOWNLOAD_FAIL"));
                }
                else if (statuscode == DCXDownloadStatus.DCX_DOWNLOAD_OOM)
                {
                    MessageLogger.LogMessageToFile(string.Format("Download Statuscode: {0}", "DCX_DOWNLOAD_OOM"));
                }
                else if (statuscode == DCXDownloadStatus.DCX_DOWNLOAD_ERROR)
                {
                    MessageLogger.LogMessageToFile(string.Format("Download Statuscode: {0}", "DCX_DOWNLOAD_ERROR"));
                }
                else if (statuscode == DCXDownloadStatus.DCX_DOWNLOAD_BUSY)
                {
                    MessageLogger.LogMessageToFile(string.Format("Download Statuscode: {0}", "DCX_DOWNLOAD_BUSY"));
                }
                else if (statuscode == DCXDownloadStatus.DCX_DOWNLOAD_INVALID)
                {
                    MessageLogger.LogMessageToFile(string.Format("Download Statuscode: {0}", "DCX_DOWNLOAD_INVALID"));
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Forces the download comment to exactly 230 characters for the download-header field:
        /// "abc" becomes "abc" followed by 227 spaces, and a 300-character comment keeps its first
        /// 230. A null comment throws at the Length check, outside any try in the callers.
        /// </summary>
        private string FormatComment(string inputComment)
        {
            string outputComment = inputComment;

            // Pads one space per pass until the length reaches 230; longer input skips this and is
            // cut below.
            if (outputComment.Length < 230)
            {
                for(int i = outputComment.Length; i < 230; i++)
                {
                    outputComment = outputComment + " ";
                }
            }
            outputComment = outputComment.Length > 230 ? outputComment.Substring(0, 230) : outputComment;
            return outputComment;
        }
        /// <summary>
        /// Runs the download after an InitiateDownloadOperation call has created the file. Status
        /// "1" starts a poll loop, "2" fetches the file at once, and any other value returns the
        /// first poll response unchanged. Cancellation and errors delete the file, as in
        /// DownloadOperation.
        /// </summary>
        public async Task<HttpResponseMessage> DownloadDCXFile(CancellationToken cancellationToken, IFileOperations fileOperations)
        {
            MessageLogger.LogMessage("DownloadDCXFile()-Start");
            var httpResponse = new HttpResponseMessage();
            try
            {
                httpResponse = await DownloadOperation(cancellationToken, fileOperations);
                // Only logs; the header is read again below so its value can be kept in
                // DownloadStatusCode.
                LogDownloadStatuscode(httpResponse);
                var downloadResponseHeades = httpResponse.Headers;
                foreach (var element in downloadResponseHeades)
                {
                    if (element.Key == "download-status-code")
                    {
                        DownloadStatusCode = element.Value?.FirstOrDefault();
                        break;
                    }
                }
                // For example, a first reply of "1" leads to a poll every second until a reply
                // with status 200 carries "2", or a reply comes back with another status.
                if (DownloadStatusCode == "1")
                {
                    // There is no retry limit: 200 replies whose status is still "1" keep the loop
                    // going. Cancellation ends it because DownloadOperation turns it into a non-OK
                    // response, which reaches the else branch.
                    while (true)
                    {
                        // The delay ignores the cancellation token, so a cancel is noticed on the
                        // next request, up to a second later.
                        await Task.Delay(1000);
                        var outputResp = await DownloadOperation(cancellationToken, fileOperations);
                        LogDownloadStatuscode(outputResp);
                        if (outputResp.StatusCode == HttpStatusCode.OK)
                        {
                            downloadResponseHeades = outputResp.Headers;
                            foreach (var element in downloadResponseHeades)
                            {
                                if (element.Key == "download-status-code")
                                {
                                    DownloadStatusCode = element.Value?.FirstOrDefault(); 
                                    break;
                                }
                            }
                            if (DownloadStatusCode == "2")
                            {
                                LogDownloadStatuscode(httpResponse);
                                // The body of the final poll is read as text and passed to
                                // ReadFileInfo, which downloads the asset and writes it through
                                // fileOperations.
                                var filePath = await outputResp.Content.ReadAsStringAsync();
                                var fileResponse = await ReadFileInfo(filePath, fileOperations);
                                // If the asset was saved, the caller gets the successful poll
                                // response; otherwise it gets the asset response so the failing
                                // status shows.
                                httpResponse = fileResponse.StatusCode == HttpStatusCode.OK ? outputResp : fileResponse; break;
                            }
                        }
                        else
                        {
                            // A failed poll during a user or token cancel is reported as
                            // PartialContent on the first response. The controller is told to
                            // cancel before the loop exits.
                            if ((cancelDownloadOperation == true)||(cancellationToken.IsCancellationRequested == true))
                            {
                                httpResponse.StatusCode = HttpStatusCode.PartialContent;
                                await CancelDownloadOperation();
                                break;
                            }
                            // Any other non-OK poll, such as Gone or BadRequest from
                            // DownloadOperation, is returned as is.
                            httpResponse = outputResp;
                            break;
                        }
                        
                    }
                }
                else if (DownloadStatusCode == "2")
                {
                   
                    // The first reply already reported "2", so the file is fetched without
                    // polling; the result is chosen as in the loop.
                    var filePath = await httpResponse.Content.ReadAsStringAsync();
                    var fileResponse = await ReadFileInfo(filePath, fileOperations);
                    LogDownloadStatuscode(httpResponse);
                    return fileResponse.StatusCode == HttpStatusCode.OK ? httpResponse : fileResponse;
                }
            }
            catch (TaskCanceledException)
            {
                // Catches cancellation that escapes DownloadOperation or ReadFileInfo here, and
                // maps it to Gone or PartialContent just as DownloadOperation does.
                fileOperations.DeleteFile();
                if (AppSettings.CancelDownloadOnSleep == true)
                {
                    httpResponse.StatusCode = HttpStatusCode.Gone;
                }
                else
                {
                    httpResponse.StatusCode = HttpStatusCode.PartialContent;
                }
            }
            catch (Exception ex)
            {
                // Other failures delete the file and are logged; the method then returns whatever
                // response it had reached.
                fileOperations.DeleteFile();
                MessageLogger.HandleException(ex);
            }
            MessageLogger.LogMessage("DownloadDCXFile()-End");
            return httpResponse;
        }

        /// <summary>
        /// Fetches the DCX asset and streams its body into the local file through
        /// fileOperations.WriteStreamToFile. It takes no cancellation token, so this step runs to
        /// completion or failure. Exceptions become BadRequest; any other non-OK status is only
        /// written to debug output and returned.
        /// </summary>
        private async Task<HttpResponseMessage> ReadFileInfo(string filePath, IFileOperations fileOperations)
        {

            // Timestamps before and after the transfer in debug output show how long the file
            // fetch took.
            System.Diagnostics.Debug.WriteLine(string.Format("ReadFileInfo {0}", DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss:ffff")));
            var requestUri = new Uri(Url_DownloadFile);
            var httpResponse = new HttpResponseMessage();
            httpClient.DefaultRequestHeaders.Clear();

            var headers = httpClient.DefaultRequestHeaders;
            var requestMessage = new HttpRequestMessage(HttpMethod.Get, requestUri);
            headers.Add("tok", AppSettings.Token);
            headers.Add("session_id", AppSettings.Session_Id);

            httpClient.DefaultRequestHeaders.CacheControl = new CacheControlHeaderValue
            {
                NoCache = true,
            };

            var httpResponseBody = "";

            try
            {
                // GetAsync still sends the tok, session_id and no-cache headers set on
                // DefaultRequestHeaders just above.
                httpResponse = await httpClient.GetAsync(requestUri);

                if (httpResponse.StatusCode == HttpStatusCode.OK && httpResponse.Content != null)
                {
                    var responseHeaders = httpResponse.Headers;
                    // The stream is disposed when the using block ends, so WriteStreamToFile must
                    // finish reading it before it returns.
                    using (var stream = await httpResponse.Content.ReadAsStreamAsync())
                    {
                        fileOperations.WriteStreamToFile(stream);
                    }
                }
                else
                {
                    System.Diagnostics.Debug.WriteLine(httpResponse.StatusCode.ToString());
                }
            }
            catch (Exception ex)
            {
                httpResponseBody = "Error: " + ex.HResult.ToString("X") + " Message: " + ex.Message;
                httpResponse.StatusCode = HttpStatusCode.BadRequest;
            }

            System.Diagnostics.Debug.WriteLine(string.Format("ReadFileInfo {0}", DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss:ffff")));

            return httpResponse;
        }

        /// <summary>
        /// GET on the controller endpoint; a 200 body is deserialized from JSON. It returns null on
        /// a non-OK status, on a JSON "null" body, or on any exception, including bad JSON, which
        /// is passed to MessageLogger.HandleException.
        /// </summary>
        public async Task<ControllerInformation> GetInterrogatorControllerInformation()
        {
            ControllerInformation controllerInfo = null;
            var httpResponse = new HttpResponseMessage();

            var requestUri = new Uri(Url_Interrogator_Controller);
            try
            {
                httpClient.DefaultRequestHeaders.Clear();

                var headers = httpClient.DefaultRequestHeaders;
                var requestMessage = new HttpRequestMessage(HttpMethod.Get, requestUri);
                headers.Add("tok", AppSettings.Token);
                headers.Add("session_id", AppSettings.Session_Id);

                httpClient.DefaultRequestHeaders.CacheControl = new CacheControlHeaderValue
                {
                    NoCache = true,
                };

                httpResponse = await httpClient.SendAsync(requestMessage);

                if (httpResponse != null && httpResponse.StatusCode == HttpStatusCode.OK)
                {
                    var content = await httpResponse.Content.ReadAsStringAsync();
                    if (null != content)
                    {
                        controllerInfo = JsonConvert.DeserializeObject<ControllerInformation>(content);
                    }
                }
                else
                {
                }
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex);
            }
            return controllerInfo;
        }

        /// <summary>
        /// Same pattern as GetInterrogatorControllerInformation, but for the recorder endpoint and
        /// RecorderInformation; null means the data could not be obtained.
        /// </summary>
        public async Task<RecorderInformation> GetInterrogatorRecorderInformation()
        {
            RecorderInformation recorderInformation = null;
            var httpResponse = new HttpResponseMessage();

            var requestUri = new Uri(Url_Interrogator_Recorder);
            try
            {
                httpClient.DefaultRequestHeaders.Clear();

                var headers = httpClient.DefaultRequestHeaders;
                var requestMessage = new HttpRequestMessage(HttpMethod.Get, requestUri);
                headers.Add("tok", AppSettings.Token);
                headers.Add("session_id", AppSettings.Session_Id);

                httpClient.DefaultRequestHeaders.CacheControl = new CacheControlHeaderValue
                {
                    NoCache = true,
                };

                httpResponse = await httpClient.SendAsync(requestMessage);

                if (httpResponse != null && httpResponse.StatusCode == HttpStatusCode.OK)
                {
                    var content = await httpResponse.Content.ReadAsStringAsync();
                    if (null != content)
                    {
                        recorderInformation = JsonConvert.DeserializeObject<RecorderInformation>(content);
                    }
                }
                else
                {
                }
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex);
            }
            return recorderInformation;
        }
        /// <summary>
        /// Starts a download of the given interrogation type and creates the local file when the
        /// controller accepts with 200. On other statuses it records the download-status-code
        /// header. A BadRequest with code "9" is returned as PreconditionFailed, so callers can
        /// tell it apart from other 400 replies.
        /// </summary>
        public async Task<HttpResponseMessage> InitiateDownloadOperation(string interrogationType, IFileOperations fileOperations, string downloadComment, CancellationToken token)
        {
            MessageLogger.LogMessageToFile(string.Format("InitiateDownloadOperation()-InterrogationType:{0}", interrogationType));
            var requestUri = new Uri(Url_InitiateDownload);
            var httpResponse = new HttpResponseMessage();
            httpClient.DefaultRequestHeaders.Clear();

            var headers = httpClient.DefaultRequestHeaders;
            headers.Add("tok", AppSettings.Token);
            headers.Add("session_id", AppSettings.Session_Id);
            // The interrogation type is sent as a header whose name and value are both that
            // string. HttpHeaders.Add validates the name, so an empty or malformed
            // interrogationType throws here, before the try, to the caller.
            headers.Add(interrogationType, interrogationType);
            // The comment always travels padded or cut to 230 characters by FormatComment.
            headers.Add("download-header", FormatComment(downloadComment));

            var httpResponseBody = "";

            httpClient.DefaultRequestHeaders.CacheControl = new CacheControlHeaderValue
            {
                NoCache = true,
            };

            try
            {
                httpResponse = await httpClient.GetAsync(requestUri, token);
                LogDownloadStatuscode(httpResponse);
                if (httpResponse.StatusCode == HttpStatusCode.OK)
                {
                   // The file is created only on acceptance; DownloadDCXFile and ReadFileInfo
                   // later write into it.
                   fileOperations.CreateFile();
                }
                else
                {
                    if (null != httpResponse.Headers)
                    {
                        var downloadResponseHeades = httpResponse.Headers;
                        foreach (var element in downloadResponseHeades)
                        {
                            if (element.Key == "download-status-code")
                            {
                                DownloadStatusCode = element.Value?.FirstOrDefault();
                                break;
                            }
                        }
                    }
                    if ((httpResponse.StatusCode == HttpStatusCode.BadRequest) && (DownloadStatusCode == "9"))
                    {
                        // The change is only to the returned object's status; the controller's
                        // reply is otherwise unchanged.
                        httpResponse.StatusCode = HttpStatusCode.PreconditionFailed;
                    }
                    MessageLogger.LogMessage(string.Format("InitiateDownloadOperation API Statuscode {0}: {1}", (int)httpResponse.StatusCode, httpResponse.StatusCode));
                }
            }
            catch (TaskCanceledException)
            {
                // Same cancellation mapping as DownloadOperation: the file is removed, then Gone
                // or PartialContent.
                fileOperations.DeleteFile();
                if (AppSettings.CancelDownloadOnSleep == true)
                {
                    httpResponse.StatusCode = HttpStatusCode.Gone;
                }
                else
                {
                    httpResponse.StatusCode = HttpStatusCode.PartialContent;
                }
            }
            catch (OperationCanceledException)
            {
                fileOperations.DeleteFile();
                if (AppSettings.CancelDownloadOnSleep == true)
                {
                    httpResponse.StatusCode = HttpStatusCode.Gone;
                }
                else
                {
                    httpResponse.StatusCode = HttpStatusCode.PartialContent;
                }
            }
            catch (Exception ex)
            {
                // Other failures return BadRequest and do not call DeleteFile.
                httpResponseBody = "Error: " + ex.HResult.ToString("X") + " Message: " + ex.Message;

                httpResponse.StatusCode = HttpStatusCode.BadRequest;
            }
            MessageLogger.LogMessage("InitiateDownloadOperation()-End");
            return httpResponse;
        }
        /// <summary>
        /// Date-range form of the init call: a fixed by_date header carries interrogationType, and
        /// start_date and end_date are sent exactly as given. Unlike the first overload, a non-OK
        /// reply is returned without scanning headers, so DownloadStatusCode is not updated and no
        /// PreconditionFailed remap happens.
        /// </summary>
        public async Task<HttpResponseMessage> InitiateDownloadOperation(string interrogationType, string startDate, string endDate, IFileOperations fileOperations, string downloadComment, CancellationToken cancellationToken)
        {
            MessageLogger.LogMessageToFile(string.Format("InitiateDownloadOperation()-Start,InterrogationType:{0}, StartDate:{1}, EndDate:{2}", interrogationType, startDate, endDate));
            var requestUri = new Uri(Url_InitiateDownload);
            var httpResponse = new HttpResponseMessage();
            httpClient.DefaultRequestHeaders.Clear();

            var headers = httpClient.DefaultRequestHeaders;
            headers.Add("tok", AppSettings.Token);
            headers.Add("session_id", AppSettings.Session_Id);
            headers.Add("by_date", interrogationType);
            headers.Add("start_date", startDate);
            headers.Add("end_date", endDate);
            headers.Add("download-header", FormatComment(downloadComment));

            var httpResponseBody = "";

            httpClient.DefaultRequestHeaders.CacheControl = new CacheControlHeaderValue
            {
                NoCache = true,
            };

            try
            {
                // The caller's token can abort the init request; cancellation is handled below as
                // in the other overload.
                httpResponse = await httpClient.GetAsync(requestUri, cancellationToken);
                LogDownloadStatuscode(httpResponse);
                if (httpResponse.StatusCode == HttpStatusCode.OK)
                {
                    fileOperations.CreateFile();
                }


            }
            catch (TaskCanceledException)
            {
                if (AppSettings.CancelDownloadOnSleep == true)
                {
                    httpResponse.StatusCode = HttpStatusCode.Gone;
                }
                else
                {
                    httpResponse.StatusCode = HttpStatusCode.PartialContent;
                }
            }
            catch (OperationCanceledException)
            {
                fileOperations.DeleteFile();
                if (AppSettings.CancelDownloadOnSleep == true)
                {
                    httpResponse.StatusCode = HttpStatusCode.Gone;
                }
                else
                {
                    httpResponse.StatusCode = HttpStatusCode.PartialContent;
                }
            }
            catch (Exception ex)
            {
                httpResponseBody = "Error: " + ex.HResult.ToString("X") + " Message: " + ex.Message;

                httpResponse.StatusCode = HttpStatusCode.BadRequest;
            }
            MessageLogger.LogMessage("InitiateDownloadOperation()-End");
            return httpResponse;
        }

        /// <summary>
        /// Sends the credentials as the ML5User and ML5Password headers and waits at most 30
        /// seconds. On 200 it stores the session values from the response headers in AppSettings
        /// and raises EventHelper.OnLogedIn. A timeout returns GatewayTimeout, and other exceptions
        /// return ServiceUnavailable.
        /// </summary>
        public async Task<HttpResponseMessage> Login(string userName, string password)
        {
            var httpResponse = new HttpResponseMessage();
            var logingUri = new Uri(Url_Login);
            try
            {
                // Clearing drops any old tok and session_id, so the login request carries only the
                // credentials and no-cache.
                httpClient.DefaultRequestHeaders.Clear();


                httpClient.DefaultRequestHeaders.Add("ML5User", userName);
                httpClient.DefaultRequestHeaders.Add("ML5Password", password);

                var requestMessage = new HttpRequestMessage(HttpMethod.Get, logingUri);

                httpClient.DefaultRequestHeaders.CacheControl = new CacheControlHeaderValue
                {
                    NoCache = true,
                };

                // Its own timeout source, separate from HttpClient.Timeout, so a cancel here
                // surfaces as TaskCanceledException and becomes GatewayTimeout.
                CancellationTokenSource cts = new CancellationTokenSource();
                //Timeout for 30 sec
                cts.CancelAfter(30000);
                httpResponse = await httpClient.SendAsync(requestMessage, cts.Token);


                if (httpResponse.StatusCode == HttpStatusCode.OK)
                {
                    var responseHeaders = httpResponse.Headers;
                    if(responseHeaders!=null)
                    { 
                        foreach (var element in responseHeaders)
                        {
                            // Header names are matched exactly, case-sensitive. Convert.ToInt32
                            // turns a null value into 0, and a non-numeric one throws
                            // FormatException, which the general catch returns as
                            // ServiceUnavailable.
                            if (element.Key == "session_id")
                            AppSettings.Session_Id = element.Value?.FirstOrDefault();
                            else if (element.Key == "tok")
                            AppSettings.Token = element.Value?.FirstOrDefault();
                            else if (element.Key == "wifi-changeover-time")
                            AppSettings.LoginTimeout = Convert.ToInt32(element.Value?.FirstOrDefault());
                        }
                    }
                    // Raised only after the new token and session id are stored, so handlers that
                    // send requests use the new values.
                    EventHelper.OnLogedIn(this);
                }
            }
            catch (TaskCanceledException)
            {
                httpResponse.StatusCode = HttpStatusCode.GatewayTimeout;
                MessageLogger.LogMessageToFile("Unable to get the response from Controller for the login request");
                MessageLogger.LogMessageToFile(string.Format("Login API Statuscode {0}", httpResponse.StatusCode));
            }
            catch (Exception ex)
            {
                httpResponse.StatusCode = HttpStatusCode.ServiceUnavailable;
                MessageLogger.HandleException(ex);
            }
            return httpResponse;
        }
        /// <summary>
        /// Returns the raw response of the controller time endpoint; callers read the body
        /// themselves, which works because SendAsync buffers it. Any exception returns
        /// ServiceUnavailable.
        /// </summary>
        public async Task<HttpResponseMessage> GetDateTime()
        {
            var httpResponse = new HttpResponseMessage();


            var requestUri = new Uri(Url_GetDateTime);

            try
            {
                httpClient.DefaultRequestHeaders.Clear();

                var headers = httpClient.DefaultRequestHeaders;
                var requestMessage = new HttpRequestMessage(HttpMethod.Get, requestUri);
                headers.Add("tok", AppSettings.Token);
                headers.Add("session_id", AppSettings.Session_Id);

                httpClient.DefaultRequestHeaders.CacheControl = new CacheControlHeaderValue
                {
                    NoCache = true,
                };

                httpResponse = await httpClient.SendAsync(requestMessage);

                if (httpResponse != null)
                {
                    if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                       var controllerDateTime = await httpResponse.Content.ReadAsStringAsync();
                    }
                }
            }
            catch (Exception)
            {
                httpResponse.StatusCode = HttpStatusCode.ServiceUnavailable;
            }
            return httpResponse;
        }

        /// <summary>
        /// Tells the controller to abort the running download. It logs the outcome, swallows errors
        /// and always returns true, so callers cannot tell from the result whether the request got
        /// through. It rebuilds the shared default headers like the other methods.
        /// </summary>
        public async Task<bool> CancelDownloadOperation()
        {
            MessageLogger.LogMessageToFile(string.Format("Start of CancelDownloadOperation method "));
            // Set for the length of this call and cleared at the end, so DownloadDCXFile sees true
            // only while a cancel request is in flight.
            cancelDownloadOperation = true;
            var httpResponse = new HttpResponseMessage();


            var requestUri = new Uri(Url_DownloadDCX_Cancel);

            try
            {
                httpClient.DefaultRequestHeaders.Clear();

                var headers = httpClient.DefaultRequestHeaders;
                var requestMessage = new HttpRequestMessage(HttpMethod.Get, requestUri);
                headers.Add("tok", AppSettings.Token);
                headers.Add("session_id", AppSettings.Session_Id);

                httpClient.DefaultRequestHeaders.CacheControl = new CacheControlHeaderValue
                {
                    NoCache = true,
                };

                httpResponse = await httpClient.SendAsync(requestMessage);
                // LogDownloadStatuscode runs before the null check below; an empty response object
                // is also fine, because it has a headers collection.
                LogDownloadStatuscode(httpResponse);
                if (httpResponse != null)
                {
                    if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        MessageLogger.LogMessageToFile(string.Format("Cancel Download API Statuscode {0}", httpResponse.StatusCode.ToString()));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageLogger.LogMessage(string.Format("Exception occured while calling Cancel download API {0}", ex.Message));
            }
            MessageLogger.LogMessageToFile(string.Format("End of CancelDownloadOperation method "));
            cancelDownloadOperation = false;
            return true;
        }

        /// <summary>
        /// Sends one poll to the "next" endpoint and ignores both the reply and any exception,
        /// always returning true. ConfigureAwait(false) lets the rest of the method continue off
        /// the caller's context.
        /// </summary>
        private async Task<bool> DownloadNextAPI()
        {
            try
            {
                var requestUri = new Uri(Url_DownloadDCX);
                var httpResponse = new HttpResponseMessage();
                httpClient.DefaultRequestHeaders.Clear();

                var headers = httpClient.DefaultRequestHeaders;
                var requestMessage = new HttpRequestMessage(HttpMethod.Get, requestUri);
                headers.Add("tok", AppSettings.Token);
                headers.Add("session_id", AppSettings.Session_Id);

                httpClient.DefaultRequestHeaders.CacheControl = new CacheControlHeaderValue
                {
                    NoCache = true,
                };

                httpResponse = await httpClient.SendAsync(requestMessage).ConfigureAwait(false);
            }
            catch (Exception)
            {
            }

            return true;

        }

        /// <summary>
        /// Logs in again without credentials, sending only an autologin header. It first resets the
        /// service, TLS and connection flags. On 200 it stores the session values and the TLS
        /// settings reported in the headers, then raises OnLogedIn. Any exception returns
        /// ServiceUnavailable.
        /// </summary>
        public async Task<HttpResponseMessage> AutoRelogin()
        {
            var httpResponse = new HttpResponseMessage();


            var requestUri = new Uri(Url_AutoRelogin);

            try
            {
                // Because the flags are reset first, IsTLSEnabled stays false after this call
                // unless the reply carries a tls header.
                ReInitializeVariables();
                httpClient.DefaultRequestHeaders.Clear();

                var headers = httpClient.DefaultRequestHeaders;
                var requestMessage = new HttpRequestMessage(HttpMethod.Get, requestUri);
                // Only this header is sent; tok and session_id are cleared just before, so the
                // controller gets no old session.
                headers.Add("autologin", "autologin");
                httpClient.DefaultRequestHeaders.CacheControl = new CacheControlHeaderValue
                {
                    NoCache = true,
                };

                httpResponse = await httpClient.SendAsync(requestMessage);


                if (httpResponse != null)
                {
                    if (httpResponse.StatusCode == HttpStatusCode.OK)
                    {
                        var responseHeaders = httpResponse.Headers;
                        if (responseHeaders != null)
                        {
                            foreach (var element in responseHeaders)
                            {
                                if (element.Key == "session_id")
                                    AppSettings.Session_Id = element.Value?.FirstOrDefault();
                                else if (element.Key == "tok")
                                    AppSettings.Token = element.Value?.FirstOrDefault();
                                else if (element.Key == "wifi-changeover-time")
                                    AppSettings.LoginTimeout = Convert.ToInt32(element.Value?.FirstOrDefault());
                                //Read TLS and TLS version from response header
                                else if (element.Key.ToLowerInvariant() == "tls")
                                {
                                    AppSettings.IsTLSEnabled = true;
                                    AppSettings.TLSVersion = Convert.ToDouble(element.Value?.FirstOrDefault());
                                }
                            }
                        }
                        EventHelper.OnLogedIn(this);
                    }
                }
            }
            catch (Exception)
            {
                httpResponse.StatusCode = HttpStatusCode.ServiceUnavailable;
            }
            return httpResponse;
        }

        /// <summary>
        /// Returns the raw trip-info response for the caller to read; a non-OK status is only
        /// logged, and an exception returns ServiceUnavailable.
        /// </summary>
        public async Task<HttpResponseMessage> GetTripsData()
        {
            MessageLogger.LogMessage("Get Trips data API is called");
            var httpResponse = new HttpResponseMessage();


            var requestUri = new Uri(Url_GetTripdata);

            try
            {
                httpClient.DefaultRequestHeaders.Clear();

                var headers = httpClient.DefaultRequestHeaders;
                var requestMessage = new HttpRequestMessage(HttpMethod.Get, requestUri);
                headers.Add("tok", AppSettings.Token);
                headers.Add("session_id", AppSettings.Session_Id);

                httpClient.DefaultRequestHeaders.CacheControl = new CacheControlHeaderValue
                {
                    NoCache = true,
                };

                httpResponse = await httpClient.SendAsync(requestMessage);

                if (httpResponse != null)
                {
                    if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                    }
                    else
                    {
                        MessageLogger.LogMessage("GetTrips API is failed" + httpResponse.StatusCode.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                // The inner exception is logged when there is one, because HttpClient usually
                // wraps the socket or TLS cause inside HttpRequestException.
                MessageLogger.LogMessage("Exception occured at Tripdata API" + (ex.InnerException ?? ex).ToString());
                httpResponse.StatusCode = HttpStatusCode.ServiceUnavailable;
            }
            MessageLogger.LogMessage("Get Trips data API is completed");
            return httpResponse;
        }
        /// <summary>
        /// Clears the three connection-state flags in AppSettings; within this class only
        /// AutoRelogin calls it, before sending its request.
        /// </summary>
        private void ReInitializeVariables()
        {
            AppSettings.IsServiceUnAvailable = false;
            AppSettings.IsTLSEnabled = false;
            AppSettings.IsMaxConnectionsReached = false;
        }
    }
}
