using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// A composer base that is supposed to be used to compose <see cref="AqmAudioChannelTypeDownlink"/> information elements. It only defines the least common methods needed.
    /// 
    /// The composer produces a new <see cref="AqmAudioChannelTypeDownlink"/> information element using any of the <see cref="CreateIfChanged(NORRIRA.DataModel.UtcTime, NORRIRA.Business.MediaBearerType)"/>
    /// or <see cref="CreateOutOfContext(NORRIRA.DataModel.UtcTime)"/> methods. You can pick the <see cref="NORRIRA.Domain.Refinement.InformationElement"/> instance itself using the <see cref="LatestAqmAudioChannelTypeDownlink"/> 
    /// property.
    /// </summary>
    [ComposesInformationElement((int)InformationElementIdentity.AqmAudioChannelTypeDownlink)]
    public abstract class AqmAudioChannelTypeDownlinkComposer : global::NORRIRA.Refinement.Composer.Composer
    {
        #region Private fields

        /// <summary>
        /// Field supporting <see cref="LatestAqmAudioChannelTypeDownlink"/>.
        /// </summary>
        private AqmAudioChannelTypeDownlink _latestAqmAudioChannelTypeDownlink;

        #endregion

        #region Utility methods

        /// <summary>
        /// A utility method that creates a out of context instance if the latest instance is valid. The purpose of this method is to avoid creating
        /// inique out of contexts for each change instance and by that drop in contexts. Do not use this method to try to disconnect a device (i.e. a provider), use 
        /// <see cref="Refinement.Composer.Composer.Purge"/> for one single device or <see cref="Refinement.Composer.Composer.Purge()"/> for all.
        /// </summary>
        /// <param name="utcTime">The time stamp to use.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Only an existing, in-context element is closed. Calling this repeatedly sends at
            // most one out-of-context element, and nothing while there is no latest element.
            if (LatestAqmAudioChannelTypeDownlink != null && LatestAqmAudioChannelTypeDownlink.InContext)
            {
                // The element built without a value marks the loss of context. Keeping it as
                // latest makes the next CreateIfChanged send, even when the value is the same as
                // before.
                LatestAqmAudioChannelTypeDownlink = new AqmAudioChannelTypeDownlink(utcTime, ProviderInstanceIdentity);
                Send(LatestAqmAudioChannelTypeDownlink);
            }
        }

        /// <summary>
        /// A utility method that causes a new <see cref="AqmAudioChannelTypeDownlink"/> to be created from the input <paramref name="value"/> argument should that argument 
        /// be new (i.e. the current <see cref="LatestAqmAudioChannelTypeDownlink"/> is not present or different from the input <paramref name="value"/>).
        /// </summary>
        /// <param name="utcTime">The time stamp to use when creating.</param>
        /// <param name="value">The value to create a new information element for (if the latest is out of context or has the different value).</param>
        protected void CreateIfChanged(UtcTime utcTime, MediaBearerType value)
        {
            // Sending is skipped only when the latest is in context and holds an equal value. For
            // inputs A, A, B two elements are sent, A and B. After CreateOutOfContext, a repeated
            // A is sent again.
            if (LatestAqmAudioChannelTypeDownlink != null 
                && LatestAqmAudioChannelTypeDownlink.InContext
                && LatestAqmAudioChannelTypeDownlink.Value.CompareTo(value) == 0)
            {
                // Nothing to do here since the latest value is the same as the input value
                return;
            }

            Create(utcTime, value);
        }

        /// <summary>
        /// Gets the latest composed <see cref="AqmAudioChannelTypeDownlink"/> information element. It might be null if no message was received 
        /// after <see cref="Refinement.Composer.Composer.Purge()"/> was performed.
        /// </summary>
        protected AqmAudioChannelTypeDownlink LatestAqmAudioChannelTypeDownlink
        {
            get { return _latestAqmAudioChannelTypeDownlink; }
            // Private, so only Create and CreateOutOfContext replace the latest element. Derived
            // composers can read it but never reset it.
            private set { _latestAqmAudioChannelTypeDownlink = value; }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Creates a new information element and composes it with this composer.
        /// </summary>
        /// <param name="utcTime">The time stamp of the new information element.</param>
        /// <param name="value">The value of the new information element.</param>
        private void Create(UtcTime utcTime, MediaBearerType value)
        {
            // Latest is set before Send. If Send throws, latest already holds this value, so a
            // later call with the same value is skipped.
            LatestAqmAudioChannelTypeDownlink = new AqmAudioChannelTypeDownlink(utcTime, ProviderInstanceIdentity, value);
            Send(LatestAqmAudioChannelTypeDownlink);
        }

        #endregion
    }
}
