namespace NORRIRA.InformationElement.InformationElementBaseClasses
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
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

    public class InformationElementIReadOnlyDictionaryByte<TIe> : InformationElementIReadOnlyDictionary<TIe, byte>
        where TIe : InformationElement
    {
        public override bool IsValid(int key, Unit unit)
        {
            // Checks if iten can be successfully casted, in that case it is a valid item
            return this.ToInt32(key, unit).HasValue;
        }

        protected InformationElementIReadOnlyDictionaryByte(IReadOnlyDictionary<int, byte> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(value, descriptor, utcTime, providerInstanceIdentity)
        {
        }

        /// <summary>
        /// Initializes a new instance of the InformationElementIReadOnlyDictionaryByte class
        /// based on a <see cref="IReadOnlyDictionary{TKey,T}"/> data member.
        /// </summary>
        /// <param name="value">Dictionary of byte values for this Time based information element.</param>
        /// <param name="descriptor">The type descriptor for this Time based information element.</param>
        /// <param name="utcTime">Time and offset for time based Information element</param>
        /// <param name="providerInstanceIdentity">The unique identity of the provider instance for this element.</param>
        /// <param name="withinContext">Indicates whether the value is part of the context or from the source.</param>
        protected InformationElementIReadOnlyDictionaryByte(IReadOnlyDictionary<int, byte> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, bool withinContext)
            : base(value, descriptor, utcTime, providerInstanceIdentity, withinContext)
        {
        }

        /// <summary>
        /// Type cast and return list item as int? value of the specified unit.
        /// </summary>
        /// <param name="value">The input value to be converted.</param>
        protected override int? ItemToInt32(byte value, Unit unit)
        {
            return value;

        }

        /// <summary>
        /// Returns a string representation of this instance.
        /// </summary>
        /// <param name="value">List item.</param>
        /// <returns>
        /// A string representing this instance.
        /// </returns>
        protected override string ItemToString(byte value, Unit unit)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0}", (byte)value);
        }

        protected sealed override InformationElementContract ToContract()
        {
            return new InformationElementContract<IDictionary<int, byte>>(this, this.ExtractDictionary);
        }

        protected static ReadOnlyDictionary<int, byte> AsReadOnlyDictionary(InformationElementContract<IDictionary<int, byte>> values)
        {
            if (values.InContext)
            {
                return values.Value.AsReadOnly();
            }
            else { return null; }
        }

        private IDictionary<int, byte> ExtractDictionary()
        {
            return this.Value.ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
        }
    }
}
