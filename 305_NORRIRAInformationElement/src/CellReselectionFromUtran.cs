/*
 * Wraps a CellReselectionInformation payload as the CellReselectionFromUtran event. It exposes
 * only part of the payload's target fields: technology, GSM ARFCN and BSIC, cell identity and
 * EARFCN, with no UARFCN or scrambling code. Each property reads from Value on every call.
 * ToContract defers to the payload's Data, and CellReselectionFromUtranDescriptor.FromContract
 * rebuilds the event from a contract.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility.Event.CellReselection;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;


namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Event that expresses when the mobile station (MS) performs a cell-reselection
    /// </summary>
    public sealed partial class CellReselectionFromUtran
        : Event<CellReselectionFromUtran, CellReselectionInformation>
    {
        /// <summary>
        /// The text is exactly the payload's text, so this event prints the same as any other event
        /// built on an equal payload.
        /// </summary>
        public override string ToString()
        {
            return Value.ToString();
        }


        #region ExportedProperty
        /// <summary>
        /// Gets the target technology.
        /// </summary>
        /// <value>
        /// The target technology.
        /// </value>
        [ExportedProperty]
        public RadioTechnology TargetTechnology
        {
            get
            {
                return Value.TargetTechnology;
            }
        }

     
        [ExportedProperty]
        public Business.GsmArfcn TargetArfcn
        {
            get
            {
                return Value.TargetArfcn;
            }
        }

      
        [ExportedProperty]
        public Business.GsmBsic TargetBsic
        {
            get
            {
                return Value.TargetBsic;
            }
        }

      
        /// <summary>
        /// Null passes through unchanged when the payload has no cell identity.
        /// </summary>
        [ExportedProperty]
        public int? TargetCellIdentity
        {
            get
            {
                return Value.TargetCellIdentity;
            }
        }

      
        [ExportedProperty]
        public Business.Earfcn TargetEarfcn
        {
            get
            {
                return Value.TargetEarfcn;
            }
        }
        #endregion //ExportedProperty

        /// <summary>
        /// The payload's Data builds the contract and is given this event to do so.
        /// </summary>
        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return Value.Data.ToContract(this);
        }
    } //class CellReselectionFromUtran
} // namespace NORRIRA.InformationElement
