/*
 * Wraps a MissingNeighborGsmSymmetryInformation value as an event. It exposes the serving and
 * missing ARFCN and BSIC pairs as exported properties. Text output and contract conversion are
 * both passed on to that wrapped value. MissingGsmNeighborGsmSymmetryDescriptor casts stored
 * contracts back to ComplexEventContract and uses them to rebuild this event.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.Handover;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    public sealed partial class MissingGsmNeighborGsmSymmetry : Event<MissingGsmNeighborGsmSymmetry, MissingNeighborGsmSymmetryInformation>
    {
        public override string ToString()
        {
            return Value.ToString();
        }

        [ExportedProperty]
        public Business.GsmArfcn ServingArfcn
        {
            get { return Value.ServingArfcn; }
        }

        [ExportedProperty]
        public Business.GsmBsic ServingBsic
        {
            get { return Value.ServingBsic; }
        }

        [ExportedProperty]
        public Business.GsmArfcn MissingArfcn
        {
            get { return Value.MissingArfcn; }
        }

        [ExportedProperty]
        public Business.GsmBsic MissingBsic
        {
            get { return Value.MissingBsic; }
        }

        /// <summary>
        /// Serialization is handed to the wrapped data, which receives this event as an argument.
        /// The result must be a ComplexEventContract, or the descriptor's cast fails when the event
        /// is read back.
        /// </summary>
        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return Value.Data.ToContract(this);
        }
    }
}
