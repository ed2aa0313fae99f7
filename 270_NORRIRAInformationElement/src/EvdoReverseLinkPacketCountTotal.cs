/*
 * Holds a read-only list of integers and converts one entry, picked by key, to an int or an
 * invariant-culture string, giving null or an empty string when the key or unit is not valid.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;

    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
    public sealed partial class EvdoReverseLinkPacketCountTotal : InformationElement<EvdoReverseLinkPacketCountTotal, ReadOnlyCollection<int>>
    {
        public override bool IsKeyValid(int key)
        {
            // A key must also index an existing entry: with three values, keys 0 to 2 pass and key
            // 3 fails, so the indexing below stays in range.
            return base.IsKeyValid(key) && (Value.Count > key);
        }

        public override int? ToInt32(int key, Unit unit)
        {
            return !IsValid(key, unit) ? default(int?) : this.Value[key];
        }

        public override string ToString(int key, Unit unit)
        {
            return !IsValid(key, unit) ? String.Empty : this.Value[key].ToString(CultureInfo.InvariantCulture);
        }
    }
}
