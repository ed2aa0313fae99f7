using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// A composer base that is supposed to be used to compose <see cref="AqmSourceUplink"/> information elements. It only defines the least common methods needed.
    /// 
    /// The composer produces a new <see cref="AqmSourceUplink"/> information element using any of the <see cref="CreateIfChanged(NORRIRA.DataModel.UtcTime, NORRIRA.Business.AqmSourceValue)"/>
    /// or <see cref="CreateOutOfContext(NORRIRA.DataModel.UtcTime)"/> methods. You can pick the <see cref="NORRIRA.Domain.Refinement.InformationElement"/> instance itself using the <see cref="LatestAqmSourceUplink"/> 
    /// property.
    /// </summary>
    [ComposesInformationElement((int)InformationElementIdentity.AqmSourceUplink)]
    public abstract class AqmSourceUplinkComposer : global::NORRIRA.Refinement.Composer.Composer
    {
        #region Private fields

        /// <summary>
        /// Field supporting <see cref="LatestAqmSourceUplink"/>.
        /// </summary>
        private AqmSourceUplink _latestAqmSourceUplink;

        #endregion

        #region Utility methods

        /// <summary>
        /// A utility method that creates a out of context <see cref="AqmSourceUplink"/> if the latest <see cref="AqmSourceUplink"/> is valid. The purpose of this method is to avoid creating
        /// inique out of contexts for each change instance and by that drop in contexts. Do not use this method to try to disconnect a device (i.e. a provider), use 
        /// <see cref="Refinement.Composer.Composer.Purge"/> for one single device or <see cref="Refinement.Composer.Composer.Purge()"/> for all.
        /// </summary>
        /// <param name="utcTime">The time stamp to use.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Only an existing, in-context element is closed. Repeated calls send at most one
            // out-of-context element, and none while there is no latest element.
            if (LatestAqmSourceUplink != null && LatestAqmSourceUplink.InContext)
            {
                // The element built without a value marks the loss of context. Keeping it as
                // latest makes the next CreateIfChanged send even an unchanged value.
                LatestAqmSourceUplink = new AqmSourceUplink(utcTime, ProviderInstanceIdentity);
                Send(LatestAqmSourceUplink);
            }
        }

        /// <summary>
        /// A utility method that causes a new <see cref="AqmSourceUplink"/> to be created from the input <paramref name="value"/> argument should that argument 
        /// be new (i.e. the current <see cref="LatestAqmSourceUplink"/> is not present or different from the input <paramref name="value"/>).
        /// </summary>
        /// <param name="utcTime">The time stamp to use when creating.</param>
        /// <param name="value">The value to create a new information element for (if the latest is out of context or has the different value).</param>
        protected void CreateIfChanged(UtcTime utcTime, AqmSourceValue value)
        {
            // A new element is created when there is no latest, when the latest is out of context,
            // or when the value differs. For inputs A, A, B two elements are sent, A and B.
            if (LatestAqmSourceUplink == null 
                || !LatestAqmSourceUplink.InContext 
                || LatestAqmSourceUplink.Value.CompareTo(value) != 0)
            {
                // Create a new one
                Create(utcTime, value);
            }
        }

        /// <summary>
        /// Gets the latest composed <see cref="AqmSourceUplink"/> information element. It might be null if no message was composed 
        /// after <see cref="Refinement.Composer.Composer.Purge()"/> was performed.
        /// </summary>
        protected AqmSourceUplink LatestAqmSourceUplink
        {
            get { return _latestAqmSourceUplink; }
            // Private, so only Create and CreateOutOfContext replace the latest element. Derived
            // composers only read it.
            private set { _latestAqmSourceUplink = value; }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Creates a new information element and composes it with this composer.
        /// </summary>
        /// <param name="utcTime">The time stamp of the new information element.</param>
        /// <param name="value">The value of the new information element.</param>
        private void Create(UtcTime utcTime, AqmSourceValue value)
        {
            // Latest is set before Send. If Send throws, latest already holds this value, and a
            // retry with the same value is skipped.
            LatestAqmSourceUplink = new AqmSourceUplink(utcTime, ProviderInstanceIdentity, value);
            Send(LatestAqmSourceUplink);
        }

        #endregion
    }
}
