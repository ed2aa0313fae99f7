/*
 * Element holding the cell names found in CDMA code-domain scanning, indexed by key. A key counts
 * as valid only when it is in range and points to a non-empty name.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary />
    [SuppressMessage("Microsoft.Usage", "CA2231:OverloadOperatorEqualsOnOverridingValueTypeEquals", Justification = "Following NORRIRA Style.")]
    public sealed partial class CdmaScannedCodeDomainCellName : InformationElement<CdmaScannedCodeDomainCellName, ReadOnlyCollection<string>>
    {
        /// <summary />
        public override bool IsKeyValid(int key)
        {
            // Because && stops at the first false test, Value[key] is read only after the range
            // check passes. For example, with ["A", ""], key 0 is accepted, key 1 is rejected and
            // key 2 never reaches the indexer.
            return base.IsKeyValid(key) && IsKeyInRange(key) && IsElementValid(Value[key]);
        }

        /// <summary />
        public override string ToString(int key, Unit unit)
        {
            // Returns the stored name itself, ignoring the unit.
            return IsValid(key, unit) ? Value[key] : string.Empty;
        }

        private static bool IsElementValid(string p)
        {
            // Both null and empty names count as invalid.
            return !string.IsNullOrEmpty(p);
        }

        private bool IsKeyInRange(int key)
        {
            // Negative keys fail, and Count itself is out of range.
            return key >= 0 && key < Value.Count;
        }
    }
}
