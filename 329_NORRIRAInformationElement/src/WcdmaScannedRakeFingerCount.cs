/*
 * Read-only view of rake finger counts keyed by integer. While the element is out of context,
 * every accessor returns an empty collection, false, null or an empty string and never reads
 * Value.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class WcdmaScannedRakeFingerCount : InformationElement<WcdmaScannedRakeFingerCount, IReadOnlyDictionary<int, byte>>
    {
        #region Properties

        public override IEnumerable<int> PossibleKeys
        {
            get { return this.InContext ? this.Value.Keys : new Collection<int>(); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// InContext is tested first, so the short-circuit &amp;&amp; skips IsKeyInRange and never
        /// reads Value when the element is out of context.
        /// </summary>
        public override bool IsKeyValid(int key)
        {
            return this.InContext && this.IsKeyInRange(key);
        }

        public override int? ToInt32(int key, Unit unit)
        {
            byte value;

            if (this.InContext && this.Value.TryGetValue(key, out value))
            {
                return value;
            }

            return null;
        }

        /// <summary>
        /// The unit is ignored, and the byte is formatted in invariant culture, so a count of 7
        /// always becomes "7". A missing key returns an empty string, not null.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            byte value;

            if (!this.InContext || !this.Value.TryGetValue(key, out value))
            {
                return string.Empty;
            }

            return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        private bool IsKeyInRange(int key)
        {
            return this.Value.ContainsKey(key);
        }

        #endregion
    }
}
