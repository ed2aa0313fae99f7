/*
 * Position-valid event with no payload. ToString returns an empty string, and ToContract wraps the
 * event in a NoValueEventContract.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    public sealed partial class PositionValid : Event<PositionValid, NotApplicable>
    {
        public override string ToString()
        {
            return string.Empty;
        }

        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return new NoValueEventContract(this);
        }
    }
}
