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
    /// Represents the EPS RACH preamble step.
    /// </summary>
    /// <remarks>
    /// The type of the value is an 8 bit integer value.
    /// </remarks>
    public sealed partial class EpsRachPreambleStep :
        InformationElement<EpsRachPreambleStep, byte>
    {
        #region Conversions

        public override Int32? ToInt32( Int32 key, Unit unit )
        {
            // The byte widens to Int32 without loss, so results lie between 0 and 255. The result
            // is null when the key and unit are not valid.
            return IsValid( key, unit )
                       ? (System.Int32)Value
                       : (System.Int32?)null;
        }

        public override string ToString( Int32 key, Unit unit )
        {
            var intVal = ToInt32();

            // The invariant culture gives locale-independent digits. A null conversion gives an
            // empty string, never null.
            return intVal.HasValue
                       ? intVal.Value.ToString( CultureInfo.InvariantCulture )
                       : string.Empty;
        }
        #endregion
    }
}
