// Stand-in for WinSCP .NET (WinSCPnet.dll): the session members the program uses; FTP and FTPS go through FluentFTP.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using FluentFTP;

namespace WinSCP
{
    public enum Protocol { Sftp, Scp, Ftp, Webdav, S3 }
    public enum FtpSecure { None, Explicit }
    public enum TransferMode { Binary }

    public sealed class SessionOptions
    {
        public Protocol Protocol { get; set; }
        public string HostName { get; set; }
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
        // From 0 to 1.
        public double FileProgress { get; internal set; }
    }

    public class TransferEventArgs : EventArgs
    {
        public string FileName { get; internal set; }
    }

    public class OperationResultBase
    {
        internal readonly List<Exception> failures = new List<Exception>();
        public void Check()
        {
            if (failures.Count > 0) throw failures[0];
        }
    }

    public class TransferOperationResult : OperationResultBase
    {
        public List<TransferEventArgs> Transfers { get; } = new List<TransferEventArgs>();
    }

    public class RemovalOperationResult : OperationResultBase
    {
    }

    public class RemoteFileInfo
    {
        public string FullName { get; internal set; }
        public bool IsDirectory { get; internal set; }
        public DateTime LastWriteTime { get; internal set; }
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
            // Only FTP opens here, and every other protocol throws NotSupportedException; WinSCP
            // itself also connects by SFTP, SCP, WebDAV and S3.
            if (options.Protocol != Protocol.Ftp)
                throw new NotSupportedException("Protocol " + options.Protocol + " is not available here; only FTP (plain or TLS) is.");
            // Here a HostName may carry the port ("host:port"), so a setting can point at a server on loopback.
            Match porta = Regex.Match(options.HostName ?? "", @"^(.+):(\d+)$");
            var c = porta.Success
                ? new FtpClient(porta.Groups[1].Value, options.UserName, options.Password, int.Parse(porta.Groups[2].Value))
                : new FtpClient(options.HostName, options.UserName, options.Password);
            c.Config.EncryptionMode = options.FtpSecure == FtpSecure.Explicit ? FtpEncryptionMode.Explicit : FtpEncryptionMode.None;
            c.Connect();
            client = c;
        }

        private FtpClient Client => client ?? throw new InvalidOperationException("Session is not opened");

        // A remotePath is a folder; a missing local file is a failure Check() reports.
        public TransferOperationResult PutFiles(string localPath, string remotePath, bool remove, TransferOptions options)
        {
            var result = new TransferOperationResult();
            string destination = remotePath + Path.GetFileName(localPath);
            try
            {
                if (!File.Exists(localPath))
                    throw new FileNotFoundException("File '" + localPath + "' does not exist", localPath);
                // The remove flag and the TransferOptions are never read, so the local file stays
                // after the upload, unlike WinSCP, where remove deletes the source once it has
                // been transferred.
                Client.UploadFile(localPath, destination, FtpRemoteExists.Overwrite, true, FtpVerify.None,
                    p => FileTransferProgress?.Invoke(this, new FileTransferProgressEventArgs { FileProgress = Math.Max(0, p.Progress) / 100 }));
                result.Transfers.Add(new TransferEventArgs { FileName = localPath });
            }
            catch (Exception ex)
            {
                result.failures.Add(ex);
            }
            return result;
        }

        public RemoteDirectoryInfo ListDirectory(string path)
        {
            var info = new RemoteDirectoryInfo();
            foreach (FtpListItem item in Client.GetListing(path))
                info.Files.Add(new RemoteFileInfo
                {
                    FullName = item.FullName,
                    IsDirectory = item.Type == FtpObjectType.Directory,
                    LastWriteTime = item.Modified
                });
            return info;
        }

        public RemovalOperationResult RemoveFiles(string path)
        {
            var result = new RemovalOperationResult();
            try
            {
                // One remote path is deleted exactly as given, unlike WinSCP's RemoveFiles, which
                // also accepts a file mask with wildcards.
                Client.DeleteFile(path);
            }
            catch (Exception ex)
            {
                result.failures.Add(ex);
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
