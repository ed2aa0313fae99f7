/*
 * Builds each LTE band object on first use and caches it, one static property per band, for bands
 * 29, 30 and 33 through 44 and for six US 700 sub-bands. Every getter follows the same path: check
 * its static field, take the shared SyncRoot lock, check again, build a BandDescriptor, then wrap
 * it with frequency range data and channel-list delegates in an UnpairedBand or a PairedBand.
 * Band30 and the US 700 properties are PairedBand, with two ranges and two delegates; the others
 * are UnpairedBand, with one of each. The delegates call Lte.GetBandChannels and are passed to the
 * band constructors rather than run by these getters.
 */
namespace NORRIRA.Business {
    public partial class Lte : Technology {
        /// <summary>
        /// Gets the band 29.
        /// NORRIRA Compliance for Band Class 29
        /// </summary>
        /// <value>
        /// The band 29.
        /// </value>
        public static UnpairedBand Band29 {
            // The first read builds Band29 and stores it in the static band29 field, and every
            // later read returns that same instance.
            get {
                // This unlocked check is the fast path: once band29 is set, reads return it
                // without touching the lock.
                if ( band29 == null) {
                    // SyncRoot is the one lock used by every getter in this file, so the
                    // first-time construction of any two bands never overlaps, even for different
                    // bands.
                    lock (SyncRoot) {
                        // This second check runs inside the lock and stops duplicate construction.
                        // Two threads can both see null at the outer check; the first builds and
                        // stores the band, and the second then finds band29 set here and skips
                        // straight to the return.
                        if ( band29 == null) {
                            // The descriptor must exist before the band because it is a
                            // constructor argument. Its bandwidth comes from FrequencyRangeBand29,
                            // the same range handed to the band below, so the descriptor and the
                            // band describe one span. Numbered bands use LteChannelRaster, while
                            // the US 700 getters use ChannelRaster.
                            var descriptor = new BandDescriptor(Lte.IdentityBand29, Lte.NameBand29, Lte.LteChannelRaster, Lte.FrequencyRangeBand29.BandWidth, TechnologyDescriptor);
                            // The lambda is not run here; UnpairedBand receives it. When it is
                            // called, it passes band 29's frequency range, EARFCN offset and
                            // EARFCN range to GetBandChannels, together with the Descriptor of the
                            // band it is given, not the local descriptor variable.
                            band29 = new UnpairedBand(descriptor, Lte.FrequencyRangeBand29, band => Lte.GetBandChannels(Lte.FrequencyRangeBand29, Lte.EarfcnOffsetBand29, Lte.EarfcnRangeBand29, band.Descriptor));
                        }
                    }
                }
                // If a constructor above throws, the assignment never happens and the lock is
                // released. band29 then stays null, and the next read tries construction again.
                return band29;
            }
        }

        /// <summary>
        /// Gets the band 30.
        /// NORRIRA Compliance for Band Class 30
        /// </summary>
        /// <value>
        /// The band 30.
        /// </value>
        public static PairedBand Band30 {
            // Band30 is the only numbered band here built as a PairedBand, so it carries separate
            // uplink and downlink frequency ranges, EARFCN offsets and EARFCN ranges.
            get {
                if ( band30 == null) {
                    lock (SyncRoot) {
                        if ( band30 == null) {
                            // Only the uplink range supplies the descriptor bandwidth; the
                            // downlink range's bandwidth is not read here.
                            var descriptor = new BandDescriptor(Lte.IdentityBand30, Lte.NameBand30, Lte.LteChannelRaster, Lte.UplinkFrequencyRangeBand30.BandWidth, TechnologyDescriptor);
                            // The arguments follow a fixed order: uplink range, downlink range,
                            // then the uplink channel delegate and the downlink channel delegate.
                            // Each delegate uses only the constants of its own direction.
                            band30 = new PairedBand(descriptor, Lte.UplinkFrequencyRangeBand30, Lte.DownlinkFrequencyRangeBand30, 
                                band => Lte.GetBandChannels(Lte.UplinkFrequencyRangeBand30, Lte.UplinkEarfcnOffsetBand30, Lte.UplinkEarfcnRangeBand30, band.Descriptor), 
                                band => Lte.GetBandChannels(Lte.DownlinkFrequencyRangeBand30, Lte.DownlinkEarfcnOffsetBand30, Lte.DownlinkEarfcnRangeBand30, band.Descriptor));
                        }
                    }
                }
                // Same caching as Band29: band30 is written once inside the lock and returned
                // as-is on every later call.
                return band30;
            }
        }

