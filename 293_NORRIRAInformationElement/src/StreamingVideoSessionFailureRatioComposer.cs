/*
 * Base for composers that emit the streaming video session failure ratio. Create sends an element
 * with a PercentageValue, and CreateOutOfContext sends an empty element with only a timestamp.
 * Both record what they sent as the latest element, and that record governs later out-of-context
 * sends.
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
    [ComposesInformationElement(InformationElementIdentity.StreamingVideoSessionFailureRatio)]
    public abstract class StreamingVideoSessionFailureRatioComposer : Composer
    {
        /// <summary>
        /// Null before the first Create; each sent element overwrites it.
        /// </summary>
        private StreamingVideoSessionFailureRatio latestStreamingVideoSessionFailureRatio;

        protected void Create(UtcTime utcTime, PercentageValue value)
        {
            // The new element becomes the latest before it is sent.
            LatestStreamingVideoSessionFailureRatio = new StreamingVideoSessionFailureRatio(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingVideoSessionFailureRatio);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent if no value was ever sent or if the latest element is already out of
            // context. This avoids repeating empty elements as long as the empty element reports
            // not in context.
            if (LatestStreamingVideoSessionFailureRatio != null && LatestStreamingVideoSessionFailureRatio.InContext)
            {
                LatestStreamingVideoSessionFailureRatio = new StreamingVideoSessionFailureRatio(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingVideoSessionFailureRatio);
            }
        }

        /// <summary>
        /// Private setter: subclasses read the latest element but cannot replace it.
        /// </summary>
        protected StreamingVideoSessionFailureRatio LatestStreamingVideoSessionFailureRatio
        {
            get { return latestStreamingVideoSessionFailureRatio; }
            private set { latestStreamingVideoSessionFailureRatio = value; }
        }
    }
}
