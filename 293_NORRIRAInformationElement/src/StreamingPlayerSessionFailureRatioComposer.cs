/*
 * Base for composers that emit the streaming player session failure ratio. Subclasses call Create
 * with a timestamp and a PercentageValue to send a valued element, or CreateOutOfContext to send
 * an empty one. The last element sent is kept and decides whether an empty element is needed.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// Composer name was originally StreamingVideoAndDataSessionFailureComposer - a name too long to handle
    /// comfortably. Thus new ones have been created and encourage IE subtypes to extend this type.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.StreamingPlayerSessionFailureRatio)]
    public abstract class StreamingPlayerSessionFailureRatioComposer : Composer
    {
        /// <summary>
        /// Null until the first Create; replaced by every element sent.
        /// </summary>
        private StreamingPlayerSessionFailureRatio latestStreamingPlayerSessionFailureRatio;

        protected void Create(UtcTime utcTime, PercentageValue value)
        {
            // Stored before sending so a later CreateOutOfContext sees it as the latest.
            LatestStreamingPlayerSessionFailureRatio = new StreamingPlayerSessionFailureRatio(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingPlayerSessionFailureRatio);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends nothing before the first Create or when the latest element is out of context.
            // E.g. Create at t1, then CreateOutOfContext at t2 and t3, sends only at t2 if the
            // empty element reports not in context.
            if (LatestStreamingPlayerSessionFailureRatio != null && LatestStreamingPlayerSessionFailureRatio.InContext)
            {
                LatestStreamingPlayerSessionFailureRatio = new StreamingPlayerSessionFailureRatio(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingPlayerSessionFailureRatio);
            }
        }

        /// <summary>
        /// Subclasses can read the latest element, but only this class replaces it.
        /// </summary>
        protected StreamingPlayerSessionFailureRatio LatestStreamingPlayerSessionFailureRatio
        {
            get { return latestStreamingPlayerSessionFailureRatio; }
            private set { latestStreamingPlayerSessionFailureRatio = value; }
        }
    }
}
