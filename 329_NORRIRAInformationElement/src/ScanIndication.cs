/*
 * An information element that carries no value (NotApplicable) and converts to a value-less event
 * contract; its text form is the empty string whether or not it is in context.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    public sealed partial class ScanIndication : InformationElement<ScanIndication, NotApplicable>
    {
        public override string ToString(int key, Unit unit)
        {
            if(InContext)
                return string.Empty;
            else
                return string.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            return new NoValueEventContract(this);
        }
    }
}
