using System;
using System.Linq;

namespace NORRIRA.Business
{
    /// <summary>
    /// A band made of an uplink and a downlink frequency range, each with its own channels
    /// (FDD bands of GSM, WCDMA, CDMA and LTE). The channels are built on first use by the
    /// initializers that the technology gives.
    /// </summary>
    [Serializable]
    public class PairedBand : Band, IPairedBand
    {
        private readonly FrequencyRange uplinkFrequencyRange;
        private readonly FrequencyRange downlinkFrequencyRange;
        private FrequencyRange frequencyRange;

        private readonly Func<PairedBand, BandChannelCollection> uplinkChannelsInitializer;
        private readonly Func<PairedBand, BandChannelCollection> downlinkChannelsInitializer;
        private readonly Func<PairedBand, BandChannelCollection> additionalUplinkChannelsInitializer;
        private readonly Func<PairedBand, BandChannelCollection> additionalDownlinkChannelsInitializer;

        private BandChannelCollection uplinkChannels;
        private BandChannelCollection downlinkChannels;
        private BandChannelCollection additionalUplinkChannels;
        private BandChannelCollection additionalDownlinkChannels;

        public PairedBand(BandDescriptor bandDescriptor, FrequencyRange uplinkFrequencyRange, FrequencyRange downlinkFrequencyRange)
            : this(bandDescriptor, uplinkFrequencyRange, downlinkFrequencyRange, null, null, null, null)
        {
        }

        public PairedBand(BandDescriptor bandDescriptor, FrequencyRange uplinkFrequencyRange, FrequencyRange downlinkFrequencyRange,
                          Func<PairedBand, BandChannelCollection> uplinkChannelsInitializer,
                          Func<PairedBand, BandChannelCollection> downlinkChannelsInitializer)
            : this(bandDescriptor, uplinkFrequencyRange, downlinkFrequencyRange, uplinkChannelsInitializer, downlinkChannelsInitializer, null, null)
        {
        }

        public PairedBand(BandDescriptor bandDescriptor, FrequencyRange uplinkFrequencyRange, FrequencyRange downlinkFrequencyRange,
                          Func<PairedBand, BandChannelCollection> uplinkChannelsInitializer,
                          Func<PairedBand, BandChannelCollection> downlinkChannelsInitializer,
                          Func<PairedBand, BandChannelCollection> additionalUplinkChannelsInitializer,
                          Func<PairedBand, BandChannelCollection> additionalDownlinkChannelsInitializer)
            : base(bandDescriptor, NORRIRA.Business.BandType.Paired, BandDirections.Uplink | BandDirections.Downlink)
        {
            if (uplinkFrequencyRange == null)
                throw new ArgumentNullException("uplinkFrequencyRange");
            if (downlinkFrequencyRange == null)
                throw new ArgumentNullException("downlinkFrequencyRange");

            this.uplinkFrequencyRange = uplinkFrequencyRange;
            this.downlinkFrequencyRange = downlinkFrequencyRange;
            this.uplinkChannelsInitializer = uplinkChannelsInitializer ?? (band => new BandChannelCollection());
            this.downlinkChannelsInitializer = downlinkChannelsInitializer ?? (band => new BandChannelCollection());
            this.additionalUplinkChannelsInitializer = additionalUplinkChannelsInitializer ?? (band => new BandChannelCollection());
            this.additionalDownlinkChannelsInitializer = additionalDownlinkChannelsInitializer ?? (band => new BandChannelCollection());

            // The channels are made with the band: the technologies' channel lookups (such as
            // Wcdma.GuessDownlinkFddFrequencyBand) are filled as their bands' channels are made.
            this.uplinkChannels = this.uplinkChannelsInitializer(this);
            this.downlinkChannels = this.downlinkChannelsInitializer(this);
            this.additionalUplinkChannels = this.additionalUplinkChannelsInitializer(this);
            this.additionalDownlinkChannels = this.additionalDownlinkChannelsInitializer(this);
        }

        public FrequencyRange UplinkFrequencyRange
        {
            get { return uplinkFrequencyRange; }
        }

        public FrequencyRange DownlinkFrequencyRange
        {
            get { return downlinkFrequencyRange; }
        }

        /// <summary> The range from the lowest to the highest frequency of both directions. </summary>
        public override sealed FrequencyRange FrequencyRange
        {
            get
            {
                return frequencyRange
                       ?? (frequencyRange = new FrequencyRange(uplinkFrequencyRange, downlinkFrequencyRange));
            }
            set
            {
                if (value != null)
                    frequencyRange = value;
                else
                    throw new ArgumentNullException("value");
            }
        }

        public BandChannelCollection UplinkChannels
        {
            get { return uplinkChannels ?? (uplinkChannels = uplinkChannelsInitializer(this)); }
        }

        public BandChannelCollection DownlinkChannels
        {
            get { return downlinkChannels ?? (downlinkChannels = downlinkChannelsInitializer(this)); }
        }

        public BandChannelCollection AdditionalUplinkChannels
        {
            get { return additionalUplinkChannels ?? (additionalUplinkChannels = additionalUplinkChannelsInitializer(this)); }
        }

        public BandChannelCollection AdditionalDownlinkChannels
        {
            get { return additionalDownlinkChannels ?? (additionalDownlinkChannels = additionalDownlinkChannelsInitializer(this)); }
        }

        /// <summary> The channels a receiver measures on: the downlink channels. </summary>
        public override sealed BandChannelCollection Channels
        {
            get { return DownlinkChannels; }
        }

        public ISingleBand UplinkBand
        {
            get { return new SingleBand(BandDirections.Uplink, this, Join(UplinkChannels, AdditionalUplinkChannels)); }
        }

        public ISingleBand DownlinkBand
        {
            get { return new SingleBand(BandDirections.Downlink, this, Join(DownlinkChannels, AdditionalDownlinkChannels)); }
        }

        protected override Band CreateBands(int[] channelNumbers)
        {
            var band = new PairedBand(Descriptor, uplinkFrequencyRange, downlinkFrequencyRange);

            band.uplinkChannels = Select(UplinkChannels, channelNumbers);
            band.downlinkChannels = Select(DownlinkChannels, channelNumbers);
            band.additionalUplinkChannels = Select(AdditionalUplinkChannels, channelNumbers);
            band.additionalDownlinkChannels = Select(AdditionalDownlinkChannels, channelNumbers);

            return band;
        }

        private static BandChannelCollection Select(BandChannelCollection channels, int[] channelNumbers)
        {
            var result = new BandChannelCollection();
            foreach (BandChannel channel in channels.Where(ch => channelNumbers.Contains(ch.ChannelNumber)))
                result.Add(channel);
            return result;
        }

        private static BandChannelCollection Join(BandChannelCollection channels, BandChannelCollection additionalChannels)
        {
            var result = new BandChannelCollection();
            result.AddRange(channels);
            foreach (BandChannel channel in additionalChannels.Where(ch => !result.Contains(ch)))
                result.Add(channel);
            return result;
        }
    }
}
