/*
 * Keeps one static communication strategy, created and initialized on the first connection test
 * and reused by every later call, and turns any connection failure into a logged exception, a
 * user-facing message in CommonData and a false result instead of an exception. The GetAttribute
 * overloads search the attribute list of ServiceFactory.ActiveStrategy rather than the static
 * field, each adding one more filter to the revision and identifier match. Instances own only a
 * timer, which the dispose pattern releases.
 */
using System;
using Common;
using DomainObjects;
using System.Timers;
using System.Windows.Forms;
using CommEngine;

namespace OnlineServices
{
    /// <summary>
    /// MLControllerInfo class that stores information about the control equipment
    /// </summary>
    public class MLControllerInfo :IDisposable
    {
        #region MEMBERS
        public static bool RefreshEnabled;
        /// <summary>
        /// Shared by all callers and instances; it stays null until RefreshSystemType first runs
        /// and is never replaced afterwards.
        /// </summary>
        private static Strategy commonStrategy;
        #region ControllerInformation Items
        /// <summary>
        /// Owned by each instance and released in Dispose(bool).
        /// </summary>
        private System.Timers.Timer refreshTimer;
        #endregion
        #endregion

        #region CONSTRUCTORS
        public MLControllerInfo()
        {
            refreshTimer = new System.Timers.Timer();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Initializes the common strategy if needed and tries the connection to the device.
        /// </summary>
        /// <returns type="bool">success of the connection attempt, TRUE=success FALSE=failure</returns>
        public static bool RefreshSystemType()
        {
            try
            {
                // Creation and initialization happen only while the field is null, so repeated
                // calls skip setup and only test the connection again.
                if (commonStrategy == null)
                {
                    commonStrategy = new CommonStrategy();
                    commonStrategy.Intialize();
                }

                return commonStrategy.TryConnection();
            }
            catch (CCNException ccnEx)
            {
                // Each handler logs the exception and stores a message for its type in
                // CommonData.CommunicationMessage, so the user sees the cause while the caller
                // only sees false. The specific catches must stay above ApplicationException and
                // Exception, since C# rejects a catch that an earlier one already covers.
                Utilities.MessageLogger.HandleException(ccnEx, LoggingType.ExceptionLog);
                CommonData.CommunicationMessage = Common.Resources.MessageResource.MLCNF_ErrorWhileConnectingToRefrigirationUnitMessage;
                return false;
            }
            catch(Common.ConnectionLostException ccEx)
            {
                Utilities.MessageLogger.HandleException(ccEx, LoggingType.ExceptionLog);
                CommonData.CommunicationMessage = Common.Resources.MessageResource.MLCNF_ConnectionLostWhileConnectingMessage;
                return false;
            }
            catch (ApplicationException applEx)
            {
                Utilities.MessageLogger.HandleException(applEx, LoggingType.ExceptionLog);
                CommonData.CommunicationMessage = Common.Resources.MessageResource.MLCNF_ApplicationErrorMessage;
                return false;
            }
            catch (Exception ex)
            {
                // Last-resort handler for every exception type not caught above.
                Utilities.MessageLogger.HandleException(ex, LoggingType.ExceptionLog);
                CommonData.CommunicationMessage = Common.Resources.MessageResource.MLCNF_UnknownErrorMessage;
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns the attribute for the given ID and software rev.No system type checking is performed here.
        /// If returned null then there's something wrong with either the attribute or the software revision
        /// </summary>
        public static MLAttribute GetAttribute(int attributeId, int softwareRev)
        {
            MLAttribute foundAttr = null;

            // Find returns the first matching element in list order, or null when none matches.
            // The revision range is inclusive at both ends: an attribute with FirstRelease 3 and
            // LastRelease 5 matches softwareRev 3, 4 or 5 but not 6. If several system types share
            // an identifier, whichever comes first is returned.
            try
            {
                //find the atribute with the given ID
                foundAttr = ServiceFactory.ActiveStrategy.Attributes.Find(
                                    delegate(MLAttribute item)
                                    { return item.FirstRelease <= softwareRev && item.LastRelease >= softwareRev && item.AttributeID == attributeId; });
            }
            finally
            {
            }

            //return attribute
            return foundAttr;
        }

        /// <summary>
        /// Returns the attribute for the given ID and software rev and system type. 
        /// If returned null then there's something wrong Attribute id or software revision or system type
        /// </summary>
        /// <returns>ML Attribute</returns>
        public static MLAttribute GetAttribute(int attributeId, int softwareRev, SystemType sysType)
        {
            MLAttribute foundAttr = null;
            try
            {
                // Same inclusive revision test as the two-argument overload, plus an exact
                // SystemType match, so identical identifiers in other system types are skipped.
                foundAttr = ServiceFactory.ActiveStrategy.Attributes.Find(
                                    delegate(MLAttribute item)
                                    { return item.FirstRelease <= softwareRev && item.LastRelease >= softwareRev && item.AttributeID == attributeId && item.SystemType == sysType; });
            }
            finally
            {

            }
            return foundAttr;
        }


        /// <summary>
        /// Returns the attribute for the given ID and software rev and system type and accessibility. 
        /// If returned null then there's something wrong with Attribute id or software revision or system type or accessibility
        /// </summary>
        public static MLAttribute GetAttribute(int attributeId, int softwareRev, SystemType sysType, Accessbility accessbility)
        {
            MLAttribute foundAttr = null;
            try
            {
                // Also requires ReadWrite to equal the requested accessibility exactly.
                foundAttr = ServiceFactory.ActiveStrategy.Attributes.Find(
                                    delegate(MLAttribute item)
                                    { return item.FirstRelease <= softwareRev && item.LastRelease >= softwareRev && item.AttributeID == attributeId && item.SystemType == sysType && item.ReadWrite == accessbility; });
            }
            finally
            {

            }
            return foundAttr;
        }
        #endregion

        #region IDisposable Members
        /// <summary>
        /// Makes a second Dispose call a no-op instead of disposing the timer again.
        /// </summary>
        private bool disposed = false;

        // Public implementation of Dispose pattern callable by consumers.
        public void Dispose()
        {
            Dispose(true);
            // Tells the runtime that no finalizer call is needed for this object.
            GC.SuppressFinalize(this);
        }

        // Protected implementation of Dispose pattern.
        protected virtual void Dispose(bool disposing)
        {
            if (disposed)
                return;

            // True only when called from Dispose(), which is the only path that releases the
            // timer.
            if (disposing)
            {
                // Free any other managed objects here.
                refreshTimer.Dispose();
            }

            disposed = true;
        }
        #endregion
    }
}
