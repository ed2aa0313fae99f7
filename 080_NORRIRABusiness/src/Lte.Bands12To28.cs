using NORRIRA.Core;

namespace NORRIRA.Business
{
    /// <summary>
    /// LTE Technology
    /// </summary>
    public partial class Lte : Technology
    {
        #region Properties

        #region Properties - Bands

        #region Properties - Bands - Band 12

        /// <summary>
        /// Gets a LTE Band 12
        /// </summary>
        public static PairedBand Band12
        {
            // Built on first read with a check, lock, check pattern. The outer check lets every
            // read after the first return without taking SyncRoot. The inner check stops a thread
            // that waited on the lock from building a second instance and overwriting the one
            // another caller already got. The field is assigned only after PairedBand's
            // constructor returns. If building the descriptor or the band throws, band12 stays
            // null, the lock is released, and the next read tries again. SyncRoot is shared by
            // every band getter here, so the first build of one band holds up the first build of
            // any other until it finishes. The descriptor's width comes from the uplink range
            // alone. The channel lists are passed as delegates that receive the band and read its
            // Descriptor, rather than capturing the local descriptor. The uplink delegate must use
            // only uplink constants and the downlink one only downlink constants, or a direction
            // lists the other direction's channels.
            get
            {
                // Check if already lazy loaded
                if (band12 == null)
                {
                    // Lock access
                    lock (SyncRoot)
                    {
                        // Check again, the lock might have fetched it from another thread
                        if (band12 == null)
                        {
                            // Create band descriptor
                            BandDescriptor descriptor = new BandDescriptor(IdentityBand12, NameBand12,
                                LteChannelRaster, UplinkFrequencyRangeBand12.BandWidth,
                                TechnologyDescriptor);

                            // Create band
                            band12 = new PairedBand(descriptor,
                                UplinkFrequencyRangeBand12,
                                DownlinkFrequencyRangeBand12,
                                band => GetBandChannels(UplinkFrequencyRangeBand12, UplinkEarfcnOffsetBand12, UplinkEarfcnRangeBand12, band.Descriptor),
                                band => GetBandChannels(DownlinkFrequencyRangeBand12, DownlinkEarfcnOffsetBand12, DownlinkEarfcnRangeBand12, band.Descriptor)
                                );
                        }
                    }
                }

                // Return band
                return band12;
            }
        }

        #endregion

        #region Properties - Bands - Band 13

        /// <summary>
        /// Gets a LTE Band 13
        /// </summary>
        public static PairedBand Band13
        {
            // Band 13 passes its channel-number offsets inline, 23180 for uplink and 5180 for
            // downlink, so changing them means editing this call. The uplink offset is 18000 above
            // the downlink one. The channel ranges still come from the Band13 range constants, so
            // an offset edited here must stay consistent with them.
            get
            {
                // Check if already lazy loaded
                if (band13 == null)
                {
                    // Lock access
                    lock (SyncRoot)
                    {
                        // Check again, the lock might have fetched it from another thread
                        if (band13 == null)
                        {
                            // Create band descriptor
                            BandDescriptor descriptor = new BandDescriptor(IdentityBand13, NameBand13,
                                LteChannelRaster, UplinkFrequencyRangeBand13.BandWidth,
                                TechnologyDescriptor);

                            // Create band
                            band13 = new PairedBand(descriptor,
                                UplinkFrequencyRangeBand13,
                                DownlinkFrequencyRangeBand13,
                                band => GetBandChannels(UplinkFrequencyRangeBand13, 23180, UplinkEarfcnRangeBand13, band.Descriptor),
                                band => GetBandChannels(DownlinkFrequencyRangeBand13, 5180, DownlinkEarfcnRangeBand13, band.Descriptor)
                                );
                        }
                    }
                }

                // Return band
                return band13;
            }
        }

        #endregion

        #region Properties - Bands - Band 14

