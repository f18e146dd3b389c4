using System;
using System.Threading;
using Common;
using CommEngine;
using Utilities;

namespace OnlineServices
{
    /// <summary>
    /// The interrogation's requests to the DataCorder over the active connection: a command written to a block,
    /// the wait for the unit's status and the record blocks read back
    /// </summary>
    public class InterrogationHelper
    {
        /// <summary>
        /// Writes the first length bytes of data to the table and block
        /// </summary>
        public StatusCodes WriteData(byte address, byte table, byte block, ref byte[] data, byte length)
        {
            byte[] message = new byte[length];
            Array.Copy(data, message, length);
            return ConnectionManager.GetConnection.WriteData(address, table, block, ref message, length);
        }

        /// <summary>
        /// Reads the status block every sleepPeriod ms until the unit is ready: byte 0 of the event and record download
        /// table (1 = ready, 0 = searching), byte 6 of the others (0 = ready, 2 = searching, 1 = request pending).
        /// Any other status ends the wait as failed, and so does a unit still busy after numRetries reads.
        /// </summary>
        public StatusCodes DoInterResponseWait(byte address, ref byte[] data, WaitTables table, WaitBlocks block, int numRetries, int sleepPeriod)
        {
            bool downloadTable = table == WaitTables.EVTREQ_WAIT_TABLE || table == WaitTables.RECDNLD_WAIT_TABLE;
            int offset = downloadTable ? 0 : 6;
            for (int retry = 0; retry < numRetries; retry++)
            {
                Thread.Sleep(sleepPeriod);
                byte size = byte.MaxValue;
                StatusCodes status = ConnectionManager.GetConnection.ReadData(address, (byte)table, (byte)block, ref data, ref size, 3, 50);
                if (status != StatusCodes.Ok)
                    return status;
                if (data[offset] == (downloadTable ? 1 : 0))
                    return StatusCodes.Ok;
                if (data[offset] != (downloadTable ? 0 : 2) && (downloadTable || data[offset] != 1))
                    return StatusCodes.GeneralError;
            }
            return StatusCodes.TimedOut;
        }

        /// <summary>
        /// Reads one block of the interrogation table
        /// </summary>
        public StatusCodes ReadBlock(byte address, byte block, ref byte[] data)
        {
            byte size = byte.MaxValue;
            return ConnectionManager.GetConnection.ReadData(address, (byte)OnlineTables.InterrStruct1, block, ref data, ref size, 3, 50);
        }
    }
}
