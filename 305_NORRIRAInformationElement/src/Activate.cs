/*
 * Supplies the string and contract forms of a Boolean-valued event: ToString always gives an empty
 * string, and ToContract builds an EventContract around this event.
 */
using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class Activate : Event<Activate, Boolean>
    {
        public override String ToString()
        {
            return String.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            // The lambda reads the base value each time it is invoked, not once here.
            return new NORRIRA.Refinement.Contract.EventContract<Boolean>(this, () => base.Value);
        }
    }
}
