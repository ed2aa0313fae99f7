/*
 * Exposes one integer reading as an information element, as either a nullable int or an
 * invariant-culture string. ToString goes through ToInt32, so both follow the same validity check,
 * and ToContract wraps the value as a nullable-int contract.
 */
using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsMacHarqMaximumNumberOfTransmissions : NORRIRA.Refinement.InformationElement.InformationElement<EpsMacHarqMaximumNumberOfTransmissions, int>
    {
        /// <summary>
        /// Returns null when IsValid rejects the key and unit pair; otherwise returns the stored
        /// Value unchanged.
        /// </summary>
        public override Nullable<int> ToInt32(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return null;
            }            

            return Value;
        }

        /// <summary>
        /// An invalid pair gives string.Empty rather than null; a valid value of 4 gives "4" in any
        /// culture.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            Nullable<int> value = ToInt32(key, unit);
            if (!value.HasValue)
            {
                return string.Empty;
            }

            return value.Value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The lambda reads Value when the contract calls it, not when the contract is built.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<Nullable<int>>(this, () => Value);
        }
    }
}
