/*
 * Builds unique data-file paths for a container ID, using an injected IFileSystemHelper to list
 * and create files. GetNexFileName looks at files already matching the ID and advances their
 * two-letter suffix. CreateDCXFilePath puts the current time into the name instead. Both create
 * the file through the helper, GetNexFileName only when createFile is true. GetInstance lazily
 * supplies one shared instance backed by FileSystemHelper.
 */
using System;
using System.IO;
using Utilities;

namespace Utilities
{
    public class InterrogatorUtilities
    {
        private IFileSystemHelper _fileSystemHelper;

        private static InterrogatorUtilities _interrogatorUtilities;

        public InterrogatorUtilities(IFileSystemHelper fileSystemHelper)
        {
            _fileSystemHelper = fileSystemHelper;
        }

        /// <summary>
        /// Creates the shared instance on the first call only; the public constructor still allows
        /// separate instances built with another helper.
        /// </summary>
        public static InterrogatorUtilities GetInstance()
        {
            if (_interrogatorUtilities == null)
                _interrogatorUtilities = new InterrogatorUtilities(new FileSystemHelper());

            return _interrogatorUtilities;
        }

        public string GetNexFileName(string dataFolderPath, string containerID, FileType fileType, bool createFile = true)
        {
            string result = string.Empty;

            string strextension = fileType.ToString().ToLower();

            // Matches the container ID, then any text, then the lowercased FileType name as the
            // extension.
            String[] files = _fileSystemHelper.GetFiles(dataFolderPath, containerID + "*." + strextension);

            if (files == null || files.Length == 0)
            {
                // With no matching files, numbering starts at the suffix aa.
                result = string.Format("{0}\\{1}aa.{2}", dataFolderPath, containerID, strextension);
            }
            else        // multiple files exists
            {
                // The suffix is the last two characters of the base name of the final array entry,
                // so the result depends on the order GetFiles returns; a base name shorter than
                // two characters makes Substring throw.
                string sLastALNum = Path.GetFileNameWithoutExtension(files[files.Length - 1]).Substring
                         (Path.GetFileNameWithoutExtension(files[files.Length - 1]).Length - 2, 2);

                char firstChar = sLastALNum.ToCharArray()[0];
                char secondChar = sLastALNum.ToCharArray()[1];      // Second indexed char is the low order value.

                secondChar = (char)((byte)secondChar + 1);

                // Example: suffix az becomes ba, because the low character wraps to a and carries
                // into the first; zz carries the first past z and throws.
                if (secondChar > 'z')                    // Reached aa-zz
                {
                    secondChar = 'a';
                    firstChar = (char)((byte)firstChar + 1);

                    if ((byte)firstChar > (byte)'z')        // rollover occured and beyond zz
                    {
                        throw new Exception("CANNOT_CREATE_FILENAME");
                    }
                }

                result = string.Format("{0}\\{1}{2}{3}.{4}", dataFolderPath, containerID, firstChar, secondChar, strextension);
            }

            if (createFile)
                _fileSystemHelper.CreateFile(result);
            return result;
        }

        public string CreateDCXFilePath(string dataFolderPath, string containerID)
        {
            // The timestamp only resolves to the second, so two calls within the same second
            // produce the same path.
            string currentDate = DateTime.Now.ToString("yyyyMMddHHmmss");
            string path = Path.Combine(dataFolderPath, containerID + "_" + currentDate + ".dcx");
            _fileSystemHelper.CreateFile(path);
            return path;
        }
    }

}
