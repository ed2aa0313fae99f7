using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

// ReSharper disable once CheckNamespace
namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The information element class representing the GSM number of hopping frequencies.
    /// </summary>
    public sealed partial class GsmNumberOfHoppingFrequencies : InformationElement<GsmNumberOfHoppingFrequencies, int>
    {
        /// <summary>
        /// Converts to int32.
        /// </summary>
        /// <param name="key">The key of the value</param>
        /// <param name="unit">The unit to the value.</param>
        /// <returns>Returns null if the value is a not valid value,
        /// otherwise it returns a <see cref="int" /> value.</returns>
        public override int? ToInt32(int key, Unit unit)
        {
            if (!this.IsValid())
            {
                return null;
            }

            return this.Value;
        }

        /// <summary>
        /// Converts the value of this instance to its equivalent string representation.
        /// </summary>
        /// <param name="key">The key of the value</param>
        /// <param name="unit">The unit to the value.</param>
        /// <returns>
        /// A string representation of this information element.
        /// </returns>
        public override string ToString(int key, Unit unit)
        {
            if (this.IsValid())
            {
                return this.Value.ToString(CultureInfo.InvariantCulture);
            }

            return string.Empty;
        }
    }
}
