/*
 * Snapshot of upload progress for one file: its Uri, total size, bytes sent so far and the number
 * of files waiting in the queue. All four values are stored exactly as passed and cannot change
 * afterwards, so each report is a separate instance.
 */
using System;

namespace NORRIRA.Domain
{
    namespace Administration
    {
        [Serializable]
        public class UploadProgressEventArgs : EventArgs
        {
            private readonly Uri fileName;
            private readonly long totalSize;

            private readonly long sentBytes;
           
            private readonly int filesInQueue;
			
            /// <summary>
            /// No range checks are made. A reader computing a fraction, such as 250 sent of 1000
            /// total for 25 percent, must guard against a totalSize of zero.
            /// </summary>
            public UploadProgressEventArgs(Uri fileName, long totalSize, long sentBytes, int filesInQueue)
            {
                this.fileName = fileName;
                this.totalSize = totalSize;
                this.sentBytes = sentBytes;
                this.filesInQueue = filesInQueue;
            }

            public Uri FileName
            {
                get
                {
                    return this.fileName;
                }
            }

            public long TotalSize
            {
                get
                {
                    return this.totalSize;
                }
            }

            public long SentBytes
            {
                get
                {
                    return this.sentBytes;
                }
            }

            public int FilesInQueue
            {
                get
                {
                    return this.filesInQueue;
                }
            }
        }
    }
}