        /// <summary>
        /// Gets the band 33.
        /// NORRIRA Compliance for Band Class 33
        /// </summary>
        /// <value>
        /// The band 33.
        /// </value>
        public static UnpairedBand Band33 {
            get {
                // Bands 33 through 44 repeat the Band29 pattern exactly. Only the constant suffix
                // changes, so the identity, name, range, offset and EARFCN range must all carry
                // the same band number to stay consistent.
                if ( band33 == null) {
                    lock (SyncRoot) {
                        if ( band33 == null) {
                            var descriptor = new BandDescriptor(Lte.IdentityBand33, Lte.NameBand33, Lte.LteChannelRaster, Lte.FrequencyRangeBand33.BandWidth, TechnologyDescriptor);
                            // The frequency range appears twice, once as the band's own range and
                            // once inside the channel delegate. Changing one without the other
                            // would make the band's range and its channel list disagree.
                            band33 = new UnpairedBand(descriptor, Lte.FrequencyRangeBand33, band => Lte.GetBandChannels(Lte.FrequencyRangeBand33, Lte.EarfcnOffsetBand33, Lte.EarfcnRangeBand33, band.Descriptor));
                        }
                    }
                }
                return band33;
            }
        }

        /// <summary>
        /// Gets the band 34.
        /// NORRIRA Compliance for Band Class 34
        /// </summary>
        /// <value>
        /// The band 34.
        /// </value>
        public static UnpairedBand Band34 {
            get {
                // The outer null test avoids taking the shared lock on every read of Band34.
                if ( band34 == null) {
                    lock (SyncRoot) {
                        // Re-checked under the lock because another thread may have assigned
                        // band34 between the outer check and acquiring SyncRoot.
                        if ( band34 == null) {
                            var descriptor = new BandDescriptor(Lte.IdentityBand34, Lte.NameBand34, Lte.LteChannelRaster, Lte.FrequencyRangeBand34.BandWidth, TechnologyDescriptor);
                            band34 = new UnpairedBand(descriptor, Lte.FrequencyRangeBand34, band => Lte.GetBandChannels(Lte.FrequencyRangeBand34, Lte.EarfcnOffsetBand34, Lte.EarfcnRangeBand34, band.Descriptor));
                        }
                    }
                }
                return band34;
            }
        }

        /// <summary>
        /// Gets the band 35.
        /// NORRIRA Compliance for Band Class 35
        /// </summary>
        /// <value>
        /// The band 35.
        /// </value>
        public static UnpairedBand Band35 {
            get {
                if ( band35 == null) {
                    lock (SyncRoot) {
                        if ( band35 == null) {
                            // The descriptor pairs band 35's identity and name with the bandwidth
                            // of its own frequency range.
                            var descriptor = new BandDescriptor(Lte.IdentityBand35, Lte.NameBand35, Lte.LteChannelRaster, Lte.FrequencyRangeBand35.BandWidth, TechnologyDescriptor);
                            band35 = new UnpairedBand(descriptor, Lte.FrequencyRangeBand35, band => Lte.GetBandChannels(Lte.FrequencyRangeBand35, Lte.EarfcnOffsetBand35, Lte.EarfcnRangeBand35, band.Descriptor));
                        }
                    }
                }
                return band35;
            }
        }

