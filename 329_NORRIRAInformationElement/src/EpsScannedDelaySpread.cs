/*
 * Holds a dictionary from key to nullable delay spread, so a key can be present with no
 * measurement. While the element is in context, PossibleKeys and IsKeyValid go by key presence,
 * and IsValid also needs a non-null value. ToInt32 and ToString read the dictionary directly and
 * return null or an empty string when nothing is there.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;

    using global::NORRIRA.DataModel;
    using global::NORRIRA.Domain.Refinement;
    using global::NORRIRA.Domain.Refinement.Contract;
    using global::NORRIRA.Refinement.Composer;
    using global::NORRIRA.Refinement.Contract;
    using global::NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Represents the <see cref="EpsScannedDelaySpread"/> InformationElement.
    /// </summary>
    /// <remarks>
    /// A '<B>SplitKey</B>' exists in this information element (see <see cref="IPropertyAccessor.SplitInformationElement"/>). String
    /// formatting of ScannedDelaySpread can be done using the standardized formatting of a <see cref="int"/>.
    /// </remarks>
    public sealed partial class EpsScannedDelaySpread : InformationElement<EpsScannedDelaySpread, IDictionary<int, int?>>
    {
        /// <inheritdoc/>
        public override IEnumerable<int> PossibleKeys
        {
            get
            {
                // Out of context the key set is empty, and Value is not read.
                return InContext ? Value.Keys : new Collection<int>();
            }
        }

        /// <inheritdoc/>
        public override bool IsKeyValid(int key)
        {
            // A key counts as valid even when its value is null; IsValid adds the non-null check.
            return InContext && IsKeyInRange(key);
        }

        /// <inheritdoc/>
        public override bool IsValid(int key, Unit unit)
        {
            // With {5: 120, 7: null}, key 5 is valid, key 7 passes IsKeyValid but fails here, and
            // key 9 fails both.
            if (IsKeyValid(key) && Value.TryGetValue(key, out var delaySpread))
            {
                return IsElementValid(delaySpread);
            }

            return false;
        }

        /// <inheritdoc/>
        public override int? ToInt32(int key, Unit unit)
        {
            // Ignores the unit and skips IsValid; with the dictionary above, key 5 gives 120, and
            // keys 7 and 9 give null.
            return InContext && Value.TryGetValue(key, out var delaySpread) ? delaySpread : (int?)null;
        }

        /// <inheritdoc/>
        public override string ToString(int key, Unit unit)
        {
            var delaySpread = InContext && Value.TryGetValue(key, out var delaySpreadValue) && delaySpreadValue.HasValue ? delaySpreadValue.Value : (int?)null;
            // Invariant culture keeps the text independent of the thread's culture, so 120 becomes
            // "120".
            return delaySpread?.ToString(CultureInfo.InvariantCulture) ?? string.Empty;
        }

        /// <inheritdoc/>
        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<IDictionary<int, int?>>(this, () => Value);
        }

        private static bool IsElementValid(int? delaySpread)
        {
            return delaySpread.HasValue;
        }

        private bool IsKeyInRange(int key)
        {
            return Value.ContainsKey(key);
        }
    }
}
