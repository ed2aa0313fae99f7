using System;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core.Serialization;
using NORRIRA.ServiceModel;

namespace NORRIRA.Services
{
    /// <summary>
    /// This class holds the session result for an FTP upload session.
    /// </summary>
    /// <seealso cref="DataSessionResult"/>
    public class FtpUploadSessionResult : DataSessionResult
    {
        #region Private members
        
        private const string UploadedFileLabel = "Uploaded file";
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="FtpUploadSessionResult"/> class.
        /// </summary>
        /// <param name="transfer">The transfer.</param>
        public FtpUploadSessionResult(Transfer transfer, Uri uploadedFile)
            : base(transfer)
        {
            if (uploadedFile == null)
            {
                throw new ArgumentNullException("uploadedFile");
            }

            UploadedFile = uploadedFile.ToString();
        }

        /// <summary>
        /// Gets the name of the uploaded file.
        /// </summary>
        public string UploadedFile
        {
            get { return (string)this[UploadedFileLabel]; }
            private set { this[UploadedFileLabel] = value; }
        }
    }
}
