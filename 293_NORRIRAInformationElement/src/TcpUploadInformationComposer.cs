using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;


namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Composer of information elements about TCP upload.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.TcpUploadSent)]
    [ComposesInformationElement(InformationElementIdentity.TcpUploadThroughput)]
    [ComposesInformationElement(InformationElementIdentity.TcpUploadAverageThroughput)]
    public abstract class TcpUploadInformationComposer : Composer
    {
        #region Constructor
        /// <summary>
        /// Constructor for the TCP upload information composer.
        /// </summary>
        protected TcpUploadInformationComposer()
            : base()
        { }
        #endregion


        #region Protected methods TCP upload data
        /// <summary>
        /// Creates information about TCP upload data sent as soon as it is uploaded.
        /// </summary>
        /// <param name="utcTime">Probe UTC time indication.</param>
        /// <param name="value">Total amount of uploaded TCP data in bytes.</param>
        protected void CreateTcpUploadSent(UtcTime utcTime, FileSize value)
        {
            // Store information element
            LatestTcpUploadSent = new TcpUploadSent(utcTime, ProviderInstanceIdentity, value);

            // Send information element
            Send(LatestTcpUploadSent);
        }
        /// <summary>
        /// Creates information element about TCP upload sent out of context.
        /// </summary>
        /// <param name="utcTime">Probe UTC time indication.</param>
        protected void CreateTcpUploadSentOutOfContext(UtcTime utcTime)
        {
            // Create information element out of context
            if (LatestTcpUploadSent != null && LatestTcpUploadSent.InContext)
            {
                // Runs only when an earlier element exists and is still in context. Nothing is
                // sent before the first value, or when the latest element is already out of
                // context. The element built without a value replaces the stored one, so the last
                // sent amount is no longer held afterwards.
                LatestTcpUploadSent = new TcpUploadSent(utcTime, ProviderInstanceIdentity);

                // Send information element
                Send(LatestTcpUploadSent);
            }
        }

        
        /// <summary>
        /// Gets or privately sets latest created information element about TCP upload sent.
        /// </summary>
        protected TcpUploadSent LatestTcpUploadSent
        {
            // Null until the first create call, so derived classes need a null check before
            // reading it.
            get;
            // Every assignment here is followed by Send, so this holds the element most recently
            // sent.
            private set;
        }
        #endregion


        #region Protected methods TCP upload throughput
        /// <summary>
        /// Creates information about TCP upload throughput as soon as it is known.
        /// </summary>
        /// <param name="utcTime">Probe UTC time indication.</param>
        /// <param name="value">Throughput.</param>
        protected void CreateTcpUploadThroughput(UtcTime utcTime, Throughput value)
        {
            // Store information element
            LatestTcpUploadThroughput = new TcpUploadThroughput(utcTime, ProviderInstanceIdentity, value);

            // Send information element
            Send(LatestTcpUploadThroughput);
        }
        /// <summary>
        /// Creates information element about TCP upload throughput out of context.
        /// </summary>
        /// <param name="utcTime">Probe UTC time indication.</param>
        protected void CreateTcpUploadThroughputOutOfContext(UtcTime utcTime)
        {
            // Create information element out of context
            if (LatestTcpUploadThroughput != null && LatestTcpUploadThroughput.InContext)
            {
                // Same rule as for sent data: a marker goes out only after an in-context element,
                // and it replaces the stored throughput.
                LatestTcpUploadThroughput = new TcpUploadThroughput(utcTime, ProviderInstanceIdentity);

                // Send information element
                Send(LatestTcpUploadThroughput);
            }
        }

        
        /// <summary>
        /// Gets or privately sets latest created information element about TCP upload throughput.
        /// </summary>
        protected TcpUploadThroughput LatestTcpUploadThroughput
        {
            // Null until the first create call; only this class replaces it, always just before
            // sending.
            get;
            private set;
        }
        #endregion


        #region Protected methods TCP upload average throughput
        /// <summary>
        /// Creates information about TCP upload average throughput as soon as it is known.
        /// </summary>
        /// <param name="utcTime">Probe UTC time indication.</param>
        /// <param name="value">Throughput.</param>
        protected void CreateTcpUploadAverageThroughput(UtcTime utcTime, Throughput value)
        {
            // Store information element
            LatestTcpUploadAverageThroughput = new TcpUploadAverageThroughput(utcTime, ProviderInstanceIdentity, value);

            // Send information element
            Send(LatestTcpUploadAverageThroughput);
        }
        /// <summary>
        /// Creates information element about TCP upload average throughput out of context.
        /// </summary>
        /// <param name="utcTime">Probe UTC time indication.</param>
        protected void CreateTcpUploadAverageThroughputOutOfContext(UtcTime utcTime)
        {
            // Create information element out of context
            if (LatestTcpUploadAverageThroughput != null && LatestTcpUploadAverageThroughput.InContext)
            {
                // Same rule as for sent data: a marker goes out only after an in-context element,
                // and it replaces the stored average throughput.
                LatestTcpUploadAverageThroughput = new TcpUploadAverageThroughput(utcTime, ProviderInstanceIdentity);

                // Send information element
                Send(LatestTcpUploadAverageThroughput);
            }
        }


        /// <summary>
        /// Gets or privately sets latest created information element about TCP upload average throughput.
        /// </summary>
        protected TcpUploadAverageThroughput LatestTcpUploadAverageThroughput
        {
            // Null until the first create call; only this class replaces it, always just before
            // sending.
            get;
            private set;
        }
        #endregion
    }
}
