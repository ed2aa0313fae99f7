namespace NORRIRA.InformationElement.InformationElementBaseClasses
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    using NORRIRA.Core.Trace;
    using NORRIRA.Core.Utilities;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// Generic Information Element with underlying <see cref="IReadOnlyDictionary{TKey,TValue}"/> of <see cref="PercentageValue"/> values.
    /// </summary>
    /// <typeparam name="TIe">Interface type of this Information Element</typeparam>
    public class InformationElementIReadOnlyDictionaryPercentageValue<TIe> : InformationElementIReadOnlyDictionary<TIe, PercentageValue>
        where TIe : InformationElement
    {
        /// <summary>
        /// Tests whether this Information Element can provide <paramref name="key"/> in specified <paramref name="unit"/>.
        /// </summary>
        /// <param name="key">Key of value</param>
        /// <param name="unit">Unit of value if applicable. Otherwise &lt; see cref="Unit.None"/></param>
        /// <returns>True if this Information Element can provide the specified <paramref name="key"/> in desired <paramref name="unit"/>; otherwise, false.</returns>
        public override bool IsValid(int key, Unit unit)
        {
            return this.ToDouble(key, unit) != null;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InformationElementIReadOnlyDictionaryPercentageValue{TIe}"/> class.
        /// Use when instantiating an Information Element in a decorator context.
        /// </summary>
        /// <param name="value">Value</param>
        /// <param name="descriptor">Descriptor of this Information Element instance</param>
        /// <param name="utcTime">Nominal time at which all contained measurements were made</param>
        /// <param name="providerInstanceIdentity">Provider desired that provided this instance of Information Element</param>
        protected InformationElementIReadOnlyDictionaryPercentageValue(IReadOnlyDictionary<int, PercentageValue> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(value, descriptor, utcTime, providerInstanceIdentity)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InformationElementIReadOnlyDictionaryPercentageValue{TIe}"/> class.
        /// For internal use only.  Must call with <paramref name="withinContext"/> set to true.
        /// </summary>
        /// <param name="value">Value</param>
        /// <param name="descriptor">Descriptor of this Information Element instance</param>
        /// <param name="utcTime">Nominal time at which all contained measurements were made</param>
        /// <param name="providerInstanceIdentity">Provider desired that provided this instance of Information Element</param>
        /// <param name="withinContext">True if within an Information Element instantiation context; otherwise, false</param>
        protected InformationElementIReadOnlyDictionaryPercentageValue(IReadOnlyDictionary<int, PercentageValue> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, bool withinContext)
            : base(value, descriptor, utcTime, providerInstanceIdentity, withinContext)
        {
        }

        /// <summary>
        /// Converts specified <paramref name="value"/> to <see cref="double"/> in specified <paramref name="unit"/> if possible.
        /// </summary>
        /// <param name="value">Item from the underlying <see cref="IReadOnlyCollection{T}"/></param>
        /// <param name="unit">Desired <see cref="Unit"/></param>
        /// <returns><paramref name="value"/> converted to <see cref="double"/> in specified <paramref name="unit"/> if possible; otherwise null</returns>
        protected override double? ItemToDouble(PercentageValue value, Unit unit)
        {
            if (value == null)
            {
                this.TraceWarning();

                return null;
            }

            return value.ToDouble(unit);
        }

        /// <summary>
        /// Converts specified <paramref name="value"/> to <see cref="string"/> in specified <paramref name="unit"/> if possible.
        /// </summary>
        /// <param name="value">Item from the underlying <see cref="IReadOnlyCollection{T}"/></param>
        /// <param name="unit">Desired <see cref="Unit"/></param>
        /// <returns><paramref name="value"/> converted to <see cref="string"/> in specified <paramref name="unit"/> if possible; otherwise string.IsNullOrEmpty() returns true</returns>
        protected override string ItemToString(PercentageValue value, Unit unit)
        {
            if (value == null)
            {
                this.TraceWarning();

                return string.Empty;
            }

            return value.ToString(unit);
        }

        /// <summary>
        /// Converts this instance to an instance of <see cref="InformationElementContract"/> to facilitate exchange of this instance across AppDomain boundaries securely.
        /// </summary>
        /// <returns>Instance of <see cref="InformationElementContract"/> to facilitate exchange of this instance across AppDomain boundaries securely</returns>
        protected sealed override InformationElementContract ToContract()
        {
            return new InformationElementContract<IDictionary<int, double>>(this, this.ExtractDictionary);
        }

        /// <summary>
        /// Converts the contract <paramref name="values"/> to a <see cref="ReadOnlyDictionary{TKey,TValue}"/>.
        /// </summary>
        /// <param name="values">Values</param>
        /// <returns><see cref="ReadOnlyDictionary{TKey,TValue}"/>.  Null if an Information Element has been instantiated outside an Information Element instantiation context.</returns>
        protected static ReadOnlyDictionary<int, PercentageValue> AsReadOnlyDictionary(InformationElementContract<IDictionary<int, double>> values)
        {
            if (values.InContext)
            {
                var dictionaryPercentageValues = values.Value.ToDictionary(kvp => kvp.Key, kvp => new PercentageValue(kvp.Value, Unit.Percent));

                return dictionaryPercentageValues.AsReadOnly();
            }

            return null;
        }

        /// <summary>
        /// Gets an <see cref="IDictionary{TKey,TValue}"/> with whos <see cref="KeyValuePair{TKey,TValue}.Key"/>s match the underlying <see cref="IReadOnlyDictionary{TKey,TValue}"/> 
        /// and whos <see cref="KeyValuePair{TKey,TValue}.Value"/>s represent the <see cref="PercentageValue"/>s converted to <see cref="Unit.Percent"/>.
        /// </summary>
        /// <returns><see cref="IDictionary{TKey,TValue}"/></returns>
        private IDictionary<int, double> ExtractDictionary()
        {
            var dictionaryDouble = new Dictionary<int, double>();

            foreach (var kvp in this.Value)
            {
                var value = kvp.Value == null
                                ? default(double?)
                                : kvp.Value.ToDouble(Unit.Percent);

                if (value != null)
                {
                    dictionaryDouble.Add(kvp.Key, value.Value);
                }
            }

            return dictionaryDouble.AsReadOnly();
        }

        /// <summary>
        /// Trace a warning that value is null because it's conversion from double to percentage value failed (percentage value must be in range [0, 1], ratio, and double specified was not in that range)
        /// </summary>
        private void TraceWarning()
        {
            Tracer.Write(TraceCategory.Trace, TraceEventType.Warning, "InformationElementIReadOnlyDictionaryPercentageValue: null value encountered because percentage is out of supported range for provider {0}.", this.Identity);
        }
    }
}
