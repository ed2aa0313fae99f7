namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;
    using DataModel;
    using Domain.Refinement;
    using IdentityRepository;
    using Refinement.Composer;
    using Refinement.Utility;

    /// <summary>
    /// EpsPmchDecodingSuccessRateComposer class
    /// </summary>
    [SuppressMessage("NORRIRA.StyleCopRules.RegionRule", "TS1003:RegionOrder", Justification = "Reviewed. Suppression is OK here.")]
    [ComposesInformationElement(InformationElementIdentity.EPSPMCHDECODINGSUCCESSRATE)]
    [ComposesInformationElement(InformationElementIdentity.EPSPMCHRECEIVEDTRANSPORTBLOCKS)]
    public abstract class EpsPmchDecodingSuccessRateComposer : Composer
    {
        /// <summary>
        /// The composer emits two elements and tracks the last of each separately; out-of-context
        /// handling of one never touches the other.
        /// </summary>
        private EpsPmchDecodingSuccessRate epsPmchDecodingSuccessRate;
        private EpsPmchReceivedTransportBlocks epsPmchReceivedTransportBlocks;

        #region Properties

        /// <summary>
        /// Gets or sets LatestEpsPmchDecodingSuccessRate value.
        /// </summary>
        protected EpsPmchDecodingSuccessRate LatestEpsPmchDecodingSuccessRate
        {
            get { return epsPmchDecodingSuccessRate; }
            private set { epsPmchDecodingSuccessRate = value; }
        }

        /// <summary>
        /// Gets or sets LatestEpsPmchReceivedTransportBlocks value.
        /// </summary>
        protected EpsPmchReceivedTransportBlocks LatestEpsPmchReceivedTransportBlocks
        {
            get { return epsPmchReceivedTransportBlocks; }
            private set { epsPmchReceivedTransportBlocks = value; }
        }
        #endregion

        /// <summary>
        /// Method to create eps pmch decoding success rate
        /// </summary>
        /// <param name="utcTime">The UtcTime</param>
        /// <param name="value">The value.</param>
        protected void CreateDecodingSuccessRate(UtcTime utcTime, PercentageValue value)
        {
            // Stored before sending so CreateDecodingSuccessRateOutOfContext can test it later.
            LatestEpsPmchDecodingSuccessRate = new EpsPmchDecodingSuccessRate(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsPmchDecodingSuccessRate);
        }

        /// <summary>
        /// Method to create eps pmch decoding success rate out of context
        /// </summary>
        /// <param name="utcTime">The UtcTime</param>
        protected void CreateDecodingSuccessRateOutOfContext(UtcTime utcTime)
        {
            // Sends nothing when no rate was ever created or the latest one is not in context.
            if (InformationElement.IsNotNullAndInContext(LatestEpsPmchDecodingSuccessRate))
            {
                // Built without a value; it becomes the latest rate, so the next call checks this
                // one.
                LatestEpsPmchDecodingSuccessRate = new EpsPmchDecodingSuccessRate(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsPmchDecodingSuccessRate);
            }
        }

        /// <summary>
        /// Method to create
        /// </summary>
        /// <param name="utcTime">The UtcTime</param>
        /// <param name="value">The value.</param>
        protected void CreateReceivedTransportBlocks(UtcTime utcTime, int value)
        {
            // Stored before sending so CreateReceivedTransportBlocksOutOfContext can test it
            // later.
            LatestEpsPmchReceivedTransportBlocks = new EpsPmchReceivedTransportBlocks(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsPmchReceivedTransportBlocks);
        }

        /// <summary>
        /// Creates the eps pmch received transport blocks out of context
        /// </summary>
        /// <param name="utcTime">The UTC time</param>
        protected void CreateReceivedTransportBlocksOutOfContext(UtcTime utcTime)
        {
            // Same guard as for the rate, applied only to the received transport block count.
            if (InformationElement.IsNotNullAndInContext(LatestEpsPmchReceivedTransportBlocks))
            {
                // Created without a count and kept as the latest, so a repeated call checks this
                // element.
                LatestEpsPmchReceivedTransportBlocks = new EpsPmchReceivedTransportBlocks(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsPmchReceivedTransportBlocks);
            }
        }
    }
}
