/*
 * Drives a COMCOSVRLib access object over a local port: it creates that object once, opens the
 * port named by AppSettings.ComPort, and sends read and write requests addressed by destination,
 * table and block. Connect retries TryConnection and moves the connection when the configured port
 * changes, while DisConnect releases it. WriteData and both ReadData overloads call Connect first,
 * then build a message whose data begins with subindex, table and block bytes, and copy the reply
 * payload after those three bytes into the caller's buffer. The mbConnected flag and miPort are
 * the state these calls share, and each send path checks mbConnected after Connect to decide
 * whether to send.
 */
using System;
using System.Threading;
using Common;
using Utilities;

namespace Communication
{
    /// <summary>
    /// This is a wrapper class for COMCOSVRLib
    /// </summary>    
    public class SerialConnection : Connection 
    {
        /// <summary>
        /// Command bytes go into m_cmd of outgoing messages; a reply whose m_cmd equals
        /// DVWCCN_CMD_NAK is treated as a rejection by both WriteData and ReadData.
        /// </summary>
        const byte DVWCCN_CMD_READ = 0x0b;      // Read a table/block
        const byte DVWCCN_CMD_WRITE = 0x0c;     // Write a table/block                
        const byte DVWCCN_CMD_ACK = 0x06;      // An ACK to an output verification message
        const byte DVWCCN_CMD_NAK = 0x15;      // A NAK to an output verification message

        // Constants used to specify the CCN network addressing
        const byte DESTBUS = 0;       // On a JACE this should be set to XNS_DESTBUS_IAB_CCN
        const byte SRCBUS = 0;        // Always set the source bus to 0
        const byte SRCADDR = 0;       // Always set the source address to 0
       
        // The offset in the message buffer to where the message data starts
        const byte LIIDATA_OFFSET = 3;

        // Sub-message used by 'block' messages
        const byte LIIMSGDATA_BYTE1 = 0x00;  // Subindex

        /// <summary>
        /// Node number given to the access object as CCNNodeNumber in TryConnection.
        /// </summary>
        const byte DEFAULT_CONN_NODE = 239;

        const byte CCN_INT_RETRY_COUNT = 5;  // how many retries to connect on the local com port
        /// <summary>
        /// Default RetryCount for Connect; with 0 the do-while still makes one attempt, which is
        /// how WriteData connects.
        /// </summary>
        const byte RETRY_COUNT = 0;           // how many retires to connect on the CCN network
        const byte RETRY_DELAY = 50;           // how long in ms to wait between retries        
        const int CCN_WIN2K_TIMEOUT_PERIOD = 7000;  //number of ms.   
        /// <summary>
        /// Created by GetCCN on first use and reused afterwards; every public method calls GetCCN
        /// first, so this field is non-null before it is dereferenced.
        /// </summary>
        private COMCOSVRLib.CWCCNAccess moCCNAccess = null;
        /// <summary>
        /// True only after TryConnection gets a success code; cleared by a failed TryConnection or
        /// a successful DisConnect. The send methods test this flag rather than the status Connect
        /// returns.
        /// </summary>
        private bool mbConnected = false;        
        /// <summary>
        /// Port the current connection was opened on; Connect compares it with AppSettings.ComPort
        /// to decide whether to reconnect.
        /// </summary>
        private byte miPort;         
        
        /// <summary>
        /// Returns the shared access object, creating it on the first call only.
        /// </summary>
        private COMCOSVRLib.CWCCNAccess GetCCN()
        {
            MessageLogger.LogMessage($"GetCCN()- Start");
            if (moCCNAccess == null)
            {
                moCCNAccess = new COMCOSVRLib.CWCCNAccess();
                MessageLogger.LogMessage($"GetCCN()- moCCNAccess Null initializing new  CWCCNAccess()");
            }
            MessageLogger.LogMessage($"GetCCN()- End");
            return moCCNAccess;
        }

