/*
 * Gives the EVDO reverse rate power amplifier limit throughput as a double or as text in the
 * requested unit. It returns null or an empty string when IsValid is false, and the key is not
 * used.
 */
using NORRIRA.Business;

namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class EvdoReverseRatePowerAmplifierLimit : InformationElement<EvdoReverseRatePowerAmplifierLimit, Throughput>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            return IsValid() ? Value.ToDouble(unit) : (double?)null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? Value.ToString(unit) : string.Empty;
        }
    }
}
