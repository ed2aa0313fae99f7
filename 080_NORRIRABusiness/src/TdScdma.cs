/*
 * Describes the TD-SCDMA radio technology with one unpaired band, Chinese2000, and derives that
 * band's channel list and the supported frequency span. The band, the band collection and the
 * supported range are created lazily on first access under double-checked locks on one shared
 * SyncRoot, and are reused after that. AllBands pulls in Chinese2000, and SupportedFrequencyRange
 * reads AllBands. The band receives a callback that builds its channels through GetBandChannels
 * from the fixed frequency range, channel offset and channel range.
 */
namespace NORRIRA.Business
{
    using System;
    using System.Globalization;

    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [Serializable]
    public class TdScdma : Technology
    {
        #region Consts and fields
        /// <summary>
        /// Channel number that sits at the band's lower frequency edge; channel numbers are counted
        /// from here when center frequencies are computed.
        /// </summary>
        private const int ChannelOffsetChinese2000 = 10050;
        public static readonly Guid TechnologyIdentity = new Guid("120F86CA-992B-44d4-B8F7-A466F051C23B");
        public static readonly Guid IdentityChinese2000 = new Guid("013C5754-C8EA-4574-9A6E-FC0C18032A1E");
        private static readonly TechnologyDescriptor TdScdmaTechnologyDescriptor = new TechnologyDescriptor(TechnologyIdentity, new Name(RadioTechnology.TdScdma.Name()), RadioTechnology.TdScdma);
        /// <summary>
        /// Stored in the band descriptor only; center frequencies below step by
        /// NominalChannelSpacing instead.
        /// </summary>
        private static readonly Frequency ChannelRaster = new Frequency(200d, Unit.Kilohertz); // kHz.
        /// <summary>
        /// Step between the center frequencies of consecutive channel numbers in GetBandChannels.
        /// </summary>
        private static readonly Frequency NominalChannelSpacing = new Frequency(1.28, Unit.Megahertz); // MHz.
        /// <summary>
        /// Guards all three lazily built statics; AllBands takes this lock and then reads
        /// Chinese2000, which takes it again, and this works because Monitor locks are reentrant
        /// for the same thread.
        /// </summary>
        private static readonly object SyncRoot = new object();
        private static UnpairedBand chinese2000;
        private static readonly Name NameChinese2000 = new Name("Chinese2000");
        private static readonly FrequencyRange FrequencyRangeChinese2000 = new FrequencyRange(new Frequency(2010d, Unit.Megahertz), new Frequency(2025d, Unit.Megahertz));
        /// <summary>
        /// Inclusive bounds, so the band gets 10125 - 10050 + 1 = 76 channels.
        /// </summary>
        private static readonly ChannelRange ChannelRangeChinese2000 = new ChannelRange(ChannelOffsetChinese2000, 10125);
        private static BandCollection allBands;
        private static FrequencyRange supportedFrequencyRange;
        #endregion


        #region Static properties
        public static TechnologyDescriptor TechnologyDescriptor
        {
            get { return TdScdmaTechnologyDescriptor; }
        }

        public static BandCollection AllBands
        {
            get
            {
                // Double-checked: the unlocked test skips locking once the collection exists, and
                // the second test inside the lock stops two racing threads from both building it.
                if (allBands == null)
                {
                    lock (SyncRoot)
                    {
                        if (allBands == null)
                        {
                            allBands = new BandCollection
                            {
                                Chinese2000
                            };
                        }
                    }
                }
                return allBands;
            }
        }

        public static BandDescriptorCollection AllBandDescriptors
        {
            get
            {
                // A new collection is built on every read; only the bands themselves are cached.
                var bandDescriptors = new BandDescriptorCollection();
                bandDescriptors.Add(AllBands);
                return bandDescriptors;
            }
        }

