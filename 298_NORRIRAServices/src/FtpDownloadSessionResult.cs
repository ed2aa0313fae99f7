using System;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Xml.Serialization;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core.Serialization;
using NORRIRA.ServiceModel;

namespace NORRIRA.Services
{
    /// <summary>
    /// This class holds the session result for an FTP download session.
    /// </summary>
    /// <seealso cref="DataSessionResult"/>
    public class FtpDownloadSessionResult : DataSessionResult
    {
        #region Private members

        private const string DownloadedFileLabel = "Downloaded file";

       #endregion
	
		/// <summary>
        /// Initializes a new instance of the <see cref="FtpDownloadSessionResult"/> class.
        /// </summary>
        public FtpDownloadSessionResult(Transfer transfer, Uri downloadedFile)
            : base(transfer)
        {
            if (downloadedFile == null)
            {
                throw new ArgumentNullException("downloadedFile");
            }

            DownloadedFile = downloadedFile.ToString();
        }

        /// <summary>
        /// Gets the local name of the downloaded file.
        /// </summary>
        public string DownloadedFile
        {
            get { return (string)this[DownloadedFileLabel]; }
            private set { this[DownloadedFileLabel] = value; }
        }
    }
}
