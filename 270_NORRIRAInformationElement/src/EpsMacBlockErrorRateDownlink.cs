/*
 * Exposes the LTE downlink MAC block error rate as one percentage per transport block, stored in a
 * keyed dictionary.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    
    public sealed partial class EpsMacBlockErrorRateDownlink : InformationElement<EpsMacBlockErrorRateDownlink, IDictionary<int, PercentageValue>>
    {
        public const int TB1Key = 0;
        public const int TB2Key = 1;
        
        public override string ToString(int key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                return Value[key].ToString(unit);
            }

            return string.Empty;
        }

        public override double? ToDouble(int key, Unit unit)
        {
            return IsValid(key, unit) ? (double?)Value[key].ToDouble(unit) : null;
        }
    }
}