        public static FrequencyRange SupportedFrequencyRange
        {
            get
            {
                if (supportedFrequencyRange == null)
                {
                    lock (SyncRoot)
                    {
                        if (supportedFrequencyRange == null)
                        {
                            // Seeded with the extremes so that the first band with both limits
                            // replaces them. If no band has both limits, the result keeps these
                            // seed values, with min above max.
                            long supportedAccumulatedMinHertz = Int64.MaxValue;
                            long supportedAccumulatedMaxHertz = Int64.MinValue;

                            foreach (Band band in AllBands)
                            {
                                long? minHertz = band.FrequencyRange.Min.Hertz;
                                long? maxHertz = band.FrequencyRange.Max.Hertz;
                                // If min and/or max frequency is not set for the band, it must not be taken into account as supporteds.
                                if (minHertz.HasValue && maxHertz.HasValue)
                                {
                                    // Keeps the lowest minimum and the highest maximum seen so far
                                    // across all bands.
                                    supportedAccumulatedMinHertz = supportedAccumulatedMinHertz > minHertz.Value ? minHertz.Value : supportedAccumulatedMinHertz;
                                    supportedAccumulatedMaxHertz = supportedAccumulatedMaxHertz < maxHertz.Value ? maxHertz.Value : supportedAccumulatedMaxHertz;
                                }
                            }

                            supportedFrequencyRange = new FrequencyRange(new Frequency(supportedAccumulatedMinHertz, Unit.Hertz),
                            new Frequency(supportedAccumulatedMaxHertz, Unit.Hertz));
                        }
                    }
                }
                return supportedFrequencyRange;
            }
        }

        public static UnpairedBand Chinese2000
        {
            get
            {
                if (chinese2000 == null)
                {
                    lock (SyncRoot)
                    {
                        if (chinese2000 == null)
                        {
                            var bandDescriptor = new BandDescriptor(IdentityChinese2000, NameChinese2000, ChannelRaster, NominalChannelSpacing, TechnologyDescriptor);
                            // The callback receives the band and passes its own frequency range
                            // and descriptor, so channel names carry the band's name.
                            chinese2000 = new UnpairedBand(bandDescriptor, FrequencyRangeChinese2000,
                                band => GetBandChannels(band.FrequencyRange, ChannelOffsetChinese2000, ChannelRangeChinese2000, band.Descriptor));
                        }
                    }
                }
                return chinese2000;
            }
        }
        #endregion


        #region Static helpers
        private static BandChannelCollection GetBandChannels(FrequencyRange frequencyRange, int channelOffset, ChannelRange channelList, BandDescriptor bandDescriptor)
        {
            var bandChannels = new BandChannelCollection();

            // Loops over from..to inclusive, adding one channel per number.
            for (int channel = channelList.From; channel <= channelList.To; channel++)
            {
                // Invariant culture keeps the channel number's formatting independent of the
                // user's locale.
                var name = new Name(String.Format(CultureInfo.InvariantCulture, "{0} ({1})", channel, bandDescriptor.Name));
                var descriptor = new BandChannelDescriptor(name, channel, bandDescriptor) as BandChannelDescriptor;
                var bandChannel = new BandChannel(descriptor);
                // The center frequency is the band's minimum plus spacing times the distance from
                // the offset; for example, channel 10051 gives 2010 + 1.28 × 1 = 2011.28 MHz. It
                // is Frequency.InvalidValue if either megahertz value is null.
                bandChannel.CenterFrequency = frequencyRange.Min.Megahertz == null || NominalChannelSpacing.Megahertz == null ?
                    Frequency.InvalidValue : new Frequency(frequencyRange.Min.Megahertz.Value + NominalChannelSpacing.Megahertz.Value * (channel - channelOffset), Unit.Megahertz);

                bandChannels.Add(bandChannel);
            }

            return bandChannels;
        }
        #endregion


        #region Private types
        /// <summary>
        /// Inclusive pair of channel numbers that drives the loop in GetBandChannels.
        /// </summary>
        private struct ChannelRange
        {
            public readonly int From;
            public readonly int To;

            public ChannelRange(int from, int to)
            {
                From = from;
                To = to;
            }
        }
        #endregion
    }
}
