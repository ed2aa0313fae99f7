/*
 * Byte-valued information element: ToInt32 widens the byte to int and ToString formats it with the
 * invariant culture, each only when IsValid accepts the key and unit.
 */
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Borrowed from PS_N_NSERVING in the PS specification[1]. 
    /// </summary>
    public sealed partial class HspaUplinkNonServingCellCount : InformationElement<HspaUplinkNonServingCellCount, byte>
    {
        public override int? ToInt32(int key, DataModel.Unit unit) { return IsValid(key, unit) ? (int)Value : (int?)null; }
        /// <summary>
        /// The invariant culture keeps the digits independent of the current thread's locale.
        /// </summary>
        public override string ToString(int key, DataModel.Unit unit) { return IsValid(key, unit) ? Value.ToString(System.Globalization.CultureInfo.InvariantCulture) : string.Empty; }
    }
}
