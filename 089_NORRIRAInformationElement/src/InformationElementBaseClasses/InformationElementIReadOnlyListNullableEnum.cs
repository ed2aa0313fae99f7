namespace NORRIRA.InformationElement.InformationElementBaseClasses
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Linq;
    using Refinement.InformationElement;
    using Refinement.Contract;
    using DataModel;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using IdentityRepository;
    using Refinement.Utility;

    /// <summary>
    /// Base class for the InformationElements that have keys of type System.Int32,
    /// and the values are a collection of one of the following data types: nullable enum.
    /// This is a proper INotifyPropertyChanged implementation.
    /// </summary>
    /// <typeparam name="TIe"></typeparam>
    /// <typeparam name="TEnum"></typeparam>
    [SuppressMessage("Microsoft.Naming", "CA1711:IdentifiersShouldNotHaveIncorrectSuffix", Justification = "Reviewed. Suppression is OK here.")]
    public abstract class InformationElementIReadOnlyListNullableEnum<TIe, TEnum>
        : InformationElementIReadOnlyList<TIe, Nullable<TEnum>>
			where TIe : Domain.Refinement.InformationElement
			where TEnum : struct
    {
        /// <summary>
        /// All inheritors must implement this method. This method converts an enum value to a string.
        /// </summary>
        /// <param shapeName="value">The value.</param>
        /// <param shapeName="unit">The unit.</param>
        /// <returns></returns>
        protected abstract String ToString(TEnum value, Unit unit);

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
        /// Initializes a new instance of the <see cref="InformationElementIReadOnlyListNullableEnum{TIe,TEnum}"/> class.
        /// </summary>
        /// <param shapeName="value">The value.</param>
        /// <param shapeName="descriptor">The descriptor.</param>
        /// <param shapeName="utcTime">The UTC time.</param>
        /// <param shapeName="providerInstanceIdentity">The provider instance identity.</param>
        protected InformationElementIReadOnlyListNullableEnum(
            IReadOnlyList<Nullable<TEnum>> value,
            InformationElementDescriptor descriptor,
            UtcTime utcTime,
            ProviderCompoundIdentity providerInstanceIdentity)
            : base(value, descriptor, utcTime, providerInstanceIdentity)
        {
            if (!typeof(TEnum).IsEnum)
            {
                throw new ArgumentException(ExceptionMessage.InvalidEnum);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InformationElementIReadOnlyListNullableEnum{TIe,TEnum}"/> class.
        /// </summary>
        /// <param shapeName="value">The value.</param>
        /// <param shapeName="descriptor">The descriptor.</param>
        /// <param shapeName="utcTime">The UTC time.</param>
        /// <param shapeName="providerInstanceIdentity">The provider instance identity.</param>
        /// <param shapeName="withinContext">
        /// if set to <c>true</c>  never ever do undesired extra processing of the supplied value; the trust is completely on the callee that the value has passed all the applicable validation checks and use this convoluted constructor call since "the verification has already been done".
        /// </param>
        protected InformationElementIReadOnlyListNullableEnum(
            IReadOnlyList<Nullable<TEnum>> value,
            InformationElementDescriptor descriptor,
            UtcTime utcTime,
            ProviderCompoundIdentity providerInstanceIdentity,
            bool withinContext)
            : base(value, descriptor, utcTime, providerInstanceIdentity, withinContext)
        {
            if (!typeof(TEnum).IsEnum)
            {
                throw new ArgumentException(ExceptionMessage.InvalidEnum);
            }
        }

		/// <summary>
		/// All inheritors must implement this method. This method converts a value to an int.
		/// </summary>
		/// <param shapeName="value">The value.</param>
		/// <param shapeName="unit">The unit.</param>
		/// <returns></returns>
		protected override Nullable<System.Int32> ItemToInt32(Nullable<TEnum> value, Unit unit)
        {
            return value.HasValue
                    ? Convert.ToInt32(value.Value, CultureInfo.InvariantCulture) as Nullable<System.Int32>
                    : null;
        }

        /// <summary>
        /// Converts an item to a string.
        /// </summary>
        /// <param shapeName="value">The value.</param>
        /// <param shapeName="unit">The unit.</param>
        /// <returns></returns>
        protected sealed override String ItemToString(Nullable<TEnum> value, Unit unit)
        {
            return value.HasValue ? this.ToString(value.Value, unit) : String.Empty;
        }

        /// <summary>
        /// Converts to contract.
        /// </summary>
        /// <returns></returns>
        /// <exception cref="NORRIRA.Refinement.InformationElement.InformationElementException">Type: InformationElementId=</exception>
        protected sealed override InformationElementContract ToContract()
        {
            return new InformationElementContract<Nullable<Int32>[]>(this, this.ExtractArray);
        }

        /// <summary>
        /// Converts to contract.
        /// </summary>
        /// <param shapeName="values">The values.</param>
        /// <returns></returns>
        protected static ReadOnlyCollection<Nullable<TEnum>> AsReadOnlyCollection(InformationElementContract<Nullable<Int32>[]> values)
        {
            return values.InContext
                        ? (from value in values.Value
                            select value.HasValue ? Enum.ToObject(typeof(TEnum), value.Value) as Nullable<TEnum> : default(Nullable<TEnum>)).ToList().AsReadOnly()
                        : null;
        }

        /// <summary>
        /// Converts to array.
        /// </summary>
        /// <returns></returns>
        private Nullable<Int32>[] ExtractArray()
        {
            var extractedValues = new List<Nullable<Int32>>(this.Value.Count);
            extractedValues.AddRange(from item in this.Value select item.HasValue ? Convert.ToInt32(item.Value, CultureInfo.InvariantCulture) as Nullable<Int32> : null);
            return extractedValues.ToArray();
        }
    }
}
