/*
 * Emits soft-handover-state elements on change and stores each sent element in
 * LatestWcdmaSoftHandoverState for the next comparison. CreateOutOfContext sends a valueless
 * element only while the latest one passes IsNotNullAndInContext.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.WcdmaSoftHandoverState)]
    public abstract class WcdmaSoftHandoverStateComposer : Composer
    {
        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // The inverted test sends when the latest element fails the context check or holds a
            // different byte, so for 2, 2, 3 only the first 2 and the 3 are sent.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaSoftHandoverState) ||
                LatestWcdmaSoftHandoverState.Value.CompareTo(value) != 0)
            {
                Send(LatestWcdmaSoftHandoverState = new WcdmaSoftHandoverState(utcTime, base.ProviderInstanceIdentity, value));
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaSoftHandoverState))
            {
                Send(LatestWcdmaSoftHandoverState = new WcdmaSoftHandoverState(utcTime, base.ProviderInstanceIdentity));
            }
        }

        protected WcdmaSoftHandoverState LatestWcdmaSoftHandoverState
        {
            get;
            private set;
        }
    }
}
