/*
 * Holds a read-only collection of bytes, one entry per key, and returns the entry at a key as an
 * int or as an invariant-culture string. An invalid key or unit gives null or an empty string.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsCellAllowedMeasurementBandwidthInterFrequency : NORRIRA.Refinement.InformationElement.InformationElement<EpsCellAllowedMeasurementBandwidthInterFrequency, ReadOnlyCollection<byte>>
    {
        public override int? ToInt32(int key, Unit unit) { return IsValid(key, unit) ? Value[key] : (int?)null; }
    
        public override string ToString(int key, Unit unit) { return IsValid(key, unit) ? Value[key].ToString(CultureInfo.InvariantCulture) : string.Empty; }
    
        /// <summary>
        /// The key must also be below Value.Count on top of the base check. For example, key 2 is
        /// rejected when there are two entries (keys 0 and 1).
        /// </summary>
        public override bool IsKeyValid(int key) { return base.IsKeyValid(key) && key < Value.Count; }
    }
}
