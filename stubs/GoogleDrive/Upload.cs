// Stand-in for Google.Apis.Upload: the progress of an upload to the local Drive folder.
using System;

namespace Google.Apis.Upload
{
    public enum UploadStatus { NotStarted, Starting, Uploading, Completed, Failed }

    public interface IUploadProgress
    {
        UploadStatus Status { get; }
        long BytesSent { get; }
        Exception Exception { get; }
    }

    internal class UploadProgress : IUploadProgress
    {
        public UploadStatus Status { get; set; }
        public long BytesSent { get; set; }
        public Exception Exception { get; set; }
    }
}
