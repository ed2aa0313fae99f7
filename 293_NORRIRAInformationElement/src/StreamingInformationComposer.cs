using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Business;

namespace NORRIRA.InformationElement
{
	[ComposesInformationElement(InformationElementIdentity.AppStreamingMtqi)]
	[ComposesInformationElement(InformationElementIdentity.AppStreamingPacketLoss)]
	[ComposesInformationElement(InformationElementIdentity.AppStreamingReceived)]
	[ComposesInformationElement(InformationElementIdentity.AppStreamingThroughput)]
	[ComposesInformationElement(InformationElementIdentity.AppStreamingVsqi)]
    public abstract class StreamingInformationComposer : Composer
    {
        #region States related to the StreamingReceived element
        /// <summary>
        /// Creates a StreamingReceived based on the provided value.
        /// </summary>
		protected void CreateStreamingReceived(UtcTime utcTime, FileSize value)
        {
			LatestStreamingReceived = new StreamingReceived(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingReceived);
        }

        /// <summary>
        /// Creates a StreamingReceived that is out of context (can be used if this composer already has a current
        /// StreamingReceived).
        /// </summary>
        protected void CreateStreamingReceivedOutOfContext(UtcTime utcTime)
        {
            if ((LatestStreamingReceived != null) && (LatestStreamingReceived.InContext))
            {
                LatestStreamingReceived = new StreamingReceived(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingReceived);
            }
        }

        /// <summary>
        /// Gets or sets the latest StreamingReceived from this composer.
        /// </summary>
        protected StreamingReceived LatestStreamingReceived { get; private set; }
        #endregion

        #region States related to the StreamingThroughput element
        /// <summary>
        /// Creates a StreamingThroughput based on the provided value.
        /// </summary>
        protected void CreateStreamingThroughput(UtcTime utcTime, Throughput value)
        {
			LatestStreamingThroughput = new StreamingThroughput(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingThroughput);
        }

        /// <summary>
        /// Creates a StreamingThroughput that is out of context (can be used if this composer already has a current
        /// StreamingThroughput).
        /// </summary>
        protected void CreateStreamingThroughputOutOfContext(UtcTime utcTime)
        {
            if ((LatestStreamingThroughput != null) && (LatestStreamingThroughput.InContext))
            {
                LatestStreamingThroughput = new StreamingThroughput(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingThroughput);
            }
        }

        /// <summary>
        /// Gets or sets the latest StreamingThroughput from this composer.
        /// </summary>
        protected StreamingThroughput LatestStreamingThroughput { get; private set; }
        #endregion

        #region States related to the StreamingVsqi element
        /// <summary>
        /// Creates a StreamingVsqi based on the provided value.
        /// </summary>
        protected void CreateStreamingVsqi(UtcTime utcTime, double value)
        {
			LatestStreamingVsqi = new StreamingVsqi(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingVsqi);
        }

        /// <summary>
        /// Creates a StreamingVsqi that is out of context (can be used if this composer already has a current
        /// StreamingVsqi).
        /// </summary>
        protected void CreateStreamingVsqiOutOfContext(UtcTime utcTime)
        {
            if ((LatestStreamingVsqi != null) && (LatestStreamingVsqi.InContext))
            {
                LatestStreamingVsqi = new StreamingVsqi(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingVsqi);
            }
        }

        /// <summary>
        /// Gets or sets the latest StreamingVsqi from this composer.
        /// </summary>
        protected StreamingVsqi LatestStreamingVsqi { get; private set; }
        #endregion

        #region States related to the StreamingMtqi element
        /// <summary>
        /// Creates a StreamingMtqi based on the provided value.
        /// </summary>
        protected void CreateStreamingMtqi(UtcTime utcTime, double value)
        {
			LatestStreamingMtqi = new StreamingMtqi(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingMtqi);
        }

        /// <summary>
        /// Creates a StreamingMtqi that is out of context (can be used if this composer already has a current
        /// StreamingMtqi).
        /// </summary>
        protected void CreateStreamingMtqiOutOfContext(UtcTime utcTime)
        {
            if ((LatestStreamingMtqi != null) && (LatestStreamingMtqi.InContext))
            {
                LatestStreamingMtqi = new StreamingMtqi(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingMtqi);
            }
        }

        /// <summary>
        /// Gets or sets the latest StreamingMtqi from this composer.
        /// </summary>
        protected StreamingMtqi LatestStreamingMtqi { get; private set; }
        #endregion

        #region States related to the StreamingPacketLoss element
        /// <summary>
        /// Creates a StreamingPacketLoss based on the provided value.
        /// </summary>
        protected void CreateStreamingPacketLoss(UtcTime utcTime, double value)
        {
			LatestStreamingPacketLoss = new StreamingPacketLoss(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingPacketLoss);
        }

        /// <summary>
        /// Creates a StreamingPacketLoss that is out of context (can be used if this composer already has a current
        /// StreamingPacketLoss).
        /// </summary>
        protected void CreateStreamingPacketLossOutOfContext(UtcTime utcTime)
        {
            if ((LatestStreamingPacketLoss != null) && (LatestStreamingPacketLoss.InContext))
            {
                LatestStreamingPacketLoss = new StreamingPacketLoss(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingPacketLoss);
            }
        }

        /// <summary>
        /// Gets or sets the latest StreamingPacketLoss from this composer.
        /// </summary>
        protected StreamingPacketLoss LatestStreamingPacketLoss { get; private set; }
        #endregion
    }
}
