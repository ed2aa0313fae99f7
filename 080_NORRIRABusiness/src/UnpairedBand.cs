/*
 * Describes a single band that carries both uplink and downlink over one frequency range. Its
 * channel list comes from a factory passed at construction and is built on the first read of
 * Channels. CreateBands produces a smaller band holding only the channels whose numbers are
 * requested.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Business
{
    [Serializable]
    public class UnpairedBand : Band, ISingleBand
    {
        private FrequencyRange frequencyRange;
        private BandChannelCollection channelCollection;
        /// <summary>
        /// Called on the first read of Channels with this band as its argument; passing null gets a
        /// factory that returns an empty collection.
        /// </summary>
        private readonly Func<UnpairedBand, BandChannelCollection> channelsInitializer;

        ICollection<IBandChannel> ISingleBand.Channels
        {
            get
            {
                return Channels.Cast<IBandChannel>().ToArray();
            }
        }

        public override sealed FrequencyRange FrequencyRange
        {
            get
            {
                return frequencyRange;
            }
            set
            {
                if (value != null)
                    frequencyRange = value;
                else
                    throw new ArgumentNullException("value");
            }
        }

        public UnpairedBand(BandDescriptor bandDescriptor, FrequencyRange frequencyRange, Func<UnpairedBand, BandChannelCollection> channelsInitializer)
            : base(bandDescriptor, NORRIRA.Business.BandType.Single, BandDirections.Uplink | BandDirections.Downlink)
        {
            FrequencyRange = frequencyRange;
            this.channelsInitializer = channelsInitializer
                                       ?? (band => new BandChannelCollection());
        }

        public override sealed BandChannelCollection Channels
        {
            get
            {
                // Caches the factory's result, so later reads return the same collection.
                return channelCollection
                       ?? (channelCollection = channelsInitializer(this));
            }
        }

        protected override Band CreateBands(int[] channelNumbers)
        {
            var band = new UnpairedBand(Descriptor, FrequencyRange);

            // Pairs each existing channel with each requested number, keeping channel order. A
            // number listed twice adds its channel twice, and numbers with no match add nothing.
            var channels =
                from ch in channelCollection
                from cn in channelNumbers
                where ch.ChannelNumber == cn
                select ch;

            // Filling the field here means Channels on the new band returns this collection; that
            // band was built without a factory.
            band.channelCollection = new BandChannelCollection();
            foreach (BandChannel channel in channels)
                band.channelCollection.Add(channel);

            return band;
        }

        /// <summary>
        /// Assigns the field directly, which skips the null check in the FrequencyRange setter.
        /// </summary>
        private UnpairedBand(BandDescriptor bandDescriptor, FrequencyRange frequencyRange)
            : base (bandDescriptor, NORRIRA.Business.BandType.Single, BandDirections.Uplink | BandDirections.Downlink)
        { this.frequencyRange = frequencyRange; }
    }
}
