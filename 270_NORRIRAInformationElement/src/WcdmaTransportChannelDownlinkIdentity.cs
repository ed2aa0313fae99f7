/*
 * Holds the downlink transport channel identities of a WCDMA connection as an ordered list of
 * bytes, and publishes a new list only when it changes. The element class checks each indexed
 * entry against the 1 to 32 range before returning it as an integer or as text. It also converts
 * to and from a byte array contract. The composer keeps the last element it sent.
 * SortAndCreateIfChanged reorders a fresh list so that identities already known keep their
 * previous index, then hands it to CreateIfChanged, which sends only when the content differs, or
 * sends an out-of-context element when the list is empty.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Linq;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Represents the WcdmaTransport Channel Downlink Identity, indexed by udlTrchIndex.
    /// </summary>
    [SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1502:ElementMustNotBeOnSingleLine", Justification = "Reviewed. Suppression is OK."),
    SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Reviewed. Suppression is OK."),
    SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Reviewed. Suppression is OK.")]
    public sealed partial class WcdmaTransportChannelDownlinkIdentity : InformationElement<WcdmaTransportChannelDownlinkIdentity, ReadOnlyCollection<byte>>
    {
        /// <inheritdoc />
        public override bool IsKeyValid(int key)
        {
            // A key passes only if the base accepts it, its converted index falls inside the list,
            // and the byte stored there is a valid identity. The range check runs before the
            // element check, so the indexer is never reached with an index outside the list.
            return base.IsKeyValid(key) && this.IsKeyInRange(this.ConvertKey(key)) &&
                   IsElementValid(this.Value[this.ConvertKey(key)]);
        }

        /// <inheritdoc />
        public override int? ToInt32(int key, DataModel.Unit unit)
        {
            // The byte is widened to int. Any key that fails IsValid gives null rather than zero.
            return !this.IsValid(key, unit) ?
                (int?)null : this.Value[this.ConvertKey(key)];
        }

        /// <inheritdoc />
        public override string ToString(int key, DataModel.Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                // An invalid key or unit yields an empty string rather than null.
                return string.Empty;
            }

            byte value = this.Value[this.ConvertKey(key)];

            // Invariant culture keeps the number free of locale-specific formatting.
            return value.ToString(CultureInfo.InvariantCulture);
        }

        /// <inheritdoc />
        protected override InformationElementContract ToContract()
        {
            // ExtractArray is passed as a method group, so the contract decides when the byte
            // array copy is built.
            return new InformationElementContract<byte[]>(this, this.ExtractArray);
        }

        private bool IsKeyInRange(int key)
        {
            return key >= 0 && key < this.Value.Count;
        }

        private static bool IsElementValid(byte value)
        {
            // Identities outside 1 to 32 are treated as invalid; the descriptor's integer unit
            // uses the same bounds.
            return (value >= 1) && (value <= 32);
        }

        private byte[] ExtractArray()
        {
            // The copy goes into a new array, so the contract's array does not share storage with
            // the read-only collection.
            var i = new byte[this.Value.Count];

            int c = 0;
            foreach (var v in this.Value)
            {
                i[c++] = v;
            }

            return i;
        }

        private static ReadOnlyCollection<byte> AsReadOnlyCollection(
                                                            InformationElementContract<byte[]> channelIds)
        {
            var tmpList = new List<byte>();
            // A contract that is not in context yields an empty list, and its Value is not read.
            if (channelIds.InContext)
            {
                tmpList.AddRange(channelIds.Value);
            }
            
            return tmpList.AsReadOnly();
        }
    }

    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.WcdmaTransportChannelDownlinkIdentity)]
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Reviewed. Suppression is OK.")]
    public abstract class WcdmaTransportChannelDownlinkIdentityComposer : Composer
    {
        /// <summary>
        /// The last element sent by this composer; it is null until the first send and is the
        /// reference against which changes are detected.
        /// </summary>
        private WcdmaTransportChannelDownlinkIdentity _WcdmaTransportChannelDownlinkIdentity;

        protected WcdmaTransportChannelDownlinkIdentity LatestWcdmaTransportChannelDownlinkIdentity
        {
            get
            {
                return _WcdmaTransportChannelDownlinkIdentity;
            }

            private set
            {
                _WcdmaTransportChannelDownlinkIdentity = value;
            }
        }

        protected void SortAndCreateIfChanged(DataModel.UtcTime utcTime, byte[] value)
        {
            // Without an in-context previous list there is no order to preserve, so the list goes
            // on in the order given.
            if (!InformationElement.IsNotNullAndInContext(LatestWcdmaTransportChannelDownlinkIdentity))
            {
                this.CreateIfChanged(utcTime, value);
                return;
            }

            // One nullable slot per incoming identity; null marks a position not yet filled.
            var sortedChannels = new List<byte?>(Enumerable.Repeat<byte?>(null, value.Count()).ToList());
            var tmpList = new List<byte>();

            foreach (var val in value)
            {
                // Example: with previous [5, 7, 9] and new [9, 5, 12], 9 is found at index 2 and 5
                // at index 0, so both keep those slots, while 12 is absent and is queued in
                // tmpList.
                int index = LatestWcdmaTransportChannelDownlinkIdentity.Value.IndexOf(val);

                // A previous index at or beyond the new list's length has no slot, so that
                // identity is queued like a new one. For previous [5, 7, 9] and new [9], 9 is
                // queued and later placed in slot 0.
                if ((index >= 0) && (index < value.Count()))
                {
                    sortedChannels[index] = val;
                }
                else
                {
                    tmpList.Add(val);
                }
            }

            // Queued identities fill the empty slots from left to right in arrival order. In the
            // example, 12 fills slot 1, giving [5, 12, 9].
            for (int j = 0; j < sortedChannels.Count; j++)
            {
                if (null == sortedChannels[j])
                {
                    if (tmpList.Count > 0)
                    {
                        sortedChannels[j] = tmpList[0];
                        tmpList.RemoveAt(0);
                    }
                    else
                    {
                        // Once the queue is empty, the remaining slots stay null.
                        break;
                    }
                }
            }

            var sortingedArray = new List<byte>(sortedChannels.Count);

            // Null slots are dropped, so the result holds only the identities actually placed.
            foreach (var idenitifier in sortedChannels)
            {
                if (null != idenitifier)
                {
                    sortingedArray.Add(idenitifier.Value);
                }
            }

            this.CreateIfChanged(utcTime, sortingedArray);
        }

        protected void CreateOutOfContext(DataModel.UtcTime utcTime)
        {
            // Only a transition from in context sends anything, so repeated calls produce a single
            // out-of-context element.
            if (InformationElement.IsNotNullAndInContext(LatestWcdmaTransportChannelDownlinkIdentity))
            {
                LatestWcdmaTransportChannelDownlinkIdentity =
                    new WcdmaTransportChannelDownlinkIdentity(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaTransportChannelDownlinkIdentity);
            }
        }

        private void CreateIfChanged(DataModel.UtcTime utcTime, ICollection<byte> value)
        {
            // An empty list is reported as out of context rather than as an element with no
            // entries.
            if (value.Any())
            {
                // SequenceEqual is order-sensitive, which is why SortAndCreateIfChanged aligns the
                // order first. Without that step, a mere reordering would count as a change and be
                // sent.
                if (InformationElement.IsNotNullAndInContext(this.LatestWcdmaTransportChannelDownlinkIdentity) &&
                    this.LatestWcdmaTransportChannelDownlinkIdentity.Value.SequenceEqual(value))
                {
                    return;
                }

                LatestWcdmaTransportChannelDownlinkIdentity =
                    new WcdmaTransportChannelDownlinkIdentity(utcTime, ProviderInstanceIdentity, value);
                Send(LatestWcdmaTransportChannelDownlinkIdentity);
            }
            else
            {
                this.CreateOutOfContext(utcTime);
            }
        }
    }
}
