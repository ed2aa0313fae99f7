/*
 * Holds the types of the WCDMA downlink transport channels as an ordered list of enumeration
 * values, and publishes a new list when it changes. The element returns each indexed entry as its
 * enumeration string or integer and treats Unknown entries as invalid. It converts to and from an
 * integer array contract by casting between int and the enumeration. The composer keeps the last
 * element it sent: CreateIfChanged sends when there is no in-context element yet or the sequence
 * differs, and CreateOutOfContext sends a single out-of-context element after an in-context one.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Represents the WcdmaTransport ChannelDownlink Type, indexed by udlTrchIndex.
    /// </summary>
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Reviewed. Suppression is OK.")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.OrderingRules", "SA1203:ConstantsMustAppearBeforeFields", Justification = "Reviewed. Suppression is OK."),
    SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Reviewed. Suppression is OK.")]
    public sealed partial class WcdmaTransportChannelDownlinkType : InformationElement<
                                                    WcdmaTransportChannelDownlinkType, ReadOnlyCollection<WcdmaTransportChannelType>>
    {
        /// <inheritdoc />
        public override bool IsKeyValid(int key)
        {
            // A key is valid only when the base accepts it, its converted index lies inside the
            // list and the entry is not Unknown. The range check guards the indexer that follows
            // it.
            return base.IsKeyValid(key) && this.IsKeyInRange(this.ConvertKey(key)) &&
                   IsElementValid(this.Value[this.ConvertKey(key)]);
        }

        /// <inheritdoc />
        public override string ToString(int key, DataModel.Unit unit)
        {
            // The text comes from the enumeration's StringValue extension; invalid keys give an
            // empty string.
            return !this.IsValid(key, unit) ?
                string.Empty : ExtendsWcdmaTransportChannelType.StringValue(this.Value[this.ConvertKey(key)]);
        }

        /// <inheritdoc />
        public override int? ToInt32(int key, DataModel.Unit unit)
        {
            // Returns the underlying enumeration number, or null for any invalid key.
            return this.IsValid(key, unit) ?
                (int?)this.Value[this.ConvertKey(key)] : null;
        }

        /// <inheritdoc />
        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<int[]>(this, this.ExtractArray);
        }

        private bool IsKeyInRange(int key)
        {
            return key >= 0 && key < this.Value.Count;
        }

        private static bool IsElementValid(WcdmaTransportChannelType value)
        {
            // Unknown is the only value rejected; every other enumeration value counts as valid.
            return !(value == WcdmaTransportChannelType.Unknown);
        }

        private static ReadOnlyCollection<WcdmaTransportChannelType> AsReadOnlyCollection(
                                                                InformationElementContract<int[]> channelTypes)
        {
            var tmpList = new List<WcdmaTransportChannelType>();

            // An out-of-context contract gives an empty list.
            if (channelTypes.InContext)
            {
                var channels = channelTypes.Value;
                for (int i = 0; i < channels.Length; i++)
                {
                    // A cast from int to an enumeration does not check that the number is defined,
                    // so any integer is kept as is.
                    var type = (WcdmaTransportChannelType)channels[i];
                    tmpList.Add(type);
                }
            }

            return tmpList.AsReadOnly();
        }

        private int[] ExtractArray()
        {
            int[] i = new int[this.Value.Count];

            int c = 0;
            foreach (var v in this.Value)
            {
                // Each enumeration value is written as its integer, the inverse of the cast in
                // AsReadOnlyCollection, so a round trip keeps the same numbers.
                i[c++] = (int)v;
            }

            return i;
        }
    }

    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.WcdmaTransportChannelDownlinkType)]
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Reviewed. Suppression is OK.")]
    public abstract class WcdmaTransportChannelDownlinkTypeComposer : Composer
    {
        /// <summary>
        /// The latest element sent; it is null until the first send.
        /// </summary>
        private WcdmaTransportChannelDownlinkType _WcdmaTransportChannelDownlinkType;

        protected void CreateIfChanged(DataModel.UtcTime utcTime, IEnumerable<WcdmaTransportChannelType> value)
        {
            // The || short-circuits, so Value is read only when the latest element exists and is
            // in context. SequenceEqual compares in order, so [A, B] arriving after [B, A] counts
            // as a change and is sent. There is no reordering step here.
            if ((!InformationElement.IsNotNullAndInContext(this.LatestWcdmaTransportChannelDownlinkType)) ||
                (!this.LatestWcdmaTransportChannelDownlinkType.Value.SequenceEqual(value) ))
            {
                this.LatestWcdmaTransportChannelDownlinkType =
                    new WcdmaTransportChannelDownlinkType(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestWcdmaTransportChannelDownlinkType);
            }
        }

        protected void CreateOutOfContext(DataModel.UtcTime utcTime)
        {
            // Only the transition from in context sends anything, so repeated calls send once.
            if (InformationElement.IsNotNullAndInContext(this.LatestWcdmaTransportChannelDownlinkType))
            {
                this.LatestWcdmaTransportChannelDownlinkType =
                    new WcdmaTransportChannelDownlinkType(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestWcdmaTransportChannelDownlinkType);
            }
        }

        protected WcdmaTransportChannelDownlinkType LatestWcdmaTransportChannelDownlinkType
        {
            get
            {
                return this._WcdmaTransportChannelDownlinkType;
            }

            private set
            {
                this._WcdmaTransportChannelDownlinkType = value;
            }
        }
    }
}
