/*
 * Exposes one intra-frequency event-criteria string per 1-based key and hands the whole list over
 * as a string array contract. IsKeyValid gates the text output through IsValid, so a rejected key
 * yields an empty string.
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
    public sealed partial class WcdmaIntraFrequencyMeasurementEventCriteria : InformationElement<WcdmaIntraFrequencyMeasurementEventCriteria, ReadOnlyCollection<string>>
    {
        #region Overrides

        public override bool IsKeyValid (int key)
        {
            // The order matters: IsKeyInRange must pass before Value is indexed. With two entries,
            // only keys 1 and 2 reach the indexer.
            return base.IsKeyValid (key) && IsKeyInRange (key) && IsElementValid (Value[ConvertKey (key)]);
        }

        public override string ToString (int key, Unit unit)
        {
            return IsValid (key, unit) ? Value[ConvertKey (key)].ToString (CultureInfo.InvariantCulture) : string.Empty;
        }

        protected override InformationElementContract ToContract ()
        {
            // ToArray copies the collection into a new string[] matching the declared contract
            // type.
            return new InformationElementContract<string[]> (this, () => Value.ToArray ());
        }

        #endregion

        #region Class Methods

        /// <summary>
        /// An entry that is null or "" makes its key invalid.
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
