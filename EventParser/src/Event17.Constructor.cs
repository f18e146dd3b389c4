/*
 * Gives the partial class Event17 a public constructor that does nothing.
 */
using Common;
using Utilities;

namespace EventParser
{
    public partial class Event17
    {
        #region Constructor
        public Event17()
        {
        }
        #endregion
    }

}
