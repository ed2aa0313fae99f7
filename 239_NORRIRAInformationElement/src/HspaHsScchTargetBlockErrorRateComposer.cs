/*
 * Tracks the last double value this composer sent and emits a new element only on change or
 * context loss. CreateIfChanged sends when there is no in-context latest element or the value
 * compares unequal. CreateOutOfContext sends one value-less element and then stays silent until a
 * valued element is created again.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.HspaHsScchTargetBlockErrorRate)]
    public abstract class HspaHsScchTargetBlockErrorRateComposer : Composer
    {
        protected HspaHsScchTargetBlockErrorRate LatestHspaHsScchTargetBlockErrorRate
        {
            private set;
            get;
        }

        protected void CreateIfChanged(UtcTime utcTime, double value)
        {
            // Double.CompareTo treats NaN as equal to NaN, so a repeated NaN counts as unchanged
            // here, whereas == would report a change every time.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaHsScchTargetBlockErrorRate) == false ||
                LatestHspaHsScchTargetBlockErrorRate.Value.CompareTo(value) != 0)
            {
                LatestHspaHsScchTargetBlockErrorRate = new HspaHsScchTargetBlockErrorRate(utcTime, ProviderInstanceIdentity, value);

                Send(LatestHspaHsScchTargetBlockErrorRate);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // An element that is already out of context, or missing, produces no further send.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaHsScchTargetBlockErrorRate))
            {
                LatestHspaHsScchTargetBlockErrorRate = new HspaHsScchTargetBlockErrorRate(utcTime, ProviderInstanceIdentity);

                Send(LatestHspaHsScchTargetBlockErrorRate);
            }
        }
    }
}
