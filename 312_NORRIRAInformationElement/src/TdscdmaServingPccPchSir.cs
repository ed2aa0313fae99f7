/*
 * Holds the serving cell P-CCPCH SIR as a plain Double. Both converters check IsValid(key, unit)
 * first and then return the raw value without converting it to the unit. The output is therefore
 * the same whichever unit is requested, and an invalid element gives null or an empty string.
 */
using System;
using System.Linq;

using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Signal to interference ratio (SIR) of the P-CCPCH from the serving cell
    /// </summary>
    public sealed partial class TdscdmaServingPccPchSir : 
        InformationElement<TdscdmaServingPccPchSir, Double>
    {
        //
        // Methods
        //
        #region Public methods

        public override Double? ToDouble(Int32 key, Unit unit)
        {
            return IsValid(key, unit)
                ? new Double?(Value)
                : default(Double?);
        }

        public override String ToString(Int32 key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                Double value = Value;

                // Uses the shared MP8FORMAT_DOUBLE pattern with the invariant culture, so the text
                // does not depend on the machine's regional settings.
                return value.ToString(MP8FormatDefinitionConstants.MP8FORMAT_DOUBLE, System.Globalization.CultureInfo.InvariantCulture);
            }
            return String.Empty;
        }

        #endregion
    }
}