        /// <summary>
        /// Configures the access object with miPort and the fixed node, retry and timeout values,
        /// then opens the port, so miPort must already be set, as Connect does before calling it.
        /// </summary>
        public override StatusCodes TryConnection()
        {
            MessageLogger.LogMessage($"TryConnection()- Start");
            GetCCN();
            StatusCodes lStatus = 0;            
            // Cleared first so the flag stays false if one of the connect calls below throws.
            mbConnected = false;
            moCCNAccess.CCNPortID = miPort;
            moCCNAccess.CCNNodeNumber = DEFAULT_CONN_NODE;
            moCCNAccess.CCNRetryCount = CCN_INT_RETRY_COUNT;
            moCCNAccess.WaitTimeout = CCN_WIN2K_TIMEOUT_PERIOD;
            MessageLogger.LogMessage($"TryConnection()- Before moCCNAccess.ConnectPortAsOwner()");
            COMCOSVRLib.result_success_codes lCroStatus = (COMCOSVRLib.result_success_codes)moCCNAccess.ConnectPortAsOwner();
            MessageLogger.LogMessage($"TryConnection()- After moCCNAccess.ConnectPortAsOwner() status({lCroStatus})");
            // Either success code counts as connected; any other result from the owner attempt
            // falls back to a plain ConnectPort call, whose result alone decides the outcome.
            if (lCroStatus != COMCOSVRLib.result_success_codes.CCNACCESS_SUCCESS && lCroStatus != COMCOSVRLib.result_success_codes.CCNACCESS_SUCCESS_PORTRW)
            {
                MessageLogger.LogMessage($"TryConnection()- Before moCCNAccess..ConnectPort()");
                lCroStatus = (COMCOSVRLib.result_success_codes)moCCNAccess.ConnectPort();
                MessageLogger.LogMessage($"TryConnection()- After moCCNAccess.ConnectPort() status({lCroStatus})");
            }
            // Only the library's two success codes map to CCN_SUCCESS; every other code collapses
            // into CCN_NO_CONNECTION, so the specific library error appears only in the log.
            if (lCroStatus == COMCOSVRLib.result_success_codes.CCNACCESS_SUCCESS || lCroStatus == COMCOSVRLib.result_success_codes.CCNACCESS_SUCCESS_PORTRW)
            {
                lStatus = StatusCodes.CCN_SUCCESS;
                mbConnected = true;
            }
            else
            {
                lStatus = StatusCodes.CCN_NO_CONNECTION;
                mbConnected = false;
            }
            MessageLogger.LogMessage($"TryConnection()- End with status({lCroStatus})");
            return lStatus;
        }

        /// <summary>
        /// Tries to connect on the configured port up to RetryCount times, sleeping RetryDelay ms
        /// between attempts. Example: RetryCount 3 with every attempt failing gives attempts at
        /// iCount 0, 1 and 2, two sleeps, and CCN_NO_CONNECTION; RetryCount 0 or 1 gives a single
        /// attempt. Already being connected on the same port returns CCN_PORT_ALREADY_OPEN at once,
        /// which callers accept because they check mbConnected.
        /// </summary>
        public override StatusCodes Connect(int RetryCount = RETRY_COUNT, int RetryDelay = RETRY_DELAY)
        {
            MessageLogger.LogMessage($"Connect()- Start with RetryCount({RetryCount}), RetryDelay({RetryDelay})");
            GetCCN();
            StatusCodes lStatus = 0;
            StatusCodes lDvwStatus = 0;
            byte iComport;
            int iCount = 0;
            do
            {
                MessageLogger.LogMessage($"Connect()- Count({iCount})");
                if (iCount != 0)
                {
                    MessageLogger.LogMessage($"Connect()- Sleep({RetryDelay}) ) ");
                    System.Threading.Thread.Sleep(RetryDelay);
                }
                // The port is re-read on every pass, so a change to AppSettings.ComPort between
                // attempts is picked up.
                iComport = AppSettings.ComPort;
                if (mbConnected)
                {
                    MessageLogger.LogMessage($"Connect()- mbConnected == true ");
                    // The port changed while connected: the old port is closed before
                    // TryConnection opens the new one.
                    if (miPort != iComport)
                    {
                        MessageLogger.LogMessage($"Connect()- miPort({miPort}) != iComport({iComport})");
                        lStatus = DisConnect();
                        // CCN_NO_CONNECTION is accepted because it only means nothing was open;
                        // any other status returns at once with no retry and miPort still holding
                        // the old port.
                        if (lStatus == StatusCodes.CCN_SUCCESS || lStatus == StatusCodes.CCN_NO_CONNECTION)
                        {
                            MessageLogger.LogMessage($"Connect()- DisConnect success now trying connection with Comport({iComport})");
                            miPort = iComport;
                            lDvwStatus = TryConnection();
                        }
                        else
                        {
                            MessageLogger.LogMessage($"Connect()- DisConnect failed, ending with Status({lStatus})");
                            return lStatus;
                        }
                    }
                    else
                    {
                        MessageLogger.LogMessage($"Connect()- miPort({miPort}) == iComport({iComport}), End with Status({StatusCodes.CCN_PORT_ALREADY_OPEN})");
                        lDvwStatus = StatusCodes.CCN_PORT_ALREADY_OPEN;
                        break;
                    }
                }
                else
                {
                    MessageLogger.LogMessage($"Connect()- mbConnected == false now TryConnection()");
                    miPort = iComport;
                    lDvwStatus = TryConnection();
                }
                // Any non-success from TryConnection is normalised to CCN_NO_CONNECTION and
                // counted as an attempt; success leaves the loop at once.
                if (lDvwStatus != StatusCodes.CCN_SUCCESS)
                {
                    iCount++;
                    lDvwStatus = StatusCodes.CCN_NO_CONNECTION;
                    MessageLogger.LogMessage($"Connect()- lDvwStatus({lDvwStatus}) != StatusCodes.CCN_SUCCESS, Increment iCount({iCount})");
                }
                else
                {
                    lDvwStatus = StatusCodes.CCN_SUCCESS;
                    break;
                }
            } while (iCount < RetryCount && mbConnected == false);
            MessageLogger.LogMessage($"Connect()- End with Status({lDvwStatus})");
            return lDvwStatus;
        }

