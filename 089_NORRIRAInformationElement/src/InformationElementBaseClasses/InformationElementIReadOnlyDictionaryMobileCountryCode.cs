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
    /// Base class for all information elements with a ReadOnlyDictionary of MobileCountryCode value.;
    /// </summary>
    /// <typeparam name="TIe">The type of the Information Element should be same as the one deriving from this.</typeparam>
    public class InformationElementIReadOnlyDictionaryMobileCountryCode<TIe> : InformationElementIReadOnlyDictionary<TIe, MobileCountryCode>
        where TIe : Domain.Refinement.InformationElement
    {
        /// <summary>
        /// Indicates whether a unit/key pair would return a valid value.
        /// </summary>
        /// <param name="key">The key to the value in question.</param>
        /// <param name="unit">The unit to use.</param>
        public override Boolean IsValid(Int32 key, Unit unit)
        {
            return ToInt32(key, unit).HasValue;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InformationElement"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="descriptor">Descriptor specifying the information element type, i.e. 4466, 4467, 4468 and such.</param>
        /// <param name="utcTime">The instant in which the values were measured.</param>
        /// <param name="providerInstanceIdentity">Specifies which source this information element comes from.</param>
        protected InformationElementIReadOnlyDictionaryMobileCountryCode(IReadOnlyDictionary<Int32, MobileCountryCode> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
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
        protected InformationElementIReadOnlyDictionaryMobileCountryCode(IReadOnlyDictionary<Int32, MobileCountryCode> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, Boolean withinContext)
            : base(value, descriptor, utcTime, providerInstanceIdentity, withinContext)
        {
        }

        /// <summary>
        /// Converts the value to int32.
        /// </summary>
        /// <param name="value">The value to convert.</param>
        /// <param name="unit">The unit to convert to.</param>
        /// <returns>The value represented as an int32.</returns>
        protected override Int32? ItemToInt32(MobileCountryCode value, Unit unit)
        {
            if (value == null)
            {
                TraceWarning();

                return null;
            }

            var galsaren = value.ToInt16();
            
            return galsaren == null ? null : (Int32?)galsaren;
        }

        /// <summary>
        /// Converts the value to string.
        /// </summary>
        /// <param name="value">The value to convert.</param>
        /// <param name="unit">The unit to convert to.</param>
        /// <returns>The value represented as a string.</returns>
        protected override String ItemToString(MobileCountryCode value, Unit unit)
        {
            if (value == null)
            {
                TraceWarning();

                return String.Empty;
            }

            return value.ToString();
        }       

        /// <summary>
        /// Converts the information element to contract.
        /// </summary>
        protected sealed override InformationElementContract ToContract()
        {
            return new InformationElementContract<IDictionary<Int32, Int16>>(this, ExtractDictionary);
        }

        /// <summary>
        /// As the ReadOnlyDictionary
        /// </summary>
        /// <param name="values">The values.</param>
        protected static ReadOnlyDictionary<Int32, MobileCountryCode> AsReadOnlyDictionary(InformationElementContract<IDictionary<Int32, Int16>> values)
        {
            if (values.InContext)
            {
                var temp = values.Value.ToDictionary(kvp => kvp.Key, kvp => new MobileCountryCode(kvp.Value));
                return temp.AsReadOnly();
            }
            else
                return null;
        }

        /// <summary>
        /// Extracts the dictionary from the Value.
        /// </summary>
        private IDictionary<Int32, Int16> ExtractDictionary()
        {
            var dictionary = new Dictionary<Int32, Int16>();

            foreach (KeyValuePair<Int32, MobileCountryCode> kvp in Value)
            {
                Int16? valueConvertedToInt16 = kvp.Value == null ? null : kvp.Value.ToInt16();

                if (valueConvertedToInt16 != null)
                {
                    dictionary.Add(kvp.Key, (Int16)valueConvertedToInt16);
                }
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
