/*
 * Wraps a physical throughput value and converts it to a number or to text in the requested unit.
 * Conversion happens only when both the base check and the throughput's own validity pass.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsPuschPhysicalThroughput : InformationElement<EpsPuschPhysicalThroughput, Throughput>
    {
        public override bool IsValid(int key, Unit unit)
        {
            return base.IsValid(key, unit) ? Value.IsValid : false;
        }
        
        public override double? ToDouble(int key, Unit unit)
        {
            if (!IsValid(key, unit))
                return null;
            return Value.ToDouble(unit);
        }
          
        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? 
                Value.ToString(unit) : string.Empty;
        }
    }
}