        /// <summary>
        /// Closes the port only when mbConnected is set; otherwise returns CCN_NO_CONNECTION
        /// without calling the access object.
        /// </summary>
        public override StatusCodes DisConnect()
        {
            MessageLogger.LogMessage($"DisConnect()- Start");
            GetCCN();
            StatusCodes lStatus = 0;
            if (mbConnected)
            {
                MessageLogger.LogMessage($"DisConnect()- mbConnected == true, before moCCNAccess.DisconnectPort()");
                long lCroStatus = moCCNAccess.DisconnectPort();
                MessageLogger.LogMessage($"DisConnect()- mbConnected == true, after moCCNAccess.DisconnectPort()");
                // A return of CCNACCESS_SUCCESS or 0 counts as closed; on any other value
                // mbConnected stays true, so a later Connect still sees the old connection.
                if (lCroStatus == (int)COMCOSVRLib.result_success_codes.CCNACCESS_SUCCESS || lCroStatus == 0)
                {
                    MessageLogger.LogMessage($"DisConnect()- moCCNAccess.DisconnectPort() success status({lCroStatus})");
                    lStatus = StatusCodes.CCN_SUCCESS;
                    mbConnected = false;
                }
                else
                {
                    MessageLogger.LogMessage($"DisConnect()- moCCNAccess.DisconnectPort() failure status({StatusCodes.CCN_DISCONNECT_FAILED})");
                    lStatus = StatusCodes.CCN_DISCONNECT_FAILED;
                }
            }
            else
            {
                MessageLogger.LogMessage($"DisConnect()- mbConnected == false returning ");
                lStatus = StatusCodes.CCN_NO_CONNECTION;
            }
            MessageLogger.LogMessage($"DisConnect()- End with Status({lStatus})");
            return lStatus;
        }

        /// <summary>
        /// Formats a buffer for the log as space-prefixed decimal byte values, e.g. {1, 20} becomes
        /// " 1 20"; a null buffer gives an empty string. The send methods call it on whole 256-byte
        /// message arrays.
        /// </summary>
        private string ParseByteArryToString(byte[] buffer)
        {
            string result = string.Empty;
            if (buffer != null)
            {
                foreach (var item in buffer)
                {
                    result += " " + item;
                }
            }
            return result;
        }

