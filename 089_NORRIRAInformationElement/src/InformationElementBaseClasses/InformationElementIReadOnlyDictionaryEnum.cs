/*
 * Adapts a dictionary of integer keys to values of an enum type to the information-element base
 * class, and exposes each item as its underlying integer. ToContract pairs the element with a
 * delegate that converts every item to int. AsReadOnlyDictionary maps those ints back to TEnum, or
 * returns null when the contract is not in context.
 */
namespace NORRIRA.InformationElement.InformationElementBaseClasses
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using Core.Utilities;
    using DataModel;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using IdentityRepository;
    using Refinement.Contract;
    using Refinement.InformationElement;

    /// <summary>
    /// TEnum is constrained only to struct. It is not checked to be an enum until
    /// AsReadOnlyDictionary calls Enum.ToObject, which throws for a non-enum type.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1711:IdentifiersShouldNotHaveIncorrectSuffix", Justification = "Reviewed. Suppression is OK here.")]
    public abstract class InformationElementIReadOnlyDictionaryEnum<TIe, TEnum> :
        InformationElementIReadOnlyDictionary<TIe, TEnum>
        where TIe : Domain.Refinement.InformationElement
        where TEnum : struct
    {
        public override bool IsValid(int key, Unit unit)
        {
            return ToInt32(key, unit).HasValue;
        }

        protected InformationElementIReadOnlyDictionaryEnum(IReadOnlyDictionary<int, TEnum> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(value, descriptor, utcTime, providerInstanceIdentity)
        {
        }

        protected InformationElementIReadOnlyDictionaryEnum(IReadOnlyDictionary<int, TEnum> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, bool withinContext)
            : base(value, descriptor, utcTime, providerInstanceIdentity, withinContext)
        {
        }

        protected override int? ItemToInt32(TEnum value, Unit unit)
        {
            // Convert.ToInt32 yields the enum's numeric value, so a member declared as 3 gives 3.
            // An underlying value outside the int range throws OverflowException.
            return Convert.ToInt32(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        protected sealed override InformationElementContract ToContract()
        {
            return new InformationElementContract<IDictionary<int, int>>(
                this,
                ExtractDictionary);
        }

        protected static ReadOnlyDictionary<int, TEnum> AsReadOnlyDictionary(InformationElementContract<IDictionary<int, int>> values)
        {
            return values.InContext
                ? (values.Value
                    .Select(kvp => kvp)
                    .ToDictionary(
                    kvp => kvp.Key,
                    kvp => (TEnum)Enum.ToObject(typeof(TEnum), kvp.Value)))
                    .AsReadOnly()
                : null;

        }

        private IDictionary<int, int> ExtractDictionary()
        {
            return (Value)
                    .ToDictionary(
                    kvp => kvp.Key,
                    kvp => Convert.ToInt32(kvp.Value, System.Globalization.CultureInfo.InvariantCulture));
        }
    }
}
