using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;


namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Composer of information elements about TCP download.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.TcpDownloadReceived)]
    [ComposesInformationElement(InformationElementIdentity.TcpDownloadThroughput)]
    [ComposesInformationElement(InformationElementIdentity.TcpDownloadAverageThroughput)]
    public abstract class TcpDownloadInformationComposer : Composer
    {
        #region Constructor
        /// <summary>
        /// Constructor for the TCP download information composer.
        /// </summary>
        protected TcpDownloadInformationComposer()
            : base()
        { }
        #endregion


        #region Protected methods TCP download data
        /// <summary>
        /// Creates information about TCP download data as soon as it is downloaded.
        /// </summary>
        /// <param name="utcTime">Probe UTC time indication.</param>
        /// <param name="value">Total amount of downloaded TCP data in bytes.</param>
        protected void CreateTcpDownloadReceived(UtcTime utcTime, FileSize value)
        {
            // Store information element
            LatestTcpDownloadReceived = new TcpDownloadReceived(utcTime, ProviderInstanceIdentity, value);

            // Send information element
            Send(LatestTcpDownloadReceived);
        }
        /// <summary>
        /// Creates information element about TCP download out of context.
        /// </summary>
        /// <param name="utcTime">Probe UTC time indication.</param>
        protected void CreateTcpDownloadReceivedOutOfContext(UtcTime utcTime)
        {
            // Create information element out of context
            if (LatestTcpDownloadReceived != null && LatestTcpDownloadReceived.InContext)
            {
                // Runs only when an earlier element exists and is still in context. Nothing is
                // sent before the first value, or when the latest element is already out of
                // context. The element built without a value replaces the stored one, so the last
                // received amount is no longer held afterwards.
                LatestTcpDownloadReceived = new TcpDownloadReceived(utcTime, ProviderInstanceIdentity);

                // Send information element
                Send(LatestTcpDownloadReceived);
            }
        }


        /// <summary>
        /// Gets or privately sets latest created information element about TCP download.
        /// </summary>
        protected TcpDownloadReceived LatestTcpDownloadReceived
        {
            // Null until the first create call, so derived classes need a null check before
            // reading it.
            get;
            // Every assignment here is followed by Send, so this holds the element most recently
            // sent.
            private set;
        }
        #endregion


        #region Protected methods TCP download throughput
        /// <summary>
        /// Creates information about TCP download throughput as soon as it is known.
        /// </summary>
        /// <param name="utcTime">Probe UTC time indication.</param>
        /// <param name="value">Throughput.</param>
        protected void CreateTcpDownloadThroughput(UtcTime utcTime, Throughput value)
        {
            // Store information element
            LatestTcpDownloadThroughput = new TcpDownloadThroughput(utcTime, ProviderInstanceIdentity, value);

            // Send information element
            Send(LatestTcpDownloadThroughput);
        }
        /// <summary>
        /// Creates information element about TCP download throughput out of context.
        /// </summary>
        /// <param name="utcTime">Probe UTC time indication.</param>
        protected void CreateTcpDownloadThroughputOutOfContext(UtcTime utcTime)
        {
            // Create information element out of context
            if (LatestTcpDownloadThroughput != null && LatestTcpDownloadThroughput.InContext)
            {
                // Same rule as for received data: a marker goes out only after an in-context
                // element, and it replaces the stored throughput.
                LatestTcpDownloadThroughput = new TcpDownloadThroughput(utcTime, ProviderInstanceIdentity);

                // Send information element
                Send(LatestTcpDownloadThroughput);
            }
        }


        /// <summary>
        /// Gets or privately sets latest created information element about TCP download throughput.
        /// </summary>
        protected TcpDownloadThroughput LatestTcpDownloadThroughput
        {
            // Null until the first create call; only this class replaces it, always just before
            // sending.
            get;
            private set;
        }
        #endregion


        #region Protected methods TCP download average throughput
        /// <summary>
        /// Creates information about TCP download average throughput as soon as it is known.
        /// </summary>
        /// <param name="utcTime">Probe UTC time indication.</param>
        /// <param name="value">Throughput.</param>
        protected void CreateTcpDownloadAverageThroughput(UtcTime utcTime, Throughput value)
        {
            // Store information element
            LatestTcpDownloadAverageThroughput = new TcpDownloadAverageThroughput(utcTime, ProviderInstanceIdentity, value);

            // Send information element
            Send(LatestTcpDownloadAverageThroughput);
        }
        /// <summary>
        /// Creates information element about TCP download average throughput out of context.
        /// </summary>
        /// <param name="utcTime">Probe UTC time indication.</param>
        protected void CreateTcpDownloadAverageThroughputOutOfContext(UtcTime utcTime)
        {
            // Create information element out of context
            if (LatestTcpDownloadAverageThroughput != null && LatestTcpDownloadAverageThroughput.InContext)
            {
                // Same rule as for received data: a marker goes out only after an in-context
                // element, and it replaces the stored average throughput.
                LatestTcpDownloadAverageThroughput = new TcpDownloadAverageThroughput(utcTime, ProviderInstanceIdentity);

                // Send information element
                Send(LatestTcpDownloadAverageThroughput);
            }
        }


        /// <summary>
        /// Gets or privately sets latest created information element about TCP download average throughput.
        /// </summary>
        protected TcpDownloadAverageThroughput LatestTcpDownloadAverageThroughput
        {
            // Null until the first create call; only this class replaces it, always just before
            // sending.
            get;
            private set;
        }
        #endregion
    }
}
