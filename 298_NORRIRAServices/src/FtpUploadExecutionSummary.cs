using System;

using NORRIRA.ServiceModel;
using NORRIRA.Services.Properties;
using NORRIRA.Services.SettingsModel;

namespace NORRIRA.Services
{
    /// <summary>
    /// A log entry for a the FTP upload service that contains the path and filename of the uploaded file in addition to the log entry properties contained in the <see cref="DataServiceExecutionSummaryBase"/>.
    /// </summary>
    [Serializable]
    public class FtpUploadExecutionSummary : DataServiceExecutionSummaryBase
    {
        private const String UploadedFileLabel = "Uploaded file";

        /// <summary>
        /// Initializes a new instance of the FtpUploadExecutionSummary class. 
        /// </summary>
        public FtpUploadExecutionSummary()
        {
            AddProperty(UploadedFileLabel, String.Empty);
        }

        /// <summary>
        /// Initializes a new instance of the FtpUploadExecutionSummary class with the
        /// specified execution result.
        /// </summary>
        /// <param name="result"> The execution result from the service. </param>
        public FtpUploadExecutionSummary(FtpUploadSessionResult result)
            : base(result)
        {
            AddProperty(UploadedFileLabel, String.Empty);

            UploadedFile = result.UploadedFile;
        }

        /// <summary>
        /// Gets or sets the path to and name of the uploaded file.
        /// </summary>
        public String UploadedFile
        {
            get { return (String)this[UploadedFileLabel]; }
            private set { this[UploadedFileLabel] = value; }
        }        
    }
}
