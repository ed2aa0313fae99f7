using System;

using NORRIRA.ServiceModel;
using NORRIRA.Services.Properties;
using NORRIRA.Services.SettingsModel;

namespace NORRIRA.Services
{
    /// <summary>
    /// A log entry for a the FTP download service that contains the path and filename of the downloaded file in addition to the log entry properties contained in the <see cref="DataServiceExecutionSummaryBase"/>.
    /// </summary>
    [Serializable]
    public class FtpDownloadExecutionSummary : DataServiceExecutionSummaryBase
    {
        private const String DownloadedFileLabel = "Downloaded file";

        /// <summary>
        /// Initializes a new instance of the FtpDownloadExecutionSummary class. 
        /// </summary>
        public FtpDownloadExecutionSummary()
        {
            AddProperty(DownloadedFileLabel, String.Empty);
        }

        /// <summary>
        /// Initializes a new instance of the FtpDownloadExecutionSummary class with the
        /// specified execution result.
        /// </summary>
        /// <param name="result"> The execution result from the service. </param>
        public FtpDownloadExecutionSummary(FtpDownloadSessionResult result)
            : base(result)
        {
            AddProperty(DownloadedFileLabel, String.Empty);

            DownloadedFile = result.DownloadedFile; 
        }

        /// <summary>
        /// Gets or sets the path to and name of the downloaded file.
        /// </summary>
        public String DownloadedFile
        {
            get { return (String)this[DownloadedFileLabel]; }
            private set { this[DownloadedFileLabel] = value; }
        }        
    }
}
