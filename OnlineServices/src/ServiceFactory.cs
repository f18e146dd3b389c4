/*
 * Creates and holds one process-wide communication strategy, chosen by the controller system type.
 * Reading ActiveStrategy while none is stored logs a message and calls
 * MLControllerInfo.RefreshSystemType. It then builds a strategy for CommonData.SysType through
 * InitializeServiceFactory, which can also be called directly. The setter replaces the stored
 * strategy as is.
 */
using System.Linq;
using Common;
using DomainObjects;
using OnlineServices.Configuration;
using Utilities;

namespace OnlineServices
{
    /// <summary>
    /// Enables access to compatiblity model
    /// </summary>
    public class ServiceFactory
    {
        private static Strategy _strategy;
        /// <summary>
        /// Gets access to the Communication Strategy
        /// 
        /// </summary>
        public static Strategy ActiveStrategy
        {
            get 
            {
                try
                {
                    // Initialization runs only when nothing is stored, either on first use or
                    // after the setter stored null. If the system type has no matching strategy,
                    // the property returns null and each later read tries again.
                    if (_strategy == null)
                    {
                        MessageLogger.LogMessage("Refreshing SystemType from ActiveStrategy");
                        MLControllerInfo.RefreshSystemType();
                        InitializeServiceFactory(CommonData.SysType);
                    }                                
                }
                finally
                { 
                }
                
                return _strategy;
            }
            set { _strategy = value; }
        }

        public static void InitializeServiceFactory(SystemType sysType)
        {
            try
            {
                switch (sysType)
                {
                    // MINILOG and any unlisted type leave _strategy unchanged, so a strategy built
                    // earlier is kept and initialized again below.
                    case SystemType.MINILOG:
                        break;
                    case SystemType.MINILOG2i_Recip:
                        _strategy = new ML2iRecipStrategy();
                        break;
                    case SystemType.MINILOG2i_Scroll:
                        _strategy = new ML2iScrollStrategy();
                        break;
                    case SystemType.MINILOG3_Recip:
                        _strategy = new ML3RecipStrategy();
                        break;
                    case SystemType.MINILOG3_Scroll:
                        _strategy = new ML3ScrollStrategy();
                        break;
                    case SystemType.MINILOG3_Janus:
                        _strategy = new ML3JanusStrategy();
                        break;
                    case SystemType.MINILOG5_Scroll:
                        _strategy = new ML5ScrollStrategy();
                        break;
                    default:
                        break;                    
                }
                // The null-conditional call skips initialization when no strategy exists.
                _strategy?.Intialize();
            }
            finally
            { 
            }
        }
    }
}
