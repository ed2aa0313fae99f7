/*
 * Tracks the last count element sent and emits a new one only on a value change or context loss.
 * CreateIfChanged sends when there is no in-context latest element or the integer differs.
 * CreateOutOfContext sends one value-less element while the latest is in context.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.HspaHsSichCount)]
    public abstract class HspaHsSichCountComposer : Composer
    {
        protected HspaHsSichCount LatestHspaHsSichCount
        {
            private set;
            get;
        }

        protected void CreateIfChanged(UtcTime utcTime, int value)
        {
            // Example: latest in context with 5, new 5 sends nothing, and new 6 sends. If the
            // latest is out of context, even 5 is sent.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaHsSichCount) == false ||
                LatestHspaHsSichCount.Value != value)
            {
                LatestHspaHsSichCount = new HspaHsSichCount(utcTime, ProviderInstanceIdentity, value);

                Send(LatestHspaHsSichCount);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Checking null before InContext avoids dereferencing a missing element on the first
            // call.
            if (LatestHspaHsSichCount != null &&
                LatestHspaHsSichCount.InContext == true)
            {
                LatestHspaHsSichCount = new HspaHsSichCount(utcTime, ProviderInstanceIdentity);

                Send(LatestHspaHsSichCount);
            }
        }
    }
}