        /// <summary>
        /// Gets a LTE Band 14
        /// </summary>
        public static PairedBand Band14
        {
            // Same lazy build as the other bands, under the same shared SyncRoot. Offsets are
            // inline here as well: 23280 uplink and 5280 downlink, again 18000 apart. Keep each
            // offset with the frequency range and channel range of its own direction.
            get
            {
                // Check if already lazy loaded
                if (band14 == null)
                {
                    // Lock access
                    lock (SyncRoot)
                    {
                        // Check again, the lock might have fetched it from another thread
                        if (band14 == null)
                        {
                            // Create band descriptor
                            BandDescriptor descriptor = new BandDescriptor(IdentityBand14, NameBand14,
                                LteChannelRaster, UplinkFrequencyRangeBand14.BandWidth,
                                TechnologyDescriptor);

                            // Create band
                            band14 = new PairedBand(descriptor,
                                UplinkFrequencyRangeBand14,
                                DownlinkFrequencyRangeBand14,
                                band => GetBandChannels(UplinkFrequencyRangeBand14, 23280, UplinkEarfcnRangeBand14, band.Descriptor),
                                band => GetBandChannels(DownlinkFrequencyRangeBand14, 5280, DownlinkEarfcnRangeBand14, band.Descriptor)
                                );
                        }
                    }
                }

                // Return band
                return band14;
            }
        }

        #endregion

        #region Properties - Bands - Band 17

        /// <summary>
        /// Gets a LTE Band 17
        /// </summary>
        public static PairedBand Band17
        {
            // Band 17 also passes inline offsets, 23730 uplink and 5730 downlink, 18000 apart like
            // bands 13 and 14. Identity, name, frequency ranges and channel ranges all come from
            // Band17 constants, so every one of them must describe the same band.
            get
            {
                // Check if already lazy loaded
                if (band17 == null)
                {
                    // Lock access
                    lock (SyncRoot)
                    {
                        // Check again, the lock might have fetched it from another thread
                        if (band17 == null)
                        {
                            // Create band descriptor
                            BandDescriptor descriptor = new BandDescriptor(IdentityBand17, NameBand17,
                                LteChannelRaster, UplinkFrequencyRangeBand17.BandWidth,
                                TechnologyDescriptor);

                            // Create band
                            band17 = new PairedBand(descriptor,
                                UplinkFrequencyRangeBand17,
                                DownlinkFrequencyRangeBand17,
                                band => GetBandChannels(UplinkFrequencyRangeBand17, 23730, UplinkEarfcnRangeBand17, band.Descriptor),
                                band => GetBandChannels(DownlinkFrequencyRangeBand17, 5730, DownlinkEarfcnRangeBand17, band.Descriptor)
                                );
                        }
                    }
                }

                // Return band
                return band17;
            }
        }

        #endregion

        #region Properties - Bands - Band 18

        /// <summary>
        /// Gets a LTE Band 18
        /// </summary>
        public static PairedBand Band18
        {
            // Band 18 takes both offsets from named constants. Once band18 is set, this getter
            // never rebuilds it, so every caller shares the instance from the first successful
            // build.
            get
            {
                // Check if already lazy loaded
                if (band18 == null)
                {
                    // Lock access
                    lock (SyncRoot)
                    {
                        // Check again, the lock might have fetched it from another thread
                        if (band18 == null)
                        {
                            // Create band descriptor
                            BandDescriptor descriptor = new BandDescriptor(IdentityBand18, NameBand18,
                                LteChannelRaster, UplinkFrequencyRangeBand18.BandWidth,
                                TechnologyDescriptor);

                            // Create band
                            band18 = new PairedBand(descriptor,
                                UplinkFrequencyRangeBand18,
                                DownlinkFrequencyRangeBand18,
                                band => GetBandChannels(UplinkFrequencyRangeBand18, UplinkEarfcnOffsetBand18, UplinkEarfcnRangeBand18, band.Descriptor),
                               band => GetBandChannels(DownlinkFrequencyRangeBand18, DownlinkEarfcnOffsetBand18, DownlinkEarfcnRangeBand18, band.Descriptor)
                                );
                        }
                    }
                }

                // Return band
                return band18;
            }
        }

        #endregion

        #region Properties - Bands - Band 19

        /// <summary>
        /// Gets a LTE Band 19
        /// </summary>
        public static PairedBand Band19
        {
            // The descriptor width is UplinkFrequencyRangeBand19.BandWidth. If the uplink and
            // downlink ranges differ in width, the descriptor reflects the uplink only. The
            // downlink range reaches the band only through its own constructor argument and
            // delegate.
            get
            {
                // Check if already lazy loaded
                if (band19 == null)
                {
                    // Lock access
                    lock (SyncRoot)
                    {
                        // Check again, the lock might have fetched it from another thread
                        if (band19 == null)
                        {
                            // Create band descriptor
                            BandDescriptor descriptor = new BandDescriptor(IdentityBand19, NameBand19,
                                LteChannelRaster, UplinkFrequencyRangeBand19.BandWidth,
                                TechnologyDescriptor);

                            // Create band
                            band19 = new PairedBand(descriptor,
                                UplinkFrequencyRangeBand19,
                                DownlinkFrequencyRangeBand19,
                                band => GetBandChannels(UplinkFrequencyRangeBand19, UplinkEarfcnOffsetBand19, UplinkEarfcnRangeBand19, band.Descriptor),
                                band => GetBandChannels(DownlinkFrequencyRangeBand19, DownlinkEarfcnOffsetBand19, DownlinkEarfcnRangeBand19, band.Descriptor)
                                );
                        }
                    }
                }

                // Return band
                return band19;
            }
        }

