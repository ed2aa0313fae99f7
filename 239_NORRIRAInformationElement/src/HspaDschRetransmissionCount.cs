/*
 * Exposes one entry of a read-only list of integer retransmission counts, chosen by the position
 * that ConvertKey derives from the key.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class HspaDschRetransmissionCount : InformationElement<HspaDschRetransmissionCount, ReadOnlyCollection<int>>
    {
        /// <summary>
        /// A key passes only if the base check accepts it, its converted position lies within 0 to
        /// Count − 1, and the stored count is within 0 to 100. For a list [3, 150], position 1
        /// fails on the count and position 2 fails on the range. The range check runs before
        /// indexing, so a bad position returns false instead of throwing.
        /// </summary>
        public override bool IsKeyValid(int key)
        {
            if (!base.IsKeyValid(key))
            {
                return false;
            }
            if (!IsKeyInRange(ConvertKey(key)))
            {
                return false;
            }
            return IsElementValid(Value[ConvertKey(key)]);
        }

        public override int? ToInt32(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return null;
            }
            return Value[ConvertKey(key)];
        }

        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return string.Empty;
            }
            int i = Value[ConvertKey(key)];
            return i.ToString(CultureInfo.InvariantCulture);
        }

        private static bool IsElementValid(int value)
        {
            return value >= 0 && value <= 100;
        }

        private bool IsKeyInRange(int key)
        {
            if (key >= 0)
            {
                return key < Value.Count;
            }
            return false;
        }
    }
}
