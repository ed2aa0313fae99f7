/*
 * Wraps an HS-PDSCH NACK rate held as a PercentageValue. Its numeric and text forms depend on the
 * requested unit and are given only while the element is in context.
 */
using System;

using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    public sealed partial class TdscdmaHsPdschNackRate : InformationElement<TdscdmaHsPdschNackRate, PercentageValue>
    {
        #region InformationElement<> Overrides
        
        /// <summary>
        /// The key and unit do not affect validity; context alone decides it.
        /// </summary>
        public override bool IsValid( Int32 key, Unit unit )
        {
            return this.InContext;
        }
        
        //-------------------------------------------------------------------------------------
        
        public override Double? ToDouble( Int32 key, Unit unit )
        {
            // Unlike the count elements, the conversion is done by the PercentageValue for the
            // requested unit, and null is returned when the element is invalid.
            return !IsValid( key, unit ) ? (Double?)null : this.Value.ToDouble( unit );
        }

        //-------------------------------------------------------------------------------------

        public override String ToString( Int32 key, Unit unit )
        {
            // Text also follows the requested unit; an invalid element gives an empty string, not
            // a placeholder.
            return !IsValid( key, unit ) ? String.Empty : this.Value.ToString( unit );
        }
        
        #endregion
    }
}
