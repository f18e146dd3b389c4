/*
 * Event data that carries one message string; handlers read it from Message, which the constructor
 * sets and any holder may change later.
 */
namespace Common
{
    using System;



    /// <summary>
    /// Arguments of the changed status.
    /// </summary>
    public class CommunicationMessageChangeEventArgs : EventArgs
    {
        /// <summary>
        /// Stores the argument unchanged, with no check, so a null or empty message passes straight
        /// through to Message.
        /// </summary>
        public CommunicationMessageChangeEventArgs(string message) =>
            this.Message = message;


        /// <summary>
        /// Gets or sets the message.
        /// </summary>
        /// <value>The message.</value>
        public string Message { get; set; }
    }
}
