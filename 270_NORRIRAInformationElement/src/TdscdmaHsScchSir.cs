using NORRIRA.Business;
using NORRIRA.DataModel;
using System;
using System.Globalization;





using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    #region TdscdmaHsScchSir
    
    /// <summary>
    /// This class represents an InformationElement.
    /// </summary>
    public sealed partial class TdscdmaHsScchSir : InformationElement<TdscdmaHsScchSir,Double>
    {
        #region constructors

        #endregion

        #region public override methods

        /// <summary>
        /// Converts this instance value to a Double value.
        /// </summary>
        /// <param name="key">The InformationElement key.</param>
        /// <param name="unit">The data unit.</param>
        /// <returns>A valid Double instance, if possible;
        /// Otherwise null.</returns>
        public override Nullable<Double> ToDouble(Int32 key, NORRIRA.DataModel.Unit unit)
        {
            return IsValid(key, unit) ? (Nullable<Double>)Value : null;
        }
        /// <summary>
        /// Converts this instance value to a String.
        /// </summary>
        /// <param name="key">The InformationElement key.</param>
        /// <param name="unit">The data unit.</param>
        /// <returns>A valid String instance, if possible;
        /// Otherwise String.Empty.</returns>
        public override String ToString(Int32 key, NORRIRA.DataModel.Unit unit)
        {
            if(!this.IsValid(key,unit))
            {
                return String.Empty;
            }
            Nullable<Double> value = this.ToDouble(key,unit);
            return value.HasValue?value.Value.ToString(CultureInfo.InvariantCulture):  String.Empty;
        }
        #endregion
    }

    #endregion
    
}
