using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class HspaDschNewTransmissionRatePerHarqProcess : InformationElement<HspaDschNewTransmissionRatePerHarqProcess, HspaDschTransmissionRatePerHarqProcessValue>
    {
        public override bool IsKeyValid(int key)
        {
            if (InContext)
            {
                // Components 0 to 2 of the key are decoded separately and passed to the value in
                // the same order.
                var higherInformationElementInstanceIndex = Descriptor.CalculateKeyComponentFromMultidimensionalKey(key, 0);
                var hsdpaProcess = Descriptor.CalculateKeyComponentFromMultidimensionalKey(key, 1);
                var informationElementInstanceIndex = Descriptor.CalculateKeyComponentFromMultidimensionalKey(key, 2);

                return Value.GetNewCount(higherInformationElementInstanceIndex, hsdpaProcess, informationElementInstanceIndex) != 0;
            }
            return false;
        }

        public override double? ToDouble(int key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                var higherInformationElementInstanceIndex = Descriptor.CalculateKeyComponentFromMultidimensionalKey(key, 0);
                var hsdpaProcess = Descriptor.CalculateKeyComponentFromMultidimensionalKey(key, 1);
                var informationElementInstanceIndex = Descriptor.CalculateKeyComponentFromMultidimensionalKey(key, 2);

                return Value.GetNewTransmissionRate(higherInformationElementInstanceIndex, hsdpaProcess, informationElementInstanceIndex).ToDouble(unit);
            }
            return null;
        }

        public override string ToString(int key, Unit unit)
        {
            var d = ToDouble(key, unit);
            // Uses two decimals and the invariant culture, so a rate of 42.5 gives "42.50" on
            // every locale; an invalid key gives an empty string.
            return d.HasValue ? d.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : string.Empty;

        }
    }
}
