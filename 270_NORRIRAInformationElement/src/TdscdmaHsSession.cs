using NORRIRA.Business;
using NORRIRA.DataModel;
using System;





using ExtendsYesNo=NORRIRA.Business.ExtendsYesNo;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    #region TdscdmaHsSession
    
    /// <summary>
    /// This class represents an InformationElement.
    /// </summary>
    public sealed partial class TdscdmaHsSession : InformationElement<TdscdmaHsSession,YesNo>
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
            if(!IsValid(key,unit))
            {
                return String.Empty;
            }
            return ExtendsYesNo.StringValue(Value) ;
        }
        #endregion
    }

    #endregion
    
}
