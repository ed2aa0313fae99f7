/*
 * Reports the LTE downlink MAC throughput only when both the base checks and the throughput value
 * itself are valid.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    
    public sealed partial class EpsMacThroughputDownlink : InformationElement<EpsMacThroughputDownlink, Throughput>
    {
        public override bool IsValid(int key, Unit unit)
        {
            if (!base.IsValid(key, unit))
            {
                return false;
            }

            return Value.IsValid;
        }

        public override double? ToDouble(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToDouble(unit) : default(double?);
        }

        public override string ToString(int key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                return Value.ToString(unit);
            }

            return string.Empty;
        }
    }
}
