/*
 * Adapts a dictionary of integer keys to GsmCarrierToInterference objects, whose items may be
 * null, to the information-element base class. Numbers and text come from each item in the
 * requested unit. A null item writes a data warning tagged with the element's Identity and yields
 * null or an empty string. The contract form holds plain doubles in decibels: ExtractDictionary
 * drops items that have no value. AsReadOnlyDictionary rebuilds the objects from those doubles in
 * decibels, or returns null when the contract is not in context.
 */
namespace NORRIRA.InformationElement.InformationElementBaseClasses
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using Business;
    using Core.Utilities;
    using Core.Trace;
    using DataModel;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using IdentityRepository;
    using Refinement.Contract;
    using Refinement.InformationElement;
    
    public class InformationElementIReadOnlyDictionaryGsmCarrierToInterference<TIe> :
        InformationElementIReadOnlyDictionary<TIe, GsmCarrierToInterference>
        where TIe : Domain.Refinement.InformationElement
    {
        public override bool IsValid(int key, Unit unit)
        {
            return ToDouble(key, unit).HasValue;
        }

        protected InformationElementIReadOnlyDictionaryGsmCarrierToInterference(IReadOnlyDictionary<int, GsmCarrierToInterference> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(value, descriptor, utcTime, providerInstanceIdentity)
        {
        }

        protected InformationElementIReadOnlyDictionaryGsmCarrierToInterference(IReadOnlyDictionary<int, GsmCarrierToInterference> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, bool withinContext)
            : base(value, descriptor, utcTime, providerInstanceIdentity, withinContext)
        {
        }

        protected override double? ItemToDouble(GsmCarrierToInterference value, Unit unit)
        {
            // A null item is logged and turned into null instead of being dereferenced.
            if (value == null)
            {
                TraceWarning();
                return null;
            }
            else
            {
                return value.ToDouble(unit);
            }
        }
        
        protected override string ItemToString(GsmCarrierToInterference value, Unit unit)
        {
            if (value == null)
            {
                TraceWarning();
                return string.Empty;
            }
            else
            {
                return value.ToString(unit);
            }
        }

        protected sealed override InformationElementContract ToContract()
        {
            // The contract carries doubles rather than GsmCarrierToInterference objects.
            // ExtractDictionary is passed as a delegate, not as its result.
            return new InformationElementContract<IDictionary<int, double>>(
                this,
                ExtractDictionary);
        }

        protected static ReadOnlyDictionary<int, GsmCarrierToInterference> AsReadOnlyDictionary(InformationElementContract<IDictionary<int, double>> values)
        {
            if (values.InContext)
            {
                return ((values.Value)
                    .ToDictionary(
                    kvp => kvp.Key,
                    kvp => new GsmCarrierToInterference(kvp.Value, Unit.Decibel)))
                    .AsReadOnly();
            }
            else
            {
                return null;
            }
        }

        private IDictionary<int, double> ExtractDictionary()
        {
            var dictionary = new Dictionary<int, double>();
            foreach (var kvp in Value)
            {
                // Both a null item and a conversion with no value are skipped. For example, {4:
                // null, 7: x} produces only key 7, so the contract can hold fewer keys than Value.
                var result = (kvp.Value != null) ? kvp.Value.ToDouble(Unit.Decibel) : null;
                if (result.HasValue)
                {
                    dictionary.Add(kvp.Key, result.Value);
                }
            }
            return dictionary.AsReadOnly();
        }

        private void TraceWarning()
        {
            Tracer.Write(TraceCategory.Data, TraceEventType.Warning, "Collection item is null: {0}. Possible ASN.1 optional information element", Identity);
        }
    }
}
