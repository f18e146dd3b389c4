/*
 * Keeps an in-memory list of table blocks keyed by device address, table and block number, reading
 * and writing the device through the shared connection from ConnectionManager. ReadCacheEntry
 * serves a block from the list until its expiry passes and otherwise fetches it, while
 * WriteCacheEntry only patches bytes in the list and marks the block dirty. CommitCache later
 * sends every dirty block to the device, and WriteData bypasses the list entirely. Changing the
 * expiry period empties the list, discarding uncommitted writes.
 */
using Common;
using Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace CommEngine
{
    public class TableBlockCache
    {
        /// <summary>
        /// Searched linearly; each path that adds an entry first looks the key up, or removes the
        /// old entry, so one entry per key is kept.
        /// </summary>
        List<CacheEntry> lstCache;
        private int cacheExirySeconds;
        public int CacheExpirySeconds
        {
            get { return cacheExirySeconds; }
            set
            {
                // Clears only when the value actually changes, and does so without committing, so
                // dirty entries are lost.
                if (value != cacheExirySeconds) ResetCache();
                cacheExirySeconds = value;
            }
        }

        public TableBlockCache(int cacheTimeout)
        {
            lstCache = new List<CacheEntry>();
            cacheExirySeconds = cacheTimeout;
            MessageLogger.LogMessage("Creating Cache list");
        }

        /// <summary>
        /// Takes its expiry period from AppSettings.CacheExpiry_SEC instead of a parameter.
        /// </summary>
        public TableBlockCache()
        {
            lstCache = new List<CacheEntry>();
            cacheExirySeconds = AppSettings.CacheExpiry_SEC;
            MessageLogger.LogMessage("Creating Cache list");
        }

        /// <summary>
        /// Reads data from cache (or device)
        /// If cache timeout has expired re-read data from device
        /// If forceRead set to true, overides all cache settings 
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="tableNo"></param>
        /// <param name="blockNo"></param>
        /// <param name="dataBytes">If forceRead fails it is left unchanged</param>
        /// <param name="bufferSize"></param>
        /// <param name="forceRead">forces read command if set to true</param>
        /// <returns></returns>
        public StatusCodes ReadCacheEntry(byte addr, byte tableNo, byte blockNo, ref byte[] dataBytes, ref byte bufferSize, bool forceRead)
        {
            CacheEntry cacheEntry = null;
            StatusCodes statCode = StatusCodes.Ok;

            // Any incoming value is replaced by 255 before ReadData; the value ReadData leaves
            // behind is what gets stored as DataLength.
            bufferSize = 255;
            byte[] dataBytes1 = null;

            try
            {
                cacheEntry = lstCache.Find(item => (item.Address == addr && item.TableNo == tableNo && item.BlockNo == blockNo));
                // A miss or a forced read goes to the device; only an unforced hit reaches the
                // expiry check below.
                if (forceRead || cacheEntry == null)
                {
                    statCode = ConnectionManager.GetConnection.ReadData(addr, tableNo, blockNo, ref dataBytes1, ref bufferSize, 3, 50);
                    // Only Ok is cached here; OkWithWarning is returned to the caller without
                    // touching the list or dataBytes.
                    if (statCode == StatusCodes.Ok)
                    {
                        // The old entry is removed before the fresh one is added, keeping a single
                        // entry for this key.
                        if (forceRead && cacheEntry!=null)   //remove cache entry for this block if it exits
                        {
                            lstCache.Remove(cacheEntry);
                        }
                        cacheEntry = new CacheEntry();
                        cacheEntry.Address = addr;
                        cacheEntry.ExpiryTime = DateTime.Now.AddSeconds(CacheExpirySeconds);
                        cacheEntry.TableNo = tableNo;
                        cacheEntry.BlockNo = blockNo;
                        cacheEntry.Data = dataBytes1;
                        cacheEntry.DataLength = bufferSize;
                        cacheEntry.ExpiryTime = DateTime.Now.AddSeconds(cacheExirySeconds);
                        cacheEntry.IsDirty = false;
                        lstCache.Add(cacheEntry);
                        // dataBytes refers to the cached array itself, so changes the caller makes
                        // to it also change the cache.
                        dataBytes = cacheEntry.Data;
                    }
                    else
                    {
                        MessageLogger.LogMessage("Read Failed... XXXX");
                        // A failed forced read reports GeneralError whatever the device returned,
                        // and dataBytes stays as the caller passed it.
                        if (forceRead) statCode = StatusCodes.GeneralError;
                        else if (cacheEntry != null)
                            dataBytes = cacheEntry.Data;
                    }
                }
                else
                {
                    // Expired entries are refreshed in place; with a 30 second expiry, an entry
                    // read at t=0 is served from memory until t=30 and re-read after that.
                    if (cacheEntry.ExpiryTime < DateTime.Now)
                    {
                        MessageLogger.LogMessage($"Cache entry expired, reading Table {tableNo}, Block {blockNo}");
                        statCode = ConnectionManager.GetConnection.ReadData(addr, tableNo, blockNo, ref dataBytes1, ref bufferSize, 3, 50);
                        // On a failed refresh the entry keeps its old data and expiry, so the next
                        // call retries, and the failing status is returned with dataBytes
                        // unchanged.
                        if (statCode == StatusCodes.OkWithWarning || statCode == StatusCodes.Ok)
                        {
                            cacheEntry.ExpiryTime = DateTime.Now.AddSeconds(CacheExpirySeconds);
                            cacheEntry.Data = dataBytes1;
                            // A successful refresh overwrites any uncommitted changes in this
                            // entry with the device's bytes.
                            cacheEntry.IsDirty = false;
                            cacheEntry.DataLength = bufferSize;
                            dataBytes = cacheEntry.Data;
                        }
                    }
                    else
                    {
                        dataBytes = cacheEntry.Data;
                        bufferSize = cacheEntry.DataLength;
                    }
                }
                return statCode;
            }
            catch (Exception ex)
            {
                // Any exception, including one from a null connection, is logged and reported as
                // GeneralError.
                MessageLogger.HandleException(ex, LoggingType.All);
                return Common.StatusCodes.GeneralError;
            }
        }

        
        /// <summary>
        /// Patches bytes into the cached block without device I/O; the block reaches the device
        /// only through CommitCache, and there is no try block, so exceptions reach the caller.
        /// </summary>
        public StatusCodes WriteCacheEntry(byte addr, byte tableNo, byte blockNo, int byteOffset, byte[] attributeDataBytes, int attributeActualLength= -1)
        {
            CacheEntry cacheEntry = lstCache.Find(item => item.Address == addr && item.TableNo == tableNo && item.BlockNo == blockNo);

            // A block never read starts as one zero byte; bytes before byteOffset stay zero rather
            // than device contents.
            if (cacheEntry == null)
            {
                cacheEntry = new CacheEntry();
                cacheEntry.Address = addr;
                cacheEntry.TableNo = tableNo;
                cacheEntry.BlockNo = blockNo;
                cacheEntry.DataLength = 1;
                cacheEntry.Data = new byte[] { 0 };
                cacheEntry.IsDirty = true;
                lstCache.Add(cacheEntry);
            }
            if (cacheEntry.Data == null) cacheEntry.Data = new byte[1];
            // Example: Data of 4 bytes, byteOffset 6 and 3 new bytes resize it to 9; DataLength is
            // cast to byte, so a length of 300 becomes 44.
            if (cacheEntry.Data.Length < byteOffset+attributeDataBytes.Length)
            {
                Array.Resize(ref cacheEntry.Data, byteOffset + attributeDataBytes.Length);
                cacheEntry.DataLength = (byte)cacheEntry.Data.Length;
            }

            // When given, the span byteOffset to byteOffset+attributeActualLength is zeroed first,
            // so with offset 2, actual length 4 and 2 data bytes, bytes 2–5 are cleared and then
            // 2–3 written.
            if (attributeActualLength >= 0)
            {
                if (cacheEntry.Data.Length < byteOffset + attributeActualLength)
                    Array.Resize(ref cacheEntry.Data, byteOffset + attributeActualLength);
                cacheEntry.DataLength = (byte)cacheEntry.Data.Length;
                for (int i = byteOffset; i < byteOffset + attributeActualLength; i++)
                {
                    cacheEntry.Data[i] = 0;
                }
            }

            Buffer.BlockCopy(attributeDataBytes, 0, cacheEntry.Data, byteOffset, attributeDataBytes.Length);
            cacheEntry.IsDirty = true;
            return StatusCodes.Ok;
        }
        /// <summary>
        /// Sends the bytes straight to the device and leaves any cached copy as it was, so a read
        /// before expiry can still return the older bytes.
        /// </summary>
        public StatusCodes WriteData(byte addr, byte tableNo, byte blockNo, int byteOffset, ref byte[] attributeDataBytes)
        {
            return ConnectionManager.GetConnection.WriteData(addr, tableNo, blockNo, ref attributeDataBytes, (byte)attributeDataBytes.Length);
        }

        public StatusCodes CommitCache()
        {
            StatusCodes statCode = StatusCodes.Ok;
            StatusCodes? failedCode = null;
            List<CacheEntry> dirtyEntries = lstCache.FindAll(item => item.IsDirty);
            byte[] savedData;

            foreach (CacheEntry item in dirtyEntries)
            {
                MessageLogger.LogMessage($"Commiting T/B : {item.TableNo}/{item.BlockNo}{GetBytesString(item.Data)}");
                // Data is passed by ref to WriteData, so a copy is taken and, on success, copied
                // back into whatever array item.Data then holds.
                savedData = new byte[item.Data.Length];
                Array.Copy(item.Data, savedData, item.Data.Length);
                statCode = ConnectionManager.GetConnection.WriteData(item.Address, item.TableNo, item.BlockNo, ref item.Data, item.DataLength);
                MessageLogger.LogMessage($"Commiting result: {statCode}");
                if (statCode == Common.StatusCodes.Ok || statCode == StatusCodes.OkWithWarning)
                {
                    item.IsDirty = false;
                    Array.Copy(savedData, item.Data, savedData.Length);
                }
                else
                {
                    // Failed entries stay dirty and are retried by the next commit.
                    failedCode = statCode;
                }
                // Communication failure or timeout stops the loop, leaving later dirty entries
                // unwritten.
                if (statCode == StatusCodes.CommunicationFailed || statCode == StatusCodes.TimedOut)
                {
                    break;
                }
            }
            // The last failure wins; otherwise the last status is returned, so Ok then
            // OkWithWarning gives OkWithWarning, and no dirty entries gives Ok.
            return failedCode ?? statCode;
        }
        /// <summary>
        /// Lists each byte as index, hex and decimal on its own line; null or one-byte arrays yield
        /// an empty builder.
        /// </summary>
        private StringBuilder GetBytesString(byte[] bytes)
        {
            StringBuilder strbld = new StringBuilder();
            if (bytes != null && bytes.Length > 1)
            {
                strbld.Append($"{Environment.NewLine} {bytes.Length} Bytes : {Environment.NewLine}[{0:D2}] ox{bytes[0]:x2} (DEC:{bytes[0]:D2}){Environment.NewLine}");
                for (int i = 1; i < bytes.Length; i++)
                {
                    strbld.Append($"[{i:D2}] 0x{bytes[i]:x2} (DEC:{bytes[i]:D2}){Environment.NewLine}");
                }
            }
            return strbld;
        }

        /// <summary>
        /// Drops every entry, dirty ones included, without writing anything to the device.
        /// </summary>
        private void ResetCache()
        {
            lstCache.Clear();
        }
    }
}