        /// <summary>
        /// Gets the band 36.
        /// NORRIRA Compliance for Band Class 36
        /// </summary>
        /// <value>
        /// The band 36.
        /// </value>
        public static UnpairedBand Band36 {
            get {
                // Band36 is built at most once per run of the program unless its construction
                // throws.
                if ( band36 == null) {
                    lock (SyncRoot) {
                        if ( band36 == null) {
                            var descriptor = new BandDescriptor(Lte.IdentityBand36, Lte.NameBand36, Lte.LteChannelRaster, Lte.FrequencyRangeBand36.BandWidth, TechnologyDescriptor);
                            // The delegate reads the descriptor from the band instance it is
                            // passed when it is finally called.
                            band36 = new UnpairedBand(descriptor, Lte.FrequencyRangeBand36, band => Lte.GetBandChannels(Lte.FrequencyRangeBand36, Lte.EarfcnOffsetBand36, Lte.EarfcnRangeBand36, band.Descriptor));
                        }
                    }
                }
                return band36;
            }
        }

        /// <summary>
        /// Gets the band 37.
        /// NORRIRA Compliance for Band Class 37
        /// </summary>
        /// <value>
        /// The band 37.
        /// </value>
        public static UnpairedBand Band37 {
            get {
                if ( band37 == null) {
                    lock (SyncRoot) {
                        // Inside the lock, a non-null band37 means another thread already finished
                        // construction.
                        if ( band37 == null) {
                            var descriptor = new BandDescriptor(Lte.IdentityBand37, Lte.NameBand37, Lte.LteChannelRaster, Lte.FrequencyRangeBand37.BandWidth, TechnologyDescriptor);
                            band37 = new UnpairedBand(descriptor, Lte.FrequencyRangeBand37, band => Lte.GetBandChannels(Lte.FrequencyRangeBand37, Lte.EarfcnOffsetBand37, Lte.EarfcnRangeBand37, band.Descriptor));
                        }
                    }
                }
                return band37;
            }
        }

        /// <summary>
        /// Gets the band 38.
        /// NORRIRA Compliance for Band Class 38
        /// </summary>
        /// <value>
        /// The band 38.
        /// </value>
        public static UnpairedBand Band38 {
            get {
                if ( band38 == null) {
                    lock (SyncRoot) {
                        if ( band38 == null) {
                            var descriptor = new BandDescriptor(Lte.IdentityBand38, Lte.NameBand38, Lte.LteChannelRaster, Lte.FrequencyRangeBand38.BandWidth, TechnologyDescriptor);
                            // Band38 uses the same LteChannelRaster as the other numbered bands,
                            // so the spacing passed to the descriptor is shared across them.
                            band38 = new UnpairedBand(descriptor, Lte.FrequencyRangeBand38, band => Lte.GetBandChannels(Lte.FrequencyRangeBand38, Lte.EarfcnOffsetBand38, Lte.EarfcnRangeBand38, band.Descriptor));
                        }
                    }
                }
                return band38;
            }
        }

        /// <summary>
        /// Gets the band 39.
        /// NORRIRA Compliance for Band Class 39
        /// </summary>
        /// <value>
        /// The band 39.
        /// </value>
        public static UnpairedBand Band39 {
            get {
                if ( band39 == null) {
                    lock (SyncRoot) {
                        if ( band39 == null) {
                            var descriptor = new BandDescriptor(Lte.IdentityBand39, Lte.NameBand39, Lte.LteChannelRaster, Lte.FrequencyRangeBand39.BandWidth, TechnologyDescriptor);
                            // The offset and EARFCN range arguments come from band 39's own
                            // constants, not derived from the frequency range.
                            band39 = new UnpairedBand(descriptor, Lte.FrequencyRangeBand39, band => Lte.GetBandChannels(Lte.FrequencyRangeBand39, Lte.EarfcnOffsetBand39, Lte.EarfcnRangeBand39, band.Descriptor));
                        }
                    }
                }
                return band39;
            }
        }

