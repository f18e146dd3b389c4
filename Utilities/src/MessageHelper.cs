using System;
using System.Windows.Forms;

namespace Utilities
{
    /// <summary>
    /// Helper class for viewing messages
    /// </summary>
    public class MessageHelper
    {

        #region Static Functions

        /// <summary>
        /// Show the Message Box
        /// </summary>
        /// <param name="title">Title of the Message Box</param>
        /// <param name="messageText">Text of the Message Box</param>
        /// <param name="Icon">Icon displayed in the Message Box</param>
        public static void Show(string title, string messageText, IconType Icon)
        {
            Show(title, messageText, Icon, MessageBoxButtons.OK);
        }

        /// <summary>
        /// This Helper method will display a message
        /// </summary>
        /// <param name="title">title for the displayed messagebox</param>
        /// <param name="messageText">messageText to be displayed</param>
        /// <param name="Icon">Icon to be displayed</param>
        /// <param name="msgBoxButtons">Button type</param>
        public static void Show(string title, string messageText, IconType Icon, MessageBoxButtons msgBoxButtons)
        {
            MessageBox.Show(messageText, title, msgBoxButtons, GetIcon(Icon));
        }

        /// <summary>
        /// This Helper method will display a message
        /// </summary>
        /// <param name="title">title for the displayed messagebox</param>
        /// <param name="messageText">messageText to be displayed</param>
        /// <param name="Icon">Icon to be displayed</param>
        /// <param name="msgBoxButtons">Button type</param>
        /// <param name="Owner">To set the window owner of the message box</param>
        public static DialogResult Show(string title, string messageText, IconType Icon, MessageBoxButtons msgBoxButtons, IWin32Window Owner)
        {
            return MessageBox.Show(Owner, messageText, title, msgBoxButtons, GetIcon(Icon));
        }

        /// <summary>Returns Message Box Icon Representation of Icon Type</summary>
        /// <param name="iconType">IconType value</param>
        /// <returns>MessageBoxIcon</returns>
        public static MessageBoxIcon GetIcon(IconType iconType)
        {
            MessageBoxIcon messageBoxIcon = MessageBoxIcon.Information;

            switch (iconType)
            {
                case IconType.Error:
                    messageBoxIcon = MessageBoxIcon.Error;
                    break;
                case IconType.Warning:
                    messageBoxIcon = MessageBoxIcon.Warning;
                    break;
                case IconType.Info:
                    messageBoxIcon = MessageBoxIcon.Information;
                    break;
            }
            return messageBoxIcon;
        }

        /// <summary>
        /// Each byte of rawBytes is converted to its character,
        /// each character preceded by a space.
        /// </summary>
        public static String BytesToString(byte[] rawBytes)
        {
            System.Text.StringBuilder returnString = new System.Text.StringBuilder();

            try
            {
                for (int i = 0; i < rawBytes.Length; i++)
                {
                    returnString.Append(" " + Convert.ToChar(rawBytes[i]).ToString());
                }
            }
            catch (Exception e)
            {
                MessageLogger.HandleException(e);
                throw;
            }
            return returnString.ToString();
        }
        #endregion
    }

}