        /// <summary>
        /// Writes BufferSize bytes from MsgBuffer to the given table and block at DestAddr, then
        /// copies the reply payload back into MsgBuffer. Unlike ReadData it connects with Connect's
        /// defaults, so one attempt, and returns CCN_NO_CONNECTION instead of throwing when no
        /// connection exists.
        /// </summary>
        public override StatusCodes WriteData(byte DestAddr, byte TableNum, byte BlockNum, ref byte[] MsgBuffer, byte BufferSize)
        {
            MessageLogger.LogMessage($"WriteData()- Start with DestAddr({DestAddr}), TableNum({TableNum}),BlockNum({BlockNum}),MsgBuffor({ParseByteArryToString(MsgBuffer)}),BufferSize({BufferSize})"); 
            
            GetCCN();
            StatusCodes lStatus;
            COMCOSVRLib.LIIMSG oOutMsg = new COMCOSVRLib.LIIMSG();
            COMCOSVRLib.LIIMSG oRespMsg = new COMCOSVRLib.LIIMSG();
            StatusCodes lCroWriteStatus;
            lStatus = StatusCodes.CCN_COMM_FAILED;
            Connect();
            // Decided by the flag, not by Connect's return, so an already open connection
            // (CCN_PORT_ALREADY_OPEN) proceeds.
            if (mbConnected)
            {
                lStatus = StatusCodes.CCN_COMM_FAILED;
                // Data layout: byte 0 is the subindex, byte 1 the table, byte 2 the block, and the
                // payload starts at LIIDATA_OFFSET (3).
                oOutMsg.m_msgData = new byte[256];
                oOutMsg.m_cmd = DVWCCN_CMD_WRITE;
                oOutMsg.m_srcAddr = SRCADDR;
                oOutMsg.m_srcBus = SRCBUS;
                oOutMsg.m_destAddr = DestAddr;
                oOutMsg.m_destBus = DESTBUS;
                oOutMsg.m_msgData[0] = LIIMSGDATA_BYTE1;
                oOutMsg.m_msgData[1] = TableNum;
                oOutMsg.m_msgData[2] = BlockNum;
                // MsgBuffer must hold at least BufferSize bytes, and a BufferSize above 253 makes
                // BlockCopy throw ArgumentException because 3 + BufferSize would pass the end of
                // the 256-byte array.
                Buffer.BlockCopy(MsgBuffer, 0, oOutMsg.m_msgData, LIIDATA_OFFSET, BufferSize);
                // The length counts the three header bytes, e.g. a 4-byte payload gives m_dataLen
                // 7.
                oOutMsg.m_dataLen = (byte)(BufferSize + 3);
                MessageLogger.LogMessage($"WriteData()- Before sending a message to CCN: DestAddr({DestAddr}), TableNum({TableNum}),BlockNum({BlockNum}),MsgBuffor({ParseByteArryToString(oOutMsg.m_msgData)}),BufferSize({BufferSize})"); 
                // The library's return value is cast to StatusCodes only to be compared, through
                // int, with the library's own success codes below.
                lCroWriteStatus = (StatusCodes)moCCNAccess.SendCCNMessage(1, ref oOutMsg, ref oRespMsg);
                MessageLogger.LogMessage($"WriteData()- After sending a message to CCN, WriteStatus({lCroWriteStatus})"); 
                // A write accepts three success codes, including CCNACCESS_SUCCESS_RESPPENDING,
                // which ReadData does not; there is no retry loop, and any other code gives
                // CCN_COMM_FAILED.
                if ((int)lCroWriteStatus == (int)COMCOSVRLib.result_success_codes.CCNACCESS_SUCCESS || (int)lCroWriteStatus == (int)COMCOSVRLib.result_success_codes.CCNACCESS_SUCCESS_PORTRW || (int)lCroWriteStatus == (int)COMCOSVRLib.result_success_codes.CCNACCESS_SUCCESS_RESPPENDING)
                {
                    MessageLogger.LogMessage($"WriteData()- lCroWriteStatus({lCroWriteStatus}) == COMCOSVRLib.result_success_codes.CCNACCESS_SUCCESS({(int)COMCOSVRLib.result_success_codes.CCNACCESS_SUCCESS}) || lCroWriteStatus({lCroWriteStatus}) == COMCOSVRLib.result_success_codes.CCNACCESS_SUCCESS_PORTRW({(int)COMCOSVRLib.result_success_codes.CCNACCESS_SUCCESS_PORTRW}) || lCroWriteStatus({lCroWriteStatus}) == COMCOSVRLib.result_success_codes.CCNACCESS_SUCCESS_RESPPENDING({(int)COMCOSVRLib.result_success_codes.CCNACCESS_SUCCESS_RESPPENDING})");
                    if (oRespMsg.m_cmd != DVWCCN_CMD_NAK)
                    {
                        MessageLogger.LogMessage($"WriteData()- oRespMsg.m_cmd({oRespMsg.m_cmd}) != DVWCCN_CMD_NAK({DVWCCN_CMD_NAK})");
                        lStatus = StatusCodes.CCN_SUCCESS;
                        // BufferSize is a by-value parameter here, so the clamp only limits how
                        // many reply bytes are copied; e.g. BufferSize 10 with a reply m_dataLen
                        // of 7 copies 4 bytes. With m_dataLen of 3 or less, BufferSize is left as
                        // passed.
                        if (oRespMsg.m_dataLen > 3)
                        {
                            BufferSize = (BufferSize < (oRespMsg.m_dataLen - 3)) ? BufferSize : (byte)(oRespMsg.m_dataLen - 3);
                        }
                        // Reply bytes from offset 3 are copied over the start of MsgBuffer, so the
                        // caller's outgoing data is replaced by the reply payload.
                        Buffer.BlockCopy(oRespMsg.m_msgData, LIIDATA_OFFSET, MsgBuffer, 0, BufferSize);
                        MessageLogger.LogMessage($"WriteData()- After Buffer.BlockCopy() "); 
                    }
                    else
                    {
                        // On NAK the reply's first data byte is placed in MsgBuffer[0] for the
                        // caller to inspect, and the rest of MsgBuffer is left as it was.
                        lStatus = StatusCodes.CCN_WRITE_NAK;
                        MsgBuffer[0] = oRespMsg.m_msgData[0];
                    }
                }
                else
                {
                    lStatus = StatusCodes.CCN_COMM_FAILED;
                    MessageLogger.LogMessage($"WriteData()- Setting status to StatusCodes.CCN_COMM_FAILED");
                }
            }
            else
            {
                lStatus = StatusCodes.CCN_NO_CONNECTION;
                MessageLogger.LogMessage($"WriteData()- Setting status to StatusCodes.CCN_NO_CONNECTION");
            }
            MessageLogger.LogMessage($"WriteData()- Ends with Status({lStatus}), MsgBuffor({ParseByteArryToString(MsgBuffer)}),BufferSize({BufferSize})"); 
            return lStatus;
        }

