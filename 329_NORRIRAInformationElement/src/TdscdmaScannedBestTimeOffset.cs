/*
 * Holds best time offsets as a read-only list of nullable integers. Each lookup validates the key
 * and maps it through ConvertKey to a list position. A contract is rebuilt as an integer array of
 * the same values.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{

    public sealed partial class TdscdmaScannedBestTimeOffset : InformationElement<TdscdmaScannedBestTimeOffset, ReadOnlyCollection<int?>>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                // A null entry at a valid key is returned as null, so validation alone does not
                // guarantee a number.
                return Value[ConvertKey(key)];
            }

            return null;
        }

        public override string ToString(int key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                var value = Value[ConvertKey(key)];
                // A missing value and an invalid key both produce an empty string, so the two
                // cases cannot be told apart from the text.
                return value?.ToString(CultureInfo.InvariantCulture) ?? string.Empty;
            }

            return string.Empty;
        }

        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            // The array copy is deferred inside the lambda and runs only when the delegate is
            // called.
            return new InformationElementContract<int?[]>(this, () => Value.ToArray());
        }
    }
}
