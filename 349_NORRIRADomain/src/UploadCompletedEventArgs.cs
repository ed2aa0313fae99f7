/*
 * Reports the end of an upload: the file's Uri, whether the upload was canceled, and any exception
 * raised. The shorter constructors chain to the three-argument one, so a plain completion has
 * canceled set to false and a null exception. All three values are read-only after construction.
 */
using System;

namespace NORRIRA.Domain
{
    namespace Administration
    {
        [Serializable]
        public class UploadCompletedEventArgs : EventArgs
        {
            private readonly Uri fileName;

            private readonly bool canceled;

            private readonly Exception exception;
        
            public UploadCompletedEventArgs(Uri fileName)
                : this(fileName, false)
            {
            }

            public UploadCompletedEventArgs(Uri fileName, bool canceled)
                : this(fileName, canceled, null)
            {
            }

            /// <summary>
            /// No combination is checked, so a canceled upload may also carry an exception and
            /// fileName may be null.
            /// </summary>
            public UploadCompletedEventArgs(Uri fileName, bool canceled, Exception exception)
            {
                this.fileName = fileName;

                this.canceled = canceled;

                this.exception = exception;
            }

            public Uri FileName
            {
                get
                {
                    return this.fileName;
                }
            }

            public bool Canceled
            {
                get
                {
                    return this.canceled;
                }
            }

            public Exception Exception
            {
                get
                {
                    return this.exception;
                }
            }
        }
    }
}
