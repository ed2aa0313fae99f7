/*
 * Summarises an HTTP GET run as two named entries, the downloaded URL and a text of failed
 * downloads, on top of the base data summary. Both constructors register the same entries and the
 * same formatter for the failure text, but only the result-based one fills them.
 */
namespace NORRIRA.Services
{
    using System;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services.Properties;
    using NORRIRA.Services.Settings;

    [Serializable]
    public class HttpGetExecutionSummary : DataServiceExecutionSummaryBase
    {
        /// <summary>
        /// The constructors use the same texts as literals, so a change here must also be made
        /// there.
        /// </summary>
        private const string DownloadedUrlLabel = "DownloadedUrl";
        private const string FailedDownloadsLabel = "FailedDownloads";

        public HttpGetExecutionSummary()
        {
            this.AddProperty("DownloadedUrl", string.Empty);
            this.AddProperty("FailedDownloads", string.Empty);
            this.AddPropertyFormatter("FailedDownloads", delegate (object failedDownloads) {
                // Non-string or empty values give null. A failure text such as "x failed" becomes
                // a newline followed by "x failed", so it starts on its own line.
                if (!string.IsNullOrEmpty(failedDownloads as string))
                {
                    return (Environment.NewLine + failedDownloads);
                }
                return null;
            });
        }

        public HttpGetExecutionSummary(HttpGetSessionResult result) : base(result)
        {
            this.AddProperty("DownloadedUrl", string.Empty);
            this.AddProperty("FailedDownloads", string.Empty);
            this.AddPropertyFormatter("FailedDownloads", delegate (object failedDownloads) {
                if (!string.IsNullOrEmpty(failedDownloads as string))
                {
                    return (Environment.NewLine + failedDownloads);
                }
                return null;
            });
            // The values are taken from the result after both entries have been registered, and
            // this is the only place the private setters are used.
            this.DownloadedUrl = result.DownloadedUrl;
            this.FailedDownloads = result.FailedDownloads;
        }

        public Uri DownloadedUrl
        {
            get
            {
                return (Uri) base["DownloadedUrl"];
            }
            private set
            {
                base["DownloadedUrl"] = value;
            }
        }

        public string FailedDownloads
        {
            get
            {
                return (string) base["FailedDownloads"];
            }
            private set
            {
                base["FailedDownloads"] = value;
            }
        }
    }
}
