/*
 * Holds one cached table block for a device address, with expiry and unwritten-change flag.
 */
using System;

namespace CommEngine
{
    internal class CacheEntry
    {
        public byte Address;
        public byte TableNo;
        public byte BlockNo;
        public byte[] Data;
        public byte DataLength;
        public DateTime ExpiryTime;
        public bool IsDirty;
    }
}
