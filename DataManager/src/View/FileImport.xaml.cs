/*
 * File picker dialog for .dcx files. ListDirectory is the core refresh: it rebuilds the tree as a
 * chain of ancestor folders down to the chosen folder plus that folder's visible subfolders, then
 * reloads the file list. Double-clicking a node, picking a drive, or pressing Enter in the name
 * box all lead back to that refresh. OK copies the chosen names and folder into the public fields
 * and closes the window, so the caller reads them after closing; otherwise they stay null.
 */
namespace DataManager.View
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;    

    /// <summary>
    /// Interaction logic for FileImport.xaml
    /// </summary>
    public partial class FileImport : Window
    {
        /// <summary>
        /// Set only when OK is pressed with at least one file selected. It holds bare file names,
        /// which the caller joins with SelectedPath.
        /// </summary>
        public List<String> SelectedFiles;
        /// <summary>
        /// The folder of the listed files that were selected when OK was pressed.
        /// </summary>
        public String SelectedPath;

        /// <summary>
        /// Index of the last drive that was ready. A newly picked drive that cannot be read makes
        /// the combo return to this index.
        /// </summary>
        private int previousSelectedIndex;

        public FileImport()
        {
            InitializeComponent();

            // The tree is listed before the drive combo is filled. The combo's SelectionChanged
            // handler is attached only at the end of PopulateDirectoryInfo, so choosing the
            // initial drive does not trigger a second listing.
            this.ListDirectory(Utilities.AppSettings.WorkingDirectory);
            this.PopulateDirectoryInfo(Utilities.AppSettings.WorkingDirectory);
            this.PopulateFileTypes();
        }

        /// <summary>
        /// create tree node for nodes in directory
        /// </summary>
        /// <param name="path">full path</param>
        private void ListDirectory(String path)
        {
            try
            {
                // A null or empty path leaves both the tree and the file list unchanged.
                if (String.IsNullOrEmpty(path))
                    return;

                this.trvDirectory.Items.Clear();

                DirectoryInfo rootDirectoryInfo = new DirectoryInfo(path);
                TreeViewItem rootNode = this.CreateTreeViewNode(rootDirectoryInfo.Name, rootDirectoryInfo.FullName);
                // Selecting the shown folder keeps GetSelectedPath pointing at it until the user
                // selects another node.
                rootNode.IsSelected = true;
                
                // GetDirectories throws for a folder that cannot be read. Because the tree was
                // cleared above and the root node is not added yet, the catch logs the error and
                // leaves the tree empty.
                foreach (DirectoryInfo directory in rootDirectoryInfo.GetDirectories())
                {
                    if ((directory.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden)
                    {
                        continue;
                    }

                    rootNode.Items.Add(CreateTreeViewNode(directory.Name, directory.FullName));
                }

                // Example: for C:\Data\Logs the list holds the root "C:\", then "Data" and "Logs",
                // and parent starts as "C:\". The loop creates "C:\" tagged C:\ and then "Data" tagged
                // C:\Data. The second loop nests Data under C:\, and the Logs node is added under
                // Data.
                String parent = rootDirectoryInfo.Root.FullName;
                String[] folderList = new[] { parent }.Concat(rootDirectoryInfo.FullName.Substring(parent.Length).Split(new[] { Convert.ToChar(@"\") }, StringSplitOptions.RemoveEmptyEntries)).ToArray();
                List<TreeViewItem> treeNodes = new List<TreeViewItem>();

                // A drive root has no Parent, so no ancestor chain is built and the root node is
                // added on its own.
                if (rootDirectoryInfo.Parent != null)
                {
                    for (int i = 0; i < folderList.Length - 1; i++)
                    {
                        treeNodes.Add(CreateTreeViewNode(i == 0 ? parent : folderList[i], parent));
                        parent = Path.Combine(parent, folderList[i + 1]);
                    }

                    // Each ancestor is linked under the one before it. Starting at 1 leaves the
                    // drive root as the single top-level node.
                    for (int i = 1; i < folderList.Length - 1; i++)
                    {
                        treeNodes[i - 1].Items.Add(treeNodes[i]);
                    }
                }

                if (treeNodes.Count > 0)
                {
                    treeNodes[treeNodes.Count - 1].Items.Add(rootNode);
                    trvDirectory.Items.Add(treeNodes[0]);
                }
                else
                {
                    trvDirectory.Items.Add(rootNode);
                }

                // The label shows the shortened form of the path, while the node Tag keeps the
                // full path.
                this.txtBlockSelectedPath.Content = GetShortPathName(rootDirectoryInfo.FullName);
                // The file list is always reloaded with the *.dcx pattern, dropping any pattern
                // typed into the name box earlier.
                this.PopulateFilesInFolder(rootNode.Tag.ToString(), "*.dcx");
            }
            catch (Exception ex)
            {
                Utilities.MessageLogger.LogMessage(ex.ToString());
            }
        }

        /// <summary>
        /// Show minimum amount of informing regarding path name (full path is too long)
        /// </summary>
        private String GetShortPathName(String fullPath)
        {
            try
            {
                string shortPath = string.Empty;
                // Paths of 27 characters or fewer are returned unchanged.
                if (fullPath.Length <= 27)
                    return fullPath;

                string root = Path.GetPathRoot(fullPath);

                // full path is too long, get minimum informative part
                shortPath = fullPath.Substring(fullPath.Length - 27);
                // Example: for C:\aaaaaaaaaa\bbbbbbbbbb\cccccccccc (35 characters), the last 27
                // characters are aaaaa\bbbbbbbbbb\cccccccccc. Cutting at the first backslash gives
                // the result C:\...\bbbbbbbbbb\cccccccccc. A tail with no backslash leaves just
                // C:\....
                int index = shortPath.IndexOf(Convert.ToChar(@"\"));

                if (index > -1)
                    shortPath = shortPath.Substring(index);
                else
                    shortPath = string.Empty;

                return String.Format(@"{0}...{1}", root, shortPath);
            }
            finally
            {
            }
        }

        /// <summary>
        /// create a treeview element with double click event
        /// </summary>        
        private TreeViewItem CreateTreeViewNode(String name, String fullPath)
        {
            try
            {
                TreeViewItem directoryNode = new TreeViewItem();
                directoryNode.Header = name;
                directoryNode.IsExpanded = true;
                // Every node gets its own handler. Its Tag carries the full path that the
                // double-click handler and GetSelectedPath read back.
                directoryNode.MouseDoubleClick += directoryNode_MouseDoubleClick;
                directoryNode.Tag = fullPath;
                return directoryNode;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Populate files in folder based on sub folder selected
        /// </summary>
        private void directoryNode_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                TreeViewItem selectedNode = (TreeViewItem)sender;
                String fullPath = selectedNode.Tag.ToString();

                // A double click on a nested node also reaches the nodes that contain it. Checking
                // IsSelected lets only the selected node rebuild the tree.
                if (selectedNode.IsSelected)
                {
                    e.Handled = true;
                    // The whole tree is rebuilt with the clicked folder as the new shown folder.
                    this.ListDirectory(fullPath);
                }
            }
            catch (Exception ex)
            {
                Utilities.MessageLogger.LogMessage(ex.ToString());
            }
        }
        /// <summary>
        /// sets contents and item selection of drives combobox control
        /// </summary>
        private void PopulateDirectoryInfo(String initialDirectory)
        {
            try
            {
                DriveInfo[] drives = DriveInfo.GetDrives();
                // The combo binds the DriveInfo objects themselves, and DisplayMemberPath shows
                // their names, such as C:\.
                this.cboDrives.ItemsSource = drives;
                this.cboDrives.DisplayMemberPath = "Name";

                if (String.IsNullOrEmpty(initialDirectory))
                {
                    // no current directory set, use First Drive selected
                    this.cboDrives.SelectedIndex = 0;
                }
                else
                {
                    // select current directory Drive
                    DirectoryInfo currentDrive = new DirectoryInfo(initialDirectory);
                    // FirstOrDefault gives null when no drive name equals the root name of the
                    // initial directory, leaving no drive selected.
                    this.cboDrives.SelectedValue = drives.FirstOrDefault(x => x.Name == currentDrive.Root.Name);
                    // Records the starting drive so that a later failed switch can return to it.
                    // In the first-drive branch the field keeps its default of 0, which matches
                    // the selected index.
                    this.previousSelectedIndex = drives.ToList().IndexOf((DriveInfo)cboDrives.SelectedValue);
                }

                // The handler is attached last, so the programmatic selection above does not
                // rebuild the tree.
                this.cboDrives.SelectionChanged += new SelectionChangedEventHandler(cboDrives_SelectionChanged);
            }
            catch (Exception ex)
            {
                Utilities.MessageLogger.LogMessage(ex.ToString());
            }
        }

        /// <summary>
        /// refresh tree and list contents based on new drive selected
        /// </summary>
        private void cboDrives_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                DriveInfo selectedDrive = (DriveInfo)cboDrives.SelectedItem;

                // Only a ready drive changes the listing and the remembered index. Unready drives
                // include an empty optical drive or an unavailable network drive.
                if (selectedDrive.IsReady)
                {
                    this.previousSelectedIndex = cboDrives.SelectedIndex;
                    this.ListDirectory(selectedDrive.RootDirectory.FullName);
                }
                else
                {
                    // Only optical drives get a warning; other unready drives quietly revert.
                    if (selectedDrive.DriveType == DriveType.CDRom)
                    {
                        MessageBox.Show(string.Format(@"{1} {0}. {2}"
                                                        , selectedDrive.Name
                                                        , Common.Resources.MessageResource.DM_WindowsIsUnableToReadTheDiscInDriveMessage
                                                        , Common.Resources.MessageResource.DM_MakeSureDirveIsClosedMessage)
                                        , Common.Resources.MessageResource.MessageBoxTitle
                                        , MessageBoxButton.OK
                                        , MessageBoxImage.Warning
                                        );
                    }

                    // Restoring the index raises SelectionChanged again for the previous drive. If
                    // that drive is still ready, its root folder is listed rather than the folder
                    // shown before.
                    cboDrives.SelectedIndex = this.previousSelectedIndex;
                    e.Handled = false;
                }
            }
            catch (Exception ex)
            {
                Utilities.MessageLogger.LogMessage(ex.ToString());
            }
        }

        /// <summary>
        /// populate combo box with file types
        /// </summary>        
        private void PopulateFileTypes()
        {
            try
            {
                // There is only one entry and the pattern is fixed in code, so choosing it always
                // means *.dcx.
                this.cboFileTypes.Items.Add(@"DCX Files (*.dcx)");
                this.cboFileTypes.SelectedIndex = 0;
                // The refresh is hooked to DropDownClosed rather than SelectionChanged, so closing
                // the drop-down reloads the list even when the same entry stays selected.
                cboFileTypes.DropDownClosed += new EventHandler(cboFileTypes_DropDownClosed);
            }
            catch (Exception ex)
            {
                Utilities.MessageLogger.LogMessage(ex.ToString());
            }
         }

        /// <summary>
        /// Populates list box with file list of selected folder, exclude hidden files
        /// </summary> 
        private void PopulateFilesInFolder(String folderPath, String filter)
        {
            // The list is cleared first. Exceptions from GetFiles, such as those for a missing
            // folder or a pattern with invalid characters, propagate to the caller.
            lsbFiles.Items.Clear();
            DirectoryInfo selectedFolder = new DirectoryInfo(folderPath);
            // The filter is a search pattern. With a three-letter extension such as *.dcx,
            // GetFiles also matches longer extensions that start with dcx.
            foreach (FileInfo file in selectedFolder.GetFiles(filter))
            {
                if ((file.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden)
                {
                    continue;
                }

                // Tag keeps the full path and Content the bare name; OK reads only Content.
                ListBoxItem item = new ListBoxItem { Tag = file.FullName, Content = file.Name };
                lsbFiles.Items.Add(item);
            }
        }

        private String GetSelectedPath()
        {
            // This needs a selected tree node; with none, reading Tag throws
            // NullReferenceException. ListDirectory normally selects the shown folder.
            return ((TreeViewItem)this.trvDirectory.SelectedItem).Tag.ToString();
        }

        /// <summary>
        /// refresh list control based on selected path and filter 
        /// </summary> 
        private void cboFileTypes_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                this.PopulateFilesInFolder(GetSelectedPath(), "*.dcx");
            }
            catch (Exception ex)
            {
                Utilities.MessageLogger.LogMessage(ex.ToString());
            }
        }

        /// <summary>
        /// refresh file name based on list selection
        /// </summary>         
        private void lsbFiles_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.lsbFiles.SelectedItems.Count > 0)
            {
                txtFileName.Text = String.Empty;

                foreach (ListBoxItem item in lsbFiles.SelectedItems)
                {
                    // Each name is prefixed with a space; for example, selecting a.dcx and b.dcx
                    // gives " a.dcx b.dcx".
                    txtFileName.Text += " " + item.Content.ToString();
                }
            }
            else
            {
                txtFileName.Text = String.Empty;
            }

            // Moving focus to the box and placing the caret at the end lets the user keep typing
            // after the picked names.
            txtFileName.Focus();
            txtFileName.CaretIndex = txtFileName.Text.Length;
        }

        /// <summary>
        /// refresh list of files based on textbox key release
        /// </summary>         
        private void txtFileName_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Return)
                {
                    // On Enter, the box text is used as the search pattern; for example, a* lists the
                    // files whose names start with a.
                    this.PopulateFilesInFolder(GetSelectedPath(), txtFileName.Text);
                }
            }
            catch (Exception ex)
            {
                Utilities.MessageLogger.LogMessage(ex.ToString());
            }
        }

        /// <summary>
        /// launch os network map window
        /// </summary>
        private void btnNetwork_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ProcessStartInfo info = new ProcessStartInfo("RunDll32.exe");
                info.WorkingDirectory = Environment.SystemDirectory;
                // This starts the Windows shell's connect dialog through RunDll32, with the system
                // folder as the working directory.
                info.Arguments = @"shell32.dll,SHHelpShortcuts_RunDLL Connect";
                Process mapUtility = Process.Start(info);
                // WaitForExit blocks the UI thread, so this window does not respond until the
                // external dialog is closed.
                mapUtility.WaitForExit();
            }
            catch (Exception ex)
            {
                Utilities.MessageLogger.LogMessage(ex.ToString());
            }
        }

        /// <summary>
        /// fill selected files and selected path public variable for main window to use
        /// </summary>
        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            // Pressing OK with no file selected does nothing and keeps the window open.
            if (this.lsbFiles.SelectedItems.Count > 0)
            {
                this.SelectedFiles = new List<string>();
                // The path comes from the folder of the listed files, which may differ from the
                // selected tree node after a single click.
                this.SelectedPath = Path.GetDirectoryName(((ListBoxItem)lsbFiles.SelectedItems[0]).Tag.ToString());

                foreach (ListBoxItem item in lsbFiles.SelectedItems)
                {
                    this.SelectedFiles.Add(item.Content.ToString());
                }

                this.Close();
            }
        }
    }
}
