/*
 * Holds the target cell of a reselection event for one of four radio technologies, filling only
 * the fields that belong to that technology and setting the rest to each type's InvalidValue or to
 * null. Instances are built either from typed values or from a ComplexEventContract, and the Data
 * property writes the same seven fields back into a fresh ComplexEventData under the same string
 * keys. Hashing, display text and ordering all read these seven target properties, so a field
 * added here has to be added to the constructors, Data, GetHashCode and OnCompareTo together to
 * keep them consistent.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using NORRIRA.Business;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.Refinement.Utility.Event.CellReselection
{
    /// <summary>
    /// Represents a Cell Reselection Information
    /// </summary>   
    [Serializable]
    public class CellReselectionInformation : BusinessEntity<CellReselectionInformation>
    {
        #region Constants

        /// <summary>
        /// Key names shared by the contract constructor and the Data getter; renaming one changes
        /// the read side and the write side at once.
        /// </summary>
        private const string TargetTechnologyKey = "TargetTechnology";

        private const string TargetArfcnKey = "TargetArfcn";

        private const string TargetBsicKey = "TargetBsic";

        private const string TargetUarfcnKey = "TargetUarfcn";

        private const string TargetScramblingCodeKey = "TargetScramblingCode";

        private const string TargetCellIdentityKey = "TargetCellIdentity";

        private const string TargetEarfcnKey = "TargetEarfcn";

        #endregion

        #region Fields

        /// <summary>
        /// Backing fields; only the private setters assign them, and only the constructors call
        /// those setters, so an instance does not change after construction.
        /// </summary>
        private NORRIRA.IdentityRepository.RadioTechnology targetTechnology;

        private NORRIRA.Business.GsmArfcn targetArfcn;

        private NORRIRA.Business.GsmBsic targetBsic;

        private NORRIRA.Business.Uarfcn targetUarfcn;

        private NORRIRA.Business.ScramblingCode targetScramblingCode;

        private Nullable<Int32> targetCellIdentity;

        private NORRIRA.Business.Earfcn targetEarfcn;

        #endregion
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="CellReselectionInformation"/> class.
        /// </summary>
        /// <param name="targetArfcn">ReselectionServingArfcn</param>        
        /// <param name="targetBsic">ReselectionBsic</param>
        public CellReselectionInformation(GsmArfcn targetArfcn, GsmBsic targetBsic)
        {
            // GSM target: only ARFCN and BSIC carry data, a null argument is stored as
            // InvalidValue, and every other field is explicitly set to InvalidValue or null rather
            // than left at its default.
            this.TargetTechnology = IdentityRepository.RadioTechnology.GSM;
            this.TargetArfcn = targetArfcn == null ? NORRIRA.Business.GsmArfcn.InvalidValue : targetArfcn;
            this.TargetBsic = targetBsic == null ? NORRIRA.Business.GsmBsic.InvalidValue : targetBsic;
            this.TargetUarfcn = NORRIRA.Business.Uarfcn.InvalidValue;
            this.TargetScramblingCode = NORRIRA.Business.ScramblingCode.InvalidValue;
            this.TargetCellIdentity = null;
            this.TargetEarfcn = NORRIRA.Business.Earfcn.InvalidValue;
        }

        /// <summary>
        ///  Initializes a new instance of the <see cref="CellReselectionInformation"/> class.
        /// </summary>
        /// <param name="targetUarfcn">ReselectionTargetUarfcn</param>        
        /// <param name="targetScramblingCode">ReselectionServingPSC</param>
        public CellReselectionInformation(Uarfcn targetUarfcn, ScramblingCode targetScramblingCode)
        {
            // WCDMA target uses UARFCN and scrambling code; the GSM and LTE fields and the cell
            // identity are blanked the same way.
            this.TargetTechnology = IdentityRepository.RadioTechnology.WCDMA;
            this.TargetUarfcn = targetUarfcn == null ? NORRIRA.Business.Uarfcn.InvalidValue : targetUarfcn;
            this.TargetScramblingCode = targetScramblingCode == null ? NORRIRA.Business.ScramblingCode.InvalidValue : targetScramblingCode;
            this.TargetArfcn = NORRIRA.Business.GsmArfcn.InvalidValue;
            this.TargetBsic = NORRIRA.Business.GsmBsic.InvalidValue;
            this.TargetCellIdentity = null;
            this.TargetEarfcn = NORRIRA.Business.Earfcn.InvalidValue;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CellReselectionInformation"/> class.
        /// </summary>
        /// <param name="targetUarfcn">ReselectionTargetUarfcn</param>
        /// <param name="targetCellParameterId">ReselectionServingPSC</param>       
        public CellReselectionInformation(Uarfcn targetUarfcn, Int32? targetCellParameterId)
        {
            // This overload differs from the scrambling-code one only by its second parameter
            // type, so passing a ScramblingCode selects WCDMA and passing an Int32? selects
            // WCDMADATA; the cell parameter id is kept in TargetCellIdentity and may stay null.
            this.TargetTechnology = IdentityRepository.RadioTechnology.WCDMADATA;
            this.TargetUarfcn = targetUarfcn == null ? NORRIRA.Business.Uarfcn.InvalidValue : targetUarfcn;
            this.TargetArfcn = NORRIRA.Business.GsmArfcn.InvalidValue;
            this.TargetCellIdentity = targetCellParameterId;
            this.TargetBsic = NORRIRA.Business.GsmBsic.InvalidValue;
            this.TargetScramblingCode = NORRIRA.Business.ScramblingCode.InvalidValue;
            this.TargetEarfcn = NORRIRA.Business.Earfcn.InvalidValue;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CellReselectionInformation"/> class.
        /// </summary>
        /// <param name="targetEarfcn">ReselectionTargetEarfcn</param>        
        public CellReselectionInformation(Earfcn targetEarfcn, Int32? targetCellIdentity)
        {
            // LTEFDD target keeps EARFCN and the cell identity; the cell identity is stored as
            // given, null included, while a null EARFCN becomes InvalidValue.
            this.TargetTechnology = IdentityRepository.RadioTechnology.LTEFDD;
            this.TargetEarfcn = targetEarfcn == null ? NORRIRA.Business.Earfcn.InvalidValue : targetEarfcn;
            this.TargetCellIdentity = targetCellIdentity;
            this.TargetArfcn = NORRIRA.Business.GsmArfcn.InvalidValue;
            this.TargetBsic = NORRIRA.Business.GsmBsic.InvalidValue;
            this.TargetUarfcn = NORRIRA.Business.Uarfcn.InvalidValue;
            this.TargetScramblingCode = NORRIRA.Business.ScramblingCode.InvalidValue;
        }      

        /// <summary>
        /// Initializes a new instance of the <see cref="CellReselectionInformation"/> class.
        /// </summary>
        /// <param name="contract">ComplexEventContract</param>
        public CellReselectionInformation(ComplexEventContract contract)
        {
            // Reads every key regardless of technology, so fields outside the technology hold
            // whatever the event data supplies; a null contract throws here when Data is accessed.
            ComplexEventData data = contract.Data;
            // Unknown is the fallback passed for the technology, and ToString has no case for it,
            // so such an instance prints as an empty string.
            this.TargetTechnology = data.GetEnumValue<NORRIRA.IdentityRepository.RadioTechnology>(TargetTechnologyKey, NORRIRA.IdentityRepository.RadioTechnology.Unknown);
            this.TargetArfcn = data.GetGsmArfcn(TargetArfcnKey);
            this.TargetBsic = data.GetGsmBsic(TargetBsicKey);
            this.TargetUarfcn = data.GetUarfcn(TargetUarfcnKey);
            this.TargetScramblingCode = data.GetScramblingCode(TargetScramblingCodeKey);
            this.TargetCellIdentity = data.GetNullableInt32(TargetCellIdentityKey);
            this.TargetEarfcn = data.GetEarfcn(TargetEarfcnKey);
        }        

        #endregion
        #region Properties

        /// <summary>
        /// Gets Data.
        /// </summary>
        public ComplexEventData Data
        {
            // Builds a new ComplexEventData container on every read and writes all seven keys,
            // InvalidValue and null entries included, matching the keys the contract constructor
            // reads.
            get
            {
                ComplexEventData data = new ComplexEventData();
                // The enum goes through the generic Add; the remaining fields pick their Add
                // overloads by static type.
                data.Add<NORRIRA.IdentityRepository.RadioTechnology>(TargetTechnologyKey, this.TargetTechnology);
                data.Add(TargetArfcnKey, this.TargetArfcn);
                data.Add(TargetBsicKey, this.TargetBsic);
                data.Add(TargetUarfcnKey, this.TargetUarfcn);
                data.Add(TargetScramblingCodeKey, this.TargetScramblingCode);
                data.Add(TargetCellIdentityKey, this.TargetCellIdentity);
                data.Add(TargetEarfcnKey, this.TargetEarfcn);
                return data;
            }
        }

        /// <summary>
        /// Gets Target Technology.
        /// </summary>
        public NORRIRA.IdentityRepository.RadioTechnology TargetTechnology
        {
            get
            {
                return this.targetTechnology;
            }

            private set
            {
                this.targetTechnology = value;
            }
        }

        /// <summary>
        /// Gets Target Arfcn.
        /// </summary>
        public NORRIRA.Business.GsmArfcn TargetArfcn
        {
            get
            {
                return targetArfcn;
            }

            private set
            {
                targetArfcn = value;
            }
        }

        /// <summary>
        /// Gets Target Bsic.
        /// </summary>
        public NORRIRA.Business.GsmBsic TargetBsic
        {
            get
            {
                return targetBsic;
            }

            private set
            {
                targetBsic = value;
            }
        }

        /// <summary>
        /// Gets Target Uarfcn.
        /// </summary>
        public NORRIRA.Business.Uarfcn TargetUarfcn
        {
            get
            {
                return targetUarfcn;
            }

            private set
            {
                targetUarfcn = value;
            }
        }

        /// <summary>
        /// Gets Target ScramblingCode.
        /// </summary>
        public NORRIRA.Business.ScramblingCode TargetScramblingCode
        {
            get
            {
                return targetScramblingCode;
            }

            private set
            {
                targetScramblingCode = value;
            }
        }

        /// <summary>
        /// Gets Target CellIdentity.
        /// </summary>
        public Int32? TargetCellIdentity
        {
            get
            {
                return targetCellIdentity;
            }

            private set
            {
                targetCellIdentity = value;
            }
        }

        /// <summary>
        /// Gets Target Earfcn.
        /// </summary>
        public NORRIRA.Business.Earfcn TargetEarfcn
        {
            get
            {
                return targetEarfcn;
            }

            private set
            {
                targetEarfcn = value;
            }
        }
        #endregion
        #region Override Methods

        /// <summary>
        /// Serves as a hash function for a particular type. Gethashcode is overrided
        /// </summary>
        /// <returns>
        /// A hash code for the current Type.
        /// </returns>
        public override int GetHashCode()
        {
            // Null fields contribute 0 instead of throwing, which covers instances whose fields
            // came from contract data.
            int hashcodeTargetArfcn = (this.TargetArfcn != null) ? this.TargetArfcn.GetHashCode() : 0;

            int hashcodeTargetBsic = (this.TargetBsic != null) ? this.TargetBsic.GetHashCode() : 0;

            int hashcodeTargetUarfcn = (this.TargetUarfcn != null) ? this.TargetUarfcn.GetHashCode() : 0;

            int hashcodeTargetScramblingCode = (this.TargetScramblingCode != null) ? this.TargetScramblingCode.GetHashCode() : 0;

            int hashcodeTargetEarfcn = (this.TargetEarfcn != null) ? this.TargetEarfcn.GetHashCode() : 0;

            // With a value, the Nullable hash equals the int's own hash, so cell identity 0 and no
            // cell identity both contribute 0.
            int hashcodeTargetCellIdentity = this.TargetCellIdentity.HasValue ? this.TargetCellIdentity.GetHashCode() : 0;

            // XOR of all seven parts, so every field that OnCompareTo compares also feeds the
            // hash.
            return this.TargetTechnology.GetHashCode()
                ^ hashcodeTargetArfcn
                ^ hashcodeTargetBsic
                ^ hashcodeTargetUarfcn
                ^ hashcodeTargetScramblingCode
                ^ hashcodeTargetEarfcn
                ^ hashcodeTargetCellIdentity;
        }

        /// <summary>
        /// ToString() method is overrided for CellReselectionInformation with the property data.
        /// </summary>
        /// <returns>
        /// A String.
        /// </returns>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            // Only the fields meaningful for the technology are printed; any other technology
            // matches no case and yields an empty string. Example: an LTEFDD target with cell
            // identity 42 gives "LTE [EARFCN:", then the EARFCN's own text, then " CELL:42".
            switch(this.TargetTechnology)
            {
                case NORRIRA.IdentityRepository.RadioTechnology.GSM:
                    // StringBuilder.Append(object) writes each field's ToString text, and nothing
                    // for a null field.
                    builder.Append("GSM [ARFCN:");
                    builder.Append(this.TargetArfcn);
                    builder.Append(" BSIC:");
                    builder.Append(this.TargetBsic);
                    break;
                case NORRIRA.IdentityRepository.RadioTechnology.WCDMA:
                    builder.Append("WCDMA [UARFCN:");
                    builder.Append(this.TargetUarfcn);
                    builder.Append(" PSC:");
                    builder.Append(this.TargetScramblingCode);
                    break;
                case NORRIRA.IdentityRepository.RadioTechnology.WCDMADATA:
                    builder.Append("WCDMA [UARFCN:");
                    builder.Append(this.TargetUarfcn);
                    builder.Append(" CELL:");
                    // Invariant culture keeps the number free of culture-specific formatting; a
                    // null cell identity prints nothing after "CELL:".
                    builder.Append(this.TargetCellIdentity.HasValue ? this.TargetCellIdentity.Value.ToString(CultureInfo.InvariantCulture) : string.Empty);
                    break;
                case NORRIRA.IdentityRepository.RadioTechnology.LTEFDD:
                    builder.Append("LTE [EARFCN:");
                    builder.Append(this.TargetEarfcn);
                    builder.Append(" CELL:");
                    builder.Append(this.TargetCellIdentity.HasValue ? this.TargetCellIdentity.Value.ToString(CultureInfo.InvariantCulture) : string.Empty);
                    break;
            }
            return builder.ToString();
        }        
        #endregion

        /// <summary>
        /// CellReselectionInformation specific comparison
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns>int</returns>
        protected override int OnCompareTo(CellReselectionInformation other)
        {
            int compareValue = 0;

            // A null other sorts before this instance.
            if (other == null)
            {
                return 1;
            }

            // Compare RAT
            if (compareValue == 0)
            {
                // Enum CompareTo orders by the underlying numeric values of RadioTechnology.
                compareValue = this.TargetTechnology.CompareTo(other.TargetTechnology);
            }

            // Compare ARFCN
            if (compareValue == 0)
            {
                // CompareObject treats a null on this side as smaller than a non-null other and
                // two nulls as equal; otherwise it defers to the field type's CompareTo.
                compareValue = CompareHelper.CompareObject<NORRIRA.Business.GsmArfcn>(this.TargetArfcn, other.TargetArfcn);
            }

            // Compare BSIC
            if (compareValue == 0)
            {
                compareValue = CompareHelper.CompareObject<GsmBsic>(this.TargetBsic, other.TargetBsic);
            }

            // Compare Uarfcn
            if (compareValue == 0)
            {
                compareValue = CompareHelper.CompareObject<NORRIRA.Business.Uarfcn>(this.TargetUarfcn, other.TargetUarfcn);
            }

            // Compare ScrambleCode
            if (compareValue == 0)
            {
                compareValue = CompareHelper.CompareObject<ScramblingCode>(this.TargetScramblingCode, other.TargetScramblingCode);
            }

            // Compare CellId
            if(compareValue == 0)
            {
                // Cell identity is compared before EARFCN, so when the earlier fields tie, two LTE
                // targets with cell identities 3 and 7 give a negative result even if their
                // EARFCNs differ; a present value sorts after a missing one.
                compareValue = CompareHelper.CompareNullable<int>(this.TargetCellIdentity, other.TargetCellIdentity);
            }

            // Compare Earfcn
            if (compareValue == 0)
            {
                // EARFCN is the last tiebreaker, reached only when the cell identities match.
                compareValue = CompareHelper.CompareObject<NORRIRA.Business.Earfcn>(this.TargetEarfcn, other.TargetEarfcn);
            }

            // Zero means all seven fields tie.
            return compareValue;
        }
    }
}
