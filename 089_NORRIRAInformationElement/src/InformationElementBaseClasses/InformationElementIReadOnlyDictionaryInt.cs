namespace NORRIRA.InformationElement.InformationElementBaseClasses
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;

    using NORRIRA.Core.Utilities;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Generic Information Element with underlying <see cref="IReadOnlyDictionary{TKey,TValue}"/> of <see cref="int"/> values.
    /// </summary>
    /// <typeparam name="TIe">Interface type of this Information Element</typeparam>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1650:ElementDocumentationMustBeSpelledCorrectly", Justification = "Reviewed. Suppression is OK here.")]
    public class InformationElementIReadOnlyDictionaryInt<TIe> : InformationElementIReadOnlyDictionary<TIe, int>
        where TIe : InformationElement
    {
        /// <summary>
        /// Tests whether this Information Element can provide <paramref name="key"/> in specified <paramref name="unit"/>.
        /// </summary>
        /// <param name="key">Key of value</param>
        /// <param name="unit"><see cref="Unit"/> of value if applicable. Otherwise < see cref="Unit.None"/></param>
        /// <returns>True if this Information Element can provide the specified <paramref name="key"/> in desired <paramref name="unit"/>; otherwise, false.</returns>
        public override bool IsValid(int key, Unit unit)
        {
            return this.ToInt32(key, unit) != null;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InformationElementIReadOnlyDictionaryInt{TIe}"/> class.
        /// Use when instantiating an Information Element in a decorator context.
        /// </summary>
        /// <param name="value">Value</param>
        /// <param name="descriptor">Descriptor of this Information Element instance</param>
        /// <param name="utcTime">Nominal time at which all contained measurements were made</param>
        /// <param name="providerInstanceIdentity">Provider desired that provided this instance of Information Element</param>
        protected InformationElementIReadOnlyDictionaryInt(IReadOnlyDictionary<int, int> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(value, descriptor, utcTime, providerInstanceIdentity)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InformationElementIReadOnlyDictionaryInt{TIe}"/> class.
        /// For internal use only.  Must call with <paramref name="withinContext"/> set to true.
        /// </summary>
        /// <param name="value">Value</param>
        /// <param name="descriptor">Descriptor of this Information Element instance</param>
        /// <param name="utcTime">Nominal time at which all contained measurements were made</param>
        /// <param name="providerInstanceIdentity">Provider desired that provided this instance of Information Element</param>
        /// <param name="withinContext">True if within an Information Element instantiation context; otherwise, false</param>
        protected InformationElementIReadOnlyDictionaryInt(IReadOnlyDictionary<int, int> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, bool withinContext)
            : base(value, descriptor, utcTime, providerInstanceIdentity, withinContext)
        {
        }

        /// <summary>
        /// Converts specified <paramref name="value"/> to <see cref="int"/> in specified <paramref name="unit"/> if possible.
        /// </summary>
        /// <param name="value">Item from the underlying <see cref="IReadOnlyCollection{T}"/></param>
        /// <param name="unit">Desired <see cref="Unit"/></param>
        /// <returns><paramref name="value"/> converted to <see cref="int"/> in specified <paramref name="unit"/> if possible; otherwise null</returns>
        protected override int? ItemToInt32(int value, Unit unit)
        {
            return new int?(value);
        }

        /// <summary>
        /// Converts specified <paramref name="value"/> to <see cref="string"/> in specified <paramref name="unit"/> if possible.
        /// </summary>
        /// <param name="value">Item from the underlying <see cref="IReadOnlyCollection{T}"/></param>
        /// <param name="unit">Desired <see cref="Unit"/></param>
        /// <returns><paramref name="value"/> converted to <see cref="string"/> in specified <paramref name="unit"/> if possible; otherwise string.IsNullOrEmpty() returns true</returns>
        protected override string ItemToString(int value, Unit unit)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Converts this instance to an instance of <see cref="InformationElementContract"/> to facilitate exchange of this instance across AppDomain boundaries securely.
        /// </summary>
        /// <returns>Instance of <see cref="InformationElementContract"/> to facilitate exchange of this instance across AppDomain boundaries securely</returns>
        protected sealed override InformationElementContract ToContract()
        {
            return new InformationElementContract<IDictionary<int, int>>(this, this.ExtractDictionary);
        }

        /// <summary>
        /// Converts the contract <paramref name="values"/> to a <see cref="ReadOnlyDictionary{TKey,TValue}"/>.
        /// </summary>
        /// <param name="values">Values</param>
        /// <returns><see cref="ReadOnlyDictionary{TKey,TValue}"/>.  Null if an Information Element has been instantiated outside an Information Element instantiation context.</returns>
        protected static ReadOnlyDictionary<int, int> AsReadOnlyDictionary(InformationElementContract<IDictionary<int, int>> values)
        {
            return values.InContext ? values.Value.AsReadOnly() : null;
        }

        /// <summary>
        /// Gets an <see cref="IDictionary{TKey,TValue}"/> with whos <see cref="KeyValuePair{TKey,TValue}.Key"/>s and <see cref="KeyValuePair{TKey,TValue}.Value"/>s match the underlying <see cref="IReadOnlyDictionary{TKey,TValue}"/>.
        /// </summary>
        /// <returns><see cref="IDictionary{TKey,TValue}"/></returns>
        private IDictionary<int, int> ExtractDictionary()
        {
            return this.Value.ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
        }
    }
}
