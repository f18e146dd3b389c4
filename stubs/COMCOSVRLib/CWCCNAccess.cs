/*
 * Stand-in for the vendor's COM library COMCOSVRLib (class CWCCNAccess), which owns the CCN serial
 * port. It has only the members SerialConnection calls. Each CCN message travels as the frame
 * CCNHelper builds for TCP, over a loopback TCP connection to the unit stand-in at
 * AppSettings.UnitIPAddress:UnitPortNumber; CCNPortID is kept but names no real port.
 */
using System;
using System.Linq;
using System.Net.Sockets;
using Communication;
using Utilities;

namespace COMCOSVRLib
{
    public class CWCCNAccess
    {
        private TcpClient _client;

        public byte CCNPortID { get; set; }
        public byte CCNNodeNumber { get; set; }
        public byte CCNRetryCount { get; set; }
        public int WaitTimeout { get; set; }

        /// <summary>
        /// Opens the link to the unit; returns CCNACCESS_SUCCESS, or CCN_NO_CONNECTION when the unit does not answer
        /// </summary>
        public int ConnectPortAsOwner()
        {
            try
            {
                DisconnectPort();
                _client = new TcpClient(AppSettings.UnitIPAddress, AppSettings.UnitPortNumber) { ReceiveTimeout = WaitTimeout };
                return (int)result_success_codes.CCNACCESS_SUCCESS;
            }
            catch (Exception)
            {
                _client = null;
                return (int)Common.StatusCodes.CCN_NO_CONNECTION;
            }
        }

        public int ConnectPort()
        {
            return ConnectPortAsOwner();
        }

        public int DisconnectPort()
        {
            _client?.Close();
            _client = null;
            return (int)result_success_codes.CCNACCESS_SUCCESS;
        }

        /// <summary>
        /// Sends a read (0x0B) or write (0x0C) request and fills the response with the reply's command and data
        /// (m_msgData = [0, table, block, data...]); returns CCN_COMM_FAILED when no valid reply comes back
        /// </summary>
        public int SendCCNMessage(int messageCount, ref LIIMSG request, ref LIIMSG response)
        {
            try
            {
                byte[] data = request.m_msgData.Skip(3).Take(request.m_dataLen - 3).ToArray();
                byte[] frame = request.m_cmd == 0x0c
                    ? CCNHelper.ConvertoWriteRequest(request.m_destAddr, request.m_msgData[1], request.m_msgData[2], data)
                    : CCNHelper.ConvertoReadRequest(request.m_destAddr, request.m_msgData[1], request.m_msgData[2]);
                NetworkStream stream = _client.GetStream();
                stream.Write(frame, 0, frame.Length);

                /* A reply frame is its length byte (offset 4) + 10 bytes long */
                byte[] reply = new byte[5];
                for (int read = 0; read < reply.Length; )
                {
                    int count = stream.Read(reply, read, reply.Length - read);
                    if (count == 0) throw new SocketException();
                    read += count;
                    if (read == 5) Array.Resize(ref reply, reply[4] + 10);
                }
                CCNResponse ccnResponse = CCNHelper.ValidateResponse(reply);
                if (ccnResponse == null || ccnResponse.ResponseData == null)
                {
                    return (int)Common.StatusCodes.CCN_COMM_FAILED;
                }
                response.m_cmd = reply[7];
                response.m_srcAddr = reply[2];
                response.m_dataLen = (byte)(ccnResponse.BufferSize + 3);
                response.m_msgData = new byte[256];
                Array.Copy(reply, 8, response.m_msgData, 0, 3);
                Array.Copy(ccnResponse.ResponseData, 0, response.m_msgData, 3, ccnResponse.BufferSize);
                return (int)result_success_codes.CCNACCESS_SUCCESS;
            }
            catch (Exception)
            {
                return (int)Common.StatusCodes.CCN_COMM_FAILED;
            }
        }
    }
}
