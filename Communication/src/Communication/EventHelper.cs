using System;

namespace Communication
{
    public static class EventHelper
    {
        /// <summary>
        /// Raised when a login or auto-login to the unit's REST API succeeds
        /// </summary>
        public static event EventHandler LogedInEvent;

        /// <summary>
        /// Raises LogedInEvent
        /// </summary>
        public static void OnLogedIn(object sender)
        {
            LogedInEvent?.Invoke(sender, EventArgs.Empty);
        }
    }
}
