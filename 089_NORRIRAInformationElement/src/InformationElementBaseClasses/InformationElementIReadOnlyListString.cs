namespace NORRIRA.InformationElement.InformationElementBaseClasses
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using Refinement.InformationElement;
    using Refinement.Contract;
    using DataModel;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using IdentityRepository;

    /// <summary>
    /// Base class for the InformationElements that have keys of type System.Int32,
    /// and the values are a collection of an embedded complex type or of unknown types.
    /// This is a proper INotifyPropertyChanged implementation.
    /// </summary>
    public class InformationElementIReadOnlyListString<TIe> : InformationElementIReadOnlyList<TIe, String>
        where TIe : Domain.Refinement.InformationElement
    {
		/// <summary>
		/// Gets a value indicating whether this instance is valid for the key [channel] and unit.
		/// </summary>
		/// <param shapeName="key">The key.</param>
		/// <param shapeName="unit">The unit.</param>
		/// <returns>
		///   <c>true</c> if this instance is valid; otherwise, <c>false</c>.
		/// </returns>
		public override bool IsValid(System.Int32 key, Unit unit)
        {
            return !String.IsNullOrEmpty(this.ToString(key, unit));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InformationElementIReadOnlyListString{TIe}"/> class.
        /// </summary>
        /// <param shapeName="value">The value.</param>
        /// <param shapeName="descriptor">The descriptor.</param>
        /// <param shapeName="utcTime">The UTC time.</param>
        /// <param shapeName="providerInstanceIdentity">The provider instance identity.</param>
        protected InformationElementIReadOnlyListString(
            IReadOnlyList<String> value,
            InformationElementDescriptor descriptor,
            UtcTime utcTime,
            ProviderCompoundIdentity providerInstanceIdentity)
            : base(value, descriptor, utcTime, providerInstanceIdentity)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InformationElementIReadOnlyListString{TIe}"/> class.
        /// </summary>
        /// <param shapeName="value">The value.</param>
        /// <param shapeName="descriptor">The descriptor.</param>
        /// <param shapeName="utcTime">The UTC time.</param>
        /// <param shapeName="providerInstanceIdentity">The provider instance identity.</param>
        /// <param shapeName="withinContext">
        /// if set to <c>true</c> never ever do any undesires extra processing to the supplied value, since the validation of the value has already been done and the callee knows by assuming her responsibility, that the supplied value is valid.
        /// </param>
        protected InformationElementIReadOnlyListString(
            IReadOnlyList<String> value,
            InformationElementDescriptor descriptor,
            UtcTime utcTime,
            ProviderCompoundIdentity providerInstanceIdentity,
            bool withinContext)
            : base(value, descriptor, utcTime, providerInstanceIdentity, withinContext)
        {
        }

		/// <summary>
		/// Converts an item to a string.
		/// </summary>
		/// <param shapeName="value">The value.</param>
		/// <param shapeName="unit">The unit.</param>
		/// <returns></returns>
		protected override String ItemToString(String value, Unit unit)
        {
            return value ?? String.Empty;
        }

        /// <summary>
        /// Converts to contract.
        /// </summary>
        /// <returns></returns>
        /// <exception cref="NORRIRA.Refinement.InformationElement.InformationElementException">Type: InformationElementId=</exception>
        protected sealed override InformationElementContract ToContract()
        {
            return new InformationElementContract<String[]>(this, () => this.Value.ToArray());
        }

        /// <summary>
        /// Converts a contract to array/collection.
        /// </summary>
        /// <param shapeName="values">The values.</param>
        /// <returns></returns>
        protected static ReadOnlyCollection<String> AsReadOnlyCollection(InformationElementContract<String[]> values)
        {
            return values.InContext ? values.Value.ToList().AsReadOnly() : null;
        }
    }
}
