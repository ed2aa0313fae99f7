/*
 * Wraps a modulation coding scheme byte, widened to int for numbers and formatted from that int
 * for text.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsPuschModulationCodingScheme : InformationElement<EpsPuschModulationCodingScheme, byte>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid(key, unit) ? (int?) Value : null;
        }
          
        public override string ToString(int key, Unit unit)
        {
            // Reusing ToInt32 means an invalid key or unit gives an empty string.
            var value = ToInt32(key, unit);
            return value == null ? string.Empty : value.ToString();
        }
    }
}
