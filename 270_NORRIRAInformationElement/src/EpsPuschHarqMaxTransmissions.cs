/*
 * Holds an int PUSCH HARQ maximum transmission count and returns it as an int or as
 * invariant-culture text, only when IsValid accepts the key and unit.
 */
using System.Globalization;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsPuschHarqMaxTransmissions : InformationElement<EpsPuschHarqMaxTransmissions, int>
    {
        public override int? ToInt32(int key, DataModel.Unit unit)
        {
            if (IsValid(key, unit))
                return Value;

            // A rejected key or unit gives null here and an empty string from ToString.
            return null;
        }

        public override string ToString(int key, DataModel.Unit unit)
        {
            if (IsValid(key, unit))
                return Value.ToString(CultureInfo.InvariantCulture);

            return string.Empty;
        }
    }
}
