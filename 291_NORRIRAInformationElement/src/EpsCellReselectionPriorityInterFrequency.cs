/*
 * Holds a read-only collection of byte priorities indexed by key and gives the entry at a key as
 * an int or an invariant-culture string. It gives null or an empty string when the key or unit is
 * invalid.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsCellReselectionPriorityInterFrequency : InformationElement<EpsCellReselectionPriorityInterFrequency, ReadOnlyCollection<byte>>
    {
        public override int? ToInt32(int key, Unit unit) { return IsValid(key, unit) ? Value[key] : (int?)null; }
    
        public override string ToString(int key, Unit unit) { return IsValid(key, unit) ? Value[key].ToString(CultureInfo.InvariantCulture) : string.Empty; }
    
        /// <summary>
        /// Requires the key to be below Value.Count on top of the base check, so key 3 is rejected
        /// for a three-entry collection.
        /// </summary>
        public override bool IsKeyValid(int key) { return base.IsKeyValid(key) && key < Value.Count; }
    }
}
