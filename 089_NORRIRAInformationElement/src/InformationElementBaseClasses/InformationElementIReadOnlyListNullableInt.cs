/*
 * Wraps a read-only list of nullable ints as a list information element. Items need no conversion:
 * the int view is the item itself, and the contract is a plain array copy. Null entries survive
 * both directions unchanged, whereas the other list types here replace them with an invalid value.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement.InformationElementBaseClasses
{
    public class InformationElementIReadOnlyListNullableInt<TIe> : InformationElementIReadOnlyList<TIe, int?>
        where TIe : NORRIRA.Domain.Refinement.InformationElement
    {
        /// <summary>
        /// A key is valid only when ToInt32 yields a value, so a null entry counts as invalid.
        /// </summary>
        public override bool IsValid(int key, DataModel.Unit unit)
        {
            return ToInt32(key, unit).HasValue;
        }

        protected InformationElementIReadOnlyListNullableInt(IReadOnlyList<int?> value, InformationElementDescriptor descriptor, DataModel.UtcTime utcTime,
            ProviderCompoundIdentity providerInstanceIdentity, bool withinContext)
            : base(value, descriptor, utcTime, providerInstanceIdentity, withinContext)
        {
        }

        /// <summary>
        /// The unit is ignored, and the stored value, including null, is returned as is.
        /// </summary>
        protected override int? ItemToInt32(int? value, DataModel.Unit unit)
        {
            return value;
        }

        /// <summary>
        /// A null entry gives an empty string. No warning is traced, because null is a normal value
        /// for this list.
        /// </summary>
        protected override string ItemToString(int? value, DataModel.Unit unit)
        {
            if (value.HasValue)
            {
                return value.ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// The lambda copies the current list into a new array each time the contract asks for it.
        /// </summary>
        protected sealed override InformationElementContract ToContract()
        {
            return new InformationElementContract<int?[]>(this, () => Value.ToArray());
        }

        /// <summary>
        /// Entries are copied without conversion, keeping nulls. When not in context, the result is
        /// null.
        /// </summary>
        protected static ReadOnlyCollection<int?> AsReadOnlyCollection(InformationElementContract<int?[]> values)
        {
            return values.InContext ? values.Value.ToList().AsReadOnly() : null;
        }
    }
}
