/*
 * Wraps an Int32 HS-PDSCH ACK total as an information element whose value can be read only while
 * the element is in context.
 */
using System;
using System.Globalization;

using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// ACK Total for High Speed Physical Data Shared Channel (HS-PDSCH)
    /// </summary>
    public sealed partial class TdscdmaHsPdschAckNumber : InformationElement<TdscdmaHsPdschAckNumber, Int32>
    {
        #region InformationElement<> Overrides

        /// <summary>
        /// Only context decides validity; key and unit are ignored, so an out-of-context element is
        /// invalid for every query.
        /// </summary>
        public override Boolean IsValid( Int32 key, Unit unit )
        {
            return this.InContext;
        }

        //-------------------------------------------------------------------------------------

        public override Int32? ToInt32( Int32 key, Unit unit )
        {
            return !IsValid( key, unit ) ? (Int32?)null : this.Value;
        }

        //-------------------------------------------------------------------------------------

        public override String ToString( Int32 key, Unit unit )
        {
            // The parameterless ToInt32 result is widened to Double? and formatted with the
            // invariant culture, so 12 gives "12"; no value gives an empty string.
            Double? retVal = ToInt32();
            return retVal.HasValue ? retVal.Value.ToString( CultureInfo.InvariantCulture ) : String.Empty;
        }

        #endregion
    }
}
