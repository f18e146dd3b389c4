/*
 * Windows helpers for this program and its companion programs. They bring a window to the front,
 * find a running ViewData or DataManager process, kill a process, check the current user's role,
 * test whether a serial port name exists and start ViewData on a file. The process lookups skip
 * the current process, so a program can find a second running copy of itself.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace Common
{
    public class UserInterFaceHelper
    {
        [DllImport("user32.dll", EntryPoint = "ShowWindow", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool ShowWindow(IntPtr handle, int nCmdShow);

        [DllImport("user32.dll", EntryPoint = "IsIconic", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool IsIconic(IntPtr handle);

        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// A minimised window is restored first with ShowWindow 9 (SW_RESTORE), because
        /// SetForegroundWindow alone leaves it minimised; both return values are ignored.
        /// </summary>
        public static void SetForeGroundMainWindow(IntPtr mainWindowHandle)
        {
            if (IsIconic(mainWindowHandle))
            {
                ShowWindow(mainWindowHandle, 9);
            }

            SetForegroundWindow(mainWindowHandle);
        }

        /// <summary>
        /// Returns the first other process whose name is exactly ViewData, compared
        /// case-sensitively and without extension, or null when none is running.
        /// </summary>
        public static Process GetViewDataRunningProcess()
        {
            var currentProcess = Process.GetCurrentProcess();
            return Process.GetProcesses()
                .Where(process => process.Id != currentProcess.Id && process.ProcessName.Equals("ViewData", StringComparison.Ordinal))
                .FirstOrDefault();
        }

        public static Process GetDataManagerRunningProcess()
        {
            var currentProcess = Process.GetCurrentProcess();
            return Process.GetProcesses()
                .Where(process => process.Id != currentProcess.Id && process.ProcessName.Equals("DataManager", StringComparison.Ordinal))
                .FirstOrDefault();
        }

        /// <summary>
        /// Ignores null, and swallows any failure from Kill, such as a process that has already
        /// exited or denied access, so the caller gets no sign that the process survived.
        /// </summary>
        public static void KillProcess(Process process)
        {
            try
            {
                if (process != null)
                    process.Kill();
            }
            catch { }
        }

        /// <summary>
        /// Any exception while reading the identity yields false, so a failure looks the same as
        /// not being in the role.
        /// </summary>
        public static bool IsUserInRole(WindowsBuiltInRole role)
        {
            bool isInRole;
            try
            {
                WindowsIdentity user = WindowsIdentity.GetCurrent();
                WindowsPrincipal principal = new WindowsPrincipal(user);
                isInRole = principal.IsInRole(role);
            }
            catch (UnauthorizedAccessException)
            {
                isInRole = false;
            }
            catch (Exception)
            {
                isInRole = false;
            }

            return isInRole;
        }

        /// <summary>
        /// Checks the whole number at the end of each port name, so port 1 matches COM1 but not COM11; the result
        /// is true as soon as one name matches.
        /// </summary>
        public static bool IsPortConnected(byte selectedPort)
        {
            bool isConflict = false;
            string[] ports = SerialPort.GetPortNames();
            foreach (string port in ports)
            {
                string number = selectedPort.ToString();
                if (port.EndsWith(number) && (port.Length == number.Length || !char.IsDigit(port[port.Length - number.Length - 1])))
                {
                    isConflict = true;
                    break;
                }
            }
            return isConflict;
        }

        /// <summary>
        /// Does nothing when the file is missing. The path is wrapped in double quotes so a path
        /// with spaces stays one argument, the program is started directly without the shell, and
        /// the returned Process is not kept.
        /// </summary>
        public static void OpenViewData(string fullDcxPath)
        {
            ProcessStartInfo psInfo = new ProcessStartInfo("ViewData.exe");
            string dcxPath = string.Format("{0}{1}{0}", "\"", fullDcxPath);
            if (File.Exists(fullDcxPath))
            {
                psInfo.Arguments = dcxPath;
                // While a debugger is attached the working directory is a fixed build folder;
                // otherwise it is the folder of the running executable.
                if (Debugger.IsAttached)
                {
                    psInfo.WorkingDirectory = "D:\\SVN\\DataLine\\trunk\\src\\DataLINE\\DataLINE\\bin\\Debug";
                }
                else
                {
                    psInfo.WorkingDirectory = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);
                }
                psInfo.UseShellExecute = false;
                Process.Start(psInfo);
            }
        }
    }
}
