/*
 * Base for composers that emit CdmaRdcchRadioConfiguration elements and keep the last one sent, so
 * that repeats are suppressed. CreateIfChanged sends a new element carrying a value unless the
 * latest is in context with an equal value. CreateOutOfContext sends an element with no value only
 * when the latest one was in context.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.CdmaRdcchRadioConfiguration)]
    public abstract class CdmaRdcchRadioConfigurationComposer : Composer
    {
        /// <summary>
        /// Does nothing before any element has been sent, or once the latest is already out of
        /// context, so repeated calls send only one out-of-context element.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if((LatestCdmaRdcchRadioConfiguration != null) && LatestCdmaRdcchRadioConfiguration.InContext)
            {
                LatestCdmaRdcchRadioConfiguration = new CdmaRdcchRadioConfiguration(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaRdcchRadioConfiguration);
            }
        }

        /// <summary>
        /// Example: if the latest is in context with 3, passing 3 returns early; passing 4, or any
        /// value while the latest is null or out of context, sends a new element.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            if((LatestCdmaRdcchRadioConfiguration != null) && LatestCdmaRdcchRadioConfiguration.InContext &&
                (LatestCdmaRdcchRadioConfiguration.Value.CompareTo(value) == 0))
            {
                return;
            }

            LatestCdmaRdcchRadioConfiguration = new CdmaRdcchRadioConfiguration(utcTime, ProviderInstanceIdentity, value);
            Send(LatestCdmaRdcchRadioConfiguration);
        }

        protected CdmaRdcchRadioConfiguration LatestCdmaRdcchRadioConfiguration { get; private set; }
    }
}