        #endregion

        #region Properties - Bands - Band 20

        /// <summary>
        /// Gets a LTE Band 20
        /// </summary>
        public static PairedBand Band20
        {
            // The delegates take band.Descriptor from their argument. The lists therefore follow
            // whatever descriptor the band they are given exposes, not the local variable built
            // just above.
            get
            {
                // Check if already lazy loaded
                if (band20 == null)
                {
                    // Lock access
                    lock (SyncRoot)
                    {
                        // Check again, the lock might have fetched it from another thread
                        if (band20 == null)
                        {
                            // Create band descriptor
                            BandDescriptor descriptor = new BandDescriptor(IdentityBand20, NameBand20,
                                LteChannelRaster, UplinkFrequencyRangeBand20.BandWidth,
                                TechnologyDescriptor);

                            // Create band
                            band20 = new PairedBand(descriptor,
                                UplinkFrequencyRangeBand20,
                                DownlinkFrequencyRangeBand20,
                                band => GetBandChannels(UplinkFrequencyRangeBand20, UplinkEarfcnOffsetBand20, UplinkEarfcnRangeBand20, band.Descriptor),
                                band => GetBandChannels(DownlinkFrequencyRangeBand20, DownlinkEarfcnOffsetBand20, DownlinkEarfcnRangeBand20, band.Descriptor)
                                );
                        }
                    }
                }

                // Return band
                return band20;
            }
        }

        #endregion

        #region Properties - Bands - Band 21

        /// <summary>
        /// Gets a LTE Band 21
        /// </summary>
        public static PairedBand Band21
        {
            // A build that throws leaves band21 null and is retried on the next read. Only a build
            // that completes is stored and shared.
            get
            {
                // Check if already lazy loaded
                if (band21 == null)
                {
                    // Lock access
                    lock (SyncRoot)
                    {
                        // Check again, the lock might have fetched it from another thread
                        if (band21 == null)
                        {
                            // Create band descriptor
                            BandDescriptor descriptor = new BandDescriptor(IdentityBand21, NameBand21,
                                LteChannelRaster, UplinkFrequencyRangeBand21.BandWidth,
                                TechnologyDescriptor);

                            // Create band
                            band21 = new PairedBand(descriptor,
                                UplinkFrequencyRangeBand21,
                                DownlinkFrequencyRangeBand21,
                                band => GetBandChannels(UplinkFrequencyRangeBand21, UplinkEarfcnOffsetBand21, UplinkEarfcnRangeBand21, band.Descriptor),
                                band => GetBandChannels(DownlinkFrequencyRangeBand21, DownlinkEarfcnOffsetBand21, DownlinkEarfcnRangeBand21, band.Descriptor)
                                );
                        }
                    }
                }

                // Return band
                return band21;
            }
        }

        #endregion

        #region Properties - Bands - Band 22

        /// <summary>
        /// Gets a LTE Band 22
        /// </summary>
        public static PairedBand Band22
        {
            // The second null check inside the lock means at most one PairedBand is ever stored in
            // band22, even when several threads make their first read at once.
            get
            {
                // Check if already lazy loaded
                if (band22 == null)
                {
                    // Lock access
                    lock (SyncRoot)
                    {
                        // Check again, the lock might have fetched it from another thread
                        if (band22 == null)
                        {
                            // Create band descriptor
                            BandDescriptor descriptor = new BandDescriptor(IdentityBand22, NameBand22,
                                LteChannelRaster, UplinkFrequencyRangeBand22.BandWidth,
                                TechnologyDescriptor);

                            // Create band
                            band22 = new PairedBand(descriptor,
                                UplinkFrequencyRangeBand22,
                                DownlinkFrequencyRangeBand22,
                                band => GetBandChannels(UplinkFrequencyRangeBand22, UplinkEarfcnOffsetBand22, UplinkEarfcnRangeBand22, band.Descriptor),
                                band => GetBandChannels(DownlinkFrequencyRangeBand22, DownlinkEarfcnOffsetBand22, DownlinkEarfcnRangeBand22, band.Descriptor)
                                );
                        }
                    }
                }

                // Return band
                return band22;
            }
        }

