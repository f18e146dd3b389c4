/*
 * Options window that loads AppSettings into its controls and checks both folder paths and, for
 * wired communication, the chosen COM port. Only when every check passes does it write the values
 * back and save them. CheckFolder returns the message of the first check that fails, so the save
 * handler can chain the working-folder and report-folder checks with ?? and stop at the first
 * problem. After a save, the communication type is also copied into CommonData.CommType.
 */
using System.IO;
using System.Linq;
using System.Windows;
using Common;
using Common.Resources;
using Utilities;

namespace DataLINE.View
{
    /// <summary>
    /// Interaction logic for ProgramOptions.xaml: edits and saves the settings the program uses.
    /// </summary>
    public partial class ProgramOptions : Window
    {
        public ProgramOptions()
        {
            InitializeComponent();
            // Settings are read before the controls are filled from them.
            AppSettings.Read();
            txtWorkingDirectory.Text = AppSettings.WorkingDirectory;
            txtReportDirectory.Text = AppSettings.ReportDirectory;
            // Offers the port numbers 1 to 255 as bytes; the next line selects the stored port
            // only when it equals one of these byte values, otherwise nothing is selected.
            cmbComPort.ItemsSource = Enumerable.Range(1, 255).Select(port => (byte)port).ToList();
            cmbComPort.SelectedItem = AppSettings.ComPort;
            cmbCommunicationType.SelectedValue = AppSettings.CommunicationType;
            cmbTemperatureUnits.SelectedValue = AppSettings.SelectedTemperatureUnits;
        }

        /// <summary>
        /// Checks a folder path: the message of the first check it fails, or null.
        /// </summary>
        private static string CheckFolder(string path, string emptyMessage, string invalidMessage, string notFoundMessage)
        {
            if (string.IsNullOrWhiteSpace(path))
                return emptyMessage;
            // Rejects a path that holds any of < > ? * | ^; other characters go on to the
            // existence check.
            if (path.IndexOfAny("<>?*|^".ToCharArray()) >= 0)
                return invalidMessage;
            // The existence check comes last, so a blank or malformed path gets its own message
            // first.
            if (!Directory.Exists(path))
                return notFoundMessage;
            return null;
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // ?? runs the report-folder check only when the working folder passed, so only the
            // first problem is shown.
            string message = CheckFolder(txtWorkingDirectory.Text, MessageResource.PO_EmptyWorkingDirectoryMessage, MessageResource.PO_InvalidWorkingDirectoryMessage, MessageResource.PO_PathNotFoundWorkingDirectoryMessage)
                ?? CheckFolder(txtReportDirectory.Text, MessageResource.PO_EmptyReportDirectoryMessage, MessageResource.PO_InvalidReportDirectoryMessage, MessageResource.PO_PathNotFoundReportDirectoryMessage);
            // The port is probed only after both folders pass and only for wired communication;
            // the casts expect both combo boxes to hold a selection.
            if (message == null && (CommunicationType)cmbCommunicationType.SelectedValue == CommunicationType.Wired && !UserInterFaceHelper.IsPortConnected((byte)cmbComPort.SelectedItem))
                message = MessageResource.PO_SelectedComportNotAvailableMessage;
            if (message != null)
            {
                MessageBox.Show(message, MessageResource.MessageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            // Paths are stored trimmed of surrounding spaces.
            AppSettings.WorkingDirectory = txtWorkingDirectory.Text.Trim();
            AppSettings.ReportDirectory = txtReportDirectory.Text.Trim();
            AppSettings.ComPort = (byte)cmbComPort.SelectedItem;
            AppSettings.CommunicationType = (CommunicationType)cmbCommunicationType.SelectedValue;
            AppSettings.SelectedTemperatureUnits = (TemperatureUnits)cmbTemperatureUnits.SelectedValue;
            AppSettings.Save();
            // CommType changes only after all checks passed and Save was called, so a rejected or
            // cancelled window leaves it as it was.
            CommonData.CommType = AppSettings.CommunicationType;
            Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Closes without writing the edited values back to AppSettings.
            Close();
        }
    }
}