        /// <summary>
        /// Reads one table/block from DestAddr into MsgBuffer and trims BufferSize to the bytes
        /// actually received. It connects with the caller's RetryCount and RetryDelay, then repeats
        /// the read up to RetryCount times. It throws an Exception instead of returning when no
        /// connection is set up, and allocates MsgBuffer when it is null.
        /// </summary>
        public override StatusCodes ReadData(byte DestAddr, byte TableNum, byte BlockNum, ref byte[] MsgBuffer, ref byte BufferSize, int RetryCount, int RetryDelay)
        {
            MessageLogger.LogMessage($"ReadData()- Start with DestAddr({DestAddr}), TableNum({TableNum}),BlockNum({BlockNum}),MsgBuffor({ParseByteArryToString(MsgBuffer)}),BufferSize({BufferSize})");
            GetCCN();
            StatusCodes lStatus;            
            StatusCodes lCroReadStatus;
            COMCOSVRLib.LIIMSG oOutMsg = new COMCOSVRLib.LIIMSG();
            COMCOSVRLib.LIIMSG oRespMsg = new COMCOSVRLib.LIIMSG();
            // Both 256-byte arrays are created before sending; the reply array is read from offset
            // 3 on success and at index 0 on NAK.
            oRespMsg.m_msgData = new byte[256];
            oOutMsg.m_msgData = new byte[256];
            
            long lStatusCount;
            lStatus = StatusCodes.CCN_NO_CONNECTION;
            lCroReadStatus = StatusCodes.CCN_COMM_FAILED;
            lStatusCount = 0;
            
            // The status Connect returns is overwritten below; only mbConnected decides whether
            // the read goes ahead.
            lStatus = Connect(RetryCount, RetryDelay);
            if (mbConnected)
            {
                MessageLogger.LogMessage($"ReadData()- mbConnected == true ");
                lStatus = StatusCodes.CCN_COMM_FAILED;
                oOutMsg.m_cmd = DVWCCN_CMD_READ;
                oOutMsg.m_srcAddr = SRCADDR;
                oOutMsg.m_srcBus = SRCBUS;
                oOutMsg.m_destAddr = DestAddr;
                oOutMsg.m_destBus = DESTBUS;
                oOutMsg.m_msgData[0] = LIIMSGDATA_BYTE1;
                oOutMsg.m_msgData[1] = TableNum;
                oOutMsg.m_msgData[2] = BlockNum;
                // A read request carries only the three header bytes.
                oOutMsg.m_dataLen = 3;
                do
                {
                    MessageLogger.LogMessage($"ReadData()- iCount({lStatusCount})");
                    if (lStatusCount != 0)
                    {
                        MessageLogger.LogMessage($"ReadData()- Sleep({RetryDelay}) ) ");
                        System.Threading.Thread.Sleep(RetryDelay);
                    }
                    MessageLogger.LogMessage($"ReadData()- Before sending a message to CCN: DestAddr({DestAddr}), TableNum({TableNum}),BlockNum({BlockNum}),MsgBuffor({ParseByteArryToString(oOutMsg.m_msgData)}),BufferSize({BufferSize})");
                    lCroReadStatus = (StatusCodes)moCCNAccess.SendCCNMessage(1, ref oOutMsg, ref oRespMsg);
                    // Status 30034 disconnects and ends the loop at once, leaving lStatus at
                    // CCN_COMM_FAILED; once DisConnect succeeds, mbConnected is false and a later
                    // Connect opens the port again.
                    if ((int)lCroReadStatus == 30034)
                    {
                        MessageLogger.LogMessage("Response code 30034 (Usb port removed), Invoking DisConnect()");
                        DisConnect();
                        break;
                    }
                    MessageLogger.LogMessage($"ReadData()- After moCCNAccess.SendCCNMessage(), ReadStatus({ lCroReadStatus})");
                    MessageLogger.LogMessage($"Reading T/B: {TableNum}/{BlockNum} status:{lCroReadStatus} retry:{lStatusCount}");
                    if ((int)lCroReadStatus == (int)COMCOSVRLib.result_success_codes.CCNACCESS_SUCCESS || (int)lCroReadStatus == (int)COMCOSVRLib.result_success_codes.CCNACCESS_SUCCESS_PORTRW)
                    {
                        MessageLogger.LogMessage($"ReadData()- lCroReadStatus({lCroReadStatus}) == COMCOSVRLib.result_success_codes.CCNACCESS_SUCCESS({(int)COMCOSVRLib.result_success_codes.CCNACCESS_SUCCESS})) || (lCroReadStatus({lCroReadStatus}) == COMCOSVRLib.result_success_codes.CCNACCESS_SUCCESS_PORTRW({(int)COMCOSVRLib.result_success_codes.CCNACCESS_SUCCESS_PORTRW})");
                        if (oRespMsg.m_cmd != DVWCCN_CMD_NAK)
                        {
                            MessageLogger.LogMessage($"ReadData()- oRespMsg.m_cmd({oRespMsg.m_cmd}) != DVWCCN_CMD_NAK({DVWCCN_CMD_NAK})");
                            lStatus = StatusCodes.CCN_SUCCESS;
                            // BufferSize is by reference here and becomes the number of bytes
                            // delivered: the smaller of the caller's value and the payload length
                            // m_dataLen - 3. Example: caller 20 and m_dataLen 11 give 8; an
                            // m_dataLen of 3 or less gives 0.
                            if (oRespMsg.m_dataLen > 3)
                            {
                                BufferSize = (byte)((BufferSize < (oRespMsg.m_dataLen - 3)) ? BufferSize : (oRespMsg.m_dataLen - 3));
                            }
                            else
                            {
                                BufferSize = 0;
                            }

                            // A null buffer is allocated at exactly the trimmed size; a non-null
                            // buffer must already hold BufferSize bytes or BlockCopy throws.
                            if (MsgBuffer == null)
                                MsgBuffer = new byte[BufferSize];
                            System.Buffer.BlockCopy(oRespMsg.m_msgData, 3, MsgBuffer, 0, BufferSize);
                            break;
                        }
                        else
                        {
                            MessageLogger.LogMessage($"NAK while Reading Table {TableNum} Block {BlockNum}");
                            // Each NAK counts as one attempt. Only when the count reaches
                            // RetryCount does the method report a single byte, the reply's first
                            // data byte, in MsgBuffer; e.g. with RetryCount 0 or 1 the first NAK
                            // does this.
                            lStatus = StatusCodes.CCN_NAK;
							//Requirement is to set first byte of buffor(CardResStatus)
                            lStatusCount++;
                            if (!(lStatusCount < RetryCount))
                            {
                                BufferSize = 1;
                                if (MsgBuffer == null)
                                    MsgBuffer = new byte[1];
                                MsgBuffer[0] = oRespMsg.m_msgData[0];
                                break;
                            }
                            MessageLogger.LogMessage($"ReadData()- IncrementingCount({lStatusCount}), Setting status to StatusCodes.CCN_NAK");                            
                        }
                    }
                    else
                    {
                        // A failed send status counts as an attempt, and the loop condition below
                        // repeats only after such a status.
                        lStatusCount++;
                        lStatus = StatusCodes.CCN_COMM_FAILED;
                        MessageLogger.LogMessage($"ReadData()- IncrementingCount({lStatusCount}), Setting status to StatusCodes.CCN_COMM_FAILED");
                    }
                    // Example for the condition below: RetryCount 3 with every send failing gives
                    // three sends and two RetryDelay sleeps, ending with CCN_COMM_FAILED;
                    // RetryCount 0 still sends once because the check follows the body.
                    MessageLogger.LogMessage($"ReadData()- ((iCount({lStatusCount}) < RetryCount({RetryCount})) && (lCroReadStatus({lCroReadStatus}) != COMCOSVRLib.result_success_codes.CCNACCESS_SUCCESS({(int)COMCOSVRLib.result_success_codes.CCNACCESS_SUCCESS}) && lCroReadStatus({lCroReadStatus}) != COMCOSVRLib.result_success_codes.CCNACCESS_SUCCESS_PORTRW({(int)COMCOSVRLib.result_success_codes.CCNACCESS_SUCCESS_PORTRW}))");
                } while (lStatusCount < RetryCount && ((int)lCroReadStatus != (int)COMCOSVRLib.result_success_codes.CCNACCESS_SUCCESS && (int)lCroReadStatus != (int)COMCOSVRLib.result_success_codes.CCNACCESS_SUCCESS_PORTRW));
            }
            else
            {
                lStatus = StatusCodes.CCN_NO_CONNECTION;
                MessageLogger.LogMessage($"ReadData()-Setting status  to StatusCodes.CCN_NO_CONNECTION and throw new Exception 'No CCN Connection'");
                // No connection is reported by throwing rather than through the CCN_NO_CONNECTION
                // just assigned, so callers must catch this Exception.
                throw new Exception("No CCN Connection");
            }
            MessageLogger.LogMessage($"ReadData()- Ends with Status({lStatus}), MsgBuffor({ParseByteArryToString(MsgBuffer)}),BufferSize({BufferSize})");
            return lStatus;
        }
        /// <summary>
        /// ReadData()
        /// </summary>
        public override StatusCodes ReadData(byte DestAddr, byte TableNum, byte BlockNum, ref byte[] MsgBuffer, ref short BufferSize, int RetryCount, int RetryDelay)
        {
            // Follows the same steps as the byte overload, with a short BufferSize. Differences:
            // the 30034 check runs after the two log calls, a null MsgBuffer is allocated with
            // m_dataLen bytes rather than the trimmed size, and the trimmed size passes through a
            // byte cast before it is stored.
            MessageLogger.LogMessage($"ReadData()- Start with DestAddr({DestAddr}), TableNum({TableNum}),BlockNum({BlockNum}),MsgBuffor({ParseByteArryToString(MsgBuffer)}),BufferSize({BufferSize})");
            GetCCN();
            StatusCodes lStatus;
            StatusCodes lCroReadStatus;
            COMCOSVRLib.LIIMSG oOutMsg = new COMCOSVRLib.LIIMSG();
            COMCOSVRLib.LIIMSG oRespMsg = new COMCOSVRLib.LIIMSG();
            oRespMsg.m_msgData = new byte[256];
            oOutMsg.m_msgData = new byte[256];
            long lStatusCount;
            lStatus = StatusCodes.CCN_NO_CONNECTION;
            lCroReadStatus = StatusCodes.CCN_COMM_FAILED;
            lStatusCount = 0;

            lStatus = Connect(RetryCount, RetryDelay);
            if (mbConnected)
            {
                MessageLogger.LogMessage($"ReadData()- mbConnected == true ");
                lStatus = StatusCodes.CCN_COMM_FAILED;
                oOutMsg.m_cmd = DVWCCN_CMD_READ;
                oOutMsg.m_srcAddr = SRCADDR;
                oOutMsg.m_srcBus = SRCBUS;
                oOutMsg.m_destAddr = DestAddr;
                oOutMsg.m_destBus = DESTBUS;
                oOutMsg.m_msgData[0] = LIIMSGDATA_BYTE1;
                oOutMsg.m_msgData[1] = TableNum;
                oOutMsg.m_msgData[2] = BlockNum;
                oOutMsg.m_dataLen = 3; 
                do
                {
                    if (lStatusCount != 0)
                    {
                        MessageLogger.LogMessage($"ReadData()- Sleep({RetryDelay}) ) ");
                        System.Threading.Thread.Sleep(RetryDelay);
                    }
                    MessageLogger.LogMessage($"ReadData()- Before sending a message to CCN: DestAddr({DestAddr}), TableNum({TableNum}),BlockNum({BlockNum}),MsgBuffor({ParseByteArryToString(oOutMsg.m_msgData)}),BufferSize({BufferSize})");
                    lCroReadStatus = (StatusCodes)moCCNAccess.SendCCNMessage(1, ref oOutMsg, ref oRespMsg);
                    MessageLogger.LogMessage($"ReadData()- After moCCNAccess.SendCCNMessage(), ReadStatus({ lCroReadStatus})");
                    MessageLogger.LogMessage($"Reading T/B: {TableNum}/{BlockNum} status:{lCroReadStatus} retry:{lStatusCount}");
                    if ((int)lCroReadStatus == 30034)
                    {
                        MessageLogger.LogMessage("Response code 30034 (Usb port removed), Invoking DisConnect()");
                        DisConnect();
                        break;
                    }
                    if ((int)lCroReadStatus == (int)COMCOSVRLib.result_success_codes.CCNACCESS_SUCCESS || (int)lCroReadStatus == (int)COMCOSVRLib.result_success_codes.CCNACCESS_SUCCESS_PORTRW)
                    {
                        MessageLogger.LogMessage($"ReadData()- lCroReadStatus({lCroReadStatus}) == COMCOSVRLib.result_success_codes.CCNACCESS_SUCCESS({(int)COMCOSVRLib.result_success_codes.CCNACCESS_SUCCESS})) || (lCroReadStatus({lCroReadStatus}) == COMCOSVRLib.result_success_codes.CCNACCESS_SUCCESS_PORTRW({(int)COMCOSVRLib.result_success_codes.CCNACCESS_SUCCESS_PORTRW})");
                        if (oRespMsg.m_cmd != DVWCCN_CMD_NAK)
                        {
                            MessageLogger.LogMessage($"ReadData()- oRespMsg.m_cmd({oRespMsg.m_cmd}) != DVWCCN_CMD_NAK({DVWCCN_CMD_NAK})");
                            lStatus = StatusCodes.CCN_SUCCESS;
                            if (oRespMsg.m_dataLen > 3)
                            {
                                // Example: BufferSize 300 with m_dataLen 50 gives 47; the result
                                // is cast to byte before being stored in the short, so only 0 to
                                // 255 can come out.
                                BufferSize = (byte)((BufferSize < (oRespMsg.m_dataLen - 3)) ? BufferSize : (oRespMsg.m_dataLen - 3));
                            }
                            else
                            {
                                BufferSize = 0;
                            }
                            // The allocation uses the full m_dataLen, three bytes more than the
                            // payload, so the returned array can be longer than BufferSize;
                            // callers should go by BufferSize, not by the array length.
                            if (MsgBuffer == null)
                                MsgBuffer = new byte[oRespMsg.m_dataLen];
                            System.Buffer.BlockCopy(oRespMsg.m_msgData, 3, MsgBuffer, 0, BufferSize);
                            break;
                        }
                        else
                        {
                            lStatus = StatusCodes.CCN_NAK;
                            lStatusCount++;
                            // As in the byte overload, reaching RetryCount NAKs returns the
                            // reply's first data byte alone, with BufferSize 1.
                            if (!(lStatusCount < RetryCount))
                            {
                                BufferSize = 1;
                                if (MsgBuffer == null)
                                    MsgBuffer = new byte[1];
                                MsgBuffer[0] = oRespMsg.m_msgData[0];
                                break;
                            }
                            MessageLogger.LogMessage($"ReadData()- IncrementingCount({lStatusCount}), Setting status to StatusCodes.CCN_NAK");
                        }
                    }
                    else
                    {
                        lStatusCount++;
                        lStatus = StatusCodes.CCN_COMM_FAILED;
                        MessageLogger.LogMessage($"ReadData()- IncrementingCount({lStatusCount}), Setting status to StatusCodes.CCN_COMM_FAILED");
                    }
                    MessageLogger.LogMessage($"ReadData()- ((iCount({lStatusCount}) < RetryCount({RetryCount})) && (lCroReadStatus({lCroReadStatus}) != COMCOSVRLib.result_success_codes.CCNACCESS_SUCCESS({(int)COMCOSVRLib.result_success_codes.CCNACCESS_SUCCESS}) && lCroReadStatus({lCroReadStatus}) != COMCOSVRLib.result_success_codes.CCNACCESS_SUCCESS_PORTRW({(int)COMCOSVRLib.result_success_codes.CCNACCESS_SUCCESS_PORTRW}))");
                } while (lStatusCount < RetryCount && ((int)lCroReadStatus != (int)COMCOSVRLib.result_success_codes.CCNACCESS_SUCCESS && (int)lCroReadStatus != (int)COMCOSVRLib.result_success_codes.CCNACCESS_SUCCESS_PORTRW));
            }
            else
            {
                lStatus = StatusCodes.CCN_NO_CONNECTION;
                MessageLogger.LogMessage($"ReadData()-Setting status  to StatusCodes.CCN_NO_CONNECTION and throw new Exception 'No CCN Connection'");
                throw new Exception("No CCN Connection");
            }
            MessageLogger.LogMessage($"ReadData()- Ends with Status({lStatus}), MsgBuffor({ParseByteArryToString(MsgBuffer)}),BufferSize({BufferSize})");
            return lStatus;
        }
    }
}
