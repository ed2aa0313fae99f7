/*
 * Stores cell parameter IDs in a dictionary keyed directly by the flattened element key, with no
 * ConvertKey step. The dictionary itself is exposed to the contract.
 */
using System.Collections.Generic;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    public sealed partial class TdscdmaScannedCellParameterId : InformationElement<TdscdmaScannedCellParameterId, Dictionary<int, int>>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            // The key indexes the dictionary directly, so the key space is the set of keys the
            // dictionary holds.
            return IsValid(key, unit) ? Value[key] : (int?)null;
        }

        public override string ToString(int key, Unit unit)
        {
            // Formatting with invariant culture keeps numbers like 1000 free of group separators.
            return IsValid(key, unit) ? Value[key].ToString(CultureInfo.InvariantCulture) : string.Empty;
        }

        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            // The delegate returns the same dictionary instance that Value holds.
            return new InformationElementContract<IDictionary<int, int>>(this, () => Value);
        }
    }
}
