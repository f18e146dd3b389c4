/*
 * Startup decides whether this process may run and what it shows. A guest account gets a message
 * and the process exits. Otherwise the administrator flag is logged, and a process lookup decides
 * between opening the file information window as the main window or bringing the already running
 * process's window forward and exiting. Exceptions during startup are logged and end the process, while anything
 * unhandled later in the domain is shown in a message box.
 */
using System;
using System.Windows;

namespace DataManager
{
    using Common;
    using DataManager.View;
    using System.Security.Principal;
    using Utilities;

    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        private void App_Startup(object sender, StartupEventArgs e)
        {
            // The handler is attached before any other startup work, so exceptions escaping other
            // threads from here on are still shown to the user.
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

            try
            {
                // The guest check runs before the instance check, so a guest account is turned
                // away even when another instance is already running.
                if (UserInterFaceHelper.IsUserInRole(WindowsBuiltInRole.Guest))
                {
                    MessageHelper.Show(Common.Resources.MessageResource.MessageBoxTitle, Common.Resources.MessageResource.GuestUserPrompt, IconType.Exclamation);
                    Environment.Exit(0);
                    return;
                }

                MessageLogger.LogMessage("Login User is ADMIN?: " + UserInterFaceHelper.IsUserInRole(WindowsBuiltInRole.Administrator).ToString());

                //check if app is already running, if not, start application
                bool isFirstInstance = IsFirstInstance();

                if (isFirstInstance)
                {
                    OpenDataManager();
                }
                else
                {
                    System.Diagnostics.Process runningProc = UserInterFaceHelper.GetDataManagerRunningProcess();
                    UserInterFaceHelper.SetForeGroundMainWindow(runningProc.MainWindowHandle);
                    Environment.Exit(0); //exit new process
                }
            }
            catch (Exception ex)
            {
                MessageLogger.LogMessage(ex.ToString());
                Environment.Exit(1);
            }
        }

        /// <summary>
        /// The app counts as the first instance only when GetDataManagerRunningProcess returns
        /// null; which processes that helper matches is decided inside it.
        /// </summary>
        private bool IsFirstInstance()
        {
            System.Diagnostics.Process runningProc = UserInterFaceHelper.GetDataManagerRunningProcess();
            return (runningProc == null);
        }

        private void OpenDataManager()
        {
            // Setting MainWindow explicitly ties application shutdown and owner lookups to this
            // window rather than to whichever window happens to be created first.
            var fileInformation = new FileInformation();
            Application.Current.MainWindow = fileInformation;
            fileInformation.Show();
        }

        /// <summary>
        /// This runs for exceptions that escape any thread in the domain; it only displays the
        /// exception text and does not stop the process from terminating.
        /// </summary>
        void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            MessageBox.Show(e.ExceptionObject.ToString(), "DataManager");
        }
    }
}
