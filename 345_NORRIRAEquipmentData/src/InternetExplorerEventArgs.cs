/*
 * Carries the data for an event: either the size of a file to be downloaded or an error message,
 * depending on which constructor is used. A window handle can be set afterwards through its
 * property.
 */
using System;

namespace NORRIRA.Equipment.Data
{
    public class InternetExplorerEventArgs : EventArgs
    {
        private UInt32 downloadFileSize;
        private string errorMessage;
        private IntPtr windowHandle;

        /// <summary>
        /// The unsigned size type is why this constructor and its property are marked as not
        /// CLS-compliant. ErrorMessage stays null when this constructor is used.
        /// </summary>
        [CLSCompliant(false)]
        public InternetExplorerEventArgs(UInt32 downloadFileSize)
        {
            DownloadFileSize = downloadFileSize;
        }

        /// <summary>
        /// DownloadFileSize stays zero and WindowHandle stays IntPtr.Zero until they are set.
        /// </summary>
        public InternetExplorerEventArgs(string errorMsg)
        {
            ErrorMessage = errorMsg;
        }

        /// <summary>
        /// The size of file which is to be downloaded.
        /// </summary>
        [CLSCompliant(false)]
        public UInt32 DownloadFileSize
        {
            get
            {
                return downloadFileSize;
            }
            set
            {
                downloadFileSize = value;
            }
        }

        public string ErrorMessage
        {
            get
            {
                return errorMessage;
            }
            set
            {
                errorMessage = value;
            }
        }

        public IntPtr WindowHandle
        {
            get
            {
                return windowHandle;
            }
            set
            {
                windowHandle = value;
            }
        }
    }
}
