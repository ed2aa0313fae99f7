/*
 * Information element holding an EpsTransmissionSchemeValue. It yields the value as a nullable
 * Int32 or as its string form only when the key and unit pass IsValid, and otherwise yields null
 * or an empty string.
 */
using System;

using NORRIRA.Business.Eps;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsTransmissionScheme : InformationElement<EpsTransmissionScheme, EpsTransmissionSchemeValue>
    {
        /// <summary>
        /// The descriptor uses these bounds as the unit range, so values outside 1–9 fall outside
        /// the registered range.
        /// </summary>
        public const Int32 MinValue = 1;
        public const Int32 MaxValue = 9;

        public override Int32? ToInt32(Int32 key, DataModel.Unit unit)
        {
            return this.IsValid(key, unit) == true ? (Int32?)this.Value : null;
        }

        public override String ToString(Int32 key, DataModel.Unit unit)
        {
            return this.IsValid(key, unit) == true ? this.Value.StringValue() : String.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            // ToInt32 is passed as the converter, so the contract carries a nullable Int32,
            // matching the descriptor's ContractType.
            return new InformationElementContract<Int32?>(this, this.ToInt32);
        }
    }
}
