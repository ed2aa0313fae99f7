/*
 * Returns one int per key from a list of ints, the key being an index; a key that fails IsValid
 * gives null from ToInt32 and an empty string from ToString.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class CdmaFingerDelta : InformationElement<CdmaFingerDelta, ReadOnlyCollection<int>>
    {
        public override bool IsKeyValid(int key)
        {
            if (!base.IsKeyValid(key))
            {
                return false;
            }

            // Negative keys stop here; with two values, keys 0 and 1 pass and 2 fails the Count
            // test.
            if (key < 0)
            {
                return false;
            }

            return key < base.Value.Count;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return null;
            }

            return base.Value[key];
        }

        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return string.Empty;
            }

            int singleValue = base.Value[key];

            // Invariant culture gives the same digits whatever the thread culture.
            return singleValue.ToString(CultureInfo.InvariantCulture);
        }
    }
}
