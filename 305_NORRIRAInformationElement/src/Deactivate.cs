/*
 * An event carrying a bool flag, whose ToString is always empty. Its contract exposes the flag
 * through an EventContract<bool>.
 */
namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement;
    using DomainContract = Domain.Refinement.Contract;
    using RefinementContract = Refinement.Contract;
    using IdentityRepository;
    using Refinement.InformationElement;

    public sealed partial class Deactivate : Event<Deactivate, bool>
    {
        public override string ToString()
        {
            return string.Empty;
        }

        protected override DomainContract.InformationElementContract ToContract()
        {
            // The lambda reads base.Value when the contract asks for it, so the payload is the
            // event's bool flag.
            return new RefinementContract.EventContract<bool>(this, () => base.Value);
        }
    }
}
