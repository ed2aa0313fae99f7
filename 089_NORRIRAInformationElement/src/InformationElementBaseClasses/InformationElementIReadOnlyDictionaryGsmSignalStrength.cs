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

namespace NORRIRA.InformationElement.InformationElementBaseClasses
{
    /// <summary>
    /// Base class for all information elements with a ReadOnlyDictionary of GsmSignalStrength value.;
    /// </summary>
    /// <typeparam name="TIe">The type of the Information Element should be same as the one deriving from this.</typeparam>
    public class InformationElementIReadOnlyDictionaryGsmSignalStrength<TIe> : InformationElementIReadOnlyDictionary<TIe, GsmSignalStrength>
        where TIe : Domain.Refinement.InformationElement
    {
        /// <summary>
        /// Indicates whether a unit/key pair would return a valid value.
        /// </summary>
        /// <param name="key">The key to the value in question.</param>
        /// <param name="unit">The unit to use.</param>
        public override Boolean IsValid(Int32 key, Unit unit)
        {
            return ToDouble(key, unit).HasValue;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InformationElement"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="descriptor">Descriptor specifying the information element type, i.e. 4466, 4467, 4468 and such.</param>
        /// <param name="utcTime">The instant in which the values were measured.</param>
        /// <param name="providerInstanceIdentity">Specifies which source this information element comes from.</param>
        protected InformationElementIReadOnlyDictionaryGsmSignalStrength(IReadOnlyDictionary<Int32, GsmSignalStrength> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(value, descriptor, utcTime, providerInstanceIdentity)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InformationElement"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="descriptor">Descriptor specifying the information element type, i.e. 4466, 4467, 4468 and such.</param>
        /// <param name="utcTime">The instant in which the values were measured.</param>
        /// <param name="providerInstanceIdentity">Specifies which source this information element comes from.</param>
        /// <param name="withinContext">Set to true of the Information Element should be within the context, otherwise out of context.</param>
        protected InformationElementIReadOnlyDictionaryGsmSignalStrength(IReadOnlyDictionary<Int32, GsmSignalStrength> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, Boolean withinContext)
            : base(value, descriptor, utcTime, providerInstanceIdentity, withinContext)
        {
        }

        /// <summary>
        /// Converts the value to double.
        /// </summary>
        /// <param name="value">The value to convert.</param>
        /// <param name="unit">The unit to convert to.</param>
        /// <returns>The value represented as a double.</returns>
        protected override Double? ItemToDouble(GsmSignalStrength value, Unit unit)
        {
            if (value == null)
            {
                TraceWarning();

                return null;
            }

            return value.ToDouble(unit);
        }

        /// <summary>
        /// Converts the value to string.
        /// </summary>
        /// <param name="value">The value to convert.</param>
        /// <param name="unit">The unit to convert to.</param>
        /// <returns>The value represented as a string.</returns>
        protected override String ItemToString(GsmSignalStrength value, Unit unit)
        {
            if (value == null)
            {
                TraceWarning();

                return String.Empty;
            }

            return value.ToString(unit);
        }       

        /// <summary>
        /// Converts the information element to contract.
        /// </summary>
        protected sealed override InformationElementContract ToContract()
        {
            return new InformationElementContract<IDictionary<Int32, Double>>(this, ExtractDictionary);
        }

        /// <summary>
        /// As the ReadOnlyDictionary
        /// </summary>
        /// <param name="values">The values.</param>
        protected static ReadOnlyDictionary<Int32, GsmSignalStrength> AsReadOnlyDictionary(InformationElementContract<IDictionary<Int32, Double>> values)
        {
            if (values.InContext)
            {
                var temp = values.Value.ToDictionary(kvp => kvp.Key, kvp => new GsmSignalStrength(kvp.Value));
                return temp.AsReadOnly();
            }
            else
                return null;
        }

        /// <summary>
        /// Extracts the dictionary from the Value.
        /// </summary>
        private IDictionary<Int32, Double> ExtractDictionary()
        {
            var dictionary = new Dictionary<Int32, Double>();
            foreach (var kvp in Value)
            {
                var valueConvertedToDouble = kvp.Value == null ? null : kvp.Value.ToDouble(Unit._dB);

                if (valueConvertedToDouble != null)
                    dictionary.Add(kvp.Key, valueConvertedToDouble.Value);
            }
            return dictionary.AsReadOnly();
        }

        /// <summary>
        /// Traces the warning.
        /// </summary>
        private void TraceWarning()
        {
            Tracer.Write(TraceCategory.Warning, TraceEventType.Ignored, Resources.Information_XCollectionContainsNullValues, Identity);
        }
    }
}
