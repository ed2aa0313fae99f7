/*
 * Holds the sweep-averaging count as a single byte. It returns the count as an integer or an
 * invariant-culture string, and gives null or an empty string when the key and unit fail
 * validation.
 */
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class WcdmaScannedSpectrumNumberOfSweepsToAverage : InformationElement<WcdmaScannedSpectrumNumberOfSweepsToAverage, byte>
    {
        /// <summary>
        /// The key plays no part beyond validation, because the value is a single scalar.
        /// </summary>
        public override int? ToInt32(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return null;
            }

            return Value;
        }

        public override string ToString(int key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                // Invariant culture keeps the text the same whatever the thread culture is.
                return Value.ToString(CultureInfo.InvariantCulture);
            }

            return string.Empty;
        }
    }
}