        #endregion

        #region Properties - Bands - Band 23

        /// <summary>
        /// Gets a LTE Band 23
        /// </summary>
        public static PairedBand Band23
        {
            // Uplink and downlink arguments are positional: uplink range first, then downlink
            // range, then the uplink delegate, then the downlink delegate. Swapping a pair would
            // swap the directions without any compile error, since both have the same types.
            get
            {
                // Check if already lazy loaded
                if (band23 == null)
                {
                    // Lock access
                    lock (SyncRoot)
                    {
                        // Check again, the lock might have fetched it from another thread
                        if (band23 == null)
                        {
                            // Create band descriptor
                            BandDescriptor descriptor = new BandDescriptor(IdentityBand23, NameBand23,
                                LteChannelRaster, UplinkFrequencyRangeBand23.BandWidth,
                                TechnologyDescriptor);

                            // Create band
                            band23 = new PairedBand(descriptor,
                                UplinkFrequencyRangeBand23,
                                DownlinkFrequencyRangeBand23,
                                band => GetBandChannels(UplinkFrequencyRangeBand23, UplinkEarfcnOffsetBand23, UplinkEarfcnRangeBand23, band.Descriptor),
                                band => GetBandChannels(DownlinkFrequencyRangeBand23, DownlinkEarfcnOffsetBand23, DownlinkEarfcnRangeBand23, band.Descriptor)
                                );
                        }
                    }
                }

                // Return band
                return band23;
            }
        }

        #endregion

        #region Properties - Bands - Band 24

        /// <summary>
        /// Gets a LTE Band 24
        /// </summary>
        public static PairedBand Band24
        {
            // Band 24 follows the same pattern with its own named offset and range constants. A
            // caller holding the lock elsewhere on SyncRoot would block this first build until it
            // is released.
            get
            {
                // Check if already lazy loaded
                if (band24 == null)
                {
                    // Lock access
                    lock (SyncRoot)
                    {
                        // Check again, the lock might have fetched it from another thread
                        if (band24 == null)
                        {
                            // Create band descriptor
                            BandDescriptor descriptor = new BandDescriptor(IdentityBand24, NameBand24,
                                LteChannelRaster, UplinkFrequencyRangeBand24.BandWidth,
                                TechnologyDescriptor);

                            // Create band
                            band24 = new PairedBand(descriptor,
                                UplinkFrequencyRangeBand24,
                                DownlinkFrequencyRangeBand24,
                                band => GetBandChannels(UplinkFrequencyRangeBand24, UplinkEarfcnOffsetBand24, UplinkEarfcnRangeBand24, band.Descriptor),
                               band => GetBandChannels(DownlinkFrequencyRangeBand24, DownlinkEarfcnOffsetBand24, DownlinkEarfcnRangeBand24, band.Descriptor)
                                );
                        }
                    }
                }

                // Return band
                return band24;
            }
        }

        #endregion

        #region Properties - Bands - Band 25

        /// <summary>
        /// Gets a LTE Band 25
        /// </summary>
        public static PairedBand Band25
        {
            // The constructor receives the uplink frequency range twice for this band: once as the
            // range itself and once as the source of the descriptor's width. Changing
            // UplinkFrequencyRangeBand25 alters both.
            get
            {
                // Check if already lazy loaded
                if (band25 == null)
                {
                    // Lock access
                    lock (SyncRoot)
                    {
                        // Check again, the lock might have fetched it from another thread
                        if (band25 == null)
                        {
                            // Create band descriptor
                            BandDescriptor descriptor = new BandDescriptor(IdentityBand25, NameBand25,
                                LteChannelRaster, UplinkFrequencyRangeBand25.BandWidth,
                                TechnologyDescriptor);

                            // Create band
                            band25 = new PairedBand(descriptor,
                                UplinkFrequencyRangeBand25,
                                DownlinkFrequencyRangeBand25,
                                band => GetBandChannels(UplinkFrequencyRangeBand25, UplinkEarfcnOffsetBand25, UplinkEarfcnRangeBand25, band.Descriptor),
                                band => GetBandChannels(DownlinkFrequencyRangeBand25, DownlinkEarfcnOffsetBand25, DownlinkEarfcnRangeBand25, band.Descriptor)
                                );
                        }
                    }
                }

                // Return band
                return band25;
            }
        }

