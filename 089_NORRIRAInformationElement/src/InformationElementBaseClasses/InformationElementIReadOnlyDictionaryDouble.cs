/*
 * Adapts a dictionary of integer keys to plain doubles to the information-element base class.
 * Items pass through unchanged as numbers and print with one decimal place. For the contract,
 * ToContract pairs the element with a delegate that builds a new dictionary from the entries. The
 * static AsReadOnlyDictionary turns such a contract back into a read-only dictionary, or returns
 * null when the contract is not in context.
 */
namespace NORRIRA.InformationElement.InformationElementBaseClasses
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using Core.Utilities;
    using Core.Trace;
    using DataModel;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using IdentityRepository;
    using Refinement.Contract;
    using Refinement.InformationElement;

    public class InformationElementIReadOnlyDictionaryDouble<TIe> :
        InformationElementIReadOnlyDictionary<TIe, double>
        where TIe : Domain.Refinement.InformationElement
    {
        public override bool IsValid(int key, Unit unit)
        {
            return ToDouble(key, unit).HasValue;
        }

        protected InformationElementIReadOnlyDictionaryDouble(
            IReadOnlyDictionary<int,double> value,
            InformationElementDescriptor descriptor,
            UtcTime utcTime,
            ProviderCompoundIdentity providerInstanceIdentity, bool withinContext)
            :
            base(value, descriptor, utcTime, providerInstanceIdentity, withinContext)
        {
        }

        protected override double? ItemToDouble(double value, Unit unit)
        {
            return value;
        }

        protected override string ItemToString(double value, Unit unit)
        {
            // Uses one fixed decimal place and the invariant culture, so 3.14159 prints as "3.1"
            // and 2 prints as "2.0" whatever the thread's culture is.
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.0}", value);
        }

        protected sealed override InformationElementContract ToContract()
	    {
            return new InformationElementContract<IDictionary<int, double>>(
                this,
                ExtractDictionary);
	    }

        protected static ReadOnlyDictionary<int, double> AsReadOnlyDictionary(InformationElementContract<IDictionary<int, double>> values)
        {
            // The argument must not be null, because InContext is read without a check.
            if (values.InContext)
            {
                return values.Value.AsReadOnly();
            }
            else
            {
                return null;
            }
        }

        private IDictionary<int, double> ExtractDictionary()
        {
            return (Value)
                .ToDictionary(
                kvp => kvp.Key,
                kvp => kvp.Value);
        }
    }
}
