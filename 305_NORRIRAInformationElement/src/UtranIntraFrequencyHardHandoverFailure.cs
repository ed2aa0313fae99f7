/*
 * Gives the hard handover failure event an empty string form and a contract that holds only the
 * event itself.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    #region information element

    public sealed partial class UtranIntraFrequencyHardHandoverFailure : Event<UtranIntraFrequencyHardHandoverFailure, NotApplicable>
    {
        public override String ToString()
        {
            return String.Empty;
        }
        protected override InformationElementContract ToContract()
        {
            // The paired descriptor rebuilds this event from the contract's time and provider
            // identity alone.
            return new NoValueEventContract(this);
        }
    }

    #endregion
}
