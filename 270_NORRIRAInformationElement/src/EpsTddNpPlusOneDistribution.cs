using System.Collections.Generic;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// ID: 37010
    /// Description: LTE TDD Np plus 1 distribution pattern
    /// </summary>
    public sealed partial class EpsTddNpPlusOneDistribution : InformationElement<EpsTddNpPlusOneDistribution, IDictionary<int, double>>
    {
        /// <summary>
        /// Converts this instance into a <see cref="System.String"/>.
        /// </summary>
        /// <param name="key">A key to identify a specific element of data if this object contains one or multiple values by key.</param>
        /// <param name="unit">A representatation of measurement by which a point of data depends.</param>
        /// <returns> An instace of <see cref="System.String"/></returns>
        public override string ToString(int key, Unit unit)
        {
	        var result = string.Empty;
	        var doubleValueByKeyAndUnit = ToDouble(key, unit);
	        if(doubleValueByKeyAndUnit.HasValue)
	        {
		        result = string.Format(CultureInfo.InvariantCulture, "{0:0.###}", doubleValueByKeyAndUnit.Value);
	        }

	        return result;
        }

        /// <summary>
        /// Converts this instance into a <see cref="System.Nullable{double}"/>.
        /// </summary>
        /// <param name="key">A key to identify a specific element of data if this object contains one or multiple values by key.</param>
        /// <param name="unit">A representatation of measurement by which a point of data depends.</param>
        /// <returns> An instace of <see cref="System.Nullable{double}"/></returns>
        public override double? ToDouble(int key, Unit unit)
        {
	        double? result = null;

	        if(IsValid(key, unit))
	        {
		        double valueByKey;
		        if(Value.TryGetValue(key, out valueByKey))
		        {
			        result = unit == Unit.PercentRatio ? valueByKey * 100 : valueByKey;
		        }
		        else if(IsKeyValid(key))
		        {
			        result = 0;
		        }
	        }

	        return result;
        }

        /// <summary>
        /// Returns a value indicating whether the given <paramref name="key"/> is valid for this error.
        /// </summary>
        /// <param name="key">A key to identify a specific element of data.</param>
        /// <returns>True, if the given key is a valid key; otherwise, false.</returns>
        public override bool IsKeyValid(int key)
        {
	        if((key < 0) || (key > 88))
	        {
		        return false;
	        }

            return base.IsKeyValid(key);
        }
    }
}
