/*
 * Reads per-key TDSCDMA time offsets that are stored as ints. ToInt32 and ToString first ask
 * IsValid about the key and unit, and give null or an empty string when it refuses. Unlike the SIR
 * element there is no cast, so the stored value comes back unchanged. ToContract wraps the
 * dictionary for transport.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Globalization;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class TdscdmaScannedTimeOffset : InformationElement<TdscdmaScannedTimeOffset, Dictionary<int, int>>
    {
        public override int? ToInt32(int key, NORRIRA.DataModel.Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }

            return this.Value[key];

        }

        public override string ToString(int key, NORRIRA.DataModel.Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }

            // The invariant culture makes the output plain digits, with no group separators on any
            // locale.
            return this.Value[key].ToString(CultureInfo.InvariantCulture);
        }

        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<System.Collections.Generic.IDictionary<int, int>>(this, () => this.Value);
        }
    }
}
