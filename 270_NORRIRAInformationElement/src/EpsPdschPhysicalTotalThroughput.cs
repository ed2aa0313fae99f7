using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Eps PDSCH physical throughput in bits per second.
    /// </summary>
    public sealed partial class EpsPdschPhysicalTotalThroughput : InformationElement<EpsPdschPhysicalTotalThroughput, Throughput>
    {
        /// <summary>
        /// Determines whether this instance has a valid value.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The unit.</param>
        /// <returns><see langword="true" /> if this instance is valid; otherwise, <see langword="false" />.</returns>
        public override bool IsValid(int key, Unit unit)
        {
            return base.IsValid(key, unit) && Value.IsValid;
        }

        /// <summary>
        /// Converts the information element to a <see cref="T:System.Nullable{Double}"/>.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>A <see cref="T:System.Nullable{Double}"/> value if conversion was possible; otherwise <c>null</c>.</returns>
        public override double? ToDouble(int key, Unit unit)
        {
            // Conversion to the requested unit is left to the throughput value, and it runs only
            // after validity has been confirmed.
            return IsValid(key, unit) ? Value.ToDouble(unit) : (double?)null;
        }

        /// <summary>
        /// Creates a string representation of this instance for a given unit.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>A string.</returns>
        public override string ToString(int key, Unit unit)
        {
            // An invalid or out-of-context element renders as an empty string, not as a zero
            // throughput.
            return IsValid(key, unit) ? Value.ToString(unit) : string.Empty;
        }
    }
}
