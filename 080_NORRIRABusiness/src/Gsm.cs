/*
 * Models GSM as a radio technology: a fixed set of paired uplink/downlink bands, a set of audio
 * codecs and ARFCN channel numbering, all exposed as static, lazily built objects. Each band or
 * codec getter uses double-checked locking on one shared SyncRoot, so the first caller builds the
 * object and later callers reuse the cached instance. Bands that have a channel step get two
 * delegates that call GetBandChannels, which walks the band's frequency range in 200 kHz steps and
 * numbers the channels either from one start ARFCN or from a list of ArfcnRange spans. AllBands
 * and SupportedFrequencyRange combine the individual bands. GuessFrequencyBand maps a bare channel
 * number back to a band by testing ARFCN ranges in a fixed order.
 */
using System;
using System.Globalization;
using System.Linq;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Business
{
    /// <summary>
    /// Every member shown here is static, so the band, codec and descriptor objects are shared by
    /// the whole process rather than held per instance.
    /// </summary>
    [Serializable]
    public class Gsm : Technology
    {
        /// <summary>
        /// Min value for architected neighbors.
        /// </summary>
        public const int MinNeighborIndex = 0;

        /// <summary>
        /// Max value for architected neighbors.
        /// </summary>
        public const int MaxNeighborIndex = 31;

        /// <summary>
        /// Inclusive span of ARFCN numbers that GetBandChannels assigns, in order, to consecutive
        /// channel frequencies; a band whose numbering wraps around is described by several spans.
        /// </summary>
        private struct ArfcnRange
        {
            /// <summary>
            /// First channel number given out for this span.
            /// </summary>
            public readonly int From;
            /// <summary>
            /// Last channel number of this span, inclusive: the channel carrying this number is
            /// still added before the span ends.
            /// </summary>
            public readonly int To;

            public ArfcnRange(int from, int to)
            {
                From = from;
                To = to;
            }
        }

        /// <summary>
        /// Start values feed GetBandChannels as the first ARFCN of a band. The stop values of
        /// single-range bands are read only by GuessFrequencyBand; when channel lists are built,
        /// the number of channels comes from the frequency range, not from the stop index.
        /// </summary>
        private const int ArfcnStartIndex450 = 259;
        private const int ArfcnStopIndex450 = 293;

        private const int ArfcnStartIndex480 = 306;
        private const int ArfcnStopIndex480 = 340;

        /// <summary>
        /// GSM 750 has a start number but no stop number, so its channels are numbered but
        /// GuessFrequencyBand never returns this band.
        /// </summary>
        private const int ArfcnStartIndex750 = 438;

        private const int ArfcnStartIndex850 = 128;
        private const int ArfcnStopIndex850 = 251;

        /// <summary>
        /// P900 starts at 1. Channel 0 belongs to the E900 numbering, which is why
        /// GuessFrequencyBand tests for 0 separately.
        /// </summary>
        private const int ArfcnStartIndexP900 = 1;
        private const int ArfcnStopIndexP900 = 124;

        /// <summary>
        /// E900 and R900 use the top of the 0..1023 number space, below the P900 frequencies; their
        /// ArfcnRange lists continue from 1023 back into 0..124.
        /// </summary>
        private const int ArfcnStartIndexE900 = 975;
        private const int ArfcnStopIndexE900 = 1023;

        private const int ArfcnStartIndexR900 = 955;
        private const int ArfcnStopIndexR900 = 974;

        /// <summary>
        /// 1800 and 1900 share the start number 512, so numbers 512..810 are ambiguous between the
        /// two bands.
        /// </summary>
        private const int ArfcnStartIndex1800 = 512;
        private const int ArfcnStopIndex1800 = 885;
        /// <summary>
        /// From 811 up to 885 only GSM 1800 uses the number, because GSM 1900 stops at 810;
        /// GuessFrequencyBand can pick 1800 there without the caller's flags.
        /// </summary>
        private const int ArfcnStartUnique1800 = 811;

        private const int ArfcnStartIndex1900 = 512;
        private const int ArfcnStopIndex1900 = 810;

        // Id's for codec descriptors.
        private const int CoIdGsmFr = 0;
        private const int CoIdGsmHr = 1;
        private const int CoIdGsmEfr = 2;
        private const int CoIdGsmFrAmr = 3;
        private const int CoIdGsmHrAmr = 4;
        private const int CoIdGsmFrAmrWb = 9;
        private const int CoIdGsmOhrAmr = 11;
        private const int CoIdGsmOfrAmrWb = 12;
        private const int CoIdGsmOhrAmrWb = 13;

        /// <summary>
        /// Identity of the shared TechnologyDescriptor that every band and codec built below points
        /// back to.
        /// </summary>
        public static readonly Guid TechnologyIdentity = new Guid("{8EC40336-0556-4790-80C8-917FD09A799B}");
        #region Guids

        /// <summary>
        /// Fixed identities, one for each band's BandDescriptor, so a band keeps the same identity
        /// on every run.
        /// </summary>
        public static readonly Guid IdentityT380 = new Guid("{9C1CA7A0-0A67-45a3-905C-E91F8D427385}");
        public static readonly Guid IdentityT410 = new Guid("{A677841F-F543-4428-90B3-D37ED1BAE77C}");
        public static readonly Guid Identity450 = new Guid("{DB188A5A-C8EC-4cfb-B36C-9432F1AE756A}");
        public static readonly Guid Identity480 = new Guid("{414BA588-08C0-417f-AD28-1F41DF720056}");
        public static readonly Guid Identity710 = new Guid("{69B2ED99-21F3-4b7f-8C42-C7F270789C53}");
        public static readonly Guid Identity750 = new Guid("{D6192F86-B63B-49cc-9EC9-E38EF06CE489}");
        public static readonly Guid IdentityT810 = new Guid("{0F1A18A8-A2C8-44d0-8C11-133682048A92}");
        public static readonly Guid Identity850 = new Guid("{2EF7A42A-E012-479b-8A23-4DC097765FD7}");
        public static readonly Guid IdentityP900 = new Guid("{8D43D833-412A-42ce-8849-006F3777CF02}");
        public static readonly Guid IdentityE900 = new Guid("{5B92C2E7-BB87-45fd-B7D7-42030BF82FD9}");
        public static readonly Guid IdentityR900 = new Guid("{40E80979-0DD1-434d-84AA-076851D19EC9}");
        public static readonly Guid IdentityT900 = new Guid("{320BA093-4FFB-446f-A344-4A9192D3F8E9}");
        public static readonly Guid Identity1800 = new Guid("{B98C7844-33E5-4c50-8DA2-97F90E2F35E8}");
        public static readonly Guid Identity1900 = new Guid("{AEACFFF3-9AE2-43b9-AC76-A043EE7A8B58}");

        #endregion

        /// <summary>
        /// One lock object shared by every lazy getter. Monitor locks are re-entrant, so AllBands
        /// can call the band getters while already holding it without deadlocking.
        /// </summary>
        private static readonly object SyncRoot = new object();

        // The descriptor of the Technology.
        private static readonly TechnologyDescriptor GsmTechnologyDescriptor =
            new TechnologyDescriptor(TechnologyIdentity, new DataModel.Name(RadioTechnologyExtensions.Name(RadioTechnology.Gsm)), RadioTechnology.Gsm);

        /// <summary>
        /// The step sets the spacing GetBandChannels uses between channel centres; the bandwidth
        /// becomes each channel's width. Only bands built with the five-argument BandDescriptor
        /// receive these two values.
        /// </summary>
        private static readonly Frequency ChannelCenterFrequencyStep = new Frequency(200L, Unit.Kilohertz);
        private static readonly Frequency ChannelBandwidth = new Frequency(200L, Unit.Kilohertz);

        #region GSM 380

        // GSM 380 Technical definitions.
        private static PairedBand bandT380;

        /// <summary>
        /// The T380 band is built without a channel step or bandwidth and without channel
        /// delegates, so it has only its two frequency ranges.
        /// </summary>
        private static readonly DataModel.Name NameT380 = new DataModel.Name("GSM 380");
        private static readonly FrequencyRange UplinkFrequencyRangeT380 = new FrequencyRange(new Frequency(380.2, Unit.Megahertz), new Frequency(389.8, Unit.Megahertz));
        private static readonly FrequencyRange DownlinkFrequencyRangeT380 = new FrequencyRange(new Frequency(390.2, Unit.Megahertz), new Frequency(399.8, Unit.Megahertz));

        #endregion

        #region GSM 410

        // GSM 410 Technical definitions.
        private static PairedBand bandT410;

        private static readonly DataModel.Name NameT410 = new DataModel.Name("GSM 410");
        private static readonly FrequencyRange UplinkFrequencyRangeT410 = new FrequencyRange(new Frequency(410.2, Unit.Megahertz), new Frequency(419.8, Unit.Megahertz));
        private static readonly FrequencyRange DownlinkFrequencyRangeT410 = new FrequencyRange(new Frequency(420.2, Unit.Megahertz), new Frequency(429.8, Unit.Megahertz));

        #endregion

        #region GSM 450

        // GSM 450 Technical definitions.
        private static PairedBand band450;

        private static readonly DataModel.Name Name450 = new DataModel.Name("GSM 450");
        private static readonly FrequencyRange UplinkFrequencyRange450 = new FrequencyRange(new Frequency(450.4, Unit.Megahertz), new Frequency(457.6, Unit.Megahertz));
        private static readonly FrequencyRange DownlinkFrequencyRange450 = new FrequencyRange(new Frequency(460.4, Unit.Megahertz), new Frequency(467.6, Unit.Megahertz));

        #endregion

        #region GSM 480

        // GSM 480 Technical definitions.
        private static PairedBand band480;

        private static readonly DataModel.Name Name480 = new DataModel.Name("GSM 480");
        private static readonly FrequencyRange UplinkFrequencyRange480 = new FrequencyRange(new Frequency(478.8, Unit.Megahertz), new Frequency(486.0, Unit.Megahertz));
        private static readonly FrequencyRange DownlinkFrequencyRange480 = new FrequencyRange(new Frequency(488.8, Unit.Megahertz), new Frequency(496.0, Unit.Megahertz));

        #endregion

        #region GSM 710

        // GSM 710 Technical definitions.
        private static PairedBand band710;

        private static readonly DataModel.Name Name710 = new DataModel.Name("GSM 710");
        private static readonly FrequencyRange UplinkFrequencyRange710 = new FrequencyRange(new Frequency(698.0, Unit.Megahertz), new Frequency(716.0, Unit.Megahertz));
        private static readonly FrequencyRange DownlinkFrequencyRange710 = new FrequencyRange(new Frequency(728.0, Unit.Megahertz), new Frequency(746.0, Unit.Megahertz));

        #endregion

        #region GSM 750

        // GSM 750 Technical definitions.
        private static PairedBand band750;

        private static readonly DataModel.Name Name750 = new DataModel.Name("GSM 750");
        private static readonly FrequencyRange UplinkFrequencyRange750 = new FrequencyRange(new Frequency(747.0, Unit.Megahertz), new Frequency(762.0, Unit.Megahertz));
        private static readonly FrequencyRange DownlinkFrequencyRange750 = new FrequencyRange(new Frequency(777.0, Unit.Megahertz), new Frequency(792.0, Unit.Megahertz));

        #endregion

        #region GSM 810

        // GSM 810 Technical definitions.
        private static PairedBand bandT810;

        private static readonly DataModel.Name NameT810 = new DataModel.Name("GSM 810");
        private static readonly FrequencyRange UplinkFrequencyRangeT810 = new FrequencyRange(new Frequency(806.0, Unit.Megahertz), new Frequency(821.0, Unit.Megahertz));
        private static readonly FrequencyRange DownlinkFrequencyRangeT810 = new FrequencyRange(new Frequency(851.0, Unit.Megahertz), new Frequency(866.0, Unit.Megahertz));

        #endregion

        #region GSM 850

        // GSM 850 Technical definitions.
        private static PairedBand band850;

        private static readonly DataModel.Name Name850 = new DataModel.Name("GSM 850");
        private static readonly FrequencyRange UplinkFrequencyRange850 = new FrequencyRange(new Frequency(824.0, Unit.Megahertz), new Frequency(849.0, Unit.Megahertz));
        private static readonly FrequencyRange DownlinkFrequencyRange850 = new FrequencyRange(new Frequency(869.0, Unit.Megahertz), new Frequency(894.0, Unit.Megahertz));

        #endregion

        #region GSM P900

        // GSM P900 Technical definitions.
        private static PairedBand bandP900;

        private static readonly DataModel.Name NameP900 = new DataModel.Name("GSM P900");
        private static readonly FrequencyRange UplinkFrequencyRangeP900 = new FrequencyRange(new Frequency(890.0, Unit.Megahertz), new Frequency(915.0, Unit.Megahertz));
        private static readonly FrequencyRange DownlinkFrequencyRangeP900 = new FrequencyRange(new Frequency(935.0, Unit.Megahertz), new Frequency(960.0, Unit.Megahertz));

        #endregion

        #region GSM E900

        // GSM E900 Technical definitions.
        private static PairedBand bandE900;

        private static readonly DataModel.Name NameE900 = new DataModel.Name("GSM E900");
        private static readonly FrequencyRange UplinkFrequencyRangeE900 = new FrequencyRange(new Frequency(880.0, Unit.Megahertz), new Frequency(915.0, Unit.Megahertz));
        private static readonly FrequencyRange DownlinkFrequencyRangeE900 = new FrequencyRange(new Frequency(925.0, Unit.Megahertz), new Frequency(960.0, Unit.Megahertz));

        /// <summary>
        /// The order of these spans matters: GetBandChannels numbers the lowest frequencies
        /// 975..1023 first and then continues with 0..124. Uplink trace: 880.2 MHz gets 975, 889.8
        /// MHz gets 1023, 890.0 MHz gets 0 and 914.8 MHz gets 124, which gives 49 + 125 = 174
        /// channels.
        /// </summary>
        private static readonly ArfcnRange[] ArfcnRangesE900 =
            new[] { new ArfcnRange(ArfcnStartIndexE900, ArfcnStopIndexE900), new ArfcnRange(0, ArfcnStopIndexP900) };

        #endregion

        #region GSM R900

        // GSM R900 Technical definitions.
        private static PairedBand bandR900;

        private static readonly DataModel.Name NameR900 = new DataModel.Name("GSM R900");
        private static readonly FrequencyRange UplinkFrequencyRangeR900 = new FrequencyRange(new Frequency(876.0, Unit.Megahertz), new Frequency(915.0, Unit.Megahertz));
        private static readonly FrequencyRange DownlinkFrequencyRangeR900 = new FrequencyRange(new Frequency(921.0, Unit.Megahertz), new Frequency(960.0, Unit.Megahertz));

        /// <summary>
        /// The first span runs from 955 through the E900 stop of 1023, covering both the R and E
        /// parts. Uplink trace: 876.2 MHz gets 955 and 889.8 MHz gets 1023 (69 channels), then
        /// 890.0 MHz gets 0, up to 124.
        /// </summary>
        private static readonly ArfcnRange[] ArfcnRangesR900 =
            new[]
                {
                    new ArfcnRange(ArfcnStartIndexR900, ArfcnStopIndexE900),
                    new ArfcnRange(0, ArfcnStopIndexP900)
                };

        #endregion

        #region GSM T900

        // GSM T900 Technical definitions.
        private static PairedBand bandT900;

        private static readonly DataModel.Name NameT900 = new DataModel.Name("GSM T900");
        private static readonly FrequencyRange UplinkFrequencyRangeT900 = new FrequencyRange(new Frequency(870.4, Unit.Megahertz), new Frequency(876.0, Unit.Megahertz));
        private static readonly FrequencyRange DownlinkFrequencyRangeT900 = new FrequencyRange(new Frequency(915.4, Unit.Megahertz), new Frequency(921.0, Unit.Megahertz));

        #endregion

        #region GSM 1800

        // GSM 1800 Technical definitions.
        private static PairedBand band1800;

        private static readonly DataModel.Name Name1800 = new DataModel.Name("GSM 1800");
        private static readonly FrequencyRange UplinkFrequencyRange1800 = new FrequencyRange(new Frequency(1710.0, Unit.Megahertz), new Frequency(1785.0, Unit.Megahertz));
        private static readonly FrequencyRange DownlinkFrequencyRange1800 = new FrequencyRange(new Frequency(1805.0, Unit.Megahertz), new Frequency(1880.0, Unit.Megahertz));

        #endregion

        #region GSM 1900

        // GSM 1900 Technical definitions.
        private static PairedBand band1900;

        private static readonly DataModel.Name Name1900 = new DataModel.Name("GSM 1900");
        private static readonly FrequencyRange UplinkFrequencyRange1900 = new FrequencyRange(new Frequency(1850.0, Unit.Megahertz), new Frequency(1910.0, Unit.Megahertz));
        private static readonly FrequencyRange DownlinkFrequencyRange1900 = new FrequencyRange(new Frequency(1930.0, Unit.Megahertz), new Frequency(1990.0, Unit.Megahertz));

        #endregion

        #region GSM Codec FR

        /// <summary>
        /// Built on first read of CodecFr and cached for all later reads.
        /// </summary>
        private static AudioCodec codecGsmFr;

        private static readonly DataModel.Name NameGsmFr = new DataModel.Name("GSM FR");
        /// <summary>
        /// Each value is passed to AddBitrate once, when the codec is created.
        /// </summary>
        private static readonly float[] BitrateGsmFr = new[] { 13.0F };

        #endregion

        #region GSM Codec HR

        private static AudioCodec codecGsmHr;

        private static readonly DataModel.Name NameGsmHr = new DataModel.Name("GSM HR");
        private static readonly float[] BitrateGsmHr = new[] { 5.6F };

        #endregion

        #region GSM Codec EFR

        private static AudioCodec codecGsmEfr;

        private static readonly DataModel.Name NameGsmEfr = new DataModel.Name("GSM EFR");
        private static readonly float[] BitrateGsmEfr = new[] { 12.2F };

        #endregion

        #region GSM Codec FR-AMR

        private static AudioCodec codecGsmFrAmr;

        private static readonly DataModel.Name NameGsmFrAmr = new DataModel.Name("GSM FR AMR");
        /// <summary>
        /// Empty list: the AMR codecs below are created with no bitrates added.
        /// </summary>
        private static readonly float[] BitrateGsmFrAmr = new float[] { };

        #endregion

        #region GSM Codec HR-AMR

        private static AudioCodec codecGsmHrAmr;

        private static readonly DataModel.Name NameGsmHrAmr = new DataModel.Name("GSM HR AMR");
        private static readonly float[] BitrateGsmHrAmr = new float[] { };

        #endregion

        #region GSM Codec FR-AMR-WB

        private static AudioCodec codecGsmFrAmrWb;

        private static readonly DataModel.Name NameGsmFrAmrWb = new DataModel.Name("GSM FR AMR-WB");
        private static readonly float[] BitrateGsmFrAmrWb = new float[] { };

        #endregion

        #region GSM Codec OHR-AMR

        private static AudioCodec codecGsmOhrAmr;

        private static readonly DataModel.Name NameGsmOhrAmr = new DataModel.Name("GSM OHR AMR");
        private static readonly float[] BitrateGsmOhrAmr = new float[] { };

        #endregion

        #region GSM Codec OFR-AMR-WB

        private static AudioCodec codecGsmOfrAmrWb;

        private static readonly DataModel.Name NameGsmOfrAmrWb = new DataModel.Name("GSM OFR AMR-WB");
        private static readonly float[] BitrateGsmOfrAmrWb = new float[] { };

        #endregion

        #region GSM Codec OHR-AMR-WB

        private static AudioCodec codecGsmOhrAmrWb;

        private static readonly DataModel.Name NameGsmOhrAmrWb = new DataModel.Name("GSM OHR AMR-WB");
        private static readonly float[] BitrateGsmOhrAmrWb = new float[] { };

        #endregion

        #region GSM FR CODEC

        /// <summary>
        /// Double-checked creation: the outer null test skips the lock once the codec exists, and
        /// the inner test stops a second thread that waited on the lock from building another
        /// instance.
        /// </summary>
        public static AudioCodec CodecFr
        {
            get
            {
                if (Gsm.codecGsmFr == null)
                {
                    lock (Gsm.SyncRoot)
                    {
                        if (Gsm.codecGsmFr == null)
                        {
                            // The codec is linked to the shared GSM TechnologyDescriptor; the loop
                            // that follows adds the configured bitrates to this cached instance.
                            Gsm.codecGsmFr = new AudioCodec(Gsm.NameGsmFr, 0, Gsm.TechnologyDescriptor);
                            foreach (float bitrate in Gsm.BitrateGsmFr)
                                Gsm.codecGsmFr.AddBitrate(bitrate);
                        }
                    }
                }
                return Gsm.codecGsmFr;
            }
        }

        #endregion

        #region GSM HR CODEC

        /// <summary>
        /// Same lazy, locked creation as CodecFr, using the HR name and bitrate list.
        /// </summary>
        public static AudioCodec CodecHr
        {
            get
            {
                if (Gsm.codecGsmHr == null)
                {
                    lock (Gsm.SyncRoot)
                    {
                        if (Gsm.codecGsmHr == null)
                        {
                            Gsm.codecGsmHr = new AudioCodec(Gsm.NameGsmHr, 1, Gsm.TechnologyDescriptor);
                            foreach (float bitrate in Gsm.BitrateGsmHr)
                                Gsm.codecGsmHr.AddBitrate(bitrate);
                        }
                    }
                }
                return Gsm.codecGsmHr;
            }
        }

        #endregion

        #region GSM EFR CODEC

        /// <summary>
        /// Same lazy, locked creation as CodecFr, using the EFR name and bitrate list.
        /// </summary>
        public static AudioCodec CodecEfr
        {
            get
            {
                if (Gsm.codecGsmEfr == null)
                {
                    lock (Gsm.SyncRoot)
                    {
                        if (Gsm.codecGsmEfr == null)
                        {
                            Gsm.codecGsmEfr = new AudioCodec(Gsm.NameGsmEfr, 2, Gsm.TechnologyDescriptor);
                            foreach (float bitrate in Gsm.BitrateGsmEfr)
                                Gsm.codecGsmEfr.AddBitrate(bitrate);
                        }
                    }
                }
                return Gsm.codecGsmEfr;
            }
        }

        #endregion

        #region GSM FR-AMR CODEC

        /// <summary>
        /// Lazily created like CodecFr; because its bitrate list is empty, the codec ends up with
        /// no bitrates.
        /// </summary>
        public static AudioCodec CodecFrAmr
        {
            get
            {
                if (Gsm.codecGsmFrAmr == null)
                {
                    lock (Gsm.SyncRoot)
                    {
                        if (Gsm.codecGsmFrAmr == null)
                        {
                            Gsm.codecGsmFrAmr = new AudioCodec(Gsm.NameGsmFrAmr, 3, Gsm.TechnologyDescriptor);
                            foreach (float bitrate in Gsm.BitrateGsmFrAmr)
                                Gsm.codecGsmFrAmr.AddBitrate(bitrate);
                        }
                    }
                }
                return Gsm.codecGsmFrAmr;
            }
        }

        #endregion

        #region GSM HR-AMR CODEC

        /// <summary>
        /// Lazily created like CodecFr, with an empty bitrate list.
        /// </summary>
        public static AudioCodec CodecHrAmr
        {
            get
            {
                if (Gsm.codecGsmHrAmr == null)
                {
                    lock (Gsm.SyncRoot)
                    {
                        if (Gsm.codecGsmHrAmr == null)
                        {
                            Gsm.codecGsmHrAmr = new AudioCodec(Gsm.NameGsmHrAmr, 4, Gsm.TechnologyDescriptor);
                            foreach (float bitrate in Gsm.BitrateGsmHrAmr)
                                Gsm.codecGsmHrAmr.AddBitrate(bitrate);
                        }
                    }
                }
                return Gsm.codecGsmHrAmr;
            }
        }

        #endregion

        #region GSMFRAMR-WB CODEC

        /// <summary>
        /// Lazily created like CodecFr, with an empty bitrate list.
        /// </summary>
        public static AudioCodec CodecFrAmrWb
        {
            get
            {
                if (Gsm.codecGsmFrAmrWb == null)
                {
                    lock (Gsm.SyncRoot)
                    {
                        if (Gsm.codecGsmFrAmrWb == null)
                        {
                            Gsm.codecGsmFrAmrWb = new AudioCodec(Gsm.NameGsmFrAmrWb, 9, Gsm.TechnologyDescriptor);
                            foreach (float bitrate in Gsm.BitrateGsmFrAmrWb)
                                Gsm.codecGsmFrAmrWb.AddBitrate(bitrate);
                        }
                    }
                }
                return Gsm.codecGsmFrAmrWb;
            }
        }

        #endregion

        #region GSMOHR-AMR CODEC

        /// <summary>
        /// Lazily created like CodecFr, with an empty bitrate list.
        /// </summary>
        public static AudioCodec CodecOhrAmr
        {
            get
            {
                if (Gsm.codecGsmOhrAmr == null)
                {
                    lock (Gsm.SyncRoot)
                    {
                        if (Gsm.codecGsmOhrAmr == null)
                        {
                            Gsm.codecGsmOhrAmr = new AudioCodec(Gsm.NameGsmOhrAmr, 11, Gsm.TechnologyDescriptor);
                            foreach (float bitrate in Gsm.BitrateGsmOhrAmr)
                                Gsm.codecGsmOhrAmr.AddBitrate(bitrate);
                        }
                    }
                }
                return Gsm.codecGsmOhrAmr;
            }
        }

        #endregion

        #region GSM OFR-AMR-WB CODEC

        /// <summary>
        /// Lazily created like CodecFr, with an empty bitrate list.
        /// </summary>
        public static AudioCodec CodecOfrAmrWb
        {
            get
            {
                if (Gsm.codecGsmOfrAmrWb == null)
                {
                    lock (Gsm.SyncRoot)
                    {
                        if (Gsm.codecGsmOfrAmrWb == null)
                        {
                            Gsm.codecGsmOfrAmrWb = new AudioCodec(Gsm.NameGsmOfrAmrWb, 12, Gsm.TechnologyDescriptor);
                            foreach (float bitrate in Gsm.BitrateGsmOfrAmrWb)
                                Gsm.codecGsmOfrAmrWb.AddBitrate(bitrate);
                        }
                    }
                }
                return Gsm.codecGsmOfrAmrWb;
            }
        }

        #endregion

        #region GSM OHR-AMR-WB CODEC

        /// <summary>
        /// Lazily created like CodecFr, with an empty bitrate list.
        /// </summary>
        public static AudioCodec CodecOhrAmrWb
        {
            get
            {
                if (Gsm.codecGsmOhrAmrWb == null)
                {
                    lock (Gsm.SyncRoot)
                    {
                        if (Gsm.codecGsmOhrAmrWb == null)
                        {
                            Gsm.codecGsmOhrAmrWb = new AudioCodec(Gsm.NameGsmOhrAmrWb, 13, Gsm.TechnologyDescriptor);
                            foreach (float bitrate in Gsm.BitrateGsmOhrAmrWb)
                                Gsm.codecGsmOhrAmrWb.AddBitrate(bitrate);
                        }
                    }
                }
                return Gsm.codecGsmOhrAmrWb;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns the same descriptor instance every time; each band and codec stores this
        /// instance as its technology.
        /// </summary>
        public static TechnologyDescriptor TechnologyDescriptor
        {
            get
            {
                return Gsm.GsmTechnologyDescriptor;
            }
        }

        private static BandCollection allBands;
        /// <summary>
        /// Builds the collection once, inside the lock, by reading every band getter, which forces
        /// each band to be created. The nested locks those getters take succeed because the same
        /// thread already holds SyncRoot.
        /// </summary>
        public static BandCollection AllBands
        {
            get
            {
                if (Gsm.allBands == null)
                {
                    lock (Gsm.SyncRoot)
                    {
                        // The listing order sets the collection's order, which differs from the
                        // order of the fields: T900, R900, E900 and P900 come before 1800 and
                        // 1900.
                        if (Gsm.allBands == null)
                            Gsm.allBands = new BandCollection()
                            {
                                Gsm.BandT380,
                                Gsm.BandT410,
                                Gsm.Band450,
                                Gsm.Band480,
                                Gsm.Band710,
                                Gsm.Band750,
                                Gsm.BandT810,
                                Gsm.Band850,
                                Gsm.BandT900,
                                Gsm.BandR900,
                                Gsm.BandE900,
                                Gsm.BandP900,
                                Gsm.Band1800,
                                Gsm.Band1900
                            };
                    }
                }
                return Gsm.allBands;
            }
        }

        /// <summary>
        /// Not cached: every read creates a new BandDescriptorCollection filled from the cached
        /// AllBands.
        /// </summary>
        public static BandDescriptorCollection AllBandDescriptors
        {
            get
            {
                BandDescriptorCollection descriptorCollection = new BandDescriptorCollection();
                descriptorCollection.Add(Gsm.AllBands);
                return descriptorCollection;
            }
        }

        private static FrequencyRange supportedFrequencyRange;
        /// <summary>
        /// Computes, once, a single range from the lowest band minimum to the highest band maximum
        /// across AllBands, measured in hertz. Example: the result runs from the GSM 380 minimum up
        /// to the GSM 1900 maximum.
        /// </summary>
        public static FrequencyRange SupportedFrequencyRange
        {
            get
            {
                if (Gsm.supportedFrequencyRange == null)
                {
                    lock (Gsm.SyncRoot)
                    {
                        if (Gsm.supportedFrequencyRange == null)
                        {
                            // The starting values sit at the opposite extremes, so the first band
                            // with values replaces both. If no band has both Hertz values, the
                            // result keeps long.MaxValue as its minimum and long.MinValue as its
                            // maximum.
                            long lowestHertz = long.MaxValue;
                            long highestHertz = long.MinValue;
                            foreach (Band band in Gsm.AllBands)
                            {
                                long? minHertz = band.FrequencyRange.Min.Hertz;
                                long? maxHertz = band.FrequencyRange.Max.Hertz;
                                // A band is used only when both ends of its range convert to
                                // hertz; otherwise it is skipped entirely, not half-applied.
                                if (minHertz.HasValue && maxHertz.HasValue)
                                {
                                    lowestHertz = lowestHertz > minHertz.Value ? minHertz.Value : lowestHertz;
                                    highestHertz = highestHertz < maxHertz.Value ? maxHertz.Value : highestHertz;
                                }
                            }
                            // The bounds are stored in hertz, whatever unit the individual band
                            // ranges were defined in.
                            Gsm.supportedFrequencyRange = new FrequencyRange(new Frequency(lowestHertz, Unit.Hertz), new Frequency(highestHertz, Unit.Hertz));
                        }
                    }
                }
                return Gsm.supportedFrequencyRange;
            }
        }

        /// <summary>
        /// Plain paired band: a three-argument descriptor with no step or bandwidth, and no channel
        /// delegates. T410, 710, T810 and T900 are built the same way.
        /// </summary>
        public static PairedBand BandT380
        {
            get
            {
                if (Gsm.bandT380 == null)
                {
                    lock (Gsm.SyncRoot)
                    {
                        if (Gsm.bandT380 == null)
                        {
                            BandDescriptor bandDescriptor = new BandDescriptor(Gsm.IdentityT380, Gsm.NameT380, Gsm.TechnologyDescriptor);
                            Gsm.bandT380 = new PairedBand(bandDescriptor, Gsm.UplinkFrequencyRangeT380, Gsm.DownlinkFrequencyRangeT380);
                        }
                    }
                }
                return Gsm.bandT380;
            }
        }

        public static PairedBand BandT410
        {
            get
            {
                if (Gsm.bandT410 == null)
                {
                    lock (Gsm.SyncRoot)
                    {
                        if (Gsm.bandT410 == null)
                        {
                            BandDescriptor bandDescriptor = new BandDescriptor(Gsm.IdentityT410, Gsm.NameT410, Gsm.TechnologyDescriptor);
                            Gsm.bandT410 = new PairedBand(bandDescriptor, Gsm.UplinkFrequencyRangeT410, Gsm.DownlinkFrequencyRangeT410);
                        }
                    }
                }
                return Gsm.bandT410;
            }
        }

        public static PairedBand Band450
        {
            get
            {
                if (Gsm.band450 == null)
                {
                    lock (Gsm.SyncRoot)
                    {
                        if (Gsm.band450 == null)
                        {
                            // The five-argument descriptor adds the 200 kHz step and bandwidth,
                            // which GetBandChannels reads from band.Descriptor.
                            BandDescriptor bandDescriptor = new BandDescriptor(Gsm.Identity450, Gsm.Name450, Gsm.ChannelCenterFrequencyStep, Gsm.ChannelBandwidth, Gsm.TechnologyDescriptor);
                            // The two delegates receive the band and build its uplink and downlink
                            // channel lists from the matching frequency range. Both start at the
                            // same ARFCN, so an uplink channel and its downlink partner carry the
                            // same number. Trace for uplink: 450.6 MHz gets 259, and so on up to
                            // 457.4 MHz with 293, giving 35 channels.
                            Gsm.band450 = new PairedBand(bandDescriptor, Gsm.UplinkFrequencyRange450, Gsm.DownlinkFrequencyRange450,
                                band => Gsm.GetBandChannels(Gsm.UplinkFrequencyRange450, band.Descriptor, Gsm.ArfcnStartIndex450),
                                band => Gsm.GetBandChannels(Gsm.DownlinkFrequencyRange450, band.Descriptor, Gsm.ArfcnStartIndex450));
                        }
                    }
                }
                return Gsm.band450;
            }
        }

        public static PairedBand Band480
        {
            get
            {
                if (Gsm.band480 == null)
                {
                    lock (Gsm.SyncRoot)
                    {
                        if (Gsm.band480 == null)
                        {
                            BandDescriptor bandDescriptor = new BandDescriptor(Gsm.Identity480, Gsm.Name480, Gsm.ChannelCenterFrequencyStep, Gsm.ChannelBandwidth, Gsm.TechnologyDescriptor);
                            // Same structure as Band450; the uplink range 478.8 to 486.0 MHz
                            // yields channels 306 to 340.
                            Gsm.band480 = new PairedBand(bandDescriptor, Gsm.UplinkFrequencyRange480, Gsm.DownlinkFrequencyRange480,
                                band => Gsm.GetBandChannels(Gsm.UplinkFrequencyRange480, band.Descriptor, Gsm.ArfcnStartIndex480),
                                band => Gsm.GetBandChannels(Gsm.DownlinkFrequencyRange480, band.Descriptor, Gsm.ArfcnStartIndex480));
                        }
                    }
                }
                return Gsm.band480;
            }
        }

        public static PairedBand Band710
        {
            get
            {
                if (Gsm.band710 == null)
                {
                    lock (Gsm.SyncRoot)
                    {
                        if (Gsm.band710 == null)
                        {
                            BandDescriptor bandDescriptor = new BandDescriptor(Gsm.Identity710, Gsm.Name710, Gsm.TechnologyDescriptor);
                            Gsm.band710 = new PairedBand(bandDescriptor, Gsm.UplinkFrequencyRange710, Gsm.DownlinkFrequencyRange710);
                        }
                    }
                }
                return Gsm.band710;
            }
        }

        public static PairedBand Band750
        {
            get
            {
                if (Gsm.band750 == null)
                {
                    lock (Gsm.SyncRoot)
                    {
                        if (Gsm.band750 == null)
                        {
                            BandDescriptor bandDescriptor = new BandDescriptor(Gsm.Identity750, Gsm.Name750, Gsm.ChannelCenterFrequencyStep, Gsm.ChannelBandwidth, Gsm.TechnologyDescriptor);
                            // Numbering starts at 438; the uplink range 747 to 762 MHz yields 74
                            // channels, 438 to 511.
                            Gsm.band750 = new PairedBand(bandDescriptor, Gsm.UplinkFrequencyRange750, Gsm.DownlinkFrequencyRange750,
                                band => Gsm.GetBandChannels(Gsm.UplinkFrequencyRange750, band.Descriptor, Gsm.ArfcnStartIndex750),
                                band => Gsm.GetBandChannels(Gsm.DownlinkFrequencyRange750, band.Descriptor, Gsm.ArfcnStartIndex750));
                        }
                    }
                }
                return Gsm.band750;
            }
        }

        public static PairedBand BandT810
        {
            get
            {
                if (Gsm.bandT810 == null)
                {
                    lock (Gsm.SyncRoot)
                    {
                        if (Gsm.bandT810 == null)
                        {
                            BandDescriptor bandDescriptor = new BandDescriptor(Gsm.IdentityT810, Gsm.NameT810, Gsm.TechnologyDescriptor);
                            Gsm.bandT810 = new PairedBand(bandDescriptor, Gsm.UplinkFrequencyRangeT810, Gsm.DownlinkFrequencyRangeT810);
                        }
                    }
                }
                return Gsm.bandT810;
            }
        }

        public static PairedBand Band850
        {
            get
            {
                if (Gsm.band850 == null)
                {
                    lock (Gsm.SyncRoot)
                    {
                        if (Gsm.band850 == null)
                        {
                            BandDescriptor bandDescriptor = new BandDescriptor(Gsm.Identity850, Gsm.Name850, Gsm.ChannelCenterFrequencyStep, Gsm.ChannelBandwidth, Gsm.TechnologyDescriptor);
                            // The uplink range 824 to 849 MHz yields 124 channels at 824.2 to
                            // 848.8 MHz, numbered 128 to 251.
                            Gsm.band850 = new PairedBand(bandDescriptor, Gsm.UplinkFrequencyRange850, Gsm.DownlinkFrequencyRange850,
                                band => Gsm.GetBandChannels(Gsm.UplinkFrequencyRange850, band.Descriptor, Gsm.ArfcnStartIndex850),
                                band => Gsm.GetBandChannels(Gsm.DownlinkFrequencyRange850, band.Descriptor, Gsm.ArfcnStartIndex850));
                        }
                    }
                }
                return Gsm.band850;
            }
        }

        public static PairedBand BandP900
        {
            get
            {
                if (Gsm.bandP900 == null)
                {
                    lock (Gsm.SyncRoot)
                    {
                        if (Gsm.bandP900 == null)
                        {
                            BandDescriptor bandDescriptor = new BandDescriptor(Gsm.IdentityP900, Gsm.NameP900, Gsm.ChannelCenterFrequencyStep, Gsm.ChannelBandwidth, Gsm.TechnologyDescriptor);
                            // The uplink range 890 to 915 MHz yields channels 1 to 124; there is
                            // no channel 0 in this band.
                            Gsm.bandP900 = new PairedBand(bandDescriptor, Gsm.UplinkFrequencyRangeP900, Gsm.DownlinkFrequencyRangeP900,
                                band => Gsm.GetBandChannels(Gsm.UplinkFrequencyRangeP900, band.Descriptor, Gsm.ArfcnStartIndexP900),
                                band => Gsm.GetBandChannels(Gsm.DownlinkFrequencyRangeP900, band.Descriptor, Gsm.ArfcnStartIndexP900));
                        }
                    }
                }
                return Gsm.bandP900;
            }
        }

        public static PairedBand BandE900
        {
            get
            {
                if (Gsm.bandE900 == null)
                {
                    lock (Gsm.SyncRoot)
                    {
                        if (Gsm.bandE900 == null)
                        {
                            BandDescriptor bandDescriptor = new BandDescriptor(Gsm.IdentityE900, Gsm.NameE900, Gsm.ChannelCenterFrequencyStep, Gsm.ChannelBandwidth, Gsm.TechnologyDescriptor);
                            // Uses the ArfcnRange overload of GetBandChannels, so numbering wraps
                            // from 1023 to 0 partway through the band.
                            Gsm.bandE900 = new PairedBand(bandDescriptor, Gsm.UplinkFrequencyRangeE900, Gsm.DownlinkFrequencyRangeE900,
                                band => Gsm.GetBandChannels(Gsm.UplinkFrequencyRangeE900, band.Descriptor, Gsm.ArfcnRangesE900),
                                band => Gsm.GetBandChannels(Gsm.DownlinkFrequencyRangeE900, band.Descriptor, Gsm.ArfcnRangesE900));
                        }
                    }
                }
                return Gsm.bandE900;
            }
        }

        public static PairedBand BandR900
        {
            get
            {
                if (Gsm.bandR900 == null)
                {
                    lock (Gsm.SyncRoot)
                    {
                        if (Gsm.bandR900 == null)
                        {
                            BandDescriptor bandDescriptor = new BandDescriptor(Gsm.IdentityR900, Gsm.NameR900, Gsm.ChannelCenterFrequencyStep, Gsm.ChannelBandwidth, Gsm.TechnologyDescriptor);
                            // Uses the R900 span list, whose first span reaches 1023 before
                            // wrapping to 0.
                            Gsm.bandR900 = new PairedBand(bandDescriptor, Gsm.UplinkFrequencyRangeR900, Gsm.DownlinkFrequencyRangeR900,
                                band => Gsm.GetBandChannels(Gsm.UplinkFrequencyRangeR900, band.Descriptor, Gsm.ArfcnRangesR900),
                                band => Gsm.GetBandChannels(Gsm.DownlinkFrequencyRangeR900, band.Descriptor, Gsm.ArfcnRangesR900));
                        }
                    }
                }
                return Gsm.bandR900;
            }
        }

        public static PairedBand BandT900
        {
            get
            {
                if (Gsm.bandT900 == null)
                {
                    lock (Gsm.SyncRoot)
                    {
                        if (Gsm.bandT900 == null)
                        {
                            BandDescriptor bandDescriptor = new BandDescriptor(Gsm.IdentityT900, Gsm.NameT900, Gsm.TechnologyDescriptor);
                            Gsm.bandT900 = new PairedBand(bandDescriptor, Gsm.UplinkFrequencyRangeT900, Gsm.DownlinkFrequencyRangeT900);
                        }
                    }
                }
                return Gsm.bandT900;
            }
        }

        public static PairedBand Band1800
        {
            get
            {
                if (Gsm.band1800 == null)
                {
                    lock (Gsm.SyncRoot)
                    {
                        if (Gsm.band1800 == null)
                        {
                            BandDescriptor bandDescriptor = new BandDescriptor(Gsm.Identity1800, Gsm.Name1800, Gsm.ChannelCenterFrequencyStep, Gsm.ChannelBandwidth, Gsm.TechnologyDescriptor);
                            // The range 1710 to 1785 MHz yields 374 channels, numbered 512 to 885.
                            Gsm.band1800 = new PairedBand(bandDescriptor, Gsm.UplinkFrequencyRange1800, Gsm.DownlinkFrequencyRange1800,
                                band => Gsm.GetBandChannels(Gsm.UplinkFrequencyRange1800, band.Descriptor, Gsm.ArfcnStartIndex1800),
                                band => Gsm.GetBandChannels(Gsm.DownlinkFrequencyRange1800, band.Descriptor, Gsm.ArfcnStartIndex1800));
                        }
                    }
                }
                return Gsm.band1800;
            }
        }

        public static PairedBand Band1900
        {
            get
            {
                if (Gsm.band1900 == null)
                {
                    lock (Gsm.SyncRoot)
                    {
                        if (Gsm.band1900 == null)
                        {
                            BandDescriptor bandDescriptor = new BandDescriptor(Gsm.Identity1900, Gsm.Name1900, Gsm.ChannelCenterFrequencyStep, Gsm.ChannelBandwidth, Gsm.TechnologyDescriptor);
                            // Starts at the same number as 1800, but the narrower range 1850 to
                            // 1910 MHz yields only 299 channels, 512 to 810.
                            Gsm.band1900 = new PairedBand(bandDescriptor, Gsm.UplinkFrequencyRange1900, Gsm.DownlinkFrequencyRange1900,
                                band => Gsm.GetBandChannels(Gsm.UplinkFrequencyRange1900, band.Descriptor, Gsm.ArfcnStartIndex1900),
                                band => Gsm.GetBandChannels(Gsm.DownlinkFrequencyRange1900, band.Descriptor, Gsm.ArfcnStartIndex1900));
                        }
                    }
                }
                return Gsm.band1900;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Maps an ARFCN to a band by range tests taken in a fixed order; the first match wins. The
        /// flags resolve the 512..810 overlap: only one of them may be true. Returns null when
        /// nothing matches, for example 125, 300 or 1100.
        /// </summary>
        public static PairedBand GuessFrequencyBand(short channelNumber, bool include1800, bool include1900)
        {
            // Numbers 1..124 map to P900 even though the E900 and R900 channel lists also contain
            // them.
            if (channelNumber >= 1 && channelNumber <= Gsm.ArfcnStopIndexP900)
                return Gsm.BandP900;
            if (channelNumber >= Gsm.ArfcnStartIndex850 && channelNumber <= Gsm.ArfcnStopIndex850)
                return Gsm.Band850;
            if (channelNumber >= Gsm.ArfcnStartIndex450 && channelNumber <= Gsm.ArfcnStopIndex450)
                return Gsm.Band450;
            if (channelNumber >= Gsm.ArfcnStartIndex480 && channelNumber <= Gsm.ArfcnStopIndex480)
                return Gsm.Band480;
            // 811..885 is tested before the flag checks, so it maps to 1800 whatever flags are
            // passed.
            if (channelNumber >= Gsm.ArfcnStartUnique1800 && channelNumber <= Gsm.ArfcnStopIndex1800)
                return Gsm.Band1800;
            // Example: 600 with include1800 true and include1900 false maps to 1800. With both
            // flags true or both false, neither this test nor the next matches, and the method
            // returns null.
            if (include1800 && !include1900 && channelNumber >= Gsm.ArfcnStartIndex1800 && channelNumber <= Gsm.ArfcnStopIndex1800)
                return Gsm.Band1800;
            if (include1900 && !include1800 && channelNumber >= Gsm.ArfcnStartIndex1900 && channelNumber <= Gsm.ArfcnStopIndex1900)
                return Gsm.Band1900;
            // Tested before the E900 range, so 955..974 maps to R900 and 975..1023 maps to E900;
            // for example, 960 maps to R900 and 980 to E900.
            if (channelNumber >= Gsm.ArfcnStartIndexR900 && channelNumber <= Gsm.ArfcnStopIndexR900)
                return Gsm.BandR900;
            // Channel 0 is E900's own number below P900, so it maps here rather than to P900.
            if ((channelNumber >= Gsm.ArfcnStartIndexE900 && channelNumber <= Gsm.ArfcnStopIndexE900) || channelNumber == 0)
                return Gsm.BandE900;
            // The 750 numbers and all the bands without channel lists are never returned by this
            // method.
            return null;
        }

        /// <summary>
        /// Walks the frequency range in step increments and assigns numbers from each span in turn.
        /// When a span reaches its To value, the next span continues one step above that span's
        /// last frequency. Spans are consumed in array order, so lower frequencies must come first.
        /// </summary>
        private static BandChannelCollection GetBandChannels(FrequencyRange frequencyRange, BandDescriptor bandDescriptor, Gsm.ArfcnRange[] arfcnRange)
        {
            BandChannelCollection channelCollection = new BandChannelCollection();
            // Without a minimum or step in kilohertz, no grid can be laid, so the method returns
            // an empty collection rather than throwing.
            if (!frequencyRange.Min.Kilohertz.HasValue || !bandDescriptor.CenterFrequencyStep.Kilohertz.HasValue)
                return channelCollection;

            // The first channel centre sits one step above the range minimum, not on it: for E900
            // uplink, 880.0 + 0.2 = 880.2 MHz.
            double rangeStartFrequency = frequencyRange.Min.Kilohertz.Value + bandDescriptor.CenterFrequencyStep.Kilohertz.Value;
            foreach (Gsm.ArfcnRange range in arfcnRange)
            {
                int channelNumber = range.From;
                double channelFrequency = rangeStartFrequency;
                // The comparison against a nullable maximum is false when Max has no kilohertz
                // value, so no channels are made. The loop also stops before a centre that equals
                // the maximum.
                while (channelFrequency < frequencyRange.Max.Kilohertz)
                {
                    // Each channel's name is built from its number and the band's name, formatted
                    // with the invariant culture so the text does not depend on the machine's
                    // locale.
                    BandChannel bandChannel = new BandChannel(new BandChannelDescriptor(new DataModel.Name(string.Format(CultureInfo.InvariantCulture, "Channel {0} ({1})", channelNumber, bandDescriptor.Name)), channelNumber, bandDescriptor));
                    Frequency frequency = new Frequency(channelFrequency, Unit.Kilohertz);
                    bandChannel.SetChannelFrequencyRange(frequency, bandDescriptor.Bandwidth);
                    channelCollection.Add(bandChannel);
                    // The check comes after the add, so the channel numbered To is included.
                    // Example: E900 adds 1023 at 889.8 MHz, then sets the next start to 890.0 MHz
                    // for the span beginning at 0.
                    if (channelNumber >= range.To)
                    {
                        rangeStartFrequency = channelFrequency + bandDescriptor.CenterFrequencyStep.Kilohertz.Value;
                        break;
                    }
                    ++channelNumber;
                    channelFrequency += bandDescriptor.CenterFrequencyStep.Kilohertz.Value;
                }
            }
            return channelCollection;
        }

        /// <summary>
        /// Single-span version: numbers rise by one from arfcnStart for each step until the
        /// frequency range ends, so the band's width alone decides the last number.
        /// </summary>
        private static BandChannelCollection GetBandChannels(FrequencyRange frequencyRange, BandDescriptor bandDescriptor, int arfcnStart)
        {
            BandChannelCollection channelCollection = new BandChannelCollection();
            if (!frequencyRange.Min.Kilohertz.HasValue || !bandDescriptor.CenterFrequencyStep.Kilohertz.HasValue)
                return channelCollection;

            int channelNumber = arfcnStart;
            // The first centre is one step above the minimum: for P900 uplink, 890.0 + 0.2 = 890.2
            // MHz, which gets number 1.
            double channelFrequency = frequencyRange.Min.Kilohertz.Value + bandDescriptor.CenterFrequencyStep.Kilohertz.Value;
            // Stops before any centre reaching the maximum: for P900 uplink, 914.8 MHz (number
            // 124) is the last channel, because 915.0 fails the test.
            while (channelFrequency < frequencyRange.Max.Kilohertz)
            {
                BandChannel bandChannel = new BandChannel(new BandChannelDescriptor(new DataModel.Name(string.Format(CultureInfo.InvariantCulture, "Channel {0} ({1})", channelNumber, bandDescriptor.Name)), channelNumber, bandDescriptor));
                Frequency frequency = new Frequency(channelFrequency, Unit.Kilohertz);
                bandChannel.SetChannelFrequencyRange(frequency, bandDescriptor.Bandwidth);
                channelCollection.Add(bandChannel);
                // Number and frequency advance together, keeping channel n at minimum + (n -
                // arfcnStart + 1) × step.
                ++channelNumber;
                channelFrequency += bandDescriptor.CenterFrequencyStep.Kilohertz.Value;
            }
            return channelCollection;
        }

        #endregion
    }
}
