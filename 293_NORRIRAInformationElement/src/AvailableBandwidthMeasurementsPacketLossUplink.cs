namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics.Contracts;

    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// The available bandwidth measurements packet loss uplink.
    /// </summary>
    public sealed partial class AvailableBandwidthMeasurementsPacketLossUplink :
        InformationElement<AvailableBandwidthMeasurementsPacketLossUplink, IDictionary<int, PercentageValue>>
    {
        public override IEnumerable<int> PossibleKeys
        {
            get
            {
                return InContext ? Value.Keys : new Collection<int>();
            }
        }

        #region "properties"
        /// <summary>
        /// Check if a key is valid for this InformationElement, go on and call
        ///  <c>IsKeyInRange(key)</c>.
        /// </summary>
        public override bool IsKeyValid(int key)
        {
            return InContext && IsKeyInRange(key);
        }
        #endregion

        #region Public methods

        public override bool IsValid(int key, Unit unit)
        {
            if (IsKeyValid(key) && Value.TryGetValue(key, out var percentage))
            {
                return IsElementValid(percentage);
            }

            return false;
        }

        /// <summary>
        /// The to double.
        /// </summary>
        /// <param name="unit">
        /// The <see cref="Unit"/> to which we should convert to.
        /// </param>
        /// <returns>
        /// The resulting <see cref="Nullable"/>.
        /// </returns>
        public override double? ToDouble(int key, Unit unit)
        {
            return InContext && Value.TryGetValue(key, out var percentage) ? percentage.ToDouble(unit) : (double?)null;
        }

        /// <summary>
        /// Gets the specified value formatted in accordance with the specified unit and unit descriptor.
        /// </summary>
        /// <returns>The resulting <see cref="string"/>.</returns>
        public override string ToString(int key, Unit unit)
        {
            return InContext && Value.TryGetValue(key, out var percentage) ? percentage.ToString(unit) : string.Empty;
        }
        #endregion

        #region  Private Methods

        private static bool IsElementValid(PercentageValue element)
        {
            return element != null && element.IsValid;
        }

        /// <summary>
        /// Returns whether the key is present in the value.
        /// </summary>
        /// <param name="key">The key.</param>
        private bool IsKeyInRange(int key)
        {
            return Value.ContainsKey(key);
        }

        #endregion
    }
}
