namespace NORRIRA.InformationElement.InformationElementBaseClasses
{
	using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
	using System.Globalization;
    using System.Linq;
    using Refinement.InformationElement;
    using Refinement.Contract;
    using DataModel;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using IdentityRepository;

    /// <summary>
    /// Base class for the InformationElements that have keys of type System.Int32,
    /// and the values are a collection of byte.
    /// This is a proper INotifyPropertyChanged implementation.
    /// </summary>
    public class InformationElementIReadOnlyListByte<TIe> : InformationElementIReadOnlyList<TIe, Byte>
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
            return this.ToInt32(key, unit).HasValue;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InformationElementIReadOnlyListByte{TIe}"/> class.
        /// </summary>
        /// <param shapeName="value">The value.</param>
        /// <param shapeName="descriptor">The descriptor.</param>
        /// <param shapeName="utcTime">The UTC time.</param>
        /// <param shapeName="providerInstanceIdentity">The provider instance identity.</param>
        protected InformationElementIReadOnlyListByte(
            IReadOnlyList<Byte> value,
            InformationElementDescriptor descriptor,
            UtcTime utcTime,
            ProviderCompoundIdentity providerInstanceIdentity)
            : base(value, descriptor, utcTime, providerInstanceIdentity)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InformationElementIReadOnlyListByte{TIe}"/> class.
        /// </summary>
        /// <param shapeName="value">The value.</param>
        /// <param shapeName="descriptor">The descriptor.</param>
        /// <param shapeName="utcTime">The UTC time.</param>
        /// <param shapeName="providerInstanceIdentity">The provider instance identity.</param>
        /// <param shapeName="withinContext">
        /// if set to <c>true</c> never ever do any undesires extra processing to the supplied value, since the validation of the value has already been done and the callee knows by assuming her responsibility, that the supplied value is valid.
        /// </param>
        protected InformationElementIReadOnlyListByte(
            IReadOnlyList<Byte> value,
            InformationElementDescriptor descriptor,
            UtcTime utcTime,
            ProviderCompoundIdentity providerInstanceIdentity, bool withinContext)
            : base(value, descriptor, utcTime, providerInstanceIdentity, withinContext)
        {
        }

        /// <summary>
        /// All inheritors must implement this method. This method converts a value to an int.
        /// </summary>
        /// <param shapeName="value">The value.</param>
        /// <param shapeName="unit">The unit.</param>
        /// <returns></returns>
        protected override Nullable<System.Int32> ItemToInt32(Byte value, Unit unit)
        {
            return value;
        }

        /// <summary>
        /// Converts an item to a string.
        /// </summary>
        /// <param shapeName="value">The value.</param>
        /// <param shapeName="unit">The unit.</param>
        /// <returns></returns>
        protected override String ItemToString(Byte value, Unit unit)
        {
			return value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Converts a Information Element to a contract containing the relevant values from the 
        /// Information Element and also containing the supplied action the CLR hosted in the NORRIRA Visualization
        /// whould invoke in order to get the values converted to the right unit, if some specified unit has been asked for.
        /// </summary>
        /// <returns>
        /// A contract containing the relevant values from the 
        /// Information Element.
        /// </returns>
        protected sealed override InformationElementContract ToContract()
        {
            return new InformationElementContract<Byte[]>(this, () => this.Value.ToArray());
        }

        /// <summary>
        /// Converts to contract.
        /// </summary>
        /// <param shapeName="values">The values.</param>
        /// <returns></returns>
        protected static ReadOnlyCollection<Byte> AsReadOnlyCollection(InformationElementContract<Byte[]> values)
        {
            return values.InContext ? values.Value.ToList().AsReadOnly() : null;
        }
    }
}
