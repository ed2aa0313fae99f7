/*
 * Carries an inter-frequency cell reselection as an event over a CellReselectionInformation
 * payload. It exports the same seven target fields as CellReselection: technology, GSM ARFCN and
 * BSIC, UARFCN and scrambling code, cell identity and EARFCN. Each field is read from Value on
 * every call, so the event keeps no state of its own. ToContract defers to the payload's Data.
 * InterFrequencyCellReselectionDescriptor.FromContract builds the event back from a
 * ComplexEventContract.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility.Event.CellReselection;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;


namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Event that expresses when the mobile station (MS) shifted to take in inter-frequency MS Cell-Reselection
    /// </summary>
    public sealed partial class InterFrequencyCellReselection
        : Event<InterFrequencyCellReselection, CellReselectionInformation>
    {
        /// <summary>
        /// The text is the payload's text alone, with no event-specific prefix.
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

      
        [ExportedProperty]
        public Business.Uarfcn TargetUarfcn
        {
            get
            {
                return Value.TargetUarfcn;
            }
        }

      
        [ExportedProperty]
        public Business.ScramblingCode TargetScramblingCode
        {
            get
            {
                return Value.TargetScramblingCode;
            }
        }

      
        /// <summary>
        /// The type is nullable, and null passes through whenever the payload holds no cell
        /// identity.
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
        /// The payload's Data builds the contract and receives this event as its argument.
        /// </summary>
        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return Value.Data.ToContract(this);
        }
    } //class InterFrequencyCellReselection
} // namespace NORRIRA.InformationElement
