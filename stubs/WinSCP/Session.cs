// Stand-in for WinSCP .NET (WinSCPnet.dll): the session members the program uses; FTP and FTPS go through FluentFTP.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using FluentFTP;

namespace WinSCP
{
    public enum Protocol { Sftp, Scp, Ftp, Webdav, S3 }
    public enum FtpSecure { None, Implicit, Explicit }
    public enum TransferMode { Binary, Ascii, Automatic }

    public sealed class SessionOptions
    {
        public Protocol Protocol { get; set; }
        public string HostName { get; set; }
        public int PortNumber { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public FtpSecure FtpSecure { get; set; }
    }

    public sealed class TransferOptions
    {
        public TransferMode TransferMode { get; set; }
    }

    public class FileTransferProgressEventArgs : EventArgs
    {
        public string FileName { get; internal set; }
        // From 0 to 1.
        public double FileProgress { get; internal set; }
    }

    public class TransferEventArgs : EventArgs
    {
        public string FileName { get; internal set; }
        public string Destination { get; internal set; }
        public Exception Error { get; internal set; }
    }

    public class OperationResultBase
    {
        internal readonly List<Exception> failures = new List<Exception>();
        public bool IsSuccess => failures.Count == 0;
        public void Check()
        {
            if (!IsSuccess) throw failures[0];
        }
    }

    public class TransferOperationResult : OperationResultBase
    {
        public List<TransferEventArgs> Transfers { get; } = new List<TransferEventArgs>();
    }

    public class RemovalOperationResult : OperationResultBase
    {
        public List<string> Removals { get; } = new List<string>();
    }

    public class RemoteFileInfo
    {
        public string Name { get; internal set; }
        public string FullName { get; internal set; }
        public bool IsDirectory { get; internal set; }
        public DateTime LastWriteTime { get; internal set; }
        public long Length { get; internal set; }
    }

    public class RemoteDirectoryInfo
    {
        public List<RemoteFileInfo> Files { get; } = new List<RemoteFileInfo>();
    }

    public sealed class Session : IDisposable
    {
        private FtpClient client;

        public event EventHandler<FileTransferProgressEventArgs> FileTransferProgress;

        public void Open(SessionOptions options)
        {
            if (options.Protocol != Protocol.Ftp)
                throw new NotSupportedException("Protocol " + options.Protocol + " is not available here; only FTP (plain or TLS) is.");
            // Here a HostName may carry the port ("host:port"), so a setting can point at a server on loopback.
            Match porta = Regex.Match(options.HostName ?? "", @"^(.+):(\d+)$");
            var c = porta.Success && options.PortNumber == 0
                ? new FtpClient(porta.Groups[1].Value, options.UserName, options.Password, int.Parse(porta.Groups[2].Value))
                : new FtpClient(options.HostName, options.UserName, options.Password, options.PortNumber);
            c.Config.EncryptionMode = options.FtpSecure == FtpSecure.Explicit ? FtpEncryptionMode.Explicit
                : options.FtpSecure == FtpSecure.Implicit ? FtpEncryptionMode.Implicit : FtpEncryptionMode.None;
            c.Connect();
            client = c;
        }

        private FtpClient Client => client ?? throw new InvalidOperationException("Session is not opened");

        // localPath is a file or a mask (dir/*.zip); a remotePath ending in "/" is a folder.
        public TransferOperationResult PutFiles(string localPath, string remotePath, bool remove = false, TransferOptions options = null)
        {
            var c = Client;
            c.Config.UploadDataType = options?.TransferMode == TransferMode.Ascii ? FtpDataType.ASCII : FtpDataType.Binary;
            var result = new TransferOperationResult();
            string folder = Path.GetDirectoryName(Path.GetFullPath(localPath));
            string[] files = File.Exists(localPath) ? new[] { localPath }
                : Directory.Exists(folder) ? Directory.GetFiles(folder, Path.GetFileName(localPath)) : new string[0];
            if (files.Length == 0)
                result.failures.Add(new FileNotFoundException("File or folder '" + localPath + "' does not exist", localPath));
            foreach (string file in files)
            {
                string destination = remotePath.EndsWith("/") ? remotePath + Path.GetFileName(file) : remotePath;
                var transfer = new TransferEventArgs { FileName = file, Destination = destination };
                try
                {
                    c.UploadFile(file, destination, FtpRemoteExists.Overwrite, true, FtpVerify.None,
                        p => FileTransferProgress?.Invoke(this, new FileTransferProgressEventArgs { FileName = file, FileProgress = Math.Max(0, p.Progress) / 100 }));
                    if (remove) File.Delete(file);
                }
                catch (Exception ex)
                {
                    transfer.Error = ex;
                    result.failures.Add(ex);
                }
                result.Transfers.Add(transfer);
            }
            return result;
        }

        public RemoteDirectoryInfo ListDirectory(string path)
        {
            var info = new RemoteDirectoryInfo();
            foreach (FtpListItem item in Client.GetListing(path))
                info.Files.Add(new RemoteFileInfo
                {
                    Name = item.Name,
                    FullName = item.FullName,
                    IsDirectory = item.Type == FtpObjectType.Directory,
                    LastWriteTime = item.Modified,
                    Length = item.Size
                });
            return info;
        }

        // The file name part of path may hold the masks * and ?.
        public RemovalOperationResult RemoveFiles(string path)
        {
            var result = new RemovalOperationResult();
            int slash = path.LastIndexOf('/');
            string folder = slash < 0 ? "" : path.Substring(0, slash + 1);
            string mask = path.Substring(slash + 1);
            var regex = new Regex("^" + Regex.Escape(mask).Replace(@"\*", ".*").Replace(@"\?", ".") + "$");
            foreach (RemoteFileInfo file in ListDirectory(folder == "" ? "." : folder).Files.Where(f => !f.IsDirectory && regex.IsMatch(f.Name)))
            {
                try
                {
                    Client.DeleteFile(file.FullName);
                    result.Removals.Add(file.FullName);
                }
                catch (Exception ex)
                {
                    result.failures.Add(ex);
                }
            }
            return result;
        }

        public void Dispose()
        {
            client?.Dispose();
            client = null;
        }
    }
}
