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
    /// Base class for all IReadOnlyDictionary with DataSize value.
    /// </summary>
    /// <typeparam name="TIe">The type of the ie.</typeparam>
    /// <typeparam name="TKey">The type of the key.</typeparam>
    public abstract class InformationElementIReadOnlyDictionaryDataSize<TIe, TKey> : InformationElement<TIe, IReadOnlyDictionary<TKey, DataSize>>
        where TIe : Domain.Refinement.InformationElement
    {   
        /// <summary>
        /// Convert to double.
        /// </summary>
        /// <param name="key">The key to the value in question.</param>
        /// <param name="unit">The unit to use.</param>
        public override double? ToDouble(Int32 key, Unit unit)
        {
            if (IsKeyValid(key) == false)
                return null;            
            return Value[Convert(key)].ToDouble(unit);
        }

        /// <summary>
        /// Convert to string.
        /// </summary>
        /// <param name="key">The key to the value in question.</param>
        /// <param name="unit">The unit to use.</param>
        public override string ToString(Int32 key, Unit unit)
        {
            if (IsKeyValid(key) == false)
                return string.Empty;
            return Value[Convert(key)].ToString(unit);
        }

        /// <summary>
        /// Indicates whether a key/unit pair would return a valid value.
        /// </summary>
        /// <param name="key">The key to the value in question.</param>
        /// <param name="unit">The unit to use.</param>
        public override bool IsValid(Int32 key, Unit unit)
        {
            return IsKeyValid(key);
        }
     
        /// <summary>
        /// Indicates whether a key would return a valid value.
        /// </summary>
        /// <param name="key">The key to the value in question.</param>
        public override bool IsKeyValid(Int32 key) 
        {
            return InContext && Value.ContainsKey(Convert(key));           
        }

        /// <summary>
        /// Returns a sequence of all key values that can successfully be passed to ToDouble or ToString.
        /// </summary>
        public override IEnumerable<int> PossibleKeys
        {
            get 
            {
                if (InContext)
                    return Value.Keys.Cast<Int32>().AsEnumerable();
                else
                    return new Collection<Int32>();
            }
        }        

        /// <summary>
        /// Converts the TKey to int.
        /// </summary>
        /// <param name="value">The value to convert.</param>
        protected abstract Int32 Convert(TKey value);

        /// <summary>
        /// Converts the int to TKey.
        /// </summary>
        /// <param name="value">The value to convert.</param>
        protected abstract TKey Convert(Int32 value);

        /// <summary>
        /// Initializes a new instance of the <see cref="InformationElementIReadOnlyDictionaryDataSize{TIe,TKey}"/> class.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="providerInstanceIdentity">The provider instance identity.</param>
        /// <param name="descriptor">The descriptor.</param>
        protected InformationElementIReadOnlyDictionaryDataSize(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, InformationElementDescriptor descriptor)
            : base(null, descriptor, utcTime, providerInstanceIdentity, false)
        {
        }

        // Written: the in-context and from-contract constructors that 207's MemoryUsage and DiskAvailable are
        // made with, which stood nowhere; they hand on through the class's own Clone and Convert helpers.
        protected InformationElementIReadOnlyDictionaryDataSize(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, InformationElementDescriptor descriptor, IEnumerable<KeyValuePair<TKey, DataSize>> values)
            : base(Clone(values), descriptor, utcTime, providerInstanceIdentity)
        {
        }

        protected InformationElementIReadOnlyDictionaryDataSize(InformationElementContract<IDictionary<Int32, Double>> contract, Func<Int32, TKey> convert, InformationElementDescriptor descriptor)
            : base(contract.InContext ? Convert(contract, convert) : null, descriptor, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
        
        /// <summary>
        /// Converts the information elememt to contract.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<IDictionary<Int32, Double>>(this, Convert);
        }

        /// <summary>
        /// Converts the value to dictionary.
        /// </summary>
        private IDictionary<Int32, Double> Convert()
        {
            return Value
                .ToDictionary(kvp => Convert(kvp.Key), kvp => kvp.Value.ToDouble(Unit._mW) ?? Double.NaN)
                .AsReadOnly();
        }

        /// <summary>
        /// Clones the specified information element.
        /// </summary>
        /// <param name="values">The values to clone.</param>
        private static IReadOnlyDictionary<TKey, DataSize> Clone(IEnumerable<KeyValuePair<TKey, DataSize>> values)
        {
            return values
                .ToDictionary(kvp => kvp.Key, kvp => kvp.Value)
                .AsReadOnly();
        }

        /// <summary>
        /// Converts the contract to a dictionary.
        /// </summary>
        /// <param name="contract">The contract to convert.</param>
        /// <param name="convert">The convert.</param>
        private static IReadOnlyDictionary<TKey, DataSize> Convert(InformationElementContract<IDictionary<Int32, Double>> contract, Func<Int32, TKey> convert)
        {
            return contract.Value
                .ToDictionary(kvp => convert(kvp.Key), kvp => new DataSize(kvp.Value, Unit._mW))
                .AsReadOnly();
        }
    }
}
