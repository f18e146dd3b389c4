using System;

namespace Common
{
	/// <summary>
	/// Interface for File Copy, Create, Delete File Operations
	/// </summary>
	public interface IFileOperations
	{
		/// <summary>
		/// File name with extension
		/// </summary>
		string FileNamePath{get;set;}

		/// <summary>
		/// Takes a filename creates the file if it exist else creates a new file
		/// with size-0.
		/// </summary>
		void CreateFile();

		/// <summary>
		/// Removes the file if it exists. This will not return any error if the file does not exist.
		/// </summary>
		bool DeleteFile();

		/// <summary>
		/// Writes the contents of a Bytes array as a file
		/// </summary>
		/// <param name="bytes">The Bytes Array</param>
		bool WriteBytesToFile(byte[] bytes);

		/// <summary>
		/// Writes the contents of a Stream as a File. For eg. contents of Dtabase  could be
		/// stored in an Memory Stream and could be written to File.
		/// </summary>
		/// <param name="stream">Data as Stream contents</param>
		bool WriteStreamToFile(System.IO.Stream stream);
	}
}
