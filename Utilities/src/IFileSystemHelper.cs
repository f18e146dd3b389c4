/*
 * Declares an abstraction for listing and creating files, and an icon severity enum whose two
 * aliases reuse existing values.
 */
using System;

namespace Utilities
{
    public interface IFileSystemHelper
    {
        String[] GetFiles(String directoryPath, String searchString);
        bool CreateFile(String filePath);
    }

    public enum IconType
    {
        Error = 0,

        Warning = 1,

        Info = 2,
        Exclamation = Warning,
        Information = Info,
    }
}