        /// <summary>
        /// Gets the band 40.
        /// Band Class 40
        /// </summary>
        /// <value>
        /// The band 40.
        /// </value>
        public static UnpairedBand Band40 {
            get {
                // Band40 follows the same double-checked pattern as every other getter here.
                if ( band40 == null) {
                    lock (SyncRoot) {
                        if ( band40 == null) {
                            var descriptor = new BandDescriptor(Lte.IdentityBand40, Lte.NameBand40, Lte.LteChannelRaster, Lte.FrequencyRangeBand40.BandWidth, TechnologyDescriptor);
                            band40 = new UnpairedBand(descriptor, Lte.FrequencyRangeBand40, band => Lte.GetBandChannels(Lte.FrequencyRangeBand40, Lte.EarfcnOffsetBand40, Lte.EarfcnRangeBand40, band.Descriptor));
                        }
                    }
                }
                return band40;
            }
        }

        /// <summary>
        /// Gets the band 41.
        /// NORRIRA Compliance for Band Class 41
        /// </summary>
        /// <value>
        /// The band 41.
        /// </value>
        public static UnpairedBand Band41 {
            get {
                if ( band41 == null) {
                    lock (SyncRoot) {
                        if ( band41 == null) {
                            var descriptor = new BandDescriptor(Lte.IdentityBand41, Lte.NameBand41, Lte.LteChannelRaster, Lte.FrequencyRangeBand41.BandWidth, TechnologyDescriptor);
                            // UnpairedBand gets one range and one delegate. Compare the paired
                            // getters, which take two of each.
                            band41 = new UnpairedBand(descriptor, Lte.FrequencyRangeBand41, band => Lte.GetBandChannels(Lte.FrequencyRangeBand41, Lte.EarfcnOffsetBand41, Lte.EarfcnRangeBand41, band.Descriptor));
                        }
                    }
                }
                return band41;
            }
        }

        /// <summary>
        /// Gets the band 42.
        /// NORRIRA Compliance for Band Class 42
        /// </summary>
        /// <value>
        /// The band 42.
        /// </value>
        public static UnpairedBand Band42 {
            get {
                if ( band42 == null) {
                    lock (SyncRoot) {
                        // Holding SyncRoot here also blocks the first construction of every other
                        // band until band42 is stored.
                        if ( band42 == null) {
                            var descriptor = new BandDescriptor(Lte.IdentityBand42, Lte.NameBand42, Lte.LteChannelRaster, Lte.FrequencyRangeBand42.BandWidth, TechnologyDescriptor);
                            band42 = new UnpairedBand(descriptor, Lte.FrequencyRangeBand42, band => Lte.GetBandChannels(Lte.FrequencyRangeBand42, Lte.EarfcnOffsetBand42, Lte.EarfcnRangeBand42, band.Descriptor));
                        }
                    }
                }
                return band42;
            }
        }

        /// <summary>
        /// Gets the band 43.
        /// NORRIRA Compliance for Band Class 43
        /// </summary>
        /// <value>
        /// The band 43.
        /// </value>
		public static UnpairedBand Band43 {
            get {
                if ( band43 == null) {
                    lock (SyncRoot) {
                        if ( band43 == null) {
                            var descriptor = new BandDescriptor(Lte.IdentityBand43, Lte.NameBand43, Lte.LteChannelRaster, Lte.FrequencyRangeBand43.BandWidth, TechnologyDescriptor);
                            // Band43 wires its constants the same way as the other unpaired bands.
                            band43 = new UnpairedBand(descriptor, Lte.FrequencyRangeBand43, band => Lte.GetBandChannels(Lte.FrequencyRangeBand43, Lte.EarfcnOffsetBand43, Lte.EarfcnRangeBand43, band.Descriptor));
                        }
                    }
                }
                return band43;
            }
        }

