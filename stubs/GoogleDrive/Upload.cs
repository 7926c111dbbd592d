// Stand-in for Google.Apis.Upload: the progress of an upload to the local Drive folder.
using System;

namespace Google.Apis.Upload
{
    public enum UploadStatus { Completed, Failed }

    public interface IUploadProgress
    {
        UploadStatus Status { get; }
        Exception Exception { get; }
    }

    internal class UploadProgress : IUploadProgress
    {
        public UploadStatus Status { get; set; }
        public Exception Exception { get; set; }
    }
}
