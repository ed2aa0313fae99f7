/*
 * Wraps a read-only dictionary of int keys to RrcCellIdentity values as an information element,
 * and converts it to and from a contract that carries plain int values. ItemToInt32 and
 * ItemToString turn single entries into plain values and log a warning when an entry is null.
 * IsValid accepts a key only when ToInt32 yields a number. ToContract hands ExtractDictionary to
 * the contract, and the static AsReadOnlyDictionary rebuilds RrcCellIdentity values from such a
 * contract for use with the constructors.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.Core.Utilities;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using IdentityRepository = NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement.InformationElementBaseClasses
{
    public class InformationElementIReadOnlyDictionaryRrcCellIdentity<TIe> : InformationElementIReadOnlyDictionary<TIe, RrcCellIdentity>
        where TIe : NORRIRA.Domain.Refinement.InformationElement
    {
        #region ctor
        protected InformationElementIReadOnlyDictionaryRrcCellIdentity(IReadOnlyDictionary<int, RrcCellIdentity> value, InformationElementDescriptor descriptor, UtcTime utcTime, IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(value, descriptor, utcTime, providerInstanceIdentity)
        {            
        }

        /// <summary>
        /// The withinContext flag is passed unchanged to the base constructor.
        /// </summary>
        protected InformationElementIReadOnlyDictionaryRrcCellIdentity(IReadOnlyDictionary<int, RrcCellIdentity> value, InformationElementDescriptor descriptor, UtcTime utcTime, IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, bool withinContext)
            : base(value, descriptor, utcTime, providerInstanceIdentity, withinContext)
        {
        }
        #endregion // ctor

        #region InformationElementIReadOnlyDictionary Implementation
        public override bool IsValid(int key, Unit unit)
        {
            // A key is invalid when ToInt32 gives null, for instance when the entry is null or has
            // no int form.
            return ToInt32(key, unit) != null;
        }

        protected override int? ItemToInt32(RrcCellIdentity value, Unit unit)
        {
            // A null entry is logged and yields null. A non-null entry whose ToInt32 returns null
            // also yields null, but with no warning.
            if (null == value)
            {
                TraceWarning();
                return null;
            }
            return value.ToInt32();
        }

        protected override string ItemToString(RrcCellIdentity value, Unit unit)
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
            // ExtractDictionary is passed as a delegate, so the int dictionary is built only when
            // the contract invokes it.
            return new InformationElementContract<IDictionary<int, int>>(this, ExtractDictionary);
        }
        #endregion // InformationElementIReadOnlyDictionary Implementation

        #region Methods
        protected static ReadOnlyDictionary<int, RrcCellIdentity> AsReadOnlyDictionary(InformationElementContract<IDictionary<int, int>> values)
        {
            // When the contract is not in context this returns null rather than an empty
            // dictionary.
            if (values.InContext)
            {
                Dictionary<int, RrcCellIdentity> dictionary = values.Value.ToDictionary(
                    kvp => kvp.Key,
                    kvp => new RrcCellIdentity(kvp.Value)
                );

                return dictionary.AsReadOnly();
            }
            return null;
        }

        private IDictionary<int, int> ExtractDictionary()
        {
            Dictionary<int, int> dictionary = new Dictionary<int, int>();
            foreach (KeyValuePair<int, RrcCellIdentity> kvp in Value)
            {
                // Null entries and entries with no int form are left out, so the contract can hold
                // fewer keys than Value.
                int? value = (null == kvp.Value) ? null : kvp.Value.ToInt32();
                if (null != value)
                {
                    dictionary.Add(kvp.Key, (int)value);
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
