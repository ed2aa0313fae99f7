/*
 * Wraps an AqmSynchFailureValue enum as an event whose contract carries the value as a plain
 * integer.
 */
namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement;
    using DomainContract = Domain.Refinement.Contract;
    using IdentityRepository;
    using Refinement.InformationElement;
    using RefinementContract = Refinement.Contract;

    public sealed partial class AqmSynchFailure : Event<AqmSynchFailure, AqmSynchFailureValue>
    {
        public override string ToString()
        {
            return Value.ToString();
        }

        protected override DomainContract.InformationElementContract ToContract()
        {
            // The delegate casts Value to int when invoked. The contract therefore holds the
            // enum's underlying number, which matches the EventContract<int> type named by the
            // descriptor.
            return new RefinementContract.EventContract<int>(this, delegate
            {
                return (int)Value;
            });
        }
    }
}
