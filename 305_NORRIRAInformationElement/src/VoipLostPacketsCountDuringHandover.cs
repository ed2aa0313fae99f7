/*
 * Defines an event carrying an Int32 packet count. The count is written as invariant-culture text
 * and passed unchanged into an EventContract<Int32>.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.InformationElement.Internal;

namespace NORRIRA.InformationElement
{
    public sealed partial class VoipLostPacketsCountDuringHandover : Event<VoipLostPacketsCountDuringHandover, Int32>
    {
        public override string ToString()
        {
            // Invariant culture keeps the text the same on every machine, including the negative
            // sign, so -5 always prints as -5.
            return Value.ToString(CultureInfo.InvariantCulture);
        }

        protected override InformationElementContract ToContract()
        {
            // The count goes into the contract unchanged, and the descriptor's FromContract
            // expects this same EventContract<Int32> type.
            return new NORRIRA.Refinement.Contract.EventContract<Int32>(this, () =>
            {
                return Value;
            });
        }
    }
}
