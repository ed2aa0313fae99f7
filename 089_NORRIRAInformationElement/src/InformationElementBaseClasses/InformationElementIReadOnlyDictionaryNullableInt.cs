#pragma warning disable 1591

namespace NORRIRA.InformationElement.InformationElementBaseClasses
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;

    using NORRIRA.Core.Utilities;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

#pragma warning disable 1587
    /// <summary>
    /// Provides a base class where the value is a dictionary of Nullable integers keyed by an int.
    /// </summary>
    /// <typeparam name="TIe">The specific type of Information Element.</typeparam>
    [SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1650:ElementDocumentationMustBeSpelledCorrectly", Justification = "Reviewed. Suppression is OK here.")]
    public class InformationElementIReadOnlyDictionaryNullableInt<TIe>
        : InformationElementIReadOnlyDictionary<TIe, int?>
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
        /// Initializes a new instance of the InformationElementIReadOnlyDictionaryNullableInt class.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="descriptor">The descriptor.</param>
        /// <param name="utcTime">The UTC Time.</param>
        /// <param name="providerInstanceIdentity">The provider instance identity.</param>
        protected InformationElementIReadOnlyDictionaryNullableInt(
            IReadOnlyDictionary<int,
                int?> value,
            InformationElementDescriptor descriptor,
            UtcTime utcTime,
            ProviderCompoundIdentity providerInstanceIdentity)
            : base(value, descriptor, utcTime, providerInstanceIdentity)
        {
        }

        /// <summary>
        /// Initializes a new instance of the InformationElementIReadOnlyDictionaryNullableInt class.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="descriptor">The descriptor.</param>
        /// <param name="utcTime">The utc time</param>
        /// <param name="providerInstanceIdentity">The provider instance identity.</param>
        /// <param name="withinContext">The within context.</param>
        protected InformationElementIReadOnlyDictionaryNullableInt(
            IReadOnlyDictionary<int,
                int?> value,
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
        protected override int? ItemToInt32(int? value, Unit unit)
        {
            // Simply return the value because the value is known to be a nullable int already.
            return value;
        }

        /// <summary>
        /// Converts to string.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>
        /// Returns a string.
        /// </returns>
        protected override string ItemToString(int? value, Unit unit)
        {
            return value.HasValue ? value.ToString() : string.Empty;
        }

        /// <summary>
        /// Returns contract for this object.
        /// </summary>
        /// <returns>
        /// The contract.
        /// </returns>
        protected sealed override InformationElementContract ToContract()
        {
            return new InformationElementContract<IDictionary<int, int?>>(this, ExtractDictionary);
        }

        /// <summary>
        /// Creates a dictionary from values.
        /// </summary>
        /// <param name="values">The values.</param>
        /// <returns>
        /// Returns a read only dictionary.
        /// </returns>
        protected static ReadOnlyDictionary<int, int?> AsReadOnlyDictionary(
            InformationElementContract<IDictionary<int, int?>> values)
        {
            return values.InContext ? values.Value.AsReadOnly() : null;
        }

        /// <summary>
        /// Extracts a dictionary from the values.
        /// </summary>
        /// <returns>
        /// Returns a read only dictionary.
        /// </returns>
        private IDictionary<int, int?> ExtractDictionary()
        {
            return base.Value.ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
        }
    }
}
