/*
 * Wraps a CellReselectionInformation payload as the CellReselectionToUtran event. It exports only
 * the target UARFCN and scrambling code, each read from Value on every call. Contract building is
 * left to the payload's Data.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility.Event.CellReselection;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;


namespace NORRIRA.InformationElement
{
    public sealed partial class CellReselectionToUtran
        : Event<CellReselectionToUtran, CellReselectionInformation>
    {
        public override string ToString()
        {
            return Value.ToString();
        }


        #region ExportedProperty
        /// <summary>
        /// Gets the target UARFCN.
        /// </summary>
        /// <value>
        /// The target UARFCN.
        /// </value>
        [ExportedProperty]
        public Uarfcn TargetUarfcn
        {
            get
            {
                return Value.TargetUarfcn;
            }
        }

        [ExportedProperty]
        public ScramblingCode TargetScramblingCode
        {
            get
            {
                return Value.TargetScramblingCode;
            }
        }
        #endregion //ExportedProperty

        /// <summary>
        /// The payload's Data builds the contract and receives this event as its argument.
        /// </summary>
        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return Value.Data.ToContract(this);
        }
    } //class CellReselectionToUtran
} // namespace NORRIRA.InformationElement
