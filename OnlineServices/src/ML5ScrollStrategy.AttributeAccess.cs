/*
 * Implements attribute reading and writing for the strategy. A read looks up a readable attribute
 * by ID in the Attributes list and reads it. A write goes through MLAttribute.Write. The list
 * overload first copies each read-only value onto its write-only twin, then writes the writable
 * entries, and ends by committing the shared table-block cache under its lock. TryConnection only
 * asks MLControllerInfo to refresh the system type and returns that result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DomainObjects;
using Common;
using Utilities;
using System.Timers;
using OnlineServices.Configuration;

namespace OnlineServices
{
    public partial class ML5ScrollStrategy: Strategy
    {
        /// <summary>
        /// Returns false only when Attributes is null. An unknown ID still returns true with
        /// attribute left null, and the status returned by Read is not checked.
        /// </summary>
        public override bool ReadAttribute(int attributeId, ref MLAttribute attribute)
        {
            attribute = null;

            bool success;
            try
            {
                if (Attributes != null)
                {
                    // Only read-only or read-write entries match, and the first match in list
                    // order wins.
                    attribute = Attributes.Find(item => item.AttributeID == attributeId && (item.ReadWrite == Common.Accessbility.ReadOnly || item.ReadWrite == Common.Accessbility.ReadWrite));
                }
                else
                    return false;
                if (attribute != null)
                    attribute.Read();

                success = true;
            }
            finally
            {
            }

            return success;
        }

        public override bool TryConnection()
        {
            try
            {
                return MLControllerInfo.RefreshSystemType();
            }
            finally
            {
            }
        }

        /// <summary>
        /// A read-only attribute is refused with a log entry and no device access. Otherwise the
        /// result depends on Write returning StatusCodes.Success.
        /// </summary>
        public override bool WriteAttribute(MLAttribute attribute)
        {
            StatusCodes status = StatusCodes.Failure;            
            try
            {                
                if (attribute.ReadWrite == Accessbility.ReadOnly)
                {
                    MessageLogger.LogMessage(string.Format("Attempting to wirite {0} - (autoNum:{1}) is Read-only", attribute.AttributeName, attribute.AttributeAutoNum));
                    return false;
                }
                status = attribute.Write(false);                
            }
            finally 
            {
            }

            return status == StatusCodes.Success;
        }

        /// <summary>
        /// Read-only entries are never written themselves. Each copies its value to the write-only
        /// entry with the same ID, which is then written in its own turn. One failed write clears
        /// success, but the loop goes on and the cache is still committed.
        /// </summary>
        public override bool WriteAttribute(List<MLAttribute> attributes)
        {
            MLAttribute writeAttribute = null;
            bool success = true;
            try
            {
                // Sorting read-only entries first (key 0 before key 1) puts every copied value in
                // place before its write-only twin comes up for writing.
                foreach (MLAttribute attribute in attributes.OrderBy(item => item.ReadWrite == Accessbility.ReadOnly ? 0 : 1))
                {
                    if (attribute.ReadWrite == Accessbility.ReadOnly)
                    {
                        writeAttribute = attributes.Find(item => item.AttributeID == attribute.AttributeID && item.ReadWrite == Accessbility.WriteOnly);
                        if (writeAttribute != null)
                        {
                            writeAttribute.AttributeValue = attribute.AttributeValue;
                        }
                        else
                            MessageLogger.LogMessage(string.Format("Could not find Write attribute for Readonly Attribute - {0}({1})", attribute.AttributeName, attribute.AttributeID));
                    }
                    else
                    {
                        success &= WriteAttribute(attribute);
                    }
                }
                // The commit result is folded in, so a failed commit fails the whole call even
                // when every attribute write succeeded.
                success &= CommitCache();
            }
            finally
            { 
            }

            return success;
        }

        public override bool CommitCache()
        {
            StatusCodes status = StatusCodes.Failure;
            try
            {
                // When the cache is being written is no cache actions should be allowed.
                lock (TBCache.CacheLockObject)
                {
                    // Only StatusCodes.Success maps to true.
                    status = TBCache.DataCache.CommitCache();
                }
            }
            finally
            {
            }

            return status == StatusCodes.Success;
        }
    }
}
