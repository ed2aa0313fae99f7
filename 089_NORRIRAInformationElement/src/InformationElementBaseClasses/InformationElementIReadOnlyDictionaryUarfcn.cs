#pragma warning disable 1591

namespace NORRIRA.InformationElement.InformationElementBaseClasses
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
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

#pragma warning disable 1587
    /// <summary>
    /// Provides a base class where the value is a dictionary of Uarfcns keyed by an int.
    /// </summary>
    /// <typeparam name="TIe">The specific type of Information Element.</typeparam>
    public class InformationElementIReadOnlyDictionaryUarfcn<TIe> : InformationElementIReadOnlyDictionary<TIe,
                                                                                                                   Uarfcn>
        where TIe : NORRIRA.Domain.Refinement.InformationElement
    {
        #region Implementation of InformationElement

        /// <summary>
        /// Returns a value indicating whether the <see cref="InformationElement" /> has a valid value for the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>
        /// Returns true if valid otherwise false.
        /// </returns>
        public override bool IsValid(int key, Unit unit)
        {
            return ToInt32(key, unit).HasValue;
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the InformationElementIReadOnlyDictionaryUarfcn class.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="descriptor">The descriptor.</param>
        /// <param name="utcTime">The UTC Time.</param>
        /// <param name="providerInstanceIdentity">The provider instance identity.</param>
        protected InformationElementIReadOnlyDictionaryUarfcn(
            IReadOnlyDictionary<int,
                Uarfcn> value,
            InformationElementDescriptor descriptor,
            UtcTime utcTime,
            ProviderCompoundIdentity providerInstanceIdentity)
            : base(value, descriptor, utcTime, providerInstanceIdentity)
        {
        }

        /// <summary>
        /// Initializes a new instance of the InformationElementIReadOnlyDictionaryUarfcn class.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="descriptor">The descriptor.</param>
        /// <param name="utcTime">The utc time</param>
        /// <param name="providerInstanceIdentity">The provider instance identity.</param>
        /// <param name="withinContext">The within context.</param>
        protected InformationElementIReadOnlyDictionaryUarfcn(
            IReadOnlyDictionary<int,
                Uarfcn> value,
            InformationElementDescriptor descriptor,
            UtcTime utcTime,
            ProviderCompoundIdentity providerInstanceIdentity,
            bool withinContext)
            : base(value, descriptor, utcTime, providerInstanceIdentity, withinContext)
        {
        }

        /// <summary>
        /// Converts to integer.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>
        /// Returns an integer value.
        /// </returns>
        protected override int? ItemToInt32(Uarfcn value, Unit unit)
        {
            if (value == null)
            {
                TraceWarning();
                return null;
            }

            return value.ToInt16();
        }

        /// <summary>
        /// Converts to string.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>
        /// Returns a string.
        /// </returns>
        protected override string ItemToString(Uarfcn value, Unit unit)
        {
            if (value == null)
            {
                TraceWarning();
                return string.Empty;
            }

            return value.ToString();
        }

        /// <summary>
        /// Returns contract for this object.
        /// </summary>
        /// <returns>
        /// The contract.
        /// </returns>
        protected sealed override InformationElementContract ToContract()
        {
            return new InformationElementContract<IDictionary<int, short>>(this, ExtractDictionary);
        }

        /// <summary>
        /// Creates a dictionary from values.
        /// </summary>
        /// <param name="values">The values.</param>
        /// <returns>
        /// Returns a read only dictionary.
        /// </returns>
        protected static ReadOnlyDictionary<int, Uarfcn> AsReadOnlyDictionary(
            InformationElementContract<IDictionary<int, short>> values)
        {
            if (values.InContext == false)
            {
                return null;
            }

            var valueAsDictOfInt =
                values.Value.ToDictionary(
                kvp => kvp.Key,
                kvp => new Uarfcn(kvp.Value));
            return valueAsDictOfInt.AsReadOnly();
        }

        /// <summary>
        /// Extracts a dictionary from the values.
        /// </summary>
        /// <returns>
        /// Returns a read only dictionary.
        /// </returns>
        private IDictionary<int, short> ExtractDictionary()
        {
            var dict = new Dictionary<int, short>();
            foreach (var kvp in base.Value)
            {
                var i = (kvp.Value != null) ? kvp.Value.ToInt16() : null;
                if (i != null)
                {
                    dict.Add(kvp.Key, i.Value);
                }
            }

            return dict.AsReadOnly();
        }

        /// <summary>
        /// Trace a warning.
        /// </summary>
        private void TraceWarning()
        {
            Tracer.Write(TraceCategory.Refinement, TraceEventType.Warning, Trace.NullItem, Identity);
        }
    }
}
