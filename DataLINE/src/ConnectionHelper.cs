/*
 * Probes the REST session with a date-time request and maps the HTTP result onto the shared
 * connection state in CommonData and the flags in AppSettings. A 440 or 401 reply triggers an
 * automatic re-login, and only a successful re-login points communication at the unit's address
 * and port and retries the connection.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using Common;
using Communication;
using CommEngine;
using Utilities;

namespace DataLINE
{
    public class ConnectionHelper
    {
        /// <summary>
        /// Returns true only after a successful re-login. An active session (200 with content)
        /// still returns false, and a null probe response leaves all state untouched and returns
        /// false.
        /// </summary>
        public static async Task<bool> HandleConnectionStatus()
        {
            bool isSuccess = false;
            try
            {
                MessageLogger.LogMessage("Checking Handle Connection Status");
                var response = await RESTService.Instance.GetDateTime();
                if (response != null)
                {
                    if (response.StatusCode == HttpStatusCode.OK && response.Content != null)
                    {
                        MessageLogger.LogMessage("Session is Active");
                        CommonData.ConnState = ConnectionState.Connected;
                    }
                    else if (response.StatusCode == HttpStatusCode.ServiceUnavailable)
                    {
                        AppSettings.IsServiceUnAvailable = true;
                        CommonData.ConnState = ConnectionState.Disconnected;
                    }
                    else if ((int)response.StatusCode == 429)
                    {
                        AppSettings.IsMaxConnectionsReached = true;
                        CommonData.ConnState = ConnectionState.Disconnected;
                    }
                    else if (response.StatusCode.ToString() == "440" || response.StatusCode == HttpStatusCode.Unauthorized)
                    {
                        // A 440 status has no named HttpStatusCode member, so its ToString yields
                        // the digits compared above. The re-login response replaces the probe
                        // response.
                        response = await RESTService.Instance.AutoRelogin();
                        if (response.IsSuccessStatusCode)
                        {
                            CommonData.ConnState = ConnectionState.Connected;
                            // The target address and port are copied from the unit settings before
                            // TryConnection is called.
                            AppSettings.IPToCommunicate = AppSettings.UnitIPAddress;
                            AppSettings.PortNumberToCommunicate = AppSettings.UnitPortNumber;
                            ConnectionManager.GetConnection.TryConnection();
                            isSuccess = true;
                        }
                        else
                            CommonData.ConnState = ConnectionState.Disconnected;
                    }
                    else
                    {
                        CommonData.ConnState = ConnectionState.Disconnected;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageLogger.LogMessage("Handle Connection Status failed: " + ex.Message);
                // Any exception, including one thrown during re-login, marks the connection
                // disconnected and returns false.
                CommonData.ConnState = ConnectionState.Disconnected;
            }
            return isSuccess;
        }
    }
}
