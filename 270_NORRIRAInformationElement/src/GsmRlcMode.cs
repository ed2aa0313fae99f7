/*
 * Information element carrying a raw Int32 RLC mode. It yields the mode as a nullable Int32 or as
 * a string only when the key and unit pass IsValid, and otherwise yields null or an empty string.
 */
using System;
using System.Globalization;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    #region GsmRlcMode

    public sealed partial class GsmRlcMode : InformationElement<GsmRlcMode, Int32>
    {
        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            return this.IsValid(key, unit) == true ? (Int32?)base.Value : null;
        }

        public override String ToString(Int32 key, Unit unit)
        {
            // InvariantCulture keeps the digits identical regardless of the current thread
            // culture.
            return this.IsValid(key, unit) == true ? base.Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
        }
    }

    #endregion
}
