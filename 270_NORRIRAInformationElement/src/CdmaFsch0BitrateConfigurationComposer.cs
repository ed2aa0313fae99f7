/*
 * Base for composers of CdmaFsch0BitrateConfiguration elements that skips repeated values.
 * CreateIfChanged sends a new element only when none was sent before, when the last one is out of
 * context, or when its Throughput compares unequal. CreateOutOfContext sends an element without a
 * value only when the last one is in context.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.CdmaFsch0BitrateConfiguration)]
    public abstract class CdmaFsch0BitrateConfigurationComposer : Composer
    {
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestCdmaFsch0BitrateConfiguration != null && LatestCdmaFsch0BitrateConfiguration.InContext)
            {
                LatestCdmaFsch0BitrateConfiguration = new CdmaFsch0BitrateConfiguration(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaFsch0BitrateConfiguration);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, Throughput value)
        {
            // The null and InContext tests come first, so Value is compared only on an in-context
            // element. For example, two calls with the same throughput send once, and a third call
            // with a different throughput sends again.
            if (LatestCdmaFsch0BitrateConfiguration == null 
                || (!LatestCdmaFsch0BitrateConfiguration.InContext)
                || LatestCdmaFsch0BitrateConfiguration.Value.CompareTo(value) != 0)
            {
                LatestCdmaFsch0BitrateConfiguration = new CdmaFsch0BitrateConfiguration(utcTime, ProviderInstanceIdentity, value);
                Send(LatestCdmaFsch0BitrateConfiguration);
            }
        }

        protected CdmaFsch0BitrateConfiguration LatestCdmaFsch0BitrateConfiguration { get; private set; }
    }
}
