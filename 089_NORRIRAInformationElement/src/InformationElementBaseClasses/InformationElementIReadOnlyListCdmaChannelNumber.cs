#pragma warning disable 1591

namespace NORRIRA.InformationElement.InformationElementBaseClasses
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;

    using NORRIRA.Business;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

#pragma warning disable 1587
    /// <summary>
    /// Provides a base class where the value is a list of cdma channel numbers.
    /// </summary>
    /// <typeparam name="TIe">The specific type of Information Element.</typeparam>
    public class InformationElementIReadOnlyListCdmaChannelNumber<TIe> : InformationElementIReadOnlyList<TIe,
                                                                                                               CdmaChannelNumber>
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
        /// Initializes a new instance of the InformationElementIReadOnlyListCdmaChannelNumber class.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="descriptor">The descriptor.</param>
        /// <param name="utcTime">The Utc Time.</param>
        /// <param name="providerInstanceIdentity">The provider instance identity.</param>
        protected InformationElementIReadOnlyListCdmaChannelNumber(
            IReadOnlyList<CdmaChannelNumber> value,
            InformationElementDescriptor descriptor,
            UtcTime utcTime,
            ProviderCompoundIdentity providerInstanceIdentity)
            : base(value, descriptor, utcTime, providerInstanceIdentity)
        {
        }

        // Written: the out-of-context form its siblings have, which 329's channel number elements are made with.
        protected InformationElementIReadOnlyListCdmaChannelNumber(
            IReadOnlyList<CdmaChannelNumber> value,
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
        protected override int? ItemToInt32(CdmaChannelNumber value, Unit unit)
        {
            if (value == null)
            {
                TraceWarning();
                return null;
            }

            return value.ToInt16();
        }

        /// <summary>
        /// Converts to string.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>
        /// Returns a string.
        /// </returns>
        protected override string ItemToString(CdmaChannelNumber value, Unit unit)
        {
            if (value == null)
            {
                TraceWarning();
                return string.Empty;
            }

            return value.ToString();
        }

        /// <summary>
        /// Returns contract for this object.
        /// </summary>
        /// <returns>
        /// The contract.
        /// </returns>
        protected sealed override InformationElementContract ToContract()
        {
            return new InformationElementContract<short?[]>(this, ExtractArray);
        }

        /// <summary>
        /// Creates a collection from values.
        /// </summary>
        /// <param name="values">The values.</param>
        /// <returns>
        /// Returns a read only collection.
        /// </returns>
        protected static ReadOnlyCollection<CdmaChannelNumber> AsReadOnlyCollection(
            InformationElementContract<short?[]> values)
        {
            if (values.InContext == false)
            {
                return null;
            }

            var collection =
                values.Value.Select(
                value => value != null ? new CdmaChannelNumber(value.Value) : CdmaChannelNumber.InvalidValue)
                      .ToList();
            return collection.AsReadOnly();
        }

        /// <summary>
        /// Extracts an array of nullable shorts.
        /// </summary>
        /// <returns>Returns an array of nullable shorts.</returns>
        private short?[] ExtractArray()
        {
            var list = new List<short?>(Value.Count);
            list.AddRange(
                Value.Select(
                    item => item == null ? (short?)null : item.ToInt16()));
            return list.ToArray();
        }

        /// <summary>
        /// Trace a warning.
        /// </summary>
        private void TraceWarning()
        {
            Tracer.Write(TraceCategory.Refinement, TraceEventType.Warning, Trace.NullItem, Identity);
        }
    }
}
