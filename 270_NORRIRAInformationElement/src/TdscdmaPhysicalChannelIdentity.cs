/*
 * Element holding a read-only list of integers that callers read one item at a time by key.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.ObjectModel;
    using System.Globalization;

    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class TdscdmaPhysicalChannelIdentity : InformationElement<TdscdmaPhysicalChannelIdentity, ReadOnlyCollection<int>>
    {
        public override bool IsKeyValid(int key)
        {
            // Narrows the base check to the list bounds: with three items, a key of 3 or more
            // fails here even when the base check passes.
            return base.IsKeyValid(key) ? key < Value.Count : false;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            // Value is read only after IsValid succeeds; otherwise the result is null, which
            // ToString turns into an empty string.
            return IsValid(key, unit) ? Value[key] : (int?)null;
        }

        public override string ToString(int key, Unit unit)
        {
            return ToInt32(key, unit)?.ToString(CultureInfo.InvariantCulture)??string.Empty;
        }
    }
}
