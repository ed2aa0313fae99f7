/*
 * Keeps the last ForcedGprsClass element sent under the TddForcedGprsClass identity and uses the
 * shared IsNotNullAndInContext check. It sends a new element on a first value, a changed value, or
 * a loss of context.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.TddForcedGprsClass)]
    public abstract class ForcedGprsClassComposer : Composer
    {
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestForcedGprsClass))
            {
                LatestForcedGprsClass = new ForcedGprsClass(utcTime, ProviderInstanceIdentity);
                Send(LatestForcedGprsClass);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // Returns early only when the last element exists, is in context and holds the same
            // byte. Every other case sends, for example a stored 4 with an input of 6.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestForcedGprsClass) && LatestForcedGprsClass.Value.CompareTo(value) == 0)
                return;

            LatestForcedGprsClass = new ForcedGprsClass(utcTime, ProviderInstanceIdentity, value);
            Send(LatestForcedGprsClass);
        }

        protected ForcedGprsClass LatestForcedGprsClass { get; private set; }
    }
}
