/*
 * Builds the two streaming player failure ratio elements and sends them on, keeping the latest one
 * of each kind. For each kind, a derived composer calls the value method with a time and a
 * PercentageValue. That method creates an element tagged with ProviderInstanceIdentity, stores it
 * as the latest and sends it. The out-of-context method sends a valueless element only when the
 * stored latest one exists and is in context. Because the out-of-context check reads the latest
 * element, it does nothing before the first value is created.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// These attributes list the identities of the elements the composer creates, one for each pair
    /// of Create methods below.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.StreamingPlayerServiceIPAccessFailureRatio)]
    [ComposesInformationElement(InformationElementIdentity.StreamingPlayerDownloadDataTransferFailureRatio)]
    public abstract class StreamingPlayerSessionComposer : Composer
    {
        /// <summary>
        /// Latest element of each kind sent by this composer; null until the first Create call, and
        /// replaced on every send.
        /// </summary>
        private StreamingPlayerServiceIPAccessFailureRatio latestStreamingPlayerServiceIPAccessFailureRatio;
        private StreamingPlayerDownloadDataTransferFailureRatio latestStreamingPlayerDownloadDataTransferFailureRatio;

        protected void CreateStreamingPlayerServiceIPAccessFailureRatio(UtcTime utcTime, PercentageValue value)
        {
            // The latest element is stored before Send, so a later out-of-context call judges by
            // this element even if sending fails.
            this.LatestStreamingPlayerServiceIPAccessFailureRatio = new StreamingPlayerServiceIPAccessFailureRatio(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestStreamingPlayerServiceIPAccessFailureRatio);
        }

        protected void CreateStreamingPlayerServiceIPAccessFailureRatioOutOfContext(UtcTime utcTime)
        {
            // Both conditions are needed: null means nothing has been sent yet, and an element
            // that is not in context needs no out-of-context marker. If the valueless element
            // built below reports InContext as false, repeated calls send nothing more until a new
            // value is created.
            if (this.LatestStreamingPlayerServiceIPAccessFailureRatio != null && this.LatestStreamingPlayerServiceIPAccessFailureRatio.InContext)
            {
                this.LatestStreamingPlayerServiceIPAccessFailureRatio = new StreamingPlayerServiceIPAccessFailureRatio(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestStreamingPlayerServiceIPAccessFailureRatio);
            }
        }

        protected StreamingPlayerServiceIPAccessFailureRatio LatestStreamingPlayerServiceIPAccessFailureRatio
        {
            get
            {
                return this.latestStreamingPlayerServiceIPAccessFailureRatio;
            }

            // The private setter means only the Create methods in this class replace the latest
            // element; derived composers can only read it.
            private set
            {
                this.latestStreamingPlayerServiceIPAccessFailureRatio = value;
            }
        }

        protected void CreateStreamingPlayerDownloadDataTransferFailureRatio(UtcTime utcTime, PercentageValue value)
        {
            this.LatestStreamingPlayerDownloadDataTransferFailureRatio = new StreamingPlayerDownloadDataTransferFailureRatio(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestStreamingPlayerDownloadDataTransferFailureRatio);
        }

        protected void CreateStreamingPlayerDownloadDataTransferFailureRatioOutOfContext(UtcTime utcTime)
        {
            // Same guard as for the IP access ratio, applied to the latest download transfer
            // ratio.
            if (this.LatestStreamingPlayerDownloadDataTransferFailureRatio != null && this.LatestStreamingPlayerDownloadDataTransferFailureRatio.InContext)
            {
                this.LatestStreamingPlayerDownloadDataTransferFailureRatio = new StreamingPlayerDownloadDataTransferFailureRatio(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestStreamingPlayerDownloadDataTransferFailureRatio);
            }
        }

        protected StreamingPlayerDownloadDataTransferFailureRatio LatestStreamingPlayerDownloadDataTransferFailureRatio
        {
            get
            {
                return this.latestStreamingPlayerDownloadDataTransferFailureRatio;
            }

            private set
            {
                this.latestStreamingPlayerDownloadDataTransferFailureRatio = value;
            }
        }
    }
}
