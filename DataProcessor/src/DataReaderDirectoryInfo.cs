using System;
using System.Collections.Generic;
using Common.Resources;

namespace DataProcessor
{
    /// <summary>
    /// The files the DataReader holds, read from its file list: one line "index,container id,size" a file,
    /// then the line MessageResource.DR_NoMoreFiles.
    /// </summary>
    public class DataReaderDirectoryInfo
    {
        /// <summary>
        /// One entry a file, in the order of the list, ready to be handed to DownloadFilesRequest.
        /// </summary>
        public List<DownloadFileRequest> Files { get; private set; } = new List<DownloadFileRequest>();

        public FileListStatus InitializeFileListString(string fileListString)
        {
            Files.Clear();
            foreach (string line in fileListString.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (line == MessageResource.DR_NoMoreFiles)
                    break;

                string[] fields = line.Split(',');
                int fileIndex, fileSize;
                if (fields.Length != 3 || !int.TryParse(fields[0], out fileIndex) || !int.TryParse(fields[2], out fileSize))
                    return FileListStatus.FILELIST_IS_CORRUPT;

                Files.Add(new DownloadFileRequest() { FileIndex = fileIndex, ContainerId = fields[1], FileSize = fileSize });
            }

            return Files.Count == 0 ? FileListStatus.NO_DOWNLOAD_FILELIST_FOUND : FileListStatus.FILELIST_IS_VALID;
        }
    }
}
