using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// EPS PDSCH Resource Blocks percentage.
    /// </summary>
    public sealed partial class EpsPdschResourceBlocksPercentage : InformationElement<EpsPdschResourceBlocksPercentage, PercentageValue>
    {
        /// <summary>
        /// Converts the information element to a <see cref="T:System.Nullable{Double}"/>.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>A <see cref="T:System.Nullable{Double}"/> value if conversion was possible; otherwise <c>null</c>.</returns>
        public override double? ToDouble(int key, Unit unit)
        {
            // Unlike the throughput element, validity here is only the base check; the percentage
            // value itself is not tested before conversion.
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
            // An invalid element renders as an empty string, not as a zero percentage.
            return IsValid(key, unit) ? Value.ToString(unit) : string.Empty;
        }
    }
}
