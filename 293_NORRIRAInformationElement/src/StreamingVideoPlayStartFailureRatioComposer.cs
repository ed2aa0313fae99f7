/*
 * Gives derived composers two ways to emit a play-start failure ratio: Create sends an element
 * that carries a value, and CreateStreamingVideoPlayStartFailureRatioOutOfContext sends one
 * without a value. The second only sends while the latest element sent is in context. The latest
 * element is kept in a property that only these two methods set.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Abstract base; subclasses decide when to call the two protected methods.
    /// </summary>
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.StreamingVideoPlayStartFailureRatio)]
    public abstract class StreamingVideoPlayStartFailureRatioComposer : Composer
    {
        #region Methods

        protected void Create(UtcTime utcTime, PercentageValue value)
        {
            LatestStreamingVideoPlayStartFailureRatio = new StreamingVideoPlayStartFailureRatio(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingVideoPlayStartFailureRatio);
        }

        protected void CreateStreamingVideoPlayStartFailureRatioOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent before the first Create, or when the latest element is not
            // InContext.
            if (LatestStreamingVideoPlayStartFailureRatio != null && LatestStreamingVideoPlayStartFailureRatio.InContext)
            {
                LatestStreamingVideoPlayStartFailureRatio = new StreamingVideoPlayStartFailureRatio(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingVideoPlayStartFailureRatio);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// The private setter leaves derived classes read-only access to the last element sent.
        /// </summary>
        protected StreamingVideoPlayStartFailureRatio LatestStreamingVideoPlayStartFailureRatio { get; private set; }

        #endregion
    }
}
