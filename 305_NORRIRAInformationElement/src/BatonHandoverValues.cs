/*
 * Holds the payloads of the two handover events: BatonHandoverValue carries the new Uarfcn and
 * cell parameter id, and BatonHandoverFailureValue carries the target ones. Each can be built from
 * plain values or from a ComplexEventContract, and its Data property writes the same two keys back
 * for the event's ToContract. Reading and writing must use identical key strings, or a stored
 * event will not round-trip. ToString prints "N/A" for a missing part, and GetHashCode and
 * OnCompareTo combine both fields with the Uarfcn first.
 */
using System;
using System.Globalization;
using System.Text;
using NORRIRA.Business;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [Serializable]
    public class BatonHandoverValue : BusinessEntity<BatonHandoverValue>
    {
        /// <summary>
        /// The contract constructor and Data both use these keys, so renaming one breaks reading
        /// back events written earlier.
        /// </summary>
        private const string NewUarfcnKey = "NewUarfcn";
        private const string NewCellParameterIdKey = "NewCellParameterId";
        #region Constructors

        public BatonHandoverValue(Uarfcn newUarfcn, int? newCellParameterId)
        {           
            // A null Uarfcn becomes Uarfcn.InvalidValue, so GetHashCode and OnCompareTo, which
            // call into NewUarfcn without a null check, get an object.
            NewUarfcn = newUarfcn ?? Uarfcn.InvalidValue;
            NewCellParameterId = newCellParameterId;
        }

        /// <summary>
        /// Whatever GetUarfcn returns is stored unchanged, with no InvalidValue substitution, which
        /// is why ToString still tests for null.
        /// </summary>
        public BatonHandoverValue(ComplexEventContract contract)
        {            
            ComplexEventData values = contract.Data;
            this.NewUarfcn = values.GetUarfcn(NewUarfcnKey);
            this.NewCellParameterId = values.GetNullableInt32(NewCellParameterIdKey);
        }
        #endregion

        #region Public Properties
        public ComplexEventData Data
        {
            get
            {
                // Data builds a new ComplexEventData on every read, and it adds the cell parameter
                // id even when that id is null.
                var result = new ComplexEventData();
                result.Add(NewUarfcnKey, NewUarfcn);
                result.Add(NewCellParameterIdKey, NewCellParameterId);
                return result;
            }
        }

        private Uarfcn _newUarfcn;
        public Uarfcn NewUarfcn
        {
            get { return _newUarfcn; }
            private set { _newUarfcn = value; }
        }

        private int? _newCellParameterId;
        public int? NewCellParameterId
        {
            get { return _newCellParameterId; }
            private set { _newCellParameterId = value; }
        }
        #endregion

        public override string ToString()
        {
            var result = new StringBuilder();
            result.Append("New Uarfcn:\t");
            // Prints "N/A" both for a null Uarfcn and for one that reports itself invalid.
            if (NewUarfcn == null || !NewUarfcn.IsValid)
            {
                result.AppendLine("N/A");
            }
            else
            {
                result.AppendLine(NewUarfcn.ToString());
            }
            result.Append("New Cell Parameter Id:\t");
            // For example, an id of 42 prints "42" and a missing id prints "N/A", so the text
            // always has exactly two lines.
            result.AppendLine(NewCellParameterId.HasValue ? NewCellParameterId.Value.ToString(CultureInfo.InvariantCulture) : "N/A");
            return result.ToString();
        }

        public override int GetHashCode()
        {
            // Combines the two hashes with XOR; a null id contributes 0, so equal field pairs
            // always hash the same.
            return NewUarfcn.GetHashCode() ^ NewCellParameterId.GetHashCode();
        }

        protected override int OnCompareTo(BatonHandoverValue other)
        {
            // Passes the Uarfcn comparison first and the nullable id comparison second, both as
            // deferred lambdas; CompareHelper.CompareNullable handles ids that are null.
            return ChainedCompareTo(()=>NewUarfcn.CompareTo(other.NewUarfcn), ()=>CompareHelper.CompareNullable( NewCellParameterId, other.NewCellParameterId));
        }

    }

    [Serializable]
    public class BatonHandoverFailureValue : BusinessEntity<BatonHandoverFailureValue>
    {
        private const string TargetUarfcnKey = "TargetUarfcn";
        private const string TargetCellParameterIdKey = "TargetCellParameterId";
        #region Constructors

        /// <summary>
        /// Gives the same state as passing null and null to the two-argument constructor.
        /// </summary>
        public BatonHandoverFailureValue()
        {            
            TargetUarfcn = Uarfcn.InvalidValue;
            TargetCellParameterId = null;
        }


        public BatonHandoverFailureValue(Uarfcn targetUarfcn, int? targetCellParameterId)
        {
            // Same null-to-InvalidValue rule as BatonHandoverValue, so the failure value can also
            // be hashed and compared.
            TargetUarfcn = targetUarfcn ?? Uarfcn.InvalidValue;
            TargetCellParameterId = targetCellParameterId;
        }


        public BatonHandoverFailureValue(ComplexEventContract contract)
        {
            ComplexEventData values = contract.Data;
            TargetUarfcn = values.GetUarfcn(TargetUarfcnKey);
            TargetCellParameterId = values.GetNullableInt32(TargetCellParameterIdKey);
        }
        #endregion

        #region Public Properties
        public ComplexEventData Data
        {
            get
            {
                var result = new ComplexEventData();
                result.Add(TargetUarfcnKey, TargetUarfcn);
                result.Add(TargetCellParameterIdKey, TargetCellParameterId);
                return result;
            }
        }

        private Uarfcn _targetUarfcn;
        public Uarfcn TargetUarfcn
        {
            get { return _targetUarfcn; }
            private set { _targetUarfcn = value; }
        }

        private int? _targetCellParameterId;
        public int? TargetCellParameterId
        {
            get { return _targetCellParameterId; }
            private set { _targetCellParameterId = value; }
        }
        #endregion

        public override string ToString()
        {
            var result = new StringBuilder();
            result.Append("Target Uarfcn:\t");
            // This is the same test as BatonHandoverValue.ToString, with the condition inverted
            // and the branches swapped.
            if (TargetUarfcn != null && TargetUarfcn.IsValid)
            {
                result.AppendLine(TargetUarfcn.ToString());
            }
            else
            {
                result.AppendLine("N/A");
            }
            result.Append("Target Cell Parameter Id:\t");
            result.AppendLine(TargetCellParameterId.HasValue ? TargetCellParameterId.Value.ToString(CultureInfo.InvariantCulture) : "N/A");
            return result.ToString();
        }

        public override int GetHashCode()
        {
            return TargetUarfcn.GetHashCode() ^ TargetCellParameterId.GetHashCode();
        }

        protected override int OnCompareTo(BatonHandoverFailureValue other)
        {
            // Orders failures by target Uarfcn, then target cell parameter id.
            return ChainedCompareTo(()=>TargetUarfcn.CompareTo(other.TargetUarfcn), ()=>CompareHelper.CompareNullable(TargetCellParameterId, other.TargetCellParameterId));
        }
    }
}
