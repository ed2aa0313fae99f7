using System;
using System.Linq;

using NORRIRA.Business;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Received Signal Code Power (RSCP) of the P-CCPCH from the serving cell..
    /// </summary>
    public sealed partial class TdscdmaServingPccpchRscp : InformationElement<TdscdmaServingPccpchRscp, ReceivedSignalCodePower>
    {
        #region Public members

        /// <overloads>
        /// <summary>
        /// Determines whether the information element instance representing
        /// a value with the current unit is valid. 
        /// A suggested unit called "dBm" is used.
        /// </summary>
        /// </overloads>
        /// <returns>
        /// The boolean value <c>true</c> if the instance is valid;
        /// <c>false</c> otherwise
        /// </returns>
        public override Boolean IsValid(Int32 key, Unit unit)
        {
            return base.IsValid(key, unit)
                ? base.Value.IsValid
                : false;

        }

        #endregion

        #region Public methods

        /// <overloads>
        /// <summary>
        /// Converts the Information element instance's value to a text string.
        /// A suggested unit called "dBm" is used.
        /// </summary>
        /// </overloads>
        /// <param name="key">
        /// The key associated with an information element instance within a message instance.
        /// </param>
        /// <param name="unit">
        /// The unit to return the value as.</param>
        /// <returns>
        /// The string representation of the value of the Information element instance.
        /// </returns>
        public override String ToString(Int32 key, Unit unit)
        {
            Double? value = ToDouble(key, unit);

            return value.HasValue
                ? value.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)
                : string.Empty;
        }

        public override Double? ToDouble(Int32 key, Unit unit)
        {
            return IsValid(key, unit)
                ? base.Value.ToDouble(unit)
                : default(Double?);
        }

        #endregion

    }
}
