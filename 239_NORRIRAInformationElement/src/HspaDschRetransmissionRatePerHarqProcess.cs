namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// Represents a retransmission rates per HARQ process.
    /// </summary>
    public sealed partial class HspaDschRetransmissionRatePerHarqProcess
        : InformationElement<
            HspaDschRetransmissionRatePerHarqProcess, HspaDschTransmissionRatePerHarqProcessValue>
    {
        /// <inheritdoc/>
        public override bool IsKeyValid(Int32 key)
        {
            // An element that is out of context carries no usable data, so it rejects every key.
            if (!this.InContext)
            {
                return false;
            }

            var ismIndex = this.Descriptor.CalculateKeyComponentFromMultidimensionalKey(key, 0);
            var columnKey = this.Descriptor.CalculateKeyComponentFromMultidimensionalKey(key, 1);
            var rankKey = this.Descriptor.CalculateKeyComponentFromMultidimensionalKey(key, 2);

            // A cell counts as valid only if at least one retransmission was recorded for it. A
            // count of zero rejects the key whatever rate is stored.
            return this.Value.GetRetransmissionCount(ismIndex, columnKey, rankKey) != 0;
        }

        /// <inheritdoc/>
        public override Nullable<double> ToDouble(Int32 key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }

            var ismIndex = this.Descriptor.CalculateKeyComponentFromMultidimensionalKey(key, 0);
            var columnKey = this.Descriptor.CalculateKeyComponentFromMultidimensionalKey(key, 1);
            var rankKey = this.Descriptor.CalculateKeyComponentFromMultidimensionalKey(key, 2);

            return this.Value.GetRetransmissionRate(ismIndex, columnKey, rankKey).ToDouble(unit);
        }

        /// <inheritdoc/>
        public override String ToString(Int32 key, Unit unit)
        {
            var value = this.ToDouble(key, unit);

            // An invalid key gives an empty string rather than "0". The invariant culture keeps
            // the decimal separator the same on every machine.
            return value != null ? value.Value.ToString(PercentageValue.Formatting, CultureInfo.InvariantCulture) : String.Empty;
        }
    }
}
