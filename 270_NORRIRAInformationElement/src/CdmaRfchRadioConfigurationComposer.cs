/*
 * Base for composers that emit CdmaRfchRadioConfiguration elements and keep the latest one sent to
 * avoid repeats. CreateIfChanged sends a new element carrying a value unless the latest is in
 * context with an equal byte. CreateOutOfContext sends an element with no value only when the
 * latest one was in context.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.CdmaRfchRadioConfiguration)]
    public abstract class CdmaRfchRadioConfigurationComposer : Composer
    {
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Skipped before the first send, and when the latest is already out of context, so it
            // is never sent twice in a row.
            if ((LatestCdmaRfchRadioConfiguration != null) && LatestCdmaRfchRadioConfiguration.InContext)
            {
                LatestCdmaRfchRadioConfiguration = new CdmaRfchRadioConfiguration(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaRfchRadioConfiguration);
            }
        }

        /// <summary>
        /// Example: if the latest is in context with 2, passing 2 returns early; passing 5 sends a
        /// new element, and so does any value while the latest is null or out of context.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            if ((LatestCdmaRfchRadioConfiguration != null) && LatestCdmaRfchRadioConfiguration.InContext && (LatestCdmaRfchRadioConfiguration.Value.CompareTo(value) == 0))
            {
                return;
            }

            LatestCdmaRfchRadioConfiguration = new CdmaRfchRadioConfiguration(utcTime, ProviderInstanceIdentity, value);
            Send(LatestCdmaRfchRadioConfiguration);
        }

        protected CdmaRfchRadioConfiguration LatestCdmaRfchRadioConfiguration { get; private set; }
    }
}
