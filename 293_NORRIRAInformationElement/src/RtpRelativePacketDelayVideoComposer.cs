namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    using NORRIRA.Refinement.Utility;
    /// <summary>
    /// Composer is an abstract class that does not use the "normal" operator, but implements all "normal" 
    /// methods that an operator would have which in turn means that an Updater hooking up to it doesn't
    /// notice the difference between an operator and a composer.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.RtpRelativePacketDelayVideo)]
    public abstract class RtpRelativePacketDelayVideoComposer : Composer
    {
        private RtpRelativePacketDelayVideo latestRtpRelativePacketDelayVideo;

        /// <summary>
        /// Creates the RtpRelativePacketDelayVideo element and sends it.
        /// </summary>
        protected void Create(UtcTime utcTime, double value)
        {
            LatestRtpRelativePacketDelayVideo = new RtpRelativePacketDelayVideo(utcTime, ProviderInstanceIdentity, value);
            Send(LatestRtpRelativePacketDelayVideo);
        }

        /// <summary>
        /// If the latest element is in context, then create an empty element, with the new time stamp, 
        /// that has no value and send it.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestRtpRelativePacketDelayVideo != null && LatestRtpRelativePacketDelayVideo.InContext)
            {
                LatestRtpRelativePacketDelayVideo = new RtpRelativePacketDelayVideo(utcTime, ProviderInstanceIdentity);
                Send(LatestRtpRelativePacketDelayVideo);
            }
        }

        /// <summary>
        /// Access the element, for an out-of-context operation
        /// </summary>
        protected RtpRelativePacketDelayVideo LatestRtpRelativePacketDelayVideo
        {
            get { return latestRtpRelativePacketDelayVideo; }
            private set { latestRtpRelativePacketDelayVideo = value; }
        }
    }
}
