using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Services.Properties;

namespace NORRIRA.Services
{
    /// <summary>
    /// Defines an HTTP get session result.
    /// </summary>
    public class HttpGetSessionResult : DataSessionResult
    {
        private const String DownloadedUrlLabel = "DownloadedUrl";
        private const String FailedDownloadsLabel = "FailedDownloads";

        /// <summary>
        /// Initializes a new instance of the <see cref="HttpGetSessionResult"/> class.
        /// </summary>
        /// <param name="transfer">The transfer.</param>
        /// <param name="downloadedUrl">The downloaded URL.</param>
        /// <param name="failedDownloads">The failed downloads.</param>
        /// <exception cref="System.ArgumentNullException">The downloaded URL is null.</exception>
        public HttpGetSessionResult(Transfer transfer, Uri downloadedUrl, Dictionary<Uri, ErrorCause> failedDownloads = null)
            : base(transfer)
		{
            if (downloadedUrl == null)
            {
                throw new ArgumentNullException(Resources.UriIsNull);
            }

            this.DownloadedUrl = downloadedUrl;
            this.InitializeFailedDownloads(failedDownloads);
		}

        /// <summary>
        /// Gets the downloaded URL.
        /// </summary>
        /// <value>
        /// The downloaded URL.
        /// </value>
        public Uri DownloadedUrl
        {
            get { return (Uri)this[DownloadedUrlLabel]; }
            private set { this[DownloadedUrlLabel] = value; }
        }

        public String FailedDownloads
        {
            get { return (String)this[FailedDownloadsLabel]; }
            private set { this[FailedDownloadsLabel] = value; }
        }

        private void InitializeFailedDownloads(Dictionary<Uri, ErrorCause> failedDownloads)
        {
            this.FailedDownloads = String.Empty;
            if (failedDownloads != null)
            {
                var builder = new StringBuilder();
                foreach (var kv in failedDownloads)
                {
                    builder.AppendLine(String.Format(CultureInfo.InvariantCulture, "{0}: {1}", kv.Key, kv.Value));
                }

                this.FailedDownloads = builder.ToString();
            }
        }
    }
}
