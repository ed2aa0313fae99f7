/*
 * Event without a value marking a handover from GAN; its text is empty and its contract holds only
 * the event itself.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    public sealed partial class HandoverFromGan : Event<HandoverFromGan, NotApplicable>
    {
        public override string ToString()
        {
            return string.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            // Pairs with HandoverFromGanDescriptor, which reads back only the time and the
            // provider.
            return new NoValueEventContract(this);
        }
    }
}
