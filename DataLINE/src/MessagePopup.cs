/*
 * Shows a Windows Forms message box from WPF code by running it on the owner window's dispatcher
 * thread, so background threads can call it.
 */
using System;
using System.Windows;

namespace DataLINE
{
     public class MessagePopUp
    {
         public static void Show(Window owner, string title, string messageText, System.Windows.Forms.MessageBoxButtons msgBoxButtons ,Utilities.IconType Icon )
        {
            // Invoke blocks the caller until the box is closed; the owner supplies only its
            // dispatcher, not a parent, and the clicked button is discarded.
            owner.Dispatcher.Invoke(
                                (Action)(() => {
                                    System.Windows.Forms.MessageBox.Show(messageText, title, msgBoxButtons, Utilities.MessageHelper.GetIcon(Icon));
                                })
                                );

        }

    }
}
