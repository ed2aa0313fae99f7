using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Type B CQI that is used when a MIMO is active.
    /// </summary>
    public sealed partial class HspaMimoCqiTypeBAverage : InformationElement<HspaMimoCqiTypeBAverage, Double>
    {
        /// <summary>
        /// Determines whether the specified key is valid. Note that the information element must be initialized with a valid value, because the default value (double) is always 0, which is always valid.
        /// </summary>
        /// <param name="key">The key to be checked for validity.</param>
        /// <returns>True if the element's value is defined and valid.</returns>
        public override bool IsKeyValid(int key)
        {
            return base.IsKeyValid(key) && IsElementValid(this.Value);
        }

        /// <summary>
        /// Returns a <see cref="System.Double"/> that represents the information element.
        /// </summary>
        /// <returns>A <see cref="System.Double"/> that represents the information element.</returns>
        public override Nullable<Double> ToDouble(int key, Unit unit)
        {
            return this.IsValid(key, unit) ? new Nullable<Double>(this.Value) : null;
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents the information element.
        /// </summary>
        /// <returns>A <see cref="System.String"/> that represents the information element.</returns>
        public override String ToString(int key, Unit unit)
        {
            Nullable<Double> value = this.ToDouble(key, unit);
            return value.HasValue ? value.Value.ToString("F3", CultureInfo.InvariantCulture) : String.Empty;
        }

        /// <summary>
        /// Determines whether the specified value is within the valid range of an element.
        /// </summary>
        /// <param name="cqiAverage">The CQI Average value</param>
        /// <returns>True if the specified value is within the valid range of an element; otherwise, false.</returns>
        private static Boolean IsElementValid(Double cqiAverage)
        {
            return cqiAverage >= .0 && cqiAverage <= 30.0;
        }
    }  
}
