using System;
using System.Globalization;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    public sealed partial class TdscdmaHsAssociatedDpchSir : 
        InformationElement<TdscdmaHsAssociatedDpchSir, double>
    {
        #region InformationElement<T> Members

        /// <summary>
        /// Creates a double representation of the info element.
        /// </summary>
        /// <param name="key">Key to get measurement valid for a specific scope.</param>
        /// <param name="unit">Unit of information element value.</param>
        /// <returns>Double value.</returns>
        public override double? ToDouble(int key, Unit unit)
        {
            return this.IsValid(key, unit) ? new double?(this.Value) : null;

        }

        /// <summary>
        /// Converts the info element value content to a string representation.
        /// </summary>
        /// <param name="key">Key to get measurement valid for a specific scope.</param>
        /// <param name="unit">Unit of information element value.</param>
        /// <returns>String representation of value.</returns>
        public override string ToString(int key, Unit unit)
        {
            double? value = this.IsValid(key, unit) ? this.ToDouble(key, unit) : null;

            return (value == null) ? string.Empty : ((double)value).ToString(CultureInfo.InvariantCulture);
        }

        #endregion
    }
}
