/*
 * Wraps a percentage value and converts it to a number or text in a requested unit, giving null or
 * an empty string when validation fails.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class RlcBlockErrorRateDownlink : InformationElement<RlcBlockErrorRateDownlink, PercentageValue>
    {
        #region IInformationElement Members
        
        public override double? ToDouble(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToDouble(unit) : null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? Value.ToString(unit) : string.Empty;
        }

        #endregion
    }
}
