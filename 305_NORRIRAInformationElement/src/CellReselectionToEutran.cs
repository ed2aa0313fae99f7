/*
 * Wraps a CellReselectionInformation payload as the CellReselectionToEutran event. It exports only
 * the target cell identity and EARFCN, both read from Value on each call. Contract building is
 * left to the payload's Data.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Utility.Event.CellReselection;
using NORRIRA.Refinement.InformationElement;


namespace NORRIRA.InformationElement
{
    public sealed partial class CellReselectionToEutran
        : Event<CellReselectionToEutran, CellReselectionInformation>
    {
        public override string ToString()
        {
            return Value.ToString();
        }


        #region ExportedProperty
        /// <summary>
        /// Gets the target cell identity.
        /// </summary>
        /// <value>
        /// The target cell identity.
        /// </value>
        [ExportedProperty]
        public int? TargetCellIdentity
        {
            get
            {
                return Value.TargetCellIdentity;
            }
        }

      
        [ExportedProperty]
        public Earfcn TargetEarfcn
        {
            get
            {
                return Value.TargetEarfcn;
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
    } //class CellReselectionToEutran
} // namespace NORRIRA.InformationElement
