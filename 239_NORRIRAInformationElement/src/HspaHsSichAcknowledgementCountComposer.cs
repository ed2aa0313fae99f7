/*
 * Sends integer count elements. Create emits a new element on every call without comparing it to
 * the previous one, so equal consecutive values are still sent. CreateOutOfContext emits a
 * value-less element only when the last sent element exists and is in context.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.HspaHsSichAcknowledgementCount)]
    public abstract class HspaHsSichAcknowledgementCountComposer : Composer
    {
        protected HspaHsSichAcknowledgementCount LatestHspaHsSichAcknowledgementCount
        {
            private set;
            get;
        }

        protected void Create(UtcTime utcTime, int value)
        {
            // No change check here, so each call produces exactly one Send.
            LatestHspaHsSichAcknowledgementCount = new HspaHsSichAcknowledgementCount(utcTime, ProviderInstanceIdentity, value);

            Send(LatestHspaHsSichAcknowledgementCount);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The null check must come first. The && operator short-circuits, so InContext is
            // never read on a null reference.
            if (LatestHspaHsSichAcknowledgementCount != null &&
                LatestHspaHsSichAcknowledgementCount.InContext == true)
            {
                LatestHspaHsSichAcknowledgementCount = new HspaHsSichAcknowledgementCount(utcTime, ProviderInstanceIdentity);

                Send(LatestHspaHsSichAcknowledgementCount);
            }
        }
    }
}
