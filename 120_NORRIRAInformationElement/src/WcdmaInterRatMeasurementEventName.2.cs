/*
 * Exposes one inter-RAT event-name string per 1-based key and hands the whole list over as a
 * string array. A key is valid only if the base accepts it, it lies between 1 and the entry count,
 * and its entry is neither null nor empty.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class WcdmaInterRatMeasurementEventName : InformationElement<WcdmaInterRatMeasurementEventName, ReadOnlyCollection<string>>
    {
        #region Overrides

        public override bool IsKeyValid (int key)
        {
            // Because && short-circuits, the range check keeps out-of-range keys such as 0 or
            // Count + 1 away from the indexer.
            return base.IsKeyValid (key) && IsKeyInRange (key) && IsElementValid (Value[ConvertKey (key)]);
        }

        public override string ToString (int key, Unit unit)
        {
            // For an invalid key, or one that IsValid rejects for this unit, the result is an
            // empty string.
            return IsValid (key, unit) ? Value[ConvertKey (key)].ToString (CultureInfo.InvariantCulture) : string.Empty;
        }

        protected override InformationElementContract ToContract ()
        {
            // The lambda copies the names into a new array each time it runs.
            return new InformationElementContract<string[]> (this, () => Value.ToArray ());
        }

        #endregion

        #region Class Methods

        private static bool IsElementValid (string p)
        {
            return !(string.IsNullOrEmpty (p));
        }

        private bool IsKeyInRange (int key)
        {
            return (key > 0) && (key <= Value.Count);
        }

        #endregion
    }
}
