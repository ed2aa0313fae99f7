/*
 * Base for composers of WcdmaSirTarget elements that send a new element only when the reading
 * changes. CreateIfChanged compares the value with the latest element still in context.
 * CreateOutOfContext ends that context with a valueless element. Both replace the latest element
 * with the one they send.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement;

namespace NORRIRA.InformationElement
{
    using InformationElement = NORRIRA.Domain.Refinement.InformationElement;
    // The composers' older name of the provider identity they hand their elements.
    using InformationElementInstanceIdentity = NORRIRA.IdentityRepository.ProviderCompoundIdentity;

    [ComposesInformationElement((InformationElementIdentity)57418)]
    public abstract class WcdmaSirTargetComposer : Composer
    {
        private WcdmaSirTarget latestWcdmaSirTarget;

        protected WcdmaSirTargetComposer()
        {
        }

        protected void CreateIfChanged(UtcTime utcTime, double value)
        {
            // Example: with the latest element in context and holding 5.0, a value of 5.0 gives
            // CompareTo 0 and nothing is sent. A value of 5.5, or a null or out-of-context latest
            // element, builds and sends a new one. The || short-circuits, so Value is read only
            // for an in-context element.
            if (!InformationElement.IsNotNullAndInContext((InformationElement)LatestWcdmaSirTarget) || LatestWcdmaSirTarget.Value.CompareTo(value) != 0)
            {
                LatestWcdmaSirTarget = new WcdmaSirTarget(utcTime, (InformationElementInstanceIdentity)ProviderInstanceIdentity, value);
                Send((InformationElement)LatestWcdmaSirTarget);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (!InformationElement.IsNotNullAndInContext((InformationElement)LatestWcdmaSirTarget))
                return;
            LatestWcdmaSirTarget = new WcdmaSirTarget(utcTime, (InformationElementInstanceIdentity)ProviderInstanceIdentity);
            Send((InformationElement)LatestWcdmaSirTarget);
        }

        protected WcdmaSirTarget LatestWcdmaSirTarget
        {
            get
            {
                return this.latestWcdmaSirTarget;
            }
            private set
            {
                this.latestWcdmaSirTarget = value;
            }
        }
    }
}
