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
    using Refinement.Utility;
    using Core;
    using Core.Trace;
	using Core.Utilities;
    using Business;

    /// <summary>
    /// Base class for the InformationElements that have keys of type System.Int32,
    /// and the values are a collection of ReceivedSignalCodePower.
    /// This is a proper INotifyPropertyChanged implementation.
    /// </summary>
    public class InformationElementIReadOnlyDictionaryReceivedSignalCodePower<TIe> : InformationElementIReadOnlyDictionary<TIe, ReceivedSignalCodePower>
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
            return this.ToDouble(key, unit).HasValue;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InformationElementIReadOnlyDictionaryReceivedSignalCodePower{TIe}"/> class.
        /// </summary>
        /// <param shapeName="value">The value.</param>
        /// <param shapeName="descriptor">The descriptor.</param>
        /// <param shapeName="utcTime">The UTC time.</param>
        /// <param shapeName="providerInstanceIdentity">The provider instance identity.</param>
        protected InformationElementIReadOnlyDictionaryReceivedSignalCodePower(
            IReadOnlyDictionary<int, ReceivedSignalCodePower> value,
            InformationElementDescriptor descriptor,
            UtcTime utcTime,
            ProviderCompoundIdentity providerInstanceIdentity)
            : base(value, descriptor, utcTime, providerInstanceIdentity)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InformationElementIReadOnlyDictionaryReceivedSignalCodePower{TIe}"/> class.
        /// </summary>
        /// <param shapeName="value">The value.</param>
        /// <param shapeName="descriptor">The descriptor.</param>
        /// <param shapeName="utcTime">The UTC time.</param>
        /// <param shapeName="providerInstanceIdentity">The provider instance identity.</param>
        /// <param shapeName="withinContext">
        /// if set to <c>true</c> never ever do any undesires extra processing to the supplied value, since the validation of the value has already been done and the callee knows by assuming her responsibility, that the supplied value is valid.
        /// </param>
        protected InformationElementIReadOnlyDictionaryReceivedSignalCodePower(
            IReadOnlyDictionary<int, ReceivedSignalCodePower> value,
            InformationElementDescriptor descriptor,
            UtcTime utcTime,
            ProviderCompoundIdentity providerInstanceIdentity,
            bool withinContext)
            : base(value, descriptor, utcTime, providerInstanceIdentity, withinContext)
        {
        }

        /// <summary>
        /// All inheritors must implement this method. This method converts a value to an double.
        /// </summary>
        /// <param shapeName="value">The value.</param>
        /// <param shapeName="unit">The unit.</param>
        /// <returns></returns>
        protected override System.Nullable<double> ItemToDouble(ReceivedSignalCodePower value, Unit unit)
        {
            if (value == null)
            {
                TraceWarning();
                return null;
			}

			return value.ToDouble(unit);
        }

        /// <summary>
        /// Converts an item to a string.
        /// </summary>
        /// <param shapeName="value">The value.</param>
        /// <param shapeName="unit">The unit.</param>
        /// <returns></returns>
        protected override String ItemToString(ReceivedSignalCodePower value, Unit unit)
        {
            if (value == null)
            {
                TraceWarning();
            }
            else
            {
                return value.ToString(unit);
            }

            return String.Empty;
        }

        /// <summary>
        /// Converts to contract.
        /// </summary>
        /// <returns></returns>
        /// <exception cref="NORRIRA.Refinement.InformationElement.InformationElementException">Type: InformationElementId=</exception>
        protected sealed override InformationElementContract ToContract()
        {
            return new InformationElementContract<IDictionary<int, double>>(this, this.ExtractDictionary);
        }

        /// <summary>
        /// Converts to dictionary.
        /// </summary>
        /// <param shapeName="values">The values.</param>
        /// <returns></returns>
        protected static ReadOnlyDictionary<int, ReceivedSignalCodePower> AsReadOnlyDictionary(InformationElementContract<IDictionary<int, double>> values)
        {
            return values.InContext ? values.Value.ToDictionary(kvp => kvp.Key, kvp => new ReceivedSignalCodePower(kvp.Value, Unit.Linear)).AsReadOnly() : null;
        }

        /// <summary>
        /// Converts to dictionary.
        /// </summary>
        /// <returns></returns>
        private IDictionary<int, Double> ExtractDictionary()
        {
            var extractedValues = new Dictionary<Int32, double>();

foreach(var item in this.Value)
{
    var value = item.Value != null ? item.Value.ToDouble(Unit.Linear) : default(double?);
    
    if (value.HasValue)
    {
        extractedValues.Add(item.Key, value.Value);
    }
}

            return extractedValues.AsReadOnly();
        }

        /// <summary>
        /// Traces the warning.
        /// </summary>
        private void TraceWarning()
        {
            Tracer.Write(TraceCategory.Error, TraceEventType.Warning, "IReadOnlyCollection of ReceivedSignalCodePower values is null. IEId=\"{0}\".", Identity);
        }
    }
}
