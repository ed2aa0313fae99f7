/*
 * Wraps a ReceivedSignalStrength for the TD-SCDMA serving carrier RSSI and returns it as text or a
 * nullable Double in the requested unit. Both converters pass through IsValid, so an invalid
 * element yields an empty string or null.
 */
using System;

using NORRIRA.Business;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    public sealed partial class TdscdmaServingCarrierRssi : InformationElement<TdscdmaServingCarrierRssi, ReceivedSignalStrength>
    {
        #region Public members

        /// <summary>
        /// The element's own check runs first, and the value's IsValid flag is read only when that
        /// check passes.
        /// </summary>
        public override Boolean IsValid(Int32 key, Unit unit)
        {
            return base.IsValid(key, unit)
                ? base.Value.IsValid
                : false;
        }

        #endregion

        #region Public methods

 
        public override String ToString(Int32 key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                // The value may still return null for the requested unit, and that case also gives
                // an empty string.
                Double? value = base.Value.ToDouble(unit);

                return value.HasValue
                    ? value.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)
                    : String.Empty;
            }
            return String.Empty;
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
