/*
 * Adds integer and text conversions to the EVDO transmit pilot power element, a signed 16-bit
 * value. Both check validity with the given key and unit and return null or an empty string when
 * the check fails; the text form uses invariant culture.
 */
namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class EvdoTxPowerPilot : InformationElement<EvdoTxPowerPilot, Int16>
    {
        #region Public Method

        public override int? ToInt32(int key, Unit unit)
        {
            return this.IsValid(key, unit) ? (int?)this.Value : null;
        }

        public override String ToString(int key, Unit unit)
        {
            return this.IsValid(key, unit) ? this.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) : String.Empty;
        }

        #endregion
    }
}
