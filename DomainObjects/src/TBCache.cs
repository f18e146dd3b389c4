/*
 * Lazily creates a single shared TableBlockCache the first time DataCache is read, using
 * double-checked locking on a static lock object that CacheLockObject also exposes.
 */
using CommEngine;

namespace DomainObjects
{
    public class TBCache
    {
        static object _cacheLockObject = new object();
        /// <summary>
        /// Volatile so the unlocked null check in DataCache reads the latest written reference.
        /// </summary>
        static volatile TableBlockCache _cache;
        public static object CacheLockObject
        {
            get
            {
                return _cacheLockObject;
            }
        }
        /// <summary>
        /// This is a cache used across all schedulers and Active API
        /// to cache read registers
        /// </summary>
        public static TableBlockCache DataCache
        {
            get
            {
                if (_cache == null)
                {
                    lock (CacheLockObject)
                    {
                        // The repeated check inside the lock stops two threads that both saw null
                        // from each creating a cache.
                        if (_cache == null)
                        {
                            _cache = new TableBlockCache();
                        }
                    }
                }
                return _cache;
            }

        }
    }
}
