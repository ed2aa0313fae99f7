/*
 * Exposes one inter-RAT event-criteria string per 1-based key and hands the whole list over as a
 * string array. ToString returns a text only for a key that IsValid accepts, and an empty string
 * otherwise.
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
    public sealed partial class WcdmaInterRatMeasurementEventCriteria : InformationElement<WcdmaInterRatMeasurementEventCriteria, ReadOnlyCollection<string>>
    {
        #region Overrides

        public override bool IsKeyValid (int key)
        {
            // With three entries, keys 1 to 3 pass the range check. Keys 0 and 4 fail it, and
            // because && stops there, Value is never indexed for them.
            return base.IsKeyValid (key) && IsKeyInRange (key) && IsElementValid (Value[ConvertKey (key)]);
        }

        public override string ToString (int key, Unit unit)
        {
            return IsValid (key, unit) ? Value[ConvertKey (key)].ToString (CultureInfo.InvariantCulture) : string.Empty;
        }

        protected override InformationElementContract ToContract ()
        {
            // ToArray copies the collection into a new string[], matching the contract type that
            // the descriptor declares and casts to.
            return new InformationElementContract<string[]> (this, () => Value.ToArray ());
        }

        #endregion

        #region Class Methods

        /// <summary>
        /// A null or empty entry makes its key invalid even when the key is in range.
        /// </summary>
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
