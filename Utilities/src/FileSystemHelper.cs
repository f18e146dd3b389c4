using System;
using System.IO;

namespace Utilities
{
    /// <summary>
    /// File system access for InterrogatorUtilities
    /// </summary>
    public class FileSystemHelper : IFileSystemHelper
    {
        /// <summary>
        /// Returns the files of the folder that match the search string, sorted by name in ascending order
        /// </summary>
        public String[] GetFiles(String directoryPath, String searchString)
        {
            String[] files = Directory.GetFiles(directoryPath, searchString);
            Array.Sort(files, StringComparer.OrdinalIgnoreCase);
            return files;
        }

        /// <summary>
        /// Creates an empty file
        /// </summary>
        public bool CreateFile(String filePath)
        {
            File.Create(filePath).Close();
            return true;
        }
    }
}
