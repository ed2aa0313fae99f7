/*
 * Presents one direction, uplink or downlink, of a paired band as a band of its own. Identity,
 * name, step and bandwidth come from the parent paired band, the frequency range is chosen by
 * direction, and only the channel collection belongs to this object. Create builds a narrower
 * SingleBand with the same direction and parent.
 */
namespace NORRIRA.Business
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    internal class SingleBand : ISingleBand
    {
        private readonly BandDirections direction;

        private readonly PairedBand parentBand;

        private readonly BandChannelCollection channelCollection;

        public FrequencyRange FrequencyRange
        {
            get
            {
                // Any direction other than Uplink gets the downlink range.
                return this.direction == BandDirections.Uplink ? this.parentBand.UplinkFrequencyRange : this.parentBand.DownlinkFrequencyRange;
            }
        }

        public ICollection<IBandChannel> Channels
        {
            get
            {
                // ToArray builds a new array on each call, so changing the result does not change
                // this band's collection.
                return this.channelCollection.ToArray();
            }
        }

        public Guid Identity
        {
            get
            {
                return this.parentBand.Identity;
            }
        }

        public string Name
        {
            get
            {
                return this.parentBand.Name;
            }
        }

        public BandType BandType
        {
            get
            {
                return NORRIRA.Business.BandType.Single;
            }
        }

        public BandDirections BandDirection
        {
            get
            {
                return this.direction;
            }
        }

        public Frequency CenterFrequencyStep
        {
            get
            {
                return this.parentBand.CenterFrequencyStep;
            }
        }

        public Frequency Bandwidth
        {
            get
            {
                return this.parentBand.Bandwidth;
            }
        }

        public bool Contains(IBandChannel channel)
        {
            // Each call copies the channels to an array and then searches it in order.
            return this.Channels.Contains(channel);
        }

        public IBand Create(params int[] channelNumbers)
        {
            // Each channel is paired with every requested number and kept on a match, so the
            // output follows this band's channel order. Numbers with no channel are skipped, and a
            // repeated number passes its channel to Add again: channels 1, 2, 3 with Create(3, 1,
            // 3) give 1, 3, 3.
            var channels =
                this.Channels.SelectMany(ch => channelNumbers, (IBandChannel ch, int cn) => new { ch, cn })
                .Where(b => b.ch.ChannelNumber == b.cn)
                .Select(b => b.ch as BandChannel);

            var outputChannelCollection = new BandChannelCollection();
            foreach (var channel in channels)
            {
                outputChannelCollection.Add(channel);
            }

            // The new band keeps the same parent, so its identity, name and frequency range are
            // the same as this band's.
            return new SingleBand(this.direction, this.parentBand, outputChannelCollection);
        }

        public SingleBand(BandDirections direction, PairedBand parentBand, BandChannelCollection channelCollection)
        {
            this.direction = direction;
            this.parentBand = parentBand;
            this.channelCollection = channelCollection;
            return;
        }
    }
}
