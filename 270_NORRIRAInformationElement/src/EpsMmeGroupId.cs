/*
 * Holds an MME group id as an int and turns it into an integer, or into text, only when the key
 * and unit pass IsValid.
 */
namespace NORRIRA.InformationElement
{
    #region Using directives

    using System;
    using System.Globalization;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;

    #endregion

    /// <summary>
    /// Represents an EPS Mobility Management Entity (MME) Group Id.
    /// </summary>
    public sealed partial class EpsMmeGroupId :
        InformationElement<EpsMmeGroupId, int>
    {
        #region Conversions

        public override Int32? ToInt32( Int32 key, Unit unit )
        {
            // Value is already an int, so it needs no cast; a failed IsValid check yields null
            // rather than 0.
            return ( IsValid( key, unit ) ? Value : (Int32?)null );
        }

        public override string ToString( Int32 key, Unit unit )
        {
            var intVal = ToInt32();

            // A null result becomes an empty string; invariant formatting turns 1234 into "1234"
            // whatever the machine culture is.
            return ( intVal.HasValue ? intVal.Value.ToString( CultureInfo.InvariantCulture ) : string.Empty );
        }
        #endregion
    }
}
