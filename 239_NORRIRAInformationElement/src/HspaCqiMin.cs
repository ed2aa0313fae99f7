/*
 * Holds a read-only collection of nullable CQI bytes, one entry per key. An entry can be read as
 * an int or as an invariant-culture string only when the key is in range and the entry is a
 * non-null value from 0 to 30; otherwise the result is null or an empty string.
 */
using System.Collections.ObjectModel;
using System.Globalization;


namespace NORRIRA.InformationElement
{
    public sealed partial class HspaCqiMin : NORRIRA.Refinement.InformationElement.InformationElement<NORRIRA.InformationElement.HspaCqiMin, System.Collections.ObjectModel.ReadOnlyCollection<byte?>>
    {
        public override bool IsKeyValid(int key)
        {
            // The && chain short-circuits, so the converted key is range-checked before it is used
            // as an index; an out-of-range key returns false instead of throwing.
            return base.IsKeyValid(key) && IsKeyInRange(base.ConvertKey(key)) && HspaCqiMin.IsElementValid(base.Value[base.ConvertKey(key)]);
        }
        public override int? ToInt32(int key, NORRIRA.DataModel.Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return default(int?);
            }
            // Reached only after IsValid passed, but still guards against a null entry.
            byte? b = base.Value[base.ConvertKey(key)];
            if (!b.HasValue)
            {
                return default(int?);
            }
            return new int?((int)b.Value);
        }
        public override string ToString(int key, NORRIRA.DataModel.Unit unit)
        {
            int? num = this.ToInt32(key, unit);
            if (!num.HasValue)
            {
                // Invalid keys and null entries both give an empty string rather than null.
                return string.Empty;
            }
            int value = num.Value;
            return value.ToString(CultureInfo.InvariantCulture);
        }
        private static bool IsElementValid(byte? cqi)
        {
            if (!cqi.HasValue)
            {
                return false;
            }
            // A byte is never negative, so only the upper bound of 30 can reject a value here.
            return cqi.Value >= 0 && cqi.Value <= 30;
        }
        private bool IsKeyInRange(int key)
        {
            // Expects a key already passed through ConvertKey, as IsKeyValid does.
            return key >= 0 && key < base.Value.Count;
        }
    }
}
