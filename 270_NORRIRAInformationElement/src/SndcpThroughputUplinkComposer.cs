using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Composer that creates UMTS SNDCP throughput UL information element.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.SndcpThroughputUplink)]
    [ComposesInformationElement(InformationElementIdentity.SndcpBytesSentUplink)]
    public abstract class SndcpThroughputUplinkComposer : NORRIRA.Refinement.Composer.Composer
    {
        #region SndcpThroughputUplinkComposer Members

        /// <summary>
        /// Create a SNDCP Throughput UL information element that is sent to subscribers.
        /// </summary>
        /// <param name="utcTime">Capture time.</param>
        /// <param name="value">Value for information element.</param>
        protected void CreateSndcpThroughputUplink(UtcTime utcTime, Throughput value)
        {
            this.LatestSndcpThroughputUplink = new SndcpThroughputUplink(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestSndcpThroughputUplink);
        }

        /// <summary>
        /// Create a SNDCP Throughput UL information element without value that is sent to subscribers.
        /// </summary>
        /// <param name="utcTime">Capture time.</param>
        protected void CreateSndcpThroughputUplinkOutOfContext(UtcTime utcTime)
        {
            if (this.LatestSndcpThroughputUplink != null && this.LatestSndcpThroughputUplink.InContext)
            {
                this.LatestSndcpThroughputUplink = new SndcpThroughputUplink(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestSndcpThroughputUplink);
            }
        }

        /// <summary>
        /// Create a SNDCP Bytes Sent UL information element that is sent to subscribers.
        /// </summary>
        /// <param name="utcTime">Capture time.</param>
        /// <param name="value">Value for information element.</param>
        protected void CreateSndcpBytesSentUplink(UtcTime utcTime, int value)
        {
            this.LatestSndcpBytesSentUplink = new SndcpBytesSentUplink(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestSndcpBytesSentUplink);
        }

        /// <summary>
        /// Create a SNDCP Bytes Sent UL information element without value that is sent to subscribers.
        /// </summary>
        /// <param name="utcTime">Capture time.</param>
        protected void CreateSndcpBytesSentUplinkOutOfContext(UtcTime utcTime)
        {
            if (this.LatestSndcpBytesSentUplink != null && this.LatestSndcpBytesSentUplink.InContext)
            {
                this.LatestSndcpBytesSentUplink = new SndcpBytesSentUplink(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestSndcpBytesSentUplink);
            }
        }

        /// <summary>
        /// Clear SNDCP Throughput UL information elements (out-of-context value).
        /// </summary>
        /// <param name="utcTime">Capture time.</param>
        protected void Clear(UtcTime utcTime)
        {
            this.CreateSndcpBytesSentUplinkOutOfContext(utcTime);
            this.CreateSndcpThroughputUplinkOutOfContext(utcTime);
        }

        /// <summary>
        /// The latest created SNDCP Throughput UL information element.
        /// </summary>
        protected SndcpThroughputUplink LatestSndcpThroughputUplink
        {
            get;
            private set;
        }

        /// <summary>
        /// The latest created SNDCP Bytes Sent UL information element.
        /// </summary>
        protected SndcpBytesSentUplink LatestSndcpBytesSentUplink
        {
            get;
            private set;
        }
        #endregion

    }
}
