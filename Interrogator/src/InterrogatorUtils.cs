/*
 * Polls a device table over a Connection until a status byte reports ready, the retries run out,
 * or a cancellation handler asks to stop. DoInterResponseWait picks the status offset and the
 * ready and searching values from the table kind. It then loops: raise the event, sleep, read the
 * block into the caller's buffer, and classify the status byte. A read error returns at once, and
 * cancellation overrides every other result.
 */
using System;
using System.Threading;
using Communication;
using Utilities;
using System.Security.Cryptography;


namespace Interrogator
{
	public class InterrogatorUtils
	{
        /// <summary>
        /// For the other tables the status sits at offset 6, so a read must leave arbyBuf at least
        /// 7 bytes long or indexing it throws.
        /// </summary>
        private const byte TABLE_12_STATUS_READY = 1;
        private const byte TABLE_12_STATUS_SEARCHING = 0;
        private const byte TABLE_16_STATUS_READY = 0;
        private const byte TABLE_16_STATUS_SEARCHING = 2;
        private const byte TABLE_12_OFFSET = 0;
        private const byte TABLE_16_OFFSET = 6;

        /// <summary>
        /// Handlers set isCancelled to true to stop polling; the wait never resets it, so one true
        /// ends it.
        /// </summary>
        public delegate void CheckProcessCancelledEventHandler(ref Boolean isCancelled);
        public event CheckProcessCancelledEventHandler OnCheckProcessCancelled;

        public int DoInterResponseWait(ref Connection oCCN, Byte byAddress, ref Byte[] arbyBuf, WaitTables byTable, WaitBlocks byBlock, int iNumRetires, int lSleepPeriod)
        {
            MessageLogger.LogMessage(string.Format("DoInterResponseWait()- Start with byTable({0}), byBlock({1}), iNumRetires({2}), lSleepPeriod({3})", byTable.ToString(), byBlock.ToString(), iNumRetires, lSleepPeriod));

            int iIdx = 0; // For loop index
            bool bWaitOver = false;
            int iRetVal = 0;
            short sByteCount = 0; // Initial amount of data

            int iOffset = 0; // index to search status
            byte bySearchingStatus = 0;
            byte byReadyStatus = 0;
            bool isCancelled = false;
            iIdx = 0;
            bWaitOver = false;
            // Each successful read overwrites this with 0, and the checks after the loop decide
            // the final value.
            iRetVal = (int)InterrMgrErrCodes.DVW_INTERR_WAIT_FAILED;

            // Check for 12 and 16 table Search statuses
            if (byTable == WaitTables.EVTREQ_WAIT_TABLE || byTable == WaitTables.RECDNLD_WAIT_TABLE)
            {
                // Search Table 12 Status
                iOffset = TABLE_12_OFFSET;
                bySearchingStatus = TABLE_12_STATUS_SEARCHING;
                byReadyStatus = TABLE_12_STATUS_READY;
            }
            else
            {
                // Search Table 16 Status
                iOffset = TABLE_16_OFFSET;
                bySearchingStatus = TABLE_16_STATUS_SEARCHING;
                byReadyStatus = TABLE_16_STATUS_READY;
            }

            MessageLogger.LogMessage(string.Format("DoInterResponseWait()- Setting iOffset=({0}),bySearchingStatus({1}),byReadyStatus({2})", iOffset, bySearchingStatus, byReadyStatus));
            // Because this is a do-while, at least one read happens even when iNumRetires is zero
            // or negative.
            do
            {
                MessageLogger.LogMessage(string.Format("DoInterResponseWait()- LoopCount({0})", iIdx));

                if (OnCheckProcessCancelled != null)
                {
                    // Cancellation is checked before the sleep and the read, so a cancelled wait
                    // still does one more read.
                    OnCheckProcessCancelled(ref isCancelled);
                }

                Thread.Sleep(lSleepPeriod);

                // Set again before every read because ReadData takes the count by ref and may
                // change it.
                sByteCount = (short)(arbyBuf.Length + 1);

                // Read status from table
                iRetVal = (int)oCCN.ReadData(byAddress, Convert.ToByte(byTable), Convert.ToByte(byBlock), ref arbyBuf, ref sByteCount, 0, 50);
                MessageLogger.LogMessage(string.Format("DoInterResponseWait()- Read Status({0}) for Table({1}), Block({2})", iRetVal, byTable.ToString(), byBlock.ToString()));
                if (iRetVal != 0)
                {
                    // The read error is returned as it is, skipping the cancelled and wait-failed
                    // codes below.
                    return iRetVal;
                }

                // Check if in ready status
                else if (arbyBuf[iOffset] == byReadyStatus)
                {
                    iRetVal = 0;
                    bWaitOver = true;
                    MessageLogger.LogMessage(string.Format("DoInterResponseWait()- Setting ShortCircuit to True, Because  arbyBuf[iOffset]({0}) == byReadyStatus({1})", arbyBuf[iOffset], byReadyStatus));
                }
                //check if read/write table status is available or not
                else if (arbyBuf[iOffset] != bySearchingStatus)
                {
                    MessageLogger.LogMessage(string.Format("DoInterResponseWait()- arbyBuf[iOffset]({0}) != bySearchingStatus({1})", arbyBuf[iOffset], bySearchingStatus));
                    if (byTable == WaitTables.EVTREQ_WAIT_TABLE || byTable == WaitTables.RECDNLD_WAIT_TABLE)
                    {
                        // For the event-request and record-download tables, any value other than
                        // ready or searching ends the wait, which then reports wait-failed.
                        bWaitOver = true;
                        MessageLogger.LogMessage(string.Format("DoInterResponseWait()- Setting ShortCircuit to True, Because byTable(({0}) == WaitTables.EVTREQ_WAIT_TABLE({1}) || byTable({0}) == WaitTables.RECDNLD_WAIT_TABLE({2}))", byTable, WaitTables.EVTREQ_WAIT_TABLE, WaitTables.RECDNLD_WAIT_TABLE));
                    }
                    else
                    {
                        // For the other tables, 1 also counts as in progress. For example,
                        // statuses 2, 1, 0 on successive reads keep waiting twice and then return
                        // 0, while 3 stops at once as failed.
                        Byte byRequestStatus = 1;
                        if (arbyBuf[iOffset] != byRequestStatus)
                        {
                            bWaitOver = true;
                            MessageLogger.LogMessage(string.Format("DoInterResponseWait()- Setting ShortCircuit to True, Because  arbyBuf[iOffset]({0}) != byRequestStatus({1})", arbyBuf[iOffset], byRequestStatus));
                        }

                    }
                }
                iIdx++;
            } while ((iIdx < iNumRetires) && (!bWaitOver) && (!isCancelled));

            // Covers both exhausted retries and the terminal non-ready statuses, and replaces the
            // 0 left by the last successful read.
            if (arbyBuf[iOffset] != byReadyStatus)
                iRetVal = (int)InterrMgrErrCodes.DVW_INTERR_WAIT_FAILED;

            // Cancellation takes precedence over both success and the wait-failed code.
            if (isCancelled)
                iRetVal = -1557;

            MessageLogger.LogMessage(string.Format("DoInterResponseWait()- End with result({0})", iRetVal));
            return iRetVal;
        }
	}
}