        /// <summary>
        /// Gets the band 44.
        /// NORRIRA Compliance for Band Class 44
        /// </summary>
        /// <value>
        /// The band 44.
        /// </value>
        public static UnpairedBand Band44 {
            get {
                if ( band44 == null) {
                    lock (SyncRoot) {
                        if ( band44 == null) {
                            var descriptor = new BandDescriptor(Lte.IdentityBand44, Lte.NameBand44, Lte.LteChannelRaster, Lte.FrequencyRangeBand44.BandWidth, TechnologyDescriptor);
                            // Band44 is the last numbered band in this file. Its getter is built
                            // the same way as Band29's.
                            band44 = new UnpairedBand(descriptor, Lte.FrequencyRangeBand44, band => Lte.GetBandChannels(Lte.FrequencyRangeBand44, Lte.EarfcnOffsetBand44, Lte.EarfcnRangeBand44, band.Descriptor));
                        }
                    }
                }
                return band44;
            }
        }

        /// <summary>
        /// Gets the us700 upper cd sub1.
        /// TPL.201.0012 | Rev. 1 – 14 December 2010
        /// Commercial Mobile Alerting over LTE
        /// TPL.201.0012 | Rev. A - 2 October 2014
        /// </summary>
        public static PairedBand US700UpperCDSub1 {
            // Each US 700 getter builds a PairedBand. The FrequencyRangeRev range comes first: it
            // sets the descriptor bandwidth and feeds the uplink delegate. The other range comes
            // second and feeds the downlink delegate.
            get {
                if ( bandUs700UpperCdSub1 == null) {
                    lock (SyncRoot) {
                        if ( bandUs700UpperCdSub1 == null) {
                            // The US 700 descriptors use Lte.ChannelRaster, not LteChannelRaster,
                            // so their channel spacing can be set apart from the numbered bands.
                            var descriptor = new BandDescriptor(Lte.IdentityUS700UpperCDSub1, Lte.NameUs700UpperCdSub1, Lte.ChannelRaster, Lte.FrequencyRangeRevUs700UpperCdSub1.BandWidth, TechnologyDescriptor);
                            // Here no separate offset constant exists. Each delegate passes the
                            // From of its EARFCN range as the offset, so for a range whose From
                            // were 5000, GetBandChannels would get 5000 both as the offset and as
                            // the lower bound of the range argument.
                            bandUs700UpperCdSub1 = new PairedBand(descriptor, Lte.FrequencyRangeRevUs700UpperCdSub1, Lte.FrequencyRangeUs700UpperCdSub1, band => Lte.GetBandChannels(Lte.FrequencyRangeRevUs700UpperCdSub1, Lte.UplinkEarfcnRangeUs700UpperCdSub1.From, Lte.UplinkEarfcnRangeUs700UpperCdSub1, band.Descriptor), band => Lte.GetBandChannels(Lte.FrequencyRangeUs700UpperCdSub1, Lte.DownlinkEarfcnRangeUs700UpperCdSub1.From, Lte.DownlinkEarfcnRangeUs700UpperCdSub1, band.Descriptor));
                        }
                    }
                }
                return bandUs700UpperCdSub1;
            }
        }

        /// <summary>
        /// Gets the us700 upper cd sub2.
        /// TPL.201.0012 | Rev. 1 – 14 December 2010
        /// Commercial Mobile Alerting over LTE
        /// TPL.201.0012 | Rev. A - 2 October 2014
        /// </summary>
        public static PairedBand US700UpperCDSub2 {
            get {
                if ( bandUs700UpperCdSub2 == null) {
                    lock (SyncRoot) {
                        if ( bandUs700UpperCdSub2 == null) {
                            // Sub2 mirrors Sub1. The Rev range sets the bandwidth and the uplink
                            // side, and the unprefixed range sets the downlink side.
                            var descriptor = new BandDescriptor(Lte.IdentityUS700UpperCDSub2, Lte.NameUs700UpperCdSub2, Lte.ChannelRaster, Lte.FrequencyRangeRevUs700UpperCdSub2.BandWidth, TechnologyDescriptor);
                            // The uplink delegate combines the Rev frequency range with the uplink
                            // EARFCN range, and the downlink delegate combines the plain range
                            // with the downlink EARFCN range.
                            bandUs700UpperCdSub2 = new PairedBand(descriptor, Lte.FrequencyRangeRevUs700UpperCdSub2, Lte.FrequencyRangeUs700UpperCdSub2, band => Lte.GetBandChannels(Lte.FrequencyRangeRevUs700UpperCdSub2, Lte.UplinkEarfcnRangeUs700UpperCdSub2.From, Lte.UplinkEarfcnRangeUs700UpperCdSub2, band.Descriptor), band => Lte.GetBandChannels(Lte.FrequencyRangeUs700UpperCdSub2, Lte.DownlinkEarfcnRangeUs700UpperCdSub2.From, Lte.DownlinkEarfcnRangeUs700UpperCdSub2, band.Descriptor));
                        }
                    }
                }
                return bandUs700UpperCdSub2;
            }
        }


