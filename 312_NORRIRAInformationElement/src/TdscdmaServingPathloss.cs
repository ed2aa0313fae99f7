/*
 * Holds a TD-SCDMA serving path loss as an Int32 and returns it as a nullable Int32 or an
 * invariant-culture string. Both overrides call the parameterless base IsValid, so key and unit do
 * not change the result and no unit conversion is applied.
 */
using System;

using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    public sealed partial class TdscdmaServingPathloss : InformationElement<TdscdmaServingPathloss, Int32>
    {
        #region Public methods

        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            return base.IsValid()
                ? new Int32?(base.Value)
                : default(Int32?);
        }

        public override String ToString(Int32 key, Unit unit)
        {
            return base.IsValid()
                ? base.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)
                : string.Empty;
        }

        #endregion
    }
}
