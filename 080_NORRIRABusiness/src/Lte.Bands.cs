/*
 * Builds and caches the static LTE band catalogue: one getter per numbered band, grouped
 * collections over those bands, and derived limits such as the overall frequency span. Every
 * cached value is created on first read with double-checked locking on the shared Lte.SyncRoot and
 * is then returned unchanged. The group getters and SupportedFrequencyRange read the per-band
 * getters while already holding SyncRoot, which works because C# lock is re-entrant on the same
 * thread. Each PairedBand holds an uplink and a downlink channel factory that call GetBandChannels
 * with that band's frequency range, channel-number offset and channel-number range.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Business
{
    public partial class Lte : Technology
    {
        /// <summary>
        /// The band descriptors built below read this property, so every band is tagged with the
        /// same shared LteTechnologyDescriptor instance.
        /// </summary>
        public static TechnologyDescriptor TechnologyDescriptor
        {
            get
            {
                return Lte.LteTechnologyDescriptor;
            }
        }

        /// <summary>
        /// Lists every band getter in this file plus the US700 bands, in a fixed order; numbers the
        /// getters skip, such as 15, 16, 31 and 32, are simply absent rather than null.
        /// </summary>
        public static BandCollection AllBands
        {
            get
            {
                // Outer null check lets later reads return the cached collection without taking
                // the lock.
                if (Lte.allBands == null)
                {
                    // A thread that waited here may find the field already set by another thread,
                    // which is why the check is repeated inside the lock.
                    lock (Lte.SyncRoot)
                    {
                        // Reading each Band getter here can take SyncRoot again; Monitor locks are
                        // re-entrant, so the same thread does not block on itself.
                        if (Lte.allBands == null)
                            Lte.allBands = new BandCollection()
              {
                Lte.Band1,
                Lte.Band2,
                Lte.Band3,
                Lte.Band4,
                Lte.Band5,
                Lte.Band6,
                Lte.Band7,
                Lte.Band8,
                Lte.Band9,
                Lte.Band10,
                Lte.Band11,
                Lte.Band12,
                Lte.Band13,
                Lte.Band14,
                Lte.Band17,
                Lte.Band18,
                Lte.Band19,
                Lte.Band20,
                Lte.Band21,
                Lte.Band22,
                Lte.Band23,
                Lte.Band24,
                Lte.Band25,
                Lte.Band26,
                Lte.Band27,
                Lte.Band28,
                Lte.Band29,
                Lte.Band30,
                Lte.Band33,
                Lte.Band34,
                Lte.Band35,
                Lte.Band36,
                Lte.Band37,
                Lte.Band38,
                Lte.Band39,
                Lte.Band40,
                Lte.Band41,
                Lte.Band42,
                Lte.Band43,
                Lte.Band44,
                Lte.US700LowerABC,
                Lte.US700LowerBC,
                Lte.US700UpperC,
                Lte.US700UpperCDSub1,
                Lte.US700UpperCDSub2,
                Lte.US700UpperDPublicSafety
              };
                    }
                }
                // The same instance is returned on every later call, so any change a caller makes
                // to it is seen by all callers.
                return Lte.allBands;
            }
        }

        /// <summary>
        /// Holds the same members as AllBands except Band33 to Band44, which are kept apart in
        /// AllTddBands; a new band has to be added to AllBands and to one of these two lists to
        /// stay consistent.
        /// </summary>
        public static BandCollection AllFddBands
        {
            get
            {
                if (Lte.allFddBands == null)
                {
                    lock (Lte.SyncRoot)
                    {
                        // Built as its own BandCollection, but the band objects in it are the same
                        // cached instances that AllBands holds.
                        if (Lte.allFddBands == null)
                            Lte.allFddBands = new BandCollection()
              {
                Lte.Band1,
                Lte.Band2,
                Lte.Band3,
                Lte.Band4,
                Lte.Band5,
                Lte.Band6,
                Lte.Band7,
                Lte.Band8,
                Lte.Band9,
                Lte.Band10,
                Lte.Band11,
                Lte.Band12,
                Lte.Band13,
                Lte.Band14,
                Lte.Band17,
                Lte.Band18,
                Lte.Band19,
                Lte.Band20,
                Lte.Band21,
                Lte.Band22,
                Lte.Band23,
                Lte.Band24,
                Lte.Band25,
                Lte.Band26,
                Lte.Band27,
                Lte.Band28,
                Lte.Band29,
                Lte.Band30,
                Lte.US700LowerABC,
                Lte.US700LowerBC,
                Lte.US700UpperC,
                Lte.US700UpperCDSub1,
                Lte.US700UpperCDSub2,
                Lte.US700UpperDPublicSafety
              };
                    }
                }

                return Lte.allFddBands;
            }
        }

        /// <summary>
        /// Contains exactly Band33 through Band44, the members of AllBands that AllFddBands leaves
        /// out.
        /// </summary>
        public static BandCollection AllTddBands
        {
            get
            {
                if (Lte.allTddBands == null)
                {
                    lock (Lte.SyncRoot)
                    {
                        // Only the first thread through the lock builds the list; later threads
                        // see it is set and skip construction.
                        if (Lte.allTddBands == null)
                            Lte.allTddBands = new BandCollection()
              {
                Lte.Band33,
                Lte.Band34,
                Lte.Band35,
                Lte.Band36,
                Lte.Band37,
                Lte.Band38,
                Lte.Band39,
                Lte.Band40,
                Lte.Band41,
                Lte.Band42,
                Lte.Band43,
                Lte.Band44
              };
                    }
                }

                return Lte.allTddBands;
            }
        }

        /// <summary>
        /// Its six members also appear at the end of both AllBands and AllFddBands, so the three
        /// collections share those instances.
        /// </summary>
        public static BandCollection AllUS700Bands
        {
            get
            {
                if (Lte.allUs700Bands == null)
                {
                    lock (Lte.SyncRoot)
                    {
                        if (Lte.allUs700Bands == null)
                            Lte.allUs700Bands = new BandCollection()
              {
                Lte.US700LowerABC,
                Lte.US700LowerBC,
                Lte.US700UpperC,
                Lte.US700UpperCDSub1,
                Lte.US700UpperCDSub2,
                Lte.US700UpperDPublicSafety
              };
                    }
                }

                return Lte.allUs700Bands;
            }
        }

        /// <summary>
        /// Not cached: each read allocates a fresh BandDescriptorCollection, so callers may change
        /// the result without affecting later reads.
        /// </summary>
        public static BandDescriptorCollection AllBandDescriptors
        {
            get
            {
                // Starts empty; the only contents come from the single Add call that follows.
                BandDescriptorCollection descriptorCollection = new BandDescriptorCollection();
                // Passes the whole AllBands collection to one Add call, which also forces every
                // band getter to run if none has yet.
                descriptorCollection.Add(Lte.AllBands);
                return descriptorCollection;
            }
        }

        /// <summary>
        /// Computed once as the smallest band minimum and largest band maximum across AllBands,
        /// then cached like the band collections.
        /// </summary>
        public static FrequencyRange SupportedFrequencyRange
        {
            get
            {
                if (Lte.supportedFrequencyRange == null)
                {
                    lock (Lte.SyncRoot)
                    {
                        if (Lte.supportedFrequencyRange == null)
                        {
                            // Seeds are the extreme long values so that the first band with both
                            // limits replaces both; for example, bands spanning 700–800 Hz and
                            // 1900–2000 Hz give a result of 700–2000 Hz.
                            long minimumHertz = long.MaxValue;
                            long maximumHertz = long.MinValue;
                            // Calling AllBands inside the lock may build that collection too; this
                            // relies on the same re-entrant lock on SyncRoot.
                            foreach (Band band in Lte.AllBands)
                            {
                                long? bandMinimumHertz = band.FrequencyRange.Min.Hertz;
                                long? bandMaximumHertz = band.FrequencyRange.Max.Hertz;
                                // A band whose minimum or maximum has no Hertz value is skipped
                                // completely, so neither of its limits can widen the range.
                                if (bandMinimumHertz.HasValue && bandMaximumHertz.HasValue)
                                {
                                    // Keeps the running minimum and maximum; a band lying wholly
                                    // inside the current span leaves both unchanged.
                                    minimumHertz = minimumHertz > bandMinimumHertz.Value ? bandMinimumHertz.Value : minimumHertz;
                                    maximumHertz = maximumHertz < bandMaximumHertz.Value ? bandMaximumHertz.Value : maximumHertz;
                                }
                            }
                            // If no band supplies both limits, the range is built from
                            // long.MaxValue down to long.MinValue, because the seeds were never
                            // replaced.
                            Lte.supportedFrequencyRange = new FrequencyRange(new Frequency(minimumHertz, Unit.Hertz), new Frequency(maximumHertz, Unit.Hertz));
                        }
                    }
                }
                return Lte.supportedFrequencyRange;
            }
        }

        /// <summary>
        /// A new Range from -30 to 30 is allocated on every read; the values are fixed and not
        /// cached.
        /// </summary>
        public static Range<double> TxPowerRangeDecibelMilliwatt
        {
            get
            {
                return new Range<double>(-30.0, 30.0);
            }
        }

        /// <summary>
        /// Returns a new 512 Mbit/s Throughput on each read, so callers never share an instance.
        /// </summary>
        public static Throughput MaxThroughput
        {
            get
            {
                return new Throughput(512.0, Unit.MegabitPerSecond);
            }
        }

        /// <summary>
        /// Returns the same LteChannelRaster field that every band descriptor below receives as its
        /// raster.
        /// </summary>
        public static Frequency ChannelRaster
        {
            get
            {
                return Lte.LteChannelRaster;
            }
        }

        /// <summary>
        /// Allowed values 0, 1 and 2; combined with the 0–167 range of Pcig this gives 3 × 168 =
        /// 504 pairs.
        /// </summary>
        public static Range<int> Pci
        {
            get
            {
                return new Range<int>(0, 2);
            }
        }

        /// <summary>
        /// Inclusive bounds 0 and 167, that is 168 values; a new Range object is returned on each
        /// read.
        /// </summary>
        public static Range<int> Pcig
        {
            get
            {
                return new Range<int>(0, 167);
            }
        }

        /// <summary>
        /// All numbered band getters follow the pattern shown here: build a descriptor, then wrap
        /// it with the band's uplink and downlink ranges in a PairedBand, all under SyncRoot.
        /// </summary>
        public static PairedBand Band1
        {
            get
            {
                if (Lte.band1 == null)
                {
                    lock (Lte.SyncRoot)
                    {
                        if (Lte.band1 == null)
                        {
                            // The descriptor's bandwidth comes from the uplink frequency range
                            // only; the downlink range is not consulted for it.
                            BandDescriptor descriptor = new BandDescriptor(Lte.IdentityBand1, Lte.NameBand1, Lte.LteChannelRaster, Lte.UplinkFrequencyRangeBand1.BandWidth, Lte.TechnologyDescriptor);
                            // The two lambdas are stored, not run, so GetBandChannels executes
                            // only when PairedBand invokes them, receiving that band's own
                            // descriptor; here the downlink offset is the literal 0, whereas the
                            // other bands pass a DownlinkEarfcnOffset field.
                            Lte.band1 = new PairedBand(descriptor, Lte.UplinkFrequencyRangeBand1, Lte.DownlinkFrequencyRangeBand1, band => Lte.GetBandChannels(Lte.UplinkFrequencyRangeBand1, Lte.UplinkEarfcnOffsetBand1, Lte.UplinkEarfcnRangeBand1, band.Descriptor), band => Lte.GetBandChannels(Lte.DownlinkFrequencyRangeBand1, 0, Lte.DownlinkEarfcnRangeBand1, band.Descriptor));
                        }
                    }
                }
                return Lte.band1;
            }
        }

        /// <summary>
        /// Same construction as Band1, but both the uplink and downlink factories take their
        /// offsets from the Band2 fields.
        /// </summary>
        public static PairedBand Band2
        {
            get
            {
                if (Lte.band2 == null)
                {
                    lock (Lte.SyncRoot)
                    {
                        if (Lte.band2 == null)
                        {
                            BandDescriptor descriptor = new BandDescriptor(Lte.IdentityBand2, Lte.NameBand2, Lte.LteChannelRaster, Lte.UplinkFrequencyRangeBand2.BandWidth, Lte.TechnologyDescriptor);
                            // Each lambda reads the static Band2 fields when it runs, not when it
                            // is created, so changing those fields before channels are requested
                            // changes the result.
                            Lte.band2 = new PairedBand(descriptor, Lte.UplinkFrequencyRangeBand2, Lte.DownlinkFrequencyRangeBand2, band => Lte.GetBandChannels(Lte.UplinkFrequencyRangeBand2, Lte.UplinkEarfcnOffsetBand2, Lte.UplinkEarfcnRangeBand2, band.Descriptor), band => Lte.GetBandChannels(Lte.DownlinkFrequencyRangeBand2, Lte.DownlinkEarfcnOffsetBand2, Lte.DownlinkEarfcnRangeBand2, band.Descriptor));
                        }
                    }
                }
                return Lte.band2;
            }
        }

        public static PairedBand Band3
        {
            get
            {
                if (Lte.band3 == null)
                {
                    lock (Lte.SyncRoot)
                    {
                        if (Lte.band3 == null)
                        {
                            BandDescriptor descriptor = new BandDescriptor(Lte.IdentityBand3, Lte.NameBand3, Lte.LteChannelRaster, Lte.UplinkFrequencyRangeBand3.BandWidth, Lte.TechnologyDescriptor);
                            // Uplink and downlink use separate offset and channel-number range
                            // fields, so the two directions of Band3 are computed independently by
                            // GetBandChannels.
                            Lte.band3 = new PairedBand(descriptor, Lte.UplinkFrequencyRangeBand3, Lte.DownlinkFrequencyRangeBand3, band => Lte.GetBandChannels(Lte.UplinkFrequencyRangeBand3, Lte.UplinkEarfcnOffsetBand3, Lte.UplinkEarfcnRangeBand3, band.Descriptor), band => Lte.GetBandChannels(Lte.DownlinkFrequencyRangeBand3, Lte.DownlinkEarfcnOffsetBand3, Lte.DownlinkEarfcnRangeBand3, band.Descriptor));
                        }
                    }
                }
                return Lte.band3;
            }
        }

        public static PairedBand Band4
        {
            get
            {
                if (Lte.band4 == null)
                {
                    lock (Lte.SyncRoot)
                    {
                        if (Lte.band4 == null)
                        {
                            BandDescriptor descriptor = new BandDescriptor(Lte.IdentityBand4, Lte.NameBand4, Lte.LteChannelRaster, Lte.UplinkFrequencyRangeBand4.BandWidth, Lte.TechnologyDescriptor);
                            // A mix-up between Band4 and another band's field names here would
                            // silently give wrong channels, since every getter has the same shape
                            // and only the numeric suffixes differ.
                            Lte.band4 = new PairedBand(descriptor, Lte.UplinkFrequencyRangeBand4, Lte.DownlinkFrequencyRangeBand4, band => Lte.GetBandChannels(Lte.UplinkFrequencyRangeBand4, Lte.UplinkEarfcnOffsetBand4, Lte.UplinkEarfcnRangeBand4, band.Descriptor), band => Lte.GetBandChannels(Lte.DownlinkFrequencyRangeBand4, Lte.DownlinkEarfcnOffsetBand4, Lte.DownlinkEarfcnRangeBand4, band.Descriptor));
                        }
                    }
                }
                return Lte.band4;
            }
        }

        public static PairedBand Band5
        {
            get
            {
                if (Lte.band5 == null)
                {
                    lock (Lte.SyncRoot)
                    {
                        if (Lte.band5 == null)
                        {
                            BandDescriptor descriptor = new BandDescriptor(Lte.IdentityBand5, Lte.NameBand5, Lte.LteChannelRaster, Lte.UplinkFrequencyRangeBand5.BandWidth, Lte.TechnologyDescriptor);
                            // The descriptor passed into each lambda is band.Descriptor of the
                            // constructed PairedBand, which is the descriptor built on the line
                            // above.
                            Lte.band5 = new PairedBand(descriptor, Lte.UplinkFrequencyRangeBand5, Lte.DownlinkFrequencyRangeBand5, band => Lte.GetBandChannels(Lte.UplinkFrequencyRangeBand5, Lte.UplinkEarfcnOffsetBand5, Lte.UplinkEarfcnRangeBand5, band.Descriptor), band => Lte.GetBandChannels(Lte.DownlinkFrequencyRangeBand5, Lte.DownlinkEarfcnOffsetBand5, Lte.DownlinkEarfcnRangeBand5, band.Descriptor));
                        }
                    }
                }
                return Lte.band5;
            }
        }

        public static PairedBand Band6
        {
            get
            {
                if (Lte.band6 == null)
                {
                    lock (Lte.SyncRoot)
                    {
                        if (Lte.band6 == null)
                        {
                            BandDescriptor descriptor = new BandDescriptor(Lte.IdentityBand6, Lte.NameBand6, Lte.LteChannelRaster, Lte.UplinkFrequencyRangeBand6.BandWidth, Lte.TechnologyDescriptor);
                            // Band6 is cached in band6 like the other bands; once built, the same
                            // PairedBand instance is returned for the life of the process.
                            Lte.band6 = new PairedBand(descriptor, Lte.UplinkFrequencyRangeBand6, Lte.DownlinkFrequencyRangeBand6, band => Lte.GetBandChannels(Lte.UplinkFrequencyRangeBand6, Lte.UplinkEarfcnOffsetBand6, Lte.UplinkEarfcnRangeBand6, band.Descriptor), band => Lte.GetBandChannels(Lte.DownlinkFrequencyRangeBand6, Lte.DownlinkEarfcnOffsetBand6, Lte.DownlinkEarfcnRangeBand6, band.Descriptor));
                        }
                    }
                }
                return Lte.band6;
            }
        }

        public static PairedBand Band7
        {
            get
            {
                if (Lte.band7 == null)
                {
                    lock (Lte.SyncRoot)
                    {
                        if (Lte.band7 == null)
                        {
                            BandDescriptor descriptor = new BandDescriptor(Lte.IdentityBand7, Lte.NameBand7, Lte.LteChannelRaster, Lte.UplinkFrequencyRangeBand7.BandWidth, Lte.TechnologyDescriptor);
                            // The uplink bandwidth again sets the descriptor's bandwidth; the
                            // downlink range is only stored in PairedBand and passed to its
                            // factory.
                            Lte.band7 = new PairedBand(descriptor, Lte.UplinkFrequencyRangeBand7, Lte.DownlinkFrequencyRangeBand7, band => Lte.GetBandChannels(Lte.UplinkFrequencyRangeBand7, Lte.UplinkEarfcnOffsetBand7, Lte.UplinkEarfcnRangeBand7, band.Descriptor), band => Lte.GetBandChannels(Lte.DownlinkFrequencyRangeBand7, Lte.DownlinkEarfcnOffsetBand7, Lte.DownlinkEarfcnRangeBand7, band.Descriptor));
                        }
                    }
                }
                return Lte.band7;
            }
        }

        public static PairedBand Band8
        {
            get
            {
                if (Lte.band8 == null)
                {
                    lock (Lte.SyncRoot)
                    {
                        if (Lte.band8 == null)
                        {
                            BandDescriptor descriptor = new BandDescriptor(Lte.IdentityBand8, Lte.NameBand8, Lte.LteChannelRaster, Lte.UplinkFrequencyRangeBand8.BandWidth, Lte.TechnologyDescriptor);
                            // Band8 follows the Band2 pattern, with a named downlink offset field
                            // rather than the literal zero used for Band1.
                            Lte.band8 = new PairedBand(descriptor, Lte.UplinkFrequencyRangeBand8, Lte.DownlinkFrequencyRangeBand8, band => Lte.GetBandChannels(Lte.UplinkFrequencyRangeBand8, Lte.UplinkEarfcnOffsetBand8, Lte.UplinkEarfcnRangeBand8, band.Descriptor), band => Lte.GetBandChannels(Lte.DownlinkFrequencyRangeBand8, Lte.DownlinkEarfcnOffsetBand8, Lte.DownlinkEarfcnRangeBand8, band.Descriptor));
                        }
                    }
                }
                return Lte.band8;
            }
        }

        public static PairedBand Band9
        {
            get
            {
                if (Lte.band9 == null)
                {
                    lock (Lte.SyncRoot)
                    {
                        if (Lte.band9 == null)
                        {
                            BandDescriptor descriptor = new BandDescriptor(Lte.IdentityBand9, Lte.NameBand9, Lte.LteChannelRaster, Lte.UplinkFrequencyRangeBand9.BandWidth, Lte.TechnologyDescriptor);
                            // Channel lists for Band9 are produced on demand through the two
                            // factories, not stored at construction time.
                            Lte.band9 = new PairedBand(descriptor, Lte.UplinkFrequencyRangeBand9, Lte.DownlinkFrequencyRangeBand9, band => Lte.GetBandChannels(Lte.UplinkFrequencyRangeBand9, Lte.UplinkEarfcnOffsetBand9, Lte.UplinkEarfcnRangeBand9, band.Descriptor), band => Lte.GetBandChannels(Lte.DownlinkFrequencyRangeBand9, Lte.DownlinkEarfcnOffsetBand9, Lte.DownlinkEarfcnRangeBand9, band.Descriptor));
                        }
                    }
                }
                return Lte.band9;
            }
        }

        public static PairedBand Band10
        {
            get
            {
                if (Lte.band10 == null)
                {
                    lock (Lte.SyncRoot)
                    {
                        if (Lte.band10 == null)
                        {
                            BandDescriptor descriptor = new BandDescriptor(Lte.IdentityBand10, Lte.NameBand10, Lte.LteChannelRaster, Lte.UplinkFrequencyRangeBand10.BandWidth, Lte.TechnologyDescriptor);
                            // Band10 reads its own numbered uplink and downlink fields; nothing is
                            // shared with neighbouring bands except the raster and technology
                            // descriptor.
                            Lte.band10 = new PairedBand(descriptor, Lte.UplinkFrequencyRangeBand10, Lte.DownlinkFrequencyRangeBand10, band => Lte.GetBandChannels(Lte.UplinkFrequencyRangeBand10, Lte.UplinkEarfcnOffsetBand10, Lte.UplinkEarfcnRangeBand10, band.Descriptor), band => Lte.GetBandChannels(Lte.DownlinkFrequencyRangeBand10, Lte.DownlinkEarfcnOffsetBand10, Lte.DownlinkEarfcnRangeBand10, band.Descriptor));
                        }
                    }
                }
                return Lte.band10;
            }
        }

        /// <summary>
        /// The last band getter here; like the others, it may be reached first through AllBands,
        /// AllFddBands or SupportedFrequencyRange rather than directly.
        /// </summary>
        public static PairedBand Band11
        {
            get
            {
                if (Lte.band11 == null)
                {
                    lock (Lte.SyncRoot)
                    {
                        if (Lte.band11 == null)
                        {
                            BandDescriptor descriptor = new BandDescriptor(Lte.IdentityBand11, Lte.NameBand11, Lte.LteChannelRaster, Lte.UplinkFrequencyRangeBand11.BandWidth, Lte.TechnologyDescriptor);
                            // Band11 uses the named uplink and downlink offset fields, and both
                            // factories receive the descriptor of this same PairedBand when
                            // invoked.
                            Lte.band11 = new PairedBand(descriptor, Lte.UplinkFrequencyRangeBand11, Lte.DownlinkFrequencyRangeBand11, band => Lte.GetBandChannels(Lte.UplinkFrequencyRangeBand11, Lte.UplinkEarfcnOffsetBand11, Lte.UplinkEarfcnRangeBand11, band.Descriptor), band => Lte.GetBandChannels(Lte.DownlinkFrequencyRangeBand11, Lte.DownlinkEarfcnOffsetBand11, Lte.DownlinkEarfcnRangeBand11, band.Descriptor));
                        }
                    }
                }
                return Lte.band11;
            }
        }
    }
}
