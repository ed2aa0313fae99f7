/*
 * Wraps a dictionary from integer keys to MIMO condition numbers as an information element,
 * exposing each entry as a double or a string and exchanging the dictionary with a contract that
 * holds plain doubles. ToContract hands the contract ExtractDictionary as the callback that
 * flattens the entries. AsReadOnlyDictionary rebuilds MimoConditionNumber entries from such a
 * contract, but only when the contract is in context. Null entries are reported through
 * TraceWarning; they give no numeric value, give an empty string, or are left out of the contract.
 */
namespace NORRIRA.InformationElement.InformationElementBaseClasses
{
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
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Used by Information Element classes that contain a <see cref="IReadOnlyDictionary{TKey,T}"/> data member.
    /// </summary>
    /// <typeparam name="TIe">The type of Information Element.</typeparam>
    public class InformationElementIReadOnlyDictionaryMimoConditionNumber<TIe> : InformationElementIReadOnlyDictionary<TIe, MimoConditionNumber>
        where TIe : InformationElement
    {
        public override bool IsValid(int key, Unit unit)
        {
            // Checks if iten can be successfully casted, in that case it is a valid item
            return this.ToDouble(key, unit).HasValue;
        }

        protected InformationElementIReadOnlyDictionaryMimoConditionNumber(IReadOnlyDictionary<int, MimoConditionNumber> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(value, descriptor, utcTime, providerInstanceIdentity)
        {
        }

        /// <summary>
        /// Same as the four-argument constructor, but also records whether the value belongs to the
        /// context rather than to the source.
        /// </summary>
        protected InformationElementIReadOnlyDictionaryMimoConditionNumber(IReadOnlyDictionary<int, MimoConditionNumber> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, bool withinContext)
            : base(value, descriptor, utcTime, providerInstanceIdentity, withinContext)
        {
        }

        /// <summary>
        /// Type cast and return list item as double? value.
        /// <param name="value">The input value to be converted.</param>
        /// </summary>
        protected override double? ItemToDouble(MimoConditionNumber value, Unit unit)
        {
            // A null entry is traced and reported as having no numeric value instead of being
            // dereferenced.
            if (value == null)
            {
                this.TraceWarning();
                return null;
            }

            // The unit argument is not applied here; the condition number converts itself.
            return value.ToDouble();
        }

        /// <summary>
        /// Returns a string representation of this instance.
        /// </summary>
        /// <param name="value">List item.</param>
        /// <returns>
        /// A string representing this instance.
        /// </returns>
        protected override string ItemToString(MimoConditionNumber value, Unit unit)
        {
            // A null entry traces a warning and then falls through to the empty string below.
            if (value == null)
            {
                this.TraceWarning();
            }
            else
            {
                return value.ToString();
            }

            return string.Empty;
        }

        protected sealed override InformationElementContract ToContract()
        {
            // The contract receives ExtractDictionary as a method group, so its payload is the
            // key-to-double dictionary built by that callback.
            return new InformationElementContract<IDictionary<int, double>>(this, this.ExtractDictionary);
        }

        protected static ReadOnlyDictionary<int, MimoConditionNumber> AsReadOnlyDictionary(InformationElementContract<IDictionary<int, double>> values)
        {
            // Outside the context the result is null, not an empty dictionary.
            if (values.InContext)
            {
                // Every double is wrapped again with MimoConditionNumber.Create under its original
                // key.
                var mceNumberDictionaryValues = values.Value.ToDictionary(kvp => kvp.Key, kvp => MimoConditionNumber.Create(kvp.Value));
                return mceNumberDictionaryValues.AsReadOnly();
            }

            return null;
        }

        private IDictionary<int, double> ExtractDictionary()
        {
            var mceNumberDictionary = new Dictionary<int, double>();
            foreach (KeyValuePair<int, MimoConditionNumber> keyValuePair in this.Value)
            {
                var mceNumber = (keyValuePair.Value == null) ? null : keyValuePair.Value.ToDouble();

                if (mceNumber.HasValue)
                {
                    mceNumberDictionary.Add(keyValuePair.Key, mceNumber.Value);
                }
            }

            return mceNumberDictionary.AsReadOnly();
        }

        /// <summary>
        /// Writes an Information-level trace entry naming this element's Identity; ItemToDouble and
        /// ItemToString call it for null entries.
        /// </summary>
        private void TraceWarning()
        {
            Tracer.Write(TraceCategory.InformationElement, TraceEventType.Information, "Found a null value in dictionary items for {0}.", this.Identity);
        }
    }
}