        #endregion

        #region Properties - Bands - Band 26

        /// <summary>
        /// Gets a LTE Band 26
        /// </summary>
        public static PairedBand Band26
        {
            // Each direction's list is built from three values that must agree: its frequency
            // range, its channel-number offset and its channel range. All three Band26 constants
            // for a direction should be changed together.
            get
            {
                // Check if already lazy loaded
                if (band26 == null)
                {
                    // Lock access
                    lock (SyncRoot)
                    {
                        // Check again, the lock might have fetched it from another thread
                        if (band26 == null)
                        {
                            // Create band descriptor
                            BandDescriptor descriptor = new BandDescriptor(IdentityBand26, NameBand26,
                                LteChannelRaster, UplinkFrequencyRangeBand26.BandWidth,
                                TechnologyDescriptor);

                            // Create band
                            band26 = new PairedBand(descriptor,
                                UplinkFrequencyRangeBand26,
                                DownlinkFrequencyRangeBand26,
                                band => GetBandChannels(UplinkFrequencyRangeBand26, UplinkEarfcnOffsetBand26, UplinkEarfcnRangeBand26, band.Descriptor),
                                band => GetBandChannels(DownlinkFrequencyRangeBand26, DownlinkEarfcnOffsetBand26, DownlinkEarfcnRangeBand26, band.Descriptor)
                                );
                        }
                    }
                }

                // Return band
                return band26;
            }
        }

        #endregion

        #region Properties - Bands - Band 27

        /// <summary>
        /// Gets a LTE Band 27
        /// </summary>
        public static PairedBand Band27
        {
            // The lock covers only building the band, not reading it. After the first build, reads
            // of band27 proceed in parallel without waiting on SyncRoot.
            get
            {
                // Check if already lazy loaded
                if (band27 == null)
                {
                    // Lock access
                    lock (SyncRoot)
                    {
                        // Check again, the lock might have fetched it from another thread
                        if (band27 == null)
                        {
                            // Create band descriptor
                            BandDescriptor descriptor = new BandDescriptor(IdentityBand27, NameBand27,
                                LteChannelRaster, UplinkFrequencyRangeBand27.BandWidth,
                                TechnologyDescriptor);

                            // Create band
                            band27 = new PairedBand(descriptor,
                                UplinkFrequencyRangeBand27,
                                DownlinkFrequencyRangeBand27,
                                band => GetBandChannels(UplinkFrequencyRangeBand27, UplinkEarfcnOffsetBand27, UplinkEarfcnRangeBand27, band.Descriptor),
                                band => GetBandChannels(DownlinkFrequencyRangeBand27, DownlinkEarfcnOffsetBand27, DownlinkEarfcnRangeBand27, band.Descriptor)
                                );
                        }
                    }
                }

                // Return band
                return band27;
            }
        }

        #endregion

        #region Properties - Bands - Band 28

        /// <summary>
        /// Gets a LTE Band 28
        /// </summary>
        public static PairedBand Band28
        {
            // Last band in this set. A new band added after it needs its own static field, a
            // getter with the same two null checks under SyncRoot, and uplink and downlink
            // constants kept in the same positional order.
            get
            {
                // Check if already lazy loaded
                if (band28 == null)
                {
                    // Lock access
                    lock (SyncRoot)
                    {
                        // Check again, the lock might have fetched it from another thread
                        if (band28 == null)
                        {
                            // Create band descriptor
                            BandDescriptor descriptor = new BandDescriptor(IdentityBand28, NameBand28,
                                LteChannelRaster, UplinkFrequencyRangeBand28.BandWidth,
                                TechnologyDescriptor);

                            // Create band
                            band28 = new PairedBand(descriptor,
                                UplinkFrequencyRangeBand28,
                                DownlinkFrequencyRangeBand28,
                                band => GetBandChannels(UplinkFrequencyRangeBand28, UplinkEarfcnOffsetBand28, UplinkEarfcnRangeBand28, band.Descriptor),
                                band => GetBandChannels(DownlinkFrequencyRangeBand28, DownlinkEarfcnOffsetBand28, DownlinkEarfcnRangeBand28, band.Descriptor)
                                );
                        }
                    }
                }

                // Return band
                return band28;
            }
        }

        #endregion

        #endregion

        #endregion
    }
}
