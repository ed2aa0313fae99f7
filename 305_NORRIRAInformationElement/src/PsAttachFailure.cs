/*
 * Exposes a PS attach failure's attach type and GMM cause as exported properties, and hands text
 * and contract building to the wrapped value.
 */
using NORRIRA.Business;
using NORRIRA.Refinement.Utility.Event.Misc;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class PsAttachFailure : Event<PsAttachFailure, PsAttachFailureInformation>
    {
        /// <summary>
        /// A null attach type reads as the enum member with value 0 instead of null.
        /// </summary>
        [ExportedProperty]
        public GmmAttachTypeValue TypeOfAttach { get { return Value.TypeOfAttach ?? 0; } }
        [ExportedProperty]
        public byte? GmmCause { get { return Value.GmmCauseValue; } }

        protected override InformationElementContract ToContract()
        {
            return Value.Data.ToContract(this);
        }

        public override string ToString()
        {
            return Value.ToString();
        }
    }
}
