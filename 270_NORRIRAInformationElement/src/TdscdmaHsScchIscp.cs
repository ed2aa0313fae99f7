using NORRIRA.Business;
using NORRIRA.DataModel;
using System;
using System.Globalization;





using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    #region TdscdmaHsScchIscp
    
    /// <summary>
    /// This class represents an InformationElement.
    /// </summary>
    public sealed partial class TdscdmaHsScchIscp : InformationElement<TdscdmaHsScchIscp,ReceivedSignalCodePower>
    {
        #region constructors

        #endregion

        #region public override methods

        /// <summary>
        /// Validation routine for this instance.
        /// </summary>
        /// <param name="key">The InformationElement key.</param>
        /// <param name="unit">The data unit.</param>
        /// <returns>True, if Value is in context and the underlying ReceivedSignalCodePower value is valid;
        /// Otherwise false.</returns>
        public override bool IsValid(Int32 key, NORRIRA.DataModel.Unit unit)
        {
            return InContext && Value.IsValid;
        }
        /// <summary>
        /// Converts this instance value to a Double value.
        /// </summary>
        /// <param name="key">The InformationElement key.</param>
        /// <param name="unit">The data unit.</param>
        /// <returns>A valid Double instance, if possible;
        /// Otherwise null.</returns>
        public override Nullable<Double> ToDouble(Int32 key, NORRIRA.DataModel.Unit unit)
        {
            return IsValid(key,unit)?   Value.ToDouble(unit) : (Nullable<Double>)null;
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
            if(IsValid(key,unit))
            {
                Nullable<Double> value = Value.ToDouble(unit);
                if(value.HasValue)
                {
                    return value.Value.ToString(CultureInfo.InvariantCulture);
                }
            }
            return String.Empty;
        }
        #endregion
    }

    #endregion
    
}