        /// <summary>
        /// Gets the us700 upper c.
        /// TPL.201.0012 | Rev. 1 – 14 December 2010
        /// Commercial Mobile Alerting over LTE
        /// TPL.201.0012 | Rev. A - 2 October 2014
        /// </summary>
        public static PairedBand US700UpperC {
            get {
                // The field bandUs700UpperC is separate from the two sub-band fields, so this band
                // is cached independently of them.
                if ( bandUs700UpperC == null) {
                    lock (SyncRoot) {
                        if ( bandUs700UpperC == null) {
                            var descriptor = new BandDescriptor(Lte.IdentityUS700UpperC, Lte.NameUs700UpperC, Lte.ChannelRaster, Lte.FrequencyRangeRevUs700UpperC.BandWidth, TechnologyDescriptor);
                            // As with the other US 700 bands, each direction's offset is the start
                            // of that direction's EARFCN range.
                            bandUs700UpperC = new PairedBand(descriptor, Lte.FrequencyRangeRevUs700UpperC, Lte.FrequencyRangeUs700UpperC, band => Lte.GetBandChannels(Lte.FrequencyRangeRevUs700UpperC, Lte.UplinkEarfcnRangeUs700UpperC.From, Lte.UplinkEarfcnRangeUs700UpperC, band.Descriptor), band => Lte.GetBandChannels(Lte.FrequencyRangeUs700UpperC, Lte.DownlinkEarfcnRangeUs700UpperC.From, Lte.DownlinkEarfcnRangeUs700UpperC, band.Descriptor));
                        }
                    }
                }
                return bandUs700UpperC;
            }
        }

        /// <summary>
        /// Gets the US700 lower abc
        /// TPL.201.0012 | Rev. 1 – 14 December 2010
        /// Commercial Mobile Alerting over LTE
        /// TPL.201.0012 | Rev. A - 2 October 2014
        /// </summary>
        public static PairedBand US700LowerABC {
            get {
                // The LowerAbc band gets its own cache field and constants, separate from the
                // LowerBc band below.
                if ( bandUs700LowerAbc == null) {
                    lock (SyncRoot) {
                        if ( bandUs700LowerAbc == null) {
                            var descriptor = new BandDescriptor(Lte.IdentityUS700LowerABC, Lte.NameUs700LowerAbc, Lte.ChannelRaster, Lte.FrequencyRangeRevUs700LowerAbc.BandWidth, TechnologyDescriptor);
                            // The uplink side uses FrequencyRangeRevUs700LowerAbc with the uplink
                            // EARFCN range, and the downlink side uses FrequencyRangeUs700LowerAbc
                            // with the downlink EARFCN range.
                            bandUs700LowerAbc = new PairedBand(descriptor, Lte.FrequencyRangeRevUs700LowerAbc, Lte.FrequencyRangeUs700LowerAbc, band => Lte.GetBandChannels(Lte.FrequencyRangeRevUs700LowerAbc, Lte.UplinkEarfcnRangeUs700LowerAbc.From, Lte.UplinkEarfcnRangeUs700LowerAbc, band.Descriptor), band => Lte.GetBandChannels(Lte.FrequencyRangeUs700LowerAbc, Lte.DownlinkEarfcnRangeUs700LowerAbc.From, Lte.DownlinkEarfcnRangeUs700LowerAbc, band.Descriptor));
                        }
                    }
                }
                return bandUs700LowerAbc;
            }
        }


