/*
 * Wraps a SoftHandoverFailureInformation value as a radio link replacement failure event. Its
 * string form, exported property and contract all come from that value.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Event.Handover;

namespace NORRIRA.InformationElement
{
    #region information element

    public sealed partial class WcdmaRadioLinkReplacementFailure : Event<WcdmaRadioLinkReplacementFailure, SoftHandoverFailureInformation>
    {
        public override String ToString()
        {
            return Value.ToString();
        }

        [ExportedProperty]
        public SoftHandoverFailureValue SoftHandoverFailure { get { return Value.SoftHandoverFailure; } }
       
        /// <summary>
        /// Must produce a ComplexEventContract, because the descriptor casts the contract back to
        /// that type.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return Value.Data.ToContract(this);
        }
    }

    #endregion
}
