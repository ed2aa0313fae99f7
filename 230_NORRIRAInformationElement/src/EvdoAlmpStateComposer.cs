/*
 * Base for composers that emit EvdoAlmpState byte elements only on transitions, tracking the last
 * sent element in LatestEvdoAlmpState. CreateIfChanged sends for a first value, after an
 * out-of-context element, or for a different byte. CreateOutOfContext sends one element without a
 * value and then stays quiet until a value arrives.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// InformationElement
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EVDO_ALMP_STATE)]
    public abstract class EvdoAlmpStateComposer : Composer
    {
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The new element is out of context, so a repeated call finds InContext false and
            // sends nothing.
            if (this.LatestEvdoAlmpState != null && this.LatestEvdoAlmpState.InContext)
            {
                this.LatestEvdoAlmpState = new EvdoAlmpState(utcTime, ProviderInstanceIdentity);
                Send(this.LatestEvdoAlmpState);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            if (this.LatestEvdoAlmpState == null || this.LatestEvdoAlmpState.InContext == false ||
                this.LatestEvdoAlmpState.Value.CompareTo(value) != 0)
            {
                this.LatestEvdoAlmpState = new EvdoAlmpState(utcTime, ProviderInstanceIdentity, value);
                Send(this.LatestEvdoAlmpState);
            }
        }

        protected EvdoAlmpState LatestEvdoAlmpState
        {
            get;
            private set;
        }

    }
}
