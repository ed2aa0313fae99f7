/*
 * Defines a valueless event, typed on NotApplicable, for a WAP activation request. Its text is
 * empty, and it converts to a NoValueEventContract built from the event alone.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Internal;

namespace NORRIRA.InformationElement
{
    public sealed partial class WapActivationRequest : Event<WapActivationRequest, NotApplicable>
    {
        public override string ToString()
        {
            return String.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            // This contract type matches the one declared by the descriptor's
            // ContractTypeAttribute, which rebuilds the event from it.
            return new NoValueEventContract(this);
        }
    }
}
