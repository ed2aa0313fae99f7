using System;
using System.Collections.Generic;
using System.Globalization;

using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class WcdmaScannedSir : InformationElement<WcdmaScannedSir, IDictionary<Int32, Double>>
    {
        #region IInformationElement<IDictionary<Int32,Double>> Members

        /// <summary>
        /// Returns whether the provided key (coordinate) is valid in the current instance.
        /// </summary>
        public override Boolean IsKeyValid(Int32 key)
        {
            if (base.IsKeyValid(key))
            {
                return this.Value.ContainsKey(key);
            }
            return false;
        }

        /// <summary>
        /// Converts the value stored in the scan group to a nullable double
        /// for the specified multidimensional coordinate key, in the specified unit.
        /// </summary>
        /// <param name="key">The multidimensional coordinate key to return a double for.</param>
        /// <param name="unit">The unit to convert the result to.</param>
        public override Nullable<Double> ToDouble(Int32 key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                return Value[key];
            }
            return new Nullable<Double>();
        }

        /// <summary>
        /// Retrieves the value stored in the scan group as a string
        /// for the specified multidimensional coordinate key, in the specified unit.
        /// </summary>
        /// <param name="key">The multidimensional coordinate key to return a string for.</param>
        /// <param name="unit">The unit to convert the result to.</param>
        public override String ToString(Int32 key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                return Value[key].ToString(CultureInfo.InvariantCulture);
            }
            return String.Empty;
        }

        #endregion IInformationElement<IDictionary<Int32,Double>> Members
    }
}
