using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using System.Globalization;
using System.Linq.Expressions;




using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    #region TdscdmaHsScchCi
    
    /// <summary>
    /// This class represents an InformationElement.
    /// </summary>
    public sealed partial class TdscdmaHsScchCi : InformationElement<TdscdmaHsScchCi,Int32>
    {
        #region constructors

        #endregion

        #region public override methods

        /// <summary>
        /// Converts this instance value to an Int32 value.
        /// </summary>
        /// <param name="key">The InformationElement key.</param>
        /// <param name="unit">The data unit.</param>
        /// <returns>A valid Int32 instance, if possible;
        /// Otherwise null.</returns>
        public override Nullable<Int32> ToInt32(Int32 key, NORRIRA.DataModel.Unit unit)
        {
            return IsValid(key, unit) ? (Nullable<Int32>)Value : null;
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
            Nullable<Int32> value = this.ToInt32(key,unit);
            return value.HasValue?value.Value.ToString(CultureInfo.InvariantCulture):  String.Empty;
        }
        #endregion
    }

    #endregion
    
}
