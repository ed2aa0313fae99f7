/*
 * Element holding a list of CDMA band classes from code-domain scanning. A key is an index into
 * that list and is read as the band class's text.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.CdmaScanning;

namespace NORRIRA.InformationElement
{
    /// <summary />
    [SuppressMessage("Microsoft.Usage", "CA2231:OverloadOperatorEqualsOnOverridingValueTypeEquals", Justification = "Following NORRIRA Style.")]
    public sealed partial class CdmaScannedCodeDomainBandClass : InformationElement<CdmaScannedCodeDomainBandClass, ReadOnlyCollection<CdmaBandClass>>
    {
        /// <summary />
        public override bool IsKeyValid(int key)
        {
            // Adds a bounds check to the base class's key test, so Value is never indexed out of
            // range.
            return base.IsKeyValid(key) && IsKeyInRange(key);
        }

        /// <summary />
        public override string ToString(int key, Unit unit)
        {
            // An invalid key or unit gives an empty string. The unit is otherwise unused.
            return IsValid(key, unit) ? Value[key].StringValue() : string.Empty;
        }

        private bool IsKeyInRange(int key)
        {
            // Negative keys fail, and the upper bound is exclusive. For example, a Count of 3
            // allows keys 0, 1 and 2 only.
            return key >= 0 && key < Value.Count;
        }
    }
}
