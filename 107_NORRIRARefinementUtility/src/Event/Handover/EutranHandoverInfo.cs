/*
 * Holds one EUTRAN handover record: source and destination EARFCNs, from and to cell identities,
 * completion time and free text, with sentinel values standing in for anything absent. It
 * round-trips through ComplexEventData: the contract constructor reads six named keys and the Data
 * property writes the same keys back. The copy constructors call Clone on the source's EARFCNs and
 * text, and can replace the text, the duration or both. Ordering compares cell identities first,
 * then EARFCNs, completion time and text, while hashing XORs all six values.
 */
using System;
using System.Globalization;
using System.Text;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.Refinement.Utility.Event.Handover
{
    public class EutranHandoverInfo : BusinessEntity<EutranHandoverInfo>, ICloneable<EutranHandoverInfo>
    {
        /// <summary>
        /// The contract constructor and Data both use these keys, so anything Data writes is read
        /// back under the same names.
        /// </summary>
        private const string SourceEarfcnKey = "SourceEarfcn";
        private const string DestinationEarfcnKey = "DestinationEarfcn";
        private const string FromCellIdentityKey = "FromCellIdentity";
        private const string ToCellIdentityKey = "ToCellIdentity";
        private const string AdditionalInfoKey = "AdditionalInfo";
        private const string CompletionTimeKey = "CompletionTime";

        public EutranHandoverInfo Clone()
        {
            return new EutranHandoverInfo(this);
        }

        /// <summary>
        /// Cell identities default to Int32.MinValue and the other values to their invalid or empty
        /// forms; ToString leaves out the EARFCN and delay lines for these invalid values.
        /// </summary>
        public EutranHandoverInfo()
        {
            SourceEarfcn = Earfcn.InvalidValue;
            DestinationEarfcn = Earfcn.InvalidValue;
            FromCellIdentity = Int32.MinValue;

            ToCellIdentity = Int32.MinValue;
            CompletionTime = Duration.InvalidValue;
            AdditionalInfo = String.Empty;
        }

        /// <summary>
        /// Null EARFCNs, durations or text are replaced with the invalid or empty values, so those
        /// properties are never null after this constructor; cell identities are stored unchecked.
        /// </summary>
        public EutranHandoverInfo(Earfcn sourceEarfcn, Earfcn destinationEarfcn, Int32 fromCellId, Int32 toCellId, String additionalInfo, Duration duration)
        {
            SourceEarfcn = sourceEarfcn ?? Earfcn.InvalidValue;
            DestinationEarfcn = destinationEarfcn ?? Earfcn.InvalidValue;
            FromCellIdentity = fromCellId;

            ToCellIdentity = toCellId;
            CompletionTime = duration ?? Duration.InvalidValue;
            AdditionalInfo = additionalInfo ?? String.Empty;
        }

        /// <summary>
        /// contract must not be null, since its Data is read directly. Missing cell keys fall back
        /// to Int32.MinValue, as in the default constructor; what the other getters return for a
        /// missing key is left to ComplexEventData.
        /// </summary>
        public EutranHandoverInfo(ComplexEventContract contract)
        {
            ComplexEventData data = contract.Data;

            SourceEarfcn = data.GetEarfcn(SourceEarfcnKey);
            DestinationEarfcn = data.GetEarfcn(DestinationEarfcnKey);
            FromCellIdentity = data.GetInt32(FromCellIdentityKey, Int32.MinValue);

            ToCellIdentity = data.GetInt32(ToCellIdentityKey, Int32.MinValue);
            AdditionalInfo = data.GetString(AdditionalInfoKey);
            CompletionTime = data.GetDuration(CompletionTimeKey);
        }

        /// <summary>
        /// A new ComplexEventData is built on every read, so changes a caller makes to it do not
        /// reach this instance.
        /// </summary>
        public ComplexEventData Data
        {
            get
            {
                ComplexEventData data = new ComplexEventData();
                data.Add(SourceEarfcnKey, SourceEarfcn);
                data.Add(DestinationEarfcnKey, DestinationEarfcn);
                data.Add(FromCellIdentityKey, FromCellIdentity);

                data.Add(ToCellIdentityKey, ToCellIdentity);
                data.Add(AdditionalInfoKey, AdditionalInfo);
                data.Add(CompletionTimeKey, CompletionTime);

                return data;
            }
        }

        public EutranHandoverInfo(EutranHandoverInfo source)
        {
            // This check and the same checks in the constructors below fail fast with the
            // parameter name rather than a NullReferenceException.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            FromCellIdentity = source.FromCellIdentity;
            ToCellIdentity = source.ToCellIdentity;

            // Clone is called on the source's EARFCNs and text, so these must be non-null in
            // source.
            SourceEarfcn = source.SourceEarfcn.Clone();
            DestinationEarfcn = source.DestinationEarfcn.Clone();

            AdditionalInfo = (String)source.AdditionalInfo.Clone();
            // The duration object is assigned directly, unlike in the constructors that take a
            // handoverDuration, which call Clone on it.
            CompletionTime = source.CompletionTime;
        }

        /// <summary>
        /// Same as the copy constructor but with replacement text; additionalInfo must be non-null
        /// here, unlike in the six-argument constructor, which substitutes empty text.
        /// </summary>
        public EutranHandoverInfo(EutranHandoverInfo source, String additionalInfo)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            FromCellIdentity = source.FromCellIdentity;
            ToCellIdentity = source.ToCellIdentity;

            SourceEarfcn = source.SourceEarfcn.Clone();
            DestinationEarfcn = source.DestinationEarfcn.Clone();

            AdditionalInfo = (String)additionalInfo.Clone();
            CompletionTime = source.CompletionTime;
        }

        /// <summary>
        /// Copies source but takes a clone of handoverDuration as the completion time, so
        /// handoverDuration must be non-null.
        /// </summary>
        public EutranHandoverInfo(EutranHandoverInfo source, Duration handoverDuration)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            FromCellIdentity = source.FromCellIdentity;
            ToCellIdentity = source.ToCellIdentity;

            SourceEarfcn = source.SourceEarfcn.Clone();
            DestinationEarfcn = source.DestinationEarfcn.Clone();

            AdditionalInfo = (String)source.AdditionalInfo.Clone();
            CompletionTime = handoverDuration.Clone();
        }

        /// <summary>
        /// Copies the cells and EARFCNs from source and replaces both text and completion time;
        /// both arguments must be non-null.
        /// </summary>
        public EutranHandoverInfo(EutranHandoverInfo source, String additionalInfo, Duration handoverDuration)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            FromCellIdentity = source.FromCellIdentity;
            ToCellIdentity = source.ToCellIdentity;

            SourceEarfcn = source.SourceEarfcn.Clone();
            DestinationEarfcn = source.DestinationEarfcn.Clone();

            AdditionalInfo = (String)additionalInfo.Clone();
            CompletionTime = handoverDuration.Clone();
        }

        /// <summary>
        /// Gets the cell identity of the sector migrated from.
        /// </summary>
        public Int32 FromCellIdentity
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the cell identity of the sector migrated to.
        /// </summary>
        public Int32 ToCellIdentity
        {
            get;
            private set;
        }

        public Earfcn SourceEarfcn
        {
            get;
            private set;
        }

        public Earfcn DestinationEarfcn
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the time consumed between this Eutran handover initiated from the source sector and been completed on the dest sector
        /// </summary>
        public Duration CompletionTime
        {
            get;
            private set;
        }

        public String AdditionalInfo
        {
            get;
            private set;
        }

        /// <summary>
        /// All four reference-typed properties must be non-null here. XOR is symmetric, so a
        /// handover from cell 5 to cell 7 hashes the same as one from 7 to 5 when the other fields
        /// match.
        /// </summary>
        public override Int32 GetHashCode()
        {
            return FromCellIdentity.GetHashCode()
                ^ ToCellIdentity.GetHashCode()
                ^ SourceEarfcn.GetHashCode()
                ^ DestinationEarfcn.GetHashCode()
                ^ CompletionTime.GetHashCode()
                ^ AdditionalInfo.GetHashCode();
        }

        /// <summary>
        /// Builds one line per part. The two cell lines always appear, so an unset cell prints as
        /// -2147483648. The EARFCN and delay lines appear only for valid values, and the text line
        /// only when it is non-empty.
        /// </summary>
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();

            if (SourceEarfcn != null && SourceEarfcn.IsValid)
            {
                sb.Append(Strings.Constant_From);
                sb.AppendLine(SourceEarfcn.ToString());
            }

            sb.Append(Strings.Constant_FromCell);
            sb.AppendLine(FromCellIdentity.ToString(CultureInfo.InvariantCulture));

            if (DestinationEarfcn != null && DestinationEarfcn.IsValid)
            {
                sb.Append(Strings.Constant_To);
                sb.AppendLine(DestinationEarfcn.ToString());
            }

            sb.Append(Strings.Constant_Cell);
            sb.AppendLine(ToCellIdentity.ToString(CultureInfo.InvariantCulture));

            if (CompletionTime != null && CompletionTime.IsValid)
            {
                sb.Append(Strings.Constant_Delay);
                // The delay is written in seconds with one decimal place, followed by a space and
                // the unit's short name.
                sb.Append(CompletionTime.ToString(Unit.Second, 1));
                sb.Append(Strings.Constant_Space);
                sb.AppendLine(Unit.Second.ShortDescription());
            }

            if (!String.IsNullOrEmpty(AdditionalInfo))
            {
                sb.AppendLine(AdditionalInfo);
            }

            return sb.ToString();
        }

        protected override Int32 OnCompareTo(EutranHandoverInfo other)
        {
            // A null other sorts before this instance.
            if (other == null)
            {
                return 1;
            }

            // The order of the lambdas sets the sort keys: from cell, then to cell, then source
            // and destination EARFCNs, completion time and text.
            return BusinessEntity.ChainedCompareTo(
                    () => FromCellIdentity.CompareTo(other.FromCellIdentity),
                    () => ToCellIdentity.CompareTo(other.ToCellIdentity),
                    () => CompareToHelper(SourceEarfcn, other.SourceEarfcn),
                    () => CompareToHelper(DestinationEarfcn, other.DestinationEarfcn),
                    () => CompareToHelper(CompletionTime, other.CompletionTime),
                    () => CompareToHelper(AdditionalInfo, other.AdditionalInfo)
                );
        }

        /// <summary>
        /// Two nulls compare equal and a null this value sorts first. A non-null value against a
        /// null one is left to T.CompareTo; for strings that returns 1.
        /// </summary>
        private static Int32 CompareToHelper<T>(T thisValue, T otherValue) where T : class, IComparable<T>
        {
            if (thisValue == null)
            {
                return otherValue == null ? 0 : -1;
            }

            return thisValue.CompareTo(otherValue);
        }
    }
}
