using System;
using System.IO;

namespace Common
{
	/// <summary>
	/// File Create, Delete and Write Operations on one file
	/// </summary>
	public class FileOperations : IFileOperations
	{
		/// <summary>
		/// Takes the file name with its path
		/// </summary>
		public FileOperations(string fileNamePath)
		{
			FileNamePath = fileNamePath;
		}

		public string FileNamePath { get; set; }

		public void CreateFile()
		{
			File.Create(FileNamePath).Close();
		}

		public bool DeleteFile()
		{
			File.Delete(FileNamePath);
			return true;
		}

		public bool WriteBytesToFile(byte[] bytes)
		{
			File.WriteAllBytes(FileNamePath, bytes);
			return true;
		}

		public bool WriteStreamToFile(Stream stream)
		{
			using (FileStream file = File.Create(FileNamePath))
			{
				stream.CopyTo(file);
			}
			return true;
		}
	}
}