        /// <summary>
        /// Gets the US700 lower bc.
        /// TPL.201.0012 | Rev. 1 – 14 December 2010
        /// Commercial Mobile Alerting over LTE
        /// TPL.201.0012 | Rev. A - 2 October 2014
        /// </summary>
        public static PairedBand US700LowerBC {
            get {
                // The same lock-free fast path applies once bandUs700LowerBc has been set.
                if ( bandUs700LowerBc == null) {
                    lock (SyncRoot) {
                        if ( bandUs700LowerBc == null) {
                            var descriptor = new BandDescriptor(Lte.IdentityUS700LowerBC, Lte.NameUs700LowerBc, Lte.ChannelRaster, Lte.FrequencyRangeRevUs700LowerBc.BandWidth, TechnologyDescriptor);
                            // The argument layout matches the other US 700 getters, so the Rev
                            // range sets both the bandwidth and the uplink channels.
                            bandUs700LowerBc = new PairedBand(descriptor, Lte.FrequencyRangeRevUs700LowerBc, Lte.FrequencyRangeUs700LowerBc, band => Lte.GetBandChannels(Lte.FrequencyRangeRevUs700LowerBc, Lte.UplinkEarfcnRangeUs700LowerBc.From, Lte.UplinkEarfcnRangeUs700LowerBc, band.Descriptor), band => Lte.GetBandChannels(Lte.FrequencyRangeUs700LowerBc, Lte.DownlinkEarfcnRangeUs700LowerBc.From, Lte.DownlinkEarfcnRangeUs700LowerBc, band.Descriptor));
                        }
                    }
                }
                return bandUs700LowerBc;
            }
        }

        /// <summary>
        /// Gets the us700 upper d public safety.
        /// TPL.201.0012 | Rev. 1 – 14 December 2010
        /// Commercial Mobile Alerting over LTE
        /// TPL.201.0012 | Rev. A - 2 October 2014
        /// </summary>
        public static PairedBand US700UpperDPublicSafety {
            get {
                // The public safety band uses the same shared SyncRoot, so its first build also
                // waits on any other band under construction.
                if ( bandUs700UpperDPublicSafety == null) {
                    lock (SyncRoot) {
                        if ( bandUs700UpperDPublicSafety == null) {
                            var descriptor = new BandDescriptor(Lte.IdentityUS700UpperDPublicSafety, Lte.NameUs700UpperDPublicSafety, Lte.ChannelRaster, Lte.FrequencyRangeRevUs700UpperDPublicSafety.BandWidth, TechnologyDescriptor);
                            // Both delegates read band.Descriptor from the PairedBand they are
                            // given, which carries the descriptor built just above.
                            bandUs700UpperDPublicSafety = new PairedBand(descriptor, Lte.FrequencyRangeRevUs700UpperDPublicSafety, Lte.FrequencyRangeUs700UpperDPublicSafety, band => Lte.GetBandChannels(Lte.FrequencyRangeRevUs700UpperDPublicSafety, Lte.UplinkEarfcnRangeUs700UpperDPublicSafety.From, Lte.UplinkEarfcnRangeUs700UpperDPublicSafety, band.Descriptor), band => Lte.GetBandChannels(Lte.FrequencyRangeUs700UpperDPublicSafety, Lte.DownlinkEarfcnRangeUs700UpperDPublicSafety.From, Lte.DownlinkEarfcnRangeUs700UpperDPublicSafety, band.Descriptor));
                        }
                    }
                }
                // The cached public safety band is returned; an exception during construction
                // leaves the field null for a retry on the next read.
                return bandUs700UpperDPublicSafety;
            }
        }
    }
}
