/*
 * An event with no value, whose ToString always returns an empty string. Its contract is a
 * NoValueEventContract built from the event alone.
 */
namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement;
    using DomainContract = Domain.Refinement.Contract;
    using IdentityRepository;
    using Refinement.InformationElement;
    using RefinementContract = Refinement.Contract;

    public sealed partial class AqmSynched : Event<AqmSynched, NotApplicable>
    {
        public override string ToString()
        {
            return string.Empty;
        }

        /// <summary>
        /// No payload delegate is supplied, because NotApplicable leaves nothing to serialize.
        /// </summary>
        protected override DomainContract.InformationElementContract ToContract()
        {
            return new RefinementContract.NoValueEventContract(this);
        }
    }
}
