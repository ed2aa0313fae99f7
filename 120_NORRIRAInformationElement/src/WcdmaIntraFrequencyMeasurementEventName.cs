/*
 * Holds a read-only list of strings addressed by integer key. IsKeyValid narrows the base key
 * check to keys within the list whose entry is non-empty, and ToContract exposes the list as an
 * array.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class WcdmaIntraFrequencyMeasurementEventName
        : InformationElement<WcdmaIntraFrequencyMeasurementEventName, ReadOnlyCollection<string>>
    {
        public override bool IsKeyValid(int key)
        {
            // The range check runs before the indexer, so with three entries, keys 0 and 4 stop
            // there and never index the list.
            return base.IsKeyValid(key) && IsKeyInRange(key) && IsElementValid(base.Value[ConvertKey(key)]);
        }

        public override string ToString(int key, NORRIRA.DataModel.Unit unit)
        {
            return IsValid(key, unit) ? base.Value[ConvertKey(key)].ToString(CultureInfo.InvariantCulture) : string.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            // The array is built only when the lambda runs.
            return new InformationElementContract<string[]>(
                this,
                () => base.Value.ToArray());
        }

        private static bool IsElementValid(string p)
        {
            return !string.IsNullOrEmpty(p);
        }

        private bool IsKeyInRange(int key)
        {
            return key > 0 && key <= base.Value.Count;
        }
    }
}
