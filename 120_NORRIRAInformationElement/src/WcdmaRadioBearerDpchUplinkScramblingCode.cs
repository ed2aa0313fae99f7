/*
 * Wraps one int value. When the base IsValid check passes, ToInt32 returns it and ToString returns
 * it as invariant-culture text; otherwise they return null or an empty string.
 */
using System.Globalization;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class WcdmaRadioBearerDpchUplinkScramblingCode
        : InformationElement<WcdmaRadioBearerDpchUplinkScramblingCode, int>
    {
        public override int? ToInt32(int key, NORRIRA.DataModel.Unit unit)
        {
            return IsValid(key, unit) ? base.Value : (int?)null;
        }

        public override string ToString(int key, NORRIRA.DataModel.Unit unit)
        {
            return IsValid(key, unit) ? base.Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            // The key and unit play no part in the contract; the lambda reads Value when it is
            // invoked.
            return new InformationElementContract<int>(this, () => base.Value);
        }
    }
}
