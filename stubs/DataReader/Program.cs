/*
 * Stand-in for the handheld DataReader (a device). It starts socat, which makes a pseudo-terminal pair
 * and links <dir>/COM<n> to one end, and serves the other end with the DataReader's side of the protocol
 * DataReaderConnection speaks: frames "^" + command + parameter + two hex checksum digits + "~", answered
 * with ACK "%" or NACK "#".
 *   *B0        file list: one line "<index>,<container id>,<size>" per file (index from 1), then
 *              "No More Files Available."
 *   #B0XXXX    points at file XXXX (hex, from 0); ACK, or NACK when there is no such file
 *   #B4        downloads that file: ACK as go-ahead, then one chunk of the file per ACK from the host
 *   #B1        erases all files; ACK
 *   *B5        ACK followed by the configurations, one line each (none: the ACK alone)
 *   #B5        erases the configurations; ACK
 *   #B6<text>  adds one configuration line; ACK
 * The files are those in <dir>/files, the container id is a file's name without its extension; the
 * configurations are the lines of <dir>/configs.txt.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace DataReader
{
    public static class Program
    {
        private const int ChunkSize = 1024;
        private const string NoMoreFiles = "No More Files Available.";

        private static string _filesFolder;
        private static string _configsFile;
        // Apart for reading and for writing: Mono writes a read-write stream's read buffer back out.
        private static FileStream _input;
        private static FileStream _output;
        private static string _pointedFile;
        private static byte[] _download;
        private static int _downloadPosition;

        public static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: DataReader.exe <dir> <n>");
                return 2;
            }
            string folder = Path.GetFullPath(args[0]);
            _filesFolder = Directory.CreateDirectory(Path.Combine(folder, "files")).FullName;
            _configsFile = Path.Combine(folder, "configs.txt");
            string deviceEnd = Path.Combine(folder, "DataReader.pty");
            string hostEnd = Path.Combine(folder, "COM" + args[1]);
            // Links left by an earlier run that was killed
            File.Delete(deviceEnd);
            File.Delete(hostEnd);

            Process socat = Process.Start(new ProcessStartInfo("socat", string.Format(
                "pty,link={0},raw,echo=0,ignoreeof pty,link={1},raw,echo=0", hostEnd, deviceEnd))
                { UseShellExecute = false });
            try
            {
                while (!File.Exists(deviceEnd) && !socat.HasExited)
                    Thread.Sleep(50);
                _input = new FileStream(deviceEnd, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
                _output = new FileStream(deviceEnd, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
                new Thread(Serve) { IsBackground = true }.Start();
                Console.WriteLine("DataReader stand-in on COM{0} in {1}", args[1], folder);
                // Runs until its input ends, so the process that started it can stop it and socat with it.
                while (Console.In.ReadLine() != null)
                {
                }
            }
            finally
            {
                if (!socat.HasExited)
                    socat.Kill();
            }
            return 0;
        }

        private static void Serve()
        {
            StringBuilder frame = null;
            int b;
            while ((b = _input.ReadByte()) >= 0)
            {
                char c = (char)b;
                if (c == '^')
                    frame = new StringBuilder();
                else if (frame != null && c == '~')
                {
                    Answer(frame.ToString());
                    frame = null;
                }
                else if (frame != null)
                    frame.Append(c);
                else if (c == '%' && _download != null)
                    SendChunk();
            }
        }

        private static void Answer(string frame)
        {
            _download = null;
            string body = frame.Length >= 5 ? frame.Substring(0, frame.Length - 2) : string.Empty;
            if (body.Length < 3 || (body.Sum(c => c) & 0xFF).ToString("X2") != frame.Substring(body.Length))
            {
                Send("#");
                return;
            }
            string parameter = body.Substring(3);
            string[] files = Directory.GetFiles(_filesFolder).OrderBy(f => f, StringComparer.Ordinal).ToArray();
            switch (body.Substring(0, 3))
            {
                case "*B0":
                    Send(string.Concat(files.Select((f, i) => string.Format("{0},{1},{2}\r\n",
                        i + 1, Path.GetFileNameWithoutExtension(f), new FileInfo(f).Length))) + NoMoreFiles + "\r\n");
                    break;
                case "#B0":
                    int index;
                    bool found = int.TryParse(parameter, System.Globalization.NumberStyles.HexNumber, null, out index) && index < files.Length;
                    _pointedFile = found ? files[index] : null;
                    Send(found ? "%" : "#");
                    break;
                case "#B4":
                    if (_pointedFile == null || !File.Exists(_pointedFile))
                    {
                        Send("#");
                        break;
                    }
                    _download = File.ReadAllBytes(_pointedFile);
                    _downloadPosition = 0;
                    Send("%");
                    break;
                case "#B1":
                    Array.ForEach(files, File.Delete);
                    _pointedFile = null;
                    Send("%");
                    break;
                case "*B5":
                    Send("%" + (File.Exists(_configsFile) ? File.ReadAllText(_configsFile) : string.Empty));
                    break;
                case "#B5":
                    File.Delete(_configsFile);
                    Send("%");
                    break;
                case "#B6":
                    File.AppendAllText(_configsFile, parameter + "\r\n");
                    Send("%");
                    break;
                default:
                    Send("#");
                    break;
            }
        }

        private static void SendChunk()
        {
            int count = Math.Min(ChunkSize, _download.Length - _downloadPosition);
            _output.Write(_download, _downloadPosition, count);
            _output.Flush();
            _downloadPosition += count;
            if (_downloadPosition >= _download.Length)
                _download = null;
        }

        private static void Send(string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            _output.Write(bytes, 0, bytes.Length);
            _output.Flush();
        }
    }
}
