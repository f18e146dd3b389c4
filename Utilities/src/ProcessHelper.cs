/*
 * Opens compiled help topics through a lazily created shared instance that tracks one help viewer
 * process. When the OS major version is 10, OpenHelp starts hh.exe itself. It reuses the running
 * viewer if the same section is requested again and kills it otherwise. Other versions use the
 * Windows Forms help call. Failures are logged rather than thrown.
 */
using System;
using System.Diagnostics;

namespace Utilities
{
    public class ProcessHelper
    {
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        private static ProcessHelper _processHelper;

        private Process _process;
        private string _previousHelpSection;

        public static ProcessHelper GetInstance()
        {
            if (_processHelper == null)
                _processHelper = new ProcessHelper();

            return _processHelper;
        }

        public void OpenHelp(string helpSection)
        {
            try
            {
                // The help file name depends on the IsML5Enabled setting.
                string strHelpFilePath = AppSettings.IsML5Enabled ? "DataLine.chm" : "DataLineML3.chm";
                
                if (IsWindows10())
                {
                    if (_process != null && !_process.HasExited)
                    {
                        // Asking for the same section again only brings the existing viewer
                        // forward and returns before the section is re-recorded.
                        if (_previousHelpSection == helpSection)
                        {
                            SetForegroundWindow(_process.MainWindowHandle);
                            return;
                        }
                        _process.Kill(); // Already open. So kill it.
                    }

                    // Disposes the old process object, whether it exited or was killed, before a
                    // new one is started.
                    if (_process != null)
                    {
                        _process.Dispose();
                        _process = null;
                    }

                    var pInfo = new ProcessStartInfo("hh.exe");
                    // The ms-its form points hh.exe at helpSection inside the chosen file, as
                    // ms-its:DataLine.chm::section.
                    pInfo.Arguments = "ms-its:"+ strHelpFilePath+"::" + helpSection;
                    _process = Process.Start(pInfo);
                }
                else // falling back to old help system pre windows 10
                {
                    System.Windows.Forms.Help.ShowHelp(null, strHelpFilePath, helpSection);
                }

                // Recorded on both branches, though only the hh.exe branch compares it.
                _previousHelpSection = helpSection;
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex);
            }
        }

        private bool IsWindows10()
        {
            // Stays false if reading the OS version throws.
            bool isWindows10 = false;
            try
            {

                isWindows10 = (Environment.OSVersion.Version.Major == 10);
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex);
            }
            return isWindows10;
        }

        public void DisposeProcess()
        {
            try
            {
                // Only kills the viewer; the Process object is kept, so a later OpenHelp disposes
                // it.
                if (_process != null && !_process.HasExited)
                {
                    _process.Kill(); // Kill if the already open.
                }
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex);
            }
        }
    }
}
