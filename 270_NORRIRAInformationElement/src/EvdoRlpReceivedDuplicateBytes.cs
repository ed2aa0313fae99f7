/*
 * Exposes the EVDO RLP received duplicate byte count as an int or as invariant-culture text, so
 * 12345 prints as 12345 in every locale. An invalid element gives null or an empty string.
 */
namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class EvdoRlpReceivedDuplicateBytes : InformationElement<EvdoRlpReceivedDuplicateBytes, int>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid() ? (int?)Value : null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
    }
}
