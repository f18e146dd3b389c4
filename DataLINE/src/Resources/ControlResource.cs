using System.Globalization;

namespace DataLINE.Resources
{
    /// <summary>
    /// The program's control-text resource: the culture its texts are shown in.
    /// </summary>
    public class ControlResource
    {
        /// <summary>
        /// Gets or sets the culture the control texts are looked up in.
        /// </summary>
        public static CultureInfo Culture { get; set; }
    }
}
