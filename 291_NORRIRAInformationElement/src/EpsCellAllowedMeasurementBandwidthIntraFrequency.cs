/*
 * Wraps a single byte bandwidth value and returns it as an int or an invariant-culture string when
 * the key and unit are valid. Otherwise it gives null or an empty string.
 */
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsCellAllowedMeasurementBandwidthIntraFrequency : InformationElement<EpsCellAllowedMeasurementBandwidthIntraFrequency, byte>
    {
        /// <summary>
        /// The key is only checked and never used as an index, because there is one value.
        /// </summary>
        public override int? ToInt32(int key, Unit unit) { return IsValid(key, unit) ? (int?)Value : null; }

        public override string ToString(int key, Unit unit) { return IsValid(key, unit) ? Value.ToString(CultureInfo.InvariantCulture) : string.Empty; }
    }
}
