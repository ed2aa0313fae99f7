/*
 * Wraps a read-only list of doubles as an information element, where each list entry is reached by
 * its index as the key and is returned as a number or as text only when the validity check passes.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using System;
using System.Collections.ObjectModel;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    public sealed partial class EvdoActiveSetWindowCenter : InformationElement<EvdoActiveSetWindowCenter, ReadOnlyCollection<double>>
    {
        public override bool IsKeyValid(int key)
        {
            // The key is bounded by the list length after the base check, so for a three-entry
            // list keys 0 to 2 pass and 3 fails before any indexing happens.
            return base.IsKeyValid(key) && (key < base.Value.Count); 
        }

        public override double? ToDouble(int key, Unit unit)
        {
            return IsValid(key, unit) ? base.Value[key] : (double?)null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? base.Value[key].ToString(CultureInfo.InvariantCulture)
                : string.Empty;
        }
    }
}
