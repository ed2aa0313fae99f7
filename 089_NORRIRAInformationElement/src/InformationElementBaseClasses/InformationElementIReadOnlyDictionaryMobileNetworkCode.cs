/*
 * Wraps a read-only dictionary of int keys to MobileNetworkCode values as an information element,
 * and converts it to and from a contract that carries Int16 values. ItemToInt32 and ItemToString
 * turn single entries into plain values and log a warning when an entry is null. IsValid treats a
 * key as valid only when ToInt32 yields a number. ToContract hands ExtractDictionary to the
 * contract, and the static AsReadOnlyDictionary rebuilds MobileNetworkCode values from such a
 * contract so derived types can pass them to the constructors.
 */
using System;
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
    public class InformationElementIReadOnlyDictionaryMobileNetworkCode<TIe> : InformationElementIReadOnlyDictionary<TIe, MobileNetworkCode>
        where TIe : NORRIRA.Domain.Refinement.InformationElement
    {
        #region ctor
        protected InformationElementIReadOnlyDictionaryMobileNetworkCode(IReadOnlyDictionary<int, MobileNetworkCode> value, InformationElementDescriptor descriptor, UtcTime utcTime, IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(value, descriptor, utcTime, providerInstanceIdentity)
        {            
        }

        /// <summary>
        /// The withinContext flag is passed unchanged to the base constructor, alongside the same
        /// arguments as the shorter overload.
        /// </summary>
        protected InformationElementIReadOnlyDictionaryMobileNetworkCode(IReadOnlyDictionary<int, MobileNetworkCode> value, InformationElementDescriptor descriptor, UtcTime utcTime, IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, bool withinContext)
            : base(value, descriptor, utcTime, providerInstanceIdentity, withinContext)
        {
        }
        #endregion // ctor

        #region InformationElementIReadOnlyDictionary Implementation
        public override bool IsValid(int key, Unit unit)
        {
            // A key is invalid when ToInt32 gives null, for instance when the entry is null or has
            // no Int16 form.
            return ToInt32(key, unit) != null;
        }

        protected override int? ItemToInt32(MobileNetworkCode value, Unit unit)
        {
            // Only a null entry is logged. An entry whose ToInt16 returns null also yields null,
            // but with no warning.
            if (null == value)
            {
                TraceWarning();
                return null;
            }
            Int16? galsaren = value.ToInt16();
            if (null == galsaren)
            {
                return null;
            }
            // The Int16 is widened to int, so no value is lost; 310 stays 310.
            return (int)galsaren;
        }

        protected override string ItemToString(MobileNetworkCode value, Unit unit)
        {
            if (null == value)
            {
                TraceWarning();
            }
            else
            {
                return value.ToString();
            }
            // Reached only for a null entry, so callers get an empty string rather than null.
            return string.Empty;
        }

        protected sealed override InformationElementContract ToContract()
        {
            // ExtractDictionary is passed as a delegate, not as its result, so the Int16
            // dictionary is built only when that delegate is invoked.
            return new InformationElementContract<IDictionary<int, Int16>>(this, ExtractDictionary);
        }
        #endregion // InformationElementIReadOnlyDictionary Implementation

        #region Methods
        protected static ReadOnlyDictionary<int, MobileNetworkCode> AsReadOnlyDictionary(InformationElementContract<IDictionary<int, Int16>> values)
        {
            // When the contract is not in context this returns null rather than an empty
            // dictionary, so callers must check for null.
            if (values.InContext)
            {
                Dictionary<int, MobileNetworkCode> dictionary = values.Value.ToDictionary(
                    kvp => kvp.Key,
                    kvp => new MobileNetworkCode((int)kvp.Value)
                );

                return dictionary.AsReadOnly();
            }
            return null;
        }

        private IDictionary<int, Int16> ExtractDictionary()
        {
            Dictionary<int, Int16> dictionary = new Dictionary<int, Int16>();
            foreach (KeyValuePair<int, MobileNetworkCode> kvp in Value)
            {
                // Null entries and entries with no Int16 form are dropped, so the result can have
                // fewer keys than Value. Keys stay unique because they come from a dictionary.
                Int16? value = (null == kvp.Value) ? null : kvp.Value.ToInt16();
                if (null != value)
                {
                    dictionary.Add(kvp.Key, (Int16)value);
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
