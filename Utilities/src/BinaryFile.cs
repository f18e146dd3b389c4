using System;
using System.IO;
using Common;

namespace Utilities
{
    /// <summary>
    /// Sequential and seekable binary file used to read and write the .raw and .dcx files.
    /// The methods return the StatusCodes BIN_FILE_* values as int.
    /// </summary>
    public class BinaryFile
    {
        #region Private Members

        private FileStream _fileStream;
        private string _filePath;

        #endregion

        #region Public Methods

        /// <summary>
        /// Opens the file for reading, or empties it and opens it for writing
        /// </summary>
        public int Open(string filePath, bool readOnly)
        {
            Close();
            _filePath = filePath;
            _fileStream = readOnly ? new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)
                                   : new FileStream(filePath, FileMode.Create, FileAccess.ReadWrite, FileShare.Read);
            return (int)StatusCodes.BIN_FILE_SUCCESS;
        }

        /// <summary>
        /// Reads count bytes into buffer; BIN_FILE_EOF_REACHED when fewer bytes remain
        /// </summary>
        public int Read(int count, byte[] buffer)
        {
            if (count < 0 || count > buffer.Length)
            {
                return (int)StatusCodes.BIN_FILE_OUTOFBOUND;
            }
            int bytesRead = 0;
            while (bytesRead < count)
            {
                int read = _fileStream.Read(buffer, bytesRead, count - bytesRead);
                if (read == 0)
                {
                    return (int)StatusCodes.BIN_FILE_EOF_REACHED;
                }
                bytesRead += read;
            }
            return (int)StatusCodes.BIN_FILE_SUCCESS;
        }

        /// <summary>
        /// Writes the first count bytes of buffer at the current position
        /// </summary>
        public int Write(int count, byte[] buffer)
        {
            if (count < 0 || count > buffer.Length)
            {
                return (int)StatusCodes.BIN_FILE_OUTOFBOUND;
            }
            _fileStream.Write(buffer, 0, count);
            return (int)StatusCodes.BIN_FILE_SUCCESS;
        }

        /// <summary>
        /// Moves to an absolute position in the file
        /// </summary>
        public void MoveTo(int position)
        {
            _fileStream.Position = position;
        }

        /// <summary>
        /// Returns the current position in the file
        /// </summary>
        public int GetCurrLocation(int location = 0)
        {
            return (int)_fileStream.Position;
        }

        /// <summary>
        /// Closes the file; closing a closed file does nothing
        /// </summary>
        public void Close()
        {
            if (_fileStream != null)
            {
                _fileStream.Close();
                _fileStream = null;
            }
        }

        /// <summary>
        /// Closes and deletes the file last opened
        /// </summary>
        public void Delete()
        {
            Close();
            if (_filePath != null && File.Exists(_filePath))
            {
                File.Delete(_filePath);
            }
        }

        #endregion
    }
}
