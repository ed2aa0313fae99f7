using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.Core.Utilities;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using IdentityRepository = NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement.InformationElementBaseClasses
{
    public class InformationElementIReadOnlyDictionaryThroughput<TIe> : InformationElementIReadOnlyDictionary<TIe, Throughput>
        where TIe : NORRIRA.Domain.Refinement.InformationElement
    {
        #region ctor
        protected InformationElementIReadOnlyDictionaryThroughput(IReadOnlyDictionary<int, Throughput> value, InformationElementDescriptor descriptor, UtcTime utcTime, IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(value, descriptor, utcTime, providerInstanceIdentity)
        {            
        }

        /// <summary>
        /// The withinContext flag is passed unchanged to the base constructor.
        /// </summary>
        protected InformationElementIReadOnlyDictionaryThroughput(IReadOnlyDictionary<int, Throughput> value, InformationElementDescriptor descriptor, UtcTime utcTime, IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, bool withinContext)
            : base(value, descriptor, utcTime, providerInstanceIdentity, withinContext)
        {
        }
        #endregion // ctor

        #region InformationElementIReadOnlyDictionary Implementation
        public override bool IsValid(int key, Unit unit)
        {
            // Validity here rests on the double conversion, not an int one, since throughput is a
            // scaled quantity.
            return ToDouble(key, unit) != null;
        }

        protected override double? ItemToDouble(Throughput value, Unit unit)
        {
            if (null == value)
            {
                TraceWarning();
                return null;
            }
            // The caller's unit picks the scale of the number; only the contract path fixes bits
            // per second.
            return value.ToDouble(unit);
        }

        protected override string ItemToString(Throughput value, Unit unit)
        {
            if (null == value)
            {
                TraceWarning();
                return string.Empty;
            }
            // Unlike the identifier wrappers, the string form also depends on the requested unit.
            return value.ToString(unit);
        }

        protected sealed override InformationElementContract ToContract()
        {
            // ExtractDictionary is passed as a delegate, so the double dictionary is built only
            // when that delegate is invoked.
            return new InformationElementContract<IDictionary<int, double>>(this, ExtractDictionary);
        }
        #endregion // InformationElementIReadOnlyDictionary Implementation

        #region Methods
        protected static ReadOnlyDictionary<int, Throughput> AsReadOnlyDictionary(InformationElementContract<IDictionary<int, double>> values)
        {
            // When the contract is not in context this returns null rather than an empty
            // dictionary.
            if (values.InContext)
            {
                Dictionary<int, Throughput> dictionary = values.Value.ToDictionary(
                    kvp => kvp.Key,
                    kvp => new Throughput(kvp.Value, Unit.Bits_per_second)
                );

                return dictionary.AsReadOnly();
            }
            return null;
        }

        private IDictionary<int, double> ExtractDictionary()
        {
            Dictionary<int, double> dictionary = new Dictionary<int, double>();
            foreach (KeyValuePair<int, Throughput> kvp in Value)
            {
                // Every entry is converted to bits per second, whatever unit it was built with.
                // Null entries and null conversions are skipped, so keys can drop out.
                double? value = (null == kvp.Value) ? null : kvp.Value.ToDouble(Unit.Bits_per_second);
                if (null != value)
                {
                    dictionary.Add(kvp.Key, (double)value);
                }
            }
            return dictionary.AsReadOnly();
        }

        private void TraceWarning()
        {
            // Identity ties the warning to this element instance.
            Tracer.Write(TraceCategory.Application, TraceEventType.Warning, "Null value not supported", Identity);
        }
        #endregion // Methods
    }
}
