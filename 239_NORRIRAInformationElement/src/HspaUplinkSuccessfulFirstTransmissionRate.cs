using NORRIRA.DataModel;
using NORRIRA.InformationElement.Properties;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
	public sealed partial class HspaUplinkSuccessfulFirstTransmissionRate : InformationElement<HspaUplinkSuccessfulFirstTransmissionRate, PercentageValue>
	{
        public override double? ToDouble(int key, Unit unit)
        {
            return this.IsValid(key, unit) ? this.Value.ToDouble(unit) : default(double?);
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToString(unit) : string.Empty;
        }
	}
}
