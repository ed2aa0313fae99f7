/*
 * Models WCDMA as a set of lazily built, process-wide singletons: fourteen paired bands with their
 * uplink and downlink channel lists, three AMR audio codecs and one technology descriptor. Each
 * band property creates its PairedBand once under a shared lock and hands it delegates that call
 * GetBandChannels. GetBandChannels turns a frequency range or a fixed UARFCN list into BandChannel
 * objects, using frequency in MHz = UARFCN / 5 + band offset. While it generates channels, it also
 * fills two static UARFCN-to-band dictionaries that GuessDownlinkFddFrequencyBand reads, so that
 * lookup depends on channels having been generated first. The reverse step, from a frequency to a
 * UARFCN, uses per-band offset tables that are rebuilt on every read.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Business
{
    /// <summary> Represents and handles WCDMA related parameters. </summary>
    [Serializable]
    public class Wcdma : Technology
    {
        /// <summary> Expected minimum number of HSDPA carriers in usage during an active session. </summary>
        public const int MinHsdpaCarrierCount = 1;

        /// <summary> Expected maximum number of HSDPA carriers in usage during an active session. </summary>
        public const int MaxHsdpaCarrierCount = 2;

        #region Uplink formula constants
        #region Specific band constants for each UArfcn
        private const Double UplinkFormulaUarfcnOffsetMHzBand1 = 0;
        #endregion

        #region Band specific constants of earlier specs according to 3GPP TS 25.101 3.12.0, ch. 5.4.2.6
        /// <summary>
        /// General band II uplink offset. Channels start at floor((1850 + 2.5) / 0.2) =
        /// floor(9262.5) = 9262 and end at ceil((1910 − 2.5) / 0.2) = 9538.
        /// </summary>
        private const Double UplinkFormulaUarfcnOffsetMHzBand2 = 0;
        /// <summary>
        /// Used only with AdditionalUplinkUarfcnBand2. The .1 places these channels 100 kHz off the
        /// general 200 kHz grid: UARFCN 12 maps to 12 / 5 + 1850.1 = 1852.5 MHz, whereas general
        /// channel 9262 maps to 1852.4 MHz.
        /// </summary>
        private const Double AdditionalUplinkFormulaUarfcnOffsetMHzBand2 = 1850.1;
        #endregion

        #region Specific band constants for each UArfcn
        /// <summary>
        /// Band III uplink: 1750 MHz gives 5 × (1750 − 1525) = 1125. Generated channels run from
        /// floor((1710 − 1525 + 2.5) / 0.2) = 937 to ceil((1785 − 1525 − 2.5) / 0.2) = 1288.
        /// </summary>
        private const Double UplinkFormulaUarfcnOffsetMHzBand3 = 1525;
        #endregion

        #region Band specific constants of earlier specs according to 3GPP TS 25.101 3.12.0, ch. 5.4.2.6
        /// <summary>
        /// Band IV uplink channels run from floor((1712.5 − 1450) / 0.2) = 1312 to ceil((1752.5 −
        /// 1450) / 0.2) = 1513.
        /// </summary>
        private const Double UplinkFormulaUarfcnOffsetMHzBand4 = 1450;
        /// <summary>
        /// Additional band IV uplink offset: UARFCN 1662 maps to 332.4 + 1380.1 = 1712.5 MHz, which
        /// is the lower band edge plus half the nominal spacing.
        /// </summary>
        private const Double AdditionalUplinkFormulaUarfcnOffsetMHzBand4 = 1380.1;
        #endregion

        #region Specific constants for each UArfcn
        /// <summary>
        /// Band V uplink channels run from floor(826.5 / 0.2) = 4132 to ceil(846.5 / 0.2) = 4233.
        /// </summary>
        private const Double UplinkFormulaUarfcnOffsetMHzBand5 = 0;
        #endregion

        #region Band specific constants of earlier specs according to 3GPP TS 25.101 3.12.0, ch. 5.4.2.6
        /// <summary>
        /// Additional band V uplink offset: UARFCN 782 maps to 156.4 + 670.1 = 826.5 MHz.
        /// </summary>
        private const Double AdditionalUplinkFormulaUarfcnOffsetMHzBand5 = 670.1;
        #endregion

        #region Additional band 6 only constants of earlier specs according to 3GPP TS 25.101 3.12.0, ch. 5.4.2.6
        /// <summary>
        /// Band VI uplink channels run from 4162 to 4188. That span lies inside band V's 4132 to
        /// 4233, so the same number can stand for a channel of either band.
        /// </summary>
        private const Double UplinkFormulaUarfcnOffsetMHzBand6 = 0;
        /// <summary>
        /// Same value as band V's additional offset. The shared numbers 812 and 837 therefore map
        /// to the same frequencies in both bands, 832.5 MHz and 837.5 MHz.
        /// </summary>
        private const Double AdditionalUplinkFormulaUarfcnOffsetMHzBand6 = 670.1;
        #endregion

        #region Specific band constants for each UArfcn
        /// <summary>
        /// Band VII uplink channels run from floor((2502.5 − 2100) / 0.2) = 2012 to ceil((2567.5 −
        /// 2100) / 0.2) = 2338.
        /// </summary>
        private const Double UplinkFormulaUarfcnOffsetMHzBand7 = 2100;
        #endregion

        #region Band specific constants of earlier specs according to 3GPP TS 25.101 3.12.0, ch. 5.4.2.6
        /// <summary>
        /// Additional band VII uplink offset: UARFCN 2362 maps to 472.4 + 2030.1 = 2502.5 MHz.
        /// </summary>
        private const Double AdditionalUplinkFormulaUarfcnOffsetMHzBand7 = 2030.1;
        #endregion

        #region Specific band constants for each UArfcn
        /// <summary>
        /// Band VIII uplink: 900 MHz gives 5 × (900 − 340) = 2800. Generated channels run from 2712
        /// to 2863.
        /// </summary>
        private const Double UplinkFormulaUarfcnOffsetMHzBand8 = 340;
        #endregion

        #region Specific band constants for each UArfcn
        /// <summary>
        /// Band IX bounds carry a .9 fraction. (1749.9 + 2.5) / 0.2 is exactly 8762 in decimal but
        /// can land just below it in floating point, which is why GetBandChannels rounds before
        /// flooring.
        /// </summary>
        private const Double UplinkFormulaUarfcnOffsetMHzBand9 = 0;
        #endregion

        #region Specific band constants for each UArfcn
        /// <summary>
        /// Band X uplink channels run from floor((1712.5 − 1135) / 0.2) = 2887 to ceil((1767.5 −
        /// 1135) / 0.2) = 3163.
        /// </summary>
        private const Double UplinkFormulaUarfcnOffsetMHzBand10 = 1135;
        #endregion

        #region Band specific constants of earlier specs according to 3GPP TS 25.101 3.12.0, ch. 5.4.2.6
        /// <summary>
        /// Additional band X uplink offset: UARFCN 3187 maps to 637.4 + 1075.1 = 1712.5 MHz.
        /// </summary>
        private const Double AdditionalUplinkFormulaUarfcnOffsetMHzBand10 = 1075.1;
        #endregion

        #region Specific band constants for each UArfcn
        /// <summary>
        /// Band XI uplink channels run from (1427.9 − 733 + 2.5) / 0.2 = 3487 to (1447.9 − 733 −
        /// 2.5) / 0.2 = 3562.
        /// </summary>
        private const Double UplinkFormulaUarfcnOffsetMHzBand11 = 733;
        #endregion

        #region Specific band constants for each UArfcn
        /// <summary>
        /// Negative offset. Subtracting it raises the value, so band XII uplink starts at
        /// floor((698 + 22 + 2.5) / 0.2) = 3612.
        /// </summary>
        private const Double UplinkFormulaUarfcnOffsetMHzBand12 = -22;
        #endregion

        #region Band specific constants of earlier specs according to 3GPP TS 25.101 3.12.0, ch. 5.4.2.6
        /// <summary>
        /// Additional band XII uplink offset: UARFCN 3702 maps to 740.4 − 39.9 = 700.5 MHz.
        /// </summary>
        private const Double AdditionalUplinkFormulaUarfcnOffsetMHzBand12 = -39.9;
        #endregion

        #region Specific band constants for each UArfcn
        /// <summary>
        /// Band XIII uplink starts at floor((777 − 21 + 2.5) / 0.2) = 3792.
        /// </summary>
        private const Double UplinkFormulaUarfcnOffsetMHzBand13 = 21;
        #endregion

        #region Band specific constants of earlier specs according to 3GPP TS 25.101 3.12.0, ch. 5.4.2.6
        /// <summary>
        /// Additional band XIII uplink offset: UARFCN 3842 maps to 768.4 + 11.1 = 779.5 MHz.
        /// </summary>
        private const Double AdditionalUplinkFormulaUarfcnOffsetMHzBand13 = 11.1;
        #endregion

        #region Specific band constants for each UArfcn
        /// <summary>
        /// Band XIV uplink starts at floor((788 − 12 + 2.5) / 0.2) = 3892.
        /// </summary>
        private const Double UplinkFormulaUarfcnOffsetMHzBand14 = 12;
        #endregion

        #region Band specific constants of earlier specs according to 3GPP TS 25.101 3.12.0, ch. 5.4.2.6
        /// <summary>
        /// Additional band XIV uplink offset: UARFCN 3942 maps to 788.4 + 2.1 = 790.5 MHz.
        /// </summary>
        private const Double AdditionalUplinkFormulaUarfcnOffsetMHzBand14 = 2.1;
        #endregion
        #endregion

        #region Downlink formula constants
        #region Specific band constants for each UArfcn
        private const Double DownlinkFormulaUarfcnOffsetMHzBand1 = 0;
        #endregion

        #region Band specific constants of earlier specs according to 3GPP TS 25.101 3.12.0, ch. 5.4.2.6
        /// <summary>
        /// Band II downlink channels run from 9662 to ceil(1987.5 / 0.2) = 9938.
        /// </summary>
        private const Double DownlinkFormulaUarfcnOffsetMHzBand2 = 0;
        /// <summary>
        /// Same value as the band II additional uplink offset. UARFCN 412 maps to 82.4 + 1850.1 =
        /// 1932.5 MHz.
        /// </summary>
        private const Double AdditionalDownlinkFormulaUarfcnOffsetMHzBand2 = 1850.1;
        #endregion

        #region Specific band constants for each UArfcn
        /// <summary>
        /// Band III downlink channels run from floor((1807.5 − 1575) / 0.2) = 1162 to 1513.
        /// </summary>
        private const Double DownlinkFormulaUarfcnOffsetMHzBand3 = 1575;
        #endregion

        #region Band specific constants of earlier specs according to 3GPP TS 25.101 3.12.0, ch. 5.4.2.6
        /// <summary>
        /// Band IV downlink channels run from floor((2112.5 − 1805) / 0.2) = 1537 to ceil((2152.5 −
        /// 1805) / 0.2) = 1738.
        /// </summary>
        private const Double DownlinkFormulaUarfcnOffsetMHzBand4 = 1805;
        /// <summary>
        /// Additional band IV downlink offset: UARFCN 1887 maps to 377.4 + 1735.1 = 2112.5 MHz.
        /// </summary>
        private const Double AdditionalDownlinkFormulaUarfcnOffsetMHzBand4 = 1735.1;
        #endregion

        #region Specific constants for each UArfcn
        /// <summary>
        /// Band V downlink channels run from floor(871.5 / 0.2) = 4357 to ceil(891.5 / 0.2) = 4458.
        /// </summary>
        private const Double DownlinkFormulaUarfcnOffsetMHzBand5 = 0;
        /// <summary>
        /// Band VI downlink channels run from 4387 to 4413, entirely inside band V's downlink span.
        /// This overlap is why GuessDownlinkFddFrequencyBand needs a country code for these two
        /// bands.
        /// </summary>
        private const Double DownlinkFormulaUarfcnOffsetMHzBand6 = 0;
        #endregion

        #region Band specific constants of earlier specs according to 3GPP TS 25.101 3.12.0, ch. 5.4.2.6
        /// <summary>
        /// Additional band V downlink offset: UARFCN 1007 maps to 201.4 + 670.1 = 871.5 MHz.
        /// </summary>
        private const Double AdditionalDownlinkFormulaUarfcnOffsetMHzBand5 = 670.1;
        /// <summary>
        /// Equal to band V's value. The numbers 1037 and 1062 appear in both bands' additional
        /// downlink lists and map to 877.5 MHz and 882.5 MHz in either band.
        /// </summary>
        private const Double AdditionalDownlinkFormulaUarfcnOffsetMHzBand6 = 670.1;
        #endregion

        #region Band specific constants of earlier specs according to 3GPP TS 25.101 3.12.0, ch. 5.4.2.6
        /// <summary>
        /// Band VII downlink channels run from floor((2622.5 − 2175) / 0.2) = 2237 to ceil((2687.5
        /// − 2175) / 0.2) = 2563.
        /// </summary>
        private const Double DownlinkFormulaUarfcnOffsetMHzBand7 = 2175;
        /// <summary>
        /// Additional band VII downlink offset: UARFCN 2587 maps to 517.4 + 2105.1 = 2622.5 MHz.
        /// </summary>
        private const Double AdditionalDownlinkFormulaUarfcnOffsetMHzBand7 = 2105.1;
        #endregion

        #region Specific band constants for each UArfcn
        /// <summary>
        /// Band VIII downlink channels run from floor((927.5 − 340) / 0.2) = 2937 to 3088.
        /// </summary>
        private const Double DownlinkFormulaUarfcnOffsetMHzBand8 = 340;
        #endregion

        #region Specific band constants for each UArfcn
        /// <summary>
        /// Band IX downlink starts at (1844.9 + 2.5) / 0.2 = 9237 after rounding.
        /// </summary>
        private const Double DownlinkFormulaUarfcnOffsetMHzBand9 = 0;
        #endregion

        #region Specific band constants for each UArfcn
        private const Double DownlinkFormulaUarfcnOffsetMHzBand10 = 1490;
        #endregion

        #region Band specific constants of earlier specs according to 3GPP TS 25.101 3.12.0, ch. 5.4.2.6
        /// <summary>
        /// Additional band X downlink offset: UARFCN 3412 maps to 682.4 + 1430.1 = 2112.5 MHz.
        /// </summary>
        private const Double AdditionalDownlinkFormulaUarfcnOffsetMHzBand10 = 1430.1;
        #endregion

        #region Specific band constants for each UArfcn
        /// <summary>
        /// Band XI downlink channels run from (1478.4 − 736) / 0.2 = 3712 to 3787.
        /// </summary>
        private const Double DownlinkFormulaUarfcnOffsetMHzBand11 = 736;
        #endregion

        #region Specific band constants for each UArfcn
        /// <summary>
        /// Band XII downlink channels run from floor((730.5 + 37) / 0.2) = 3837 to 3903.
        /// </summary>
        private const Double DownlinkFormulaUarfcnOffsetMHzBand12 = -37;
        #endregion

        #region Band specific constants of earlier specs according to 3GPP TS 25.101 3.12.0, ch. 5.4.2.6
        /// <summary>
        /// Additional band XII downlink offset: UARFCN 3927 maps to 785.4 − 54.9 = 730.5 MHz.
        /// </summary>
        private const Double AdditionalDownlinkFormulaUarfcnOffsetMHzBand12 = -54.9;
        #endregion

        #region Specific band constants for each UArfcn
        /// <summary>
        /// Band XIII downlink channels run from floor((748.5 + 55) / 0.2) = 4017 to 4043.
        /// </summary>
        private const Double DownlinkFormulaUarfcnOffsetMHzBand13 = -55;
        #endregion

        #region Band specific constants of earlier specs according to 3GPP TS 25.101 3.12.0, ch. 5.4.2.6
        /// <summary>
        /// Additional band XIII downlink offset: UARFCN 4067 maps to 813.4 − 64.9 = 748.5 MHz.
        /// </summary>
        private const Double AdditionalDownlinkFormulaUarfcnOffsetMHzBand13 = -64.9;
        #endregion

        #region Specific band constants for each UArfcn
        /// <summary>
        /// Band XIV downlink channels run from floor((760.5 + 63) / 0.2) = 4117 to 4143.
        /// </summary>
        private const Double DownlinkFormulaUarfcnOffsetMHzBand14 = -63;
        #endregion

        #region Band specific constants of earlier specs according to 3GPP TS 25.101 3.12.0, ch. 5.4.2.6
        /// <summary>
        /// Additional band XIV downlink offset: UARFCN 4167 maps to 833.4 − 72.9 = 760.5 MHz.
        /// </summary>
        private const Double AdditionalDownlinkFormulaUarfcnOffsetMHzBand14 = -72.9;
        #endregion
        #endregion

        #region CodecIDs according to BVerF090_020_076
        /// <summary>
        /// Passed as the codec identifier when CodecAmr first builds its AudioCodec.
        /// </summary>
        private const int CoIdUmtsAmr = 5;
        /// <summary>
        /// Codec identifier used by CodecAmr2.
        /// </summary>
        private const int CoIdUmtsAmr2 = 6;
        /// <summary>
        /// Codec identifier used by CodecAmrWb.
        /// </summary>
        private const int CoIdUmtsAmrWb = 10; // AMR-WB
        #endregion

        #region Technology/Band/Channel identities
        /// <summary> The unique and software persistent identifier of the <see cref="Wcdma"/> technology. </summary>
        public static readonly Guid TechnologyIdentity = new Guid("2ee553d2-dc57-4c2a-baed-c471d2713423");

        /// <summary> The unique and software persistent identifier of the <see cref="Wcdma"/> band I (2100). </summary>
        public static readonly Guid IdentityBandI = new Guid("74ac10ff-882b-435a-8960-fed6fdf52b21");

        /// <summary> The unique and software persistent identifier of the <see cref="Wcdma"/> band II (1900 US PCS). </summary>
        public static readonly Guid IdentityBandII = new Guid("1683f5cd-6ab0-4cf2-a759-b87e45bc8d0c");

        /// <summary> The unique and software persistent identifier of the <see cref="Wcdma"/> band III (1800). </summary>
        public static readonly Guid IdentityBandIII = new Guid("678eda85-f797-4c01-abc9-8a844be107c7");

        /// <summary> The unique and software persistent identifier of the <see cref="Wcdma"/> band IV (1700). </summary>
        public static readonly Guid IdentityBandIV = new Guid("a5ae211a-c65a-4f00-95f3-727be8a12bdb");

        /// <summary> The unique and software persistent identifier of the <see cref="Wcdma"/> band V (850). </summary>
        public static readonly Guid IdentityBandV = new Guid("e44a986b-7846-4e58-929a-11acc06cc3cf");

        /// <summary> The unique and software persistent identifier of the <see cref="Wcdma"/> band VI (800 UMTS). </summary>
        public static readonly Guid IdentityBandVI = new Guid("ee2ba171-a8a9-49ed-88bc-e2ba5d77bb7f");

        /// <summary> The unique and software persistent identifier of the <see cref="Wcdma"/> band VII (2600). </summary>
        public static readonly Guid IdentityBandVII = new Guid("8253ef30-e14a-4057-842b-93178a8dae27");

        /// <summary> The unique and software persistent identifier of the <see cref="Wcdma"/> band VIII (900). </summary>
        public static readonly Guid IdentityBandVIII = new Guid("e173477a-cf4d-44a1-a924-4e26b23dd364");

        /// <summary> The unique and software persistent identifier of the <see cref="Wcdma"/> band IX (1700). </summary>
        public static readonly Guid IdentityBandIX = new Guid("712c23c5-2b1d-4624-b268-6308b67822b2");

        /// <summary> The unique and software persistent identifier of the <see cref="Wcdma"/> band X (1700 extended). </summary>
        public static readonly Guid IdentityBandX = new Guid("6d1ff6e6-77b8-4d51-9d39-fe8df0b47933");

        /// <summary> The unique and software persistent identifier of the <see cref="Wcdma"/> band XI (1500). </summary>
        public static readonly Guid IdentityBandXI = new Guid("d58561bc-c733-44d1-bac3-007aa3398e17");

        /// <summary> The unique and software persistent identifier of the <see cref="Wcdma"/> band XII (700). </summary>
        public static readonly Guid IdentityBandXII = new Guid("4beaf6ca-d8dd-46fe-a11b-3d5badd5d1aa");

        /// <summary> The unique and software persistent identifier of the <see cref="Wcdma"/> band XIII (700). </summary>
        public static readonly Guid IdentityBandXIII = new Guid("b5fdeff2-02ca-4ca0-86f3-4e924b76bea3");

        /// <summary> The unique and software persistent identifier of the <see cref="Wcdma"/> band XIV (700 PS). </summary>
        public static readonly Guid IdentityBandXIV = new Guid("88014d8b-2257-4670-9d0b-b97e2bbf92f0");
        #endregion

        /// <summary>
        /// One lock object guards every lazy property in the class. Monitor locks are reentrant, so
        /// AllBands and SupportedFrequencyRange can read other lazy properties while they already
        /// hold it.
        /// </summary>
        private static readonly Object SyncRoot = new Object();
        /// <summary>
        /// Half of this, 2.5 MHz, is kept between a band edge and the centre of its first or last
        /// generated channel.
        /// </summary>
        private static readonly Frequency NominalChannelSpacing = new Frequency(5D, Unit.Megahertz);
        /// <summary>
        /// One UARFCN step is 200 kHz, or 0.2 MHz, which is why the formulas multiply or divide by
        /// 5. Every BandDescriptor receives this value for both of its raster arguments.
        /// </summary>
        private static readonly Frequency ChannelRaster = new Frequency(200D, Unit.Kilohertz);
        /// <summary>
        /// Built during type initialization. It relies on TechnologyIdentity being declared above
        /// it, because static field initializers run in textual order.
        /// </summary>
        private static readonly TechnologyDescriptor WcdmaTechnologyDescriptor
            = new TechnologyDescriptor(TechnologyIdentity,
            new Name(RadioTechnology.Wcdma.Name()),
            RadioTechnology.Wcdma);

        #region Band 1
        /// <summary>
        /// Stays null until BandI is first read, and is assigned only while SyncRoot is held.
        /// </summary>
        private static PairedBand band1;
        private static readonly Name NameBand1 = new Name("WCDMA band I");
        private static readonly FrequencyRange UplinkFrequencyRangeBand1 = new FrequencyRange(
            new Frequency(1920D, Unit.Megahertz),
            new Frequency(1980D, Unit.Megahertz));

        private static readonly FrequencyRange DownlinkFrequencyRangeBand1 = new FrequencyRange(
            new Frequency(2110D, Unit.Megahertz),
            new Frequency(2170D, Unit.Megahertz));
        #endregion

        #region Band 2
        private static PairedBand band2;
        private static readonly Name NameBand2 = new Name("WCDMA band II");
        private static readonly FrequencyRange UplinkFrequencyRangeBand2 = new FrequencyRange(
            new Frequency(1850D, Unit.Megahertz),
            new Frequency(1910D, Unit.Megahertz));

        private static readonly FrequencyRange DownlinkFrequencyRangeBand2 = new FrequencyRange(
            new Frequency(1930D, Unit.Megahertz),
            new Frequency(1990D, Unit.Megahertz));

        /// <summary>
        /// Fixed extra uplink UARFCNs, spaced 25 apart (5 MHz). They are turned into channels with
        /// AdditionalUplinkFormulaUarfcnOffsetMHzBand2 rather than the general offset.
        /// </summary>
        private static readonly Int32[] AdditionalUplinkUarfcnBand2 = new Int32[]
            {
                12, 37, 62, 87, 112, 137, 162, 187, 212, 237, 262, 287
            };

        /// <summary>
        /// Each entry is its uplink partner plus 400 UARFCNs. Both directions use the same offset,
        /// so that is 80 MHz, matching 1930 − 1850.
        /// </summary>
        private static readonly Int32[] AdditionalDownlinkUarfcnBand2 = new Int32[]
            {
                412, 437, 462, 487, 512, 537, 562, 587, 612, 637, 662, 687
            };
        #endregion

        #region Band 3
        private static PairedBand band3;
        private static readonly Name NameBand3 = new Name("WCDMA band III");
        private static readonly FrequencyRange UplinkFrequencyRangeBand3 = new FrequencyRange(
            new Frequency(1710D, Unit.Megahertz),
            new Frequency(1785D, Unit.Megahertz));

        private static readonly FrequencyRange DownlinkFrequencyRangeBand3 = new FrequencyRange(
            new Frequency(1805D, Unit.Megahertz),
            new Frequency(1880D, Unit.Megahertz));
        #endregion

        #region Band 4
        private static PairedBand band4;
        private static readonly Name NameBand4 = new Name("WCDMA band IV");
        private static readonly FrequencyRange UplinkFrequencyRangeBand4 = new FrequencyRange(
            new Frequency(1710D, Unit.Megahertz),
            new Frequency(1755D, Unit.Megahertz));

        private static readonly FrequencyRange DownlinkFrequencyRangeBand4 = new FrequencyRange(
            new Frequency(2110D, Unit.Megahertz),
            new Frequency(2155D, Unit.Megahertz));

        /// <summary>
        /// Downlink partners are 225 UARFCNs higher (45 MHz), and the downlink offset is 355 MHz
        /// higher. Together that gives 400 MHz, matching 2110 − 1710.
        /// </summary>
        private static readonly Int32[] AdditionalUplinkUarfcnBand4 = new Int32[]
            {
                1662, 1687, 1712, 1737, 1762, 1787, 1812, 1837, 1862
            };

        private static readonly Int32[] AdditionalDownlinkUarfcnBand4 = new Int32[]
            {
                1887, 1912, 1937, 1962, 1987, 2012, 2037, 2062, 2087
            };
        #endregion

        #region Band 5
        private static PairedBand band5;
        private static readonly Name NameBand5 = new Name("WCDMA band V");
        private static readonly FrequencyRange UplinkFrequencyRangeBand5 = new FrequencyRange(
            new Frequency(824D, Unit.Megahertz),
            new Frequency(849D, Unit.Megahertz));

        private static readonly FrequencyRange DownlinkFrequencyRangeBand5 = new FrequencyRange(
            new Frequency(869D, Unit.Megahertz),
            new Frequency(894D, Unit.Megahertz));

        /// <summary>
        /// Not evenly spaced. Each downlink entry is 225 higher (45 MHz) with an equal offset,
        /// matching 869 − 824.
        /// </summary>
        private static readonly Int32[] AdditionalUplinkUarfcnBand5 = new Int32[]
            {
                782, 787, 807, 812, 837, 862
            };

        private static readonly Int32[] AdditionalDownlinkUarfcnBand5 = new Int32[]
            {
                1007, 1012, 1032, 1037, 1062, 1087
            };
        #endregion

        #region Band 6
        private static PairedBand band6;
        private static readonly Name NameBand6 = new Name("WCDMA band VI");
        private static readonly FrequencyRange UplinkFrequencyRangeBand6 = new FrequencyRange(
            new Frequency(830D, Unit.Megahertz),
            new Frequency(840D, Unit.Megahertz));

        private static readonly FrequencyRange DownlinkFrequencyRangeBand6 = new FrequencyRange(
            new Frequency(875D, Unit.Megahertz),
            new Frequency(885D, Unit.Megahertz));

        /// <summary>
        /// Both entries also appear in band V's additional uplink list.
        /// </summary>
        private static readonly Int32[] AdditionalUplinkUarfcnBand6 = new Int32[]
            {
                812, 837
            };

        private static readonly Int32[] AdditionalDownlinkUarfcnBand6 = new Int32[]
            {
                1037, 1062
            };
        #endregion

        #region Band 7
        private static PairedBand band7;
        private static readonly Name NameBand7 = new Name("WCDMA band VII");
        private static readonly FrequencyRange UplinkFrequencyRangeBand7 = new FrequencyRange(
            new Frequency(2500D, Unit.Megahertz),
            new Frequency(2570D, Unit.Megahertz));

        private static readonly FrequencyRange DownlinkFrequencyRangeBand7 = new FrequencyRange(
            new Frequency(2620D, Unit.Megahertz),
            new Frequency(2690D, Unit.Megahertz));

        /// <summary>
        /// Downlink partners are 225 higher (45 MHz) and the offset is 75 MHz higher. That gives
        /// 120 MHz, matching 2620 − 2500.
        /// </summary>
        private static readonly Int32[] AdditionalUplinkUarfcnBand7 = new Int32[]
            {
                2362, 2387, 2412, 2437, 2462, 2487, 2512, 2537, 2562, 2587, 2612, 2637, 2662, 2687
            };

        private static readonly Int32[] AdditionalDownlinkUarfcnBand7 = new Int32[]
            {
                2587, 2612, 2637, 2662, 2687, 2712, 2737, 2762, 2787, 2812, 2837, 2862, 2887, 2912
            };
        #endregion

        #region Band 8
        private static PairedBand band8;
        private static readonly Name NameBand8 = new Name("WCDMA band VIII");
        private static readonly FrequencyRange UplinkFrequencyRangeBand8 = new FrequencyRange(
            new Frequency(880D, Unit.Megahertz),
            new Frequency(915D, Unit.Megahertz));

        private static readonly FrequencyRange DownlinkFrequencyRangeBand8 = new FrequencyRange(
            new Frequency(925D, Unit.Megahertz),
            new Frequency(960L, Unit.Megahertz));
        #endregion

        #region Band 9
        private static PairedBand band9;
        private static readonly Name NameBand9 = new Name("WCDMA band IX");
        private static readonly FrequencyRange UplinkFrequencyRangeBand9 = new FrequencyRange(
            new Frequency(1749.9, Unit.Megahertz),
            new Frequency(1784.9, Unit.Megahertz));

        private static readonly FrequencyRange DownlinkFrequencyRangeBand9 = new FrequencyRange(
            new Frequency(1844.9, Unit.Megahertz),
            new Frequency(1879.9, Unit.Megahertz));
        #endregion

        #region Band 10
        private static PairedBand band10;
        private static readonly Name NameBand10 = new Name("WCDMA band X");
        private static readonly FrequencyRange UplinkFrequencyRangeBand10 = new FrequencyRange(
            new Frequency(1710D, Unit.Megahertz),
            new Frequency(1770D, Unit.Megahertz));

        private static readonly FrequencyRange DownlinkFrequencyRangeBand10 = new FrequencyRange(
            new Frequency(2110D, Unit.Megahertz),
            new Frequency(2170D, Unit.Megahertz));

        /// <summary>
        /// Downlink partners are 225 higher and the offset is 355 MHz higher, giving 400 MHz
        /// between the directions, as in band IV.
        /// </summary>
        private static readonly Int32[] AdditionalUplinkUarfcnBand10 = new Int32[]
            {
                3187, 3212, 3237, 3262, 3287, 3312, 3337, 3362, 3387, 3412, 3437, 3462
            };

        private static readonly Int32[] AdditionalDownlinkUarfcnBand10 = new Int32[]
            {
                3412, 3437, 3462, 3487, 3512, 3537, 3562, 3587, 3612, 3637, 3662, 3687
            };
        #endregion

        #region Band 11
        private static PairedBand band11;
        private static readonly Name NameBand11 = new Name("WCDMA band XI");
        private static readonly FrequencyRange UplinkFrequencyRangeBand11 = new FrequencyRange(
            new Frequency(1427.9, Unit.Megahertz),
            new Frequency(1447.9, Unit.Megahertz));

        private static readonly FrequencyRange DownlinkFrequencyRangeBand11 = new FrequencyRange(
            new Frequency(1475.9, Unit.Megahertz),
            new Frequency(1495.9, Unit.Megahertz));
        #endregion

        #region Band 12
        private static PairedBand band12;
        private static readonly Name NameBand12 = new Name("WCDMA band XII");
        private static readonly FrequencyRange UplinkFrequencyRangeBand12 = new FrequencyRange(
            new Frequency(698D, Unit.Megahertz),
            new Frequency(716D, Unit.Megahertz));

        private static readonly FrequencyRange DownlinkFrequencyRangeBand12 = new FrequencyRange(
            new Frequency(728D, Unit.Megahertz),
            new Frequency(746D, Unit.Megahertz));

        /// <summary>
        /// Downlink partners are 225 higher (45 MHz) and the offset is 15 MHz lower, giving 30 MHz,
        /// matching 728 − 698.
        /// </summary>
        private static readonly Int32[] AdditionalUplinkUarfcnBand12 = new Int32[]
            {
                3702, 3707, 3732, 3737, 3762, 3767
            };

        private static readonly Int32[] AdditionalDownlinkUarfcnBand12 = new Int32[]
            {
                3927, 3932, 3957, 3962, 3987, 3992
            };
        #endregion

        #region Band 13
        private static PairedBand band13;
        private static readonly Name NameBand13 = new Name("WCDMA band XIII");
        private static readonly FrequencyRange UplinkFrequencyRangeBand13 = new FrequencyRange(
            new Frequency(777D, Unit.Megahertz),
            new Frequency(787D, Unit.Megahertz));
        /// <summary>
        /// Band XIII's downlink lies below its uplink. Each direction has its own offset, so the
        /// channel formulas still produce numbers inside each range.
        /// </summary>
        private static readonly FrequencyRange DownlinkFrequencyRangeBand13 = new FrequencyRange(
            new Frequency(746D, Unit.Megahertz),
            new Frequency(756D, Unit.Megahertz));

        /// <summary>
        /// Downlink partners are 225 higher (45 MHz) and the offset is 76 MHz lower, giving −31
        /// MHz, matching 746 − 777.
        /// </summary>
        private static readonly Int32[] AdditionalUplinkUarfcnBand13 = new Int32[]
            {
                3842, 3867
            };

        private static readonly Int32[] AdditionalDownlinkUarfcnBand13 = new Int32[]
            {
                4067, 4092
            };
        #endregion

        #region Band 14
        private static PairedBand band14;
        private static readonly Name NameBand14 = new Name("WCDMA band XIV");
        private static readonly FrequencyRange UplinkFrequencyRangeBand14 = new FrequencyRange(
            new Frequency(788D, Unit.Megahertz),
            new Frequency(798D, Unit.Megahertz));
        /// <summary>
        /// Band XIV's downlink, like band XIII's, lies below its uplink.
        /// </summary>
        private static readonly FrequencyRange DownlinkFrequencyRangeBand14 = new FrequencyRange(
            new Frequency(758D, Unit.Megahertz),
            new Frequency(768D, Unit.Megahertz));

        /// <summary>
        /// Downlink partners are 225 higher (45 MHz) and the offset is 75 MHz lower, giving −30
        /// MHz, matching 758 − 788.
        /// </summary>
        private static readonly Int32[] AdditionalUplinkUarfcnBand14 = new Int32[]
            {
                3942, 3967
            };

        private static readonly Int32[] AdditionalDownlinkUarfcnBand14 = new Int32[]
            {
                4167, 4192
            };
        #endregion

        /// <summary>
        /// Built once by AllBands, which also builds every band as a side effect.
        /// </summary>
        private static BandCollection allBands;

        /// <summary>
        /// Maps a downlink UARFCN to the band that generated it. It is written only by
        /// GetBandChannels, which keeps the first band that registers a number, and it is read by
        /// GuessDownlinkFddFrequencyBand.
        /// </summary>
        private static readonly Dictionary<Int32, PairedBand> DownlinkUarfcnToBandDictionary =
            new Dictionary<Int32, PairedBand>();

        /// <summary>
        /// Uplink counterpart of the downlink map. GetBandChannels fills it in the same way through
        /// each band's uplink delegates.
        /// </summary>
        private static readonly Dictionary<Int32, PairedBand> UplinkUarfcnToBandDictionary =
            new Dictionary<Int32, PairedBand>();

        #region AMR codecs
        /// <summary>
        /// Assigned once inside CodecAmr while SyncRoot is held.
        /// </summary>
        private static AudioCodec codecUmtsAmr;
        private static readonly Name NameUmtsAmr = new Name("AMR");

        /// <summary>
        /// CodecAmr adds these values, in kbps, to the codec in array order when it first builds
        /// it.
        /// </summary>
        private static readonly Single[] BitrateUmtsAmr = // kbps
            new Single[] {};

        private static AudioCodec codecUmtsAmr2;
        private static readonly Name NameUmtsAmr2 = new Name("AMR-II");

        private static readonly Single[] BitrateUmtsAmr2 = // kbps
            new Single[] {};

        private static AudioCodec codecUmtsAmrWb;
        private static readonly Name NameUmtsAmrWb = new Name("AMR-WB");

        private static readonly Single[] BitrateUmtsAmrWb = // kbps
            new Single[] {};
        #endregion

        /// <summary>
        /// Cache for SupportedFrequencyRange, computed on first read.
        /// </summary>
        private static FrequencyRange supportedFrequencyRange;

        /// <summary> Gets the narrowband <see cref="AudioCodec"/>. </summary>
        public static AudioCodec CodecAmr
        {
            // Double-checked lazy creation. The outer null test avoids taking the lock once the
            // codec exists. The inner test stops a thread that waited on the lock from building a
            // second codec.
            get
            {
                if (codecUmtsAmr == null)
                {
                    lock (SyncRoot)
                    {
                        if (codecUmtsAmr == null)
                        {
                            // The codec is tied to this technology through TechnologyDescriptor
                            // and identified by CoIdUmtsAmr.
                            codecUmtsAmr = new AudioCodec(NameUmtsAmr, CoIdUmtsAmr,
                                TechnologyDescriptor);
                            foreach (var bitrate in BitrateUmtsAmr)
                            {
                                codecUmtsAmr.AddBitrate(bitrate);
                            }
                        }
                    }
                }
                return codecUmtsAmr;
            }
        }

        /// <summary> Gets the narrowband <see cref="AudioCodec"/>. </summary>
        public static AudioCodec CodecAmr2
        {
            // Same double-checked pattern as CodecAmr, but with the AMR-II name, identifier and
            // bitrate array.
            get
            {
                if (codecUmtsAmr2 == null)
                {
                    lock (SyncRoot)
                    {
                        if (codecUmtsAmr2 == null)
                        {
                            codecUmtsAmr2 = new AudioCodec(NameUmtsAmr2, CoIdUmtsAmr2,
                                TechnologyDescriptor);
                            foreach (var bitrate in BitrateUmtsAmr2)
                            {
                                codecUmtsAmr2.AddBitrate(bitrate);
                            }
                        }
                    }
                }
                return codecUmtsAmr2;
            }
        }

        /// <summary> Gets the wideband <see cref="AudioCodec"/>. </summary>
        public static AudioCodec CodecAmrWb
        {
            // Same double-checked pattern, using the wideband name, identifier and bitrate array.
            get
            {
                if (codecUmtsAmrWb == null)
                {
                    lock (SyncRoot)
                    {
                        if (codecUmtsAmrWb == null)
                        {
                            codecUmtsAmrWb = new AudioCodec(NameUmtsAmrWb, CoIdUmtsAmrWb,
                                TechnologyDescriptor);
                            foreach (var bitrate in BitrateUmtsAmrWb)
                            {
                                codecUmtsAmrWb.AddBitrate(bitrate);
                            }
                        }
                    }
                }
                return codecUmtsAmrWb;
            }
        }

        /// <summary> Gets the technology descriptor. </summary>
        /// <value> The descriptor, represented by a <see cref="TechnologyDescriptor"/>. </value>
        public static TechnologyDescriptor TechnologyDescriptor
        {
            // Returns the descriptor created during type initialization, so no lock or null check
            // is needed.
            get
            {
                return WcdmaTechnologyDescriptor;
            }
        }

        /// <summary>
        /// Gets the maximum known throughput associated with this technology. Do not use this value
        /// for licensing or other decisions where the real technology feature set is important, for
        /// those purposes, use location <see cref="MaxThroughput"/> from a valid, non-virtual,
        /// <see cref="RadioLink"/> object.
        /// </summary>
        public static Throughput MaxThroughput
        {
            get
            {
                // A new Throughput object is created on each read, always with 80 Mbit/s.
                return new Throughput(80, Unit.MegabitsPerSecond);
            }
        }

        /// <summary> Gets all supported <see cref="Band"/>:s. </summary>
        /// <value> The bands as a <see cref="BandCollection"/>. </value>
        /// <see cref="AllBandDescriptors"/>
        public static BandCollection AllBands
        {
            // Lazily builds the full band list once under SyncRoot.
            get
            {
                if (allBands == null)
                {
                    lock (SyncRoot)
                    {
                        if (allBands == null)
                        {
                            // The initializer reads BandI through BandXIV in order, so the first
                            // read of AllBands builds all fourteen bands on this thread. The
                            // nested locks in each band getter succeed because the lock is
                            // reentrant.
                            allBands = new BandCollection
                            {
                                BandI,
                                BandII,
                                BandIII,
                                BandIV,
                                BandV,
                                BandVI,
                                BandVII,
                                BandVIII,
                                BandIX,
                                BandX,
                                BandXI,
                                BandXII,
                                BandXIII,
                                BandXIV
                            };
                        }
                    }
                }
                return allBands;
            }
        }

        /// <summary> Gets the <see cref="AllBands">all band</see> descriptors. </summary>
        public static BandDescriptorCollection AllBandDescriptors
        {
            get
            {
                // Returns a new collection on every call. The one-element initializer makes a
                // single Add call with the whole band collection.
                return new BandDescriptorCollection { AllBands };
            }
        }

        /// <summary> Gets the supported frequency range of all supported bands and channels. </summary>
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
                            // Starting at the Int64 extremes lets the first band with both bounds
                            // replace both values. If no band has both, the result stays MaxValue
                            // to MinValue.
                            var minFrequency = Int64.MaxValue;
                            var maxFrequency = Int64.MinValue;
                            foreach (var band in AllBands)
                            {
                                // Reading AllBands here, inside the lock, builds every band before
                                // their ranges are read.
                                var bandMin = band.FrequencyRange.Min.Hertz;
                                var bandMax = band.FrequencyRange.Max.Hertz;
                                // Bands whose bounds have no Hertz value are skipped entirely
                                // rather than treated as zero.
                                if (bandMin != null && bandMax != null)
                                {
                                    // Keeps the lowest lower bound. Among the ranges declared in
                                    // this class, the lowest is 698 MHz, the band XII uplink.
                                    minFrequency = minFrequency > bandMin.Value ? bandMin.Value : minFrequency;
                                    // Keeps the highest upper bound. Among the ranges declared in
                                    // this class, the highest is 2690 MHz, the band VII downlink.
                                    maxFrequency = maxFrequency < bandMax.Value ? bandMax.Value : maxFrequency;
                                }
                            }
                            // Both ends are given in hertz because the comparisons above ran on
                            // Hertz values.
                            supportedFrequencyRange = new FrequencyRange(
                                new Frequency(minFrequency, Unit.Hertz),
                                new Frequency(maxFrequency, Unit.Hertz));
                        }
                    }
                }
                return supportedFrequencyRange;
            }
        }

        #region Bands
        /// <summary> Gets WCDMA band I. </summary>
        public static PairedBand BandI
        {
            // Double-checked lazy creation of band I, like the codec properties.
            get
            {
                if (band1 == null)
                {
                    lock (SyncRoot)
                    {
                        if (band1 == null)
                        {
                            // Both raster arguments receive the 200 kHz ChannelRaster.
                            var descriptor =
                                new BandDescriptor(IdentityBandI,
                                                   NameBand1,
                                                   ChannelRaster,
                                                   ChannelRaster,
                                                   TechnologyDescriptor);
                            band1 = new PairedBand(descriptor,
                                                    UplinkFrequencyRangeBand1,
                                                    DownlinkFrequencyRangeBand1,
                                                    band => GetBandChannels(UplinkFrequencyRangeBand1,
                                                                            UplinkFormulaUarfcnOffsetMHzBand1,
                                                                            band,
                                                                            UplinkUarfcnToBandDictionary),
                                                    band => GetBandChannels(DownlinkFrequencyRangeBand1,
                                                                            DownlinkFormulaUarfcnOffsetMHzBand1,
                                                                            band,
                                                                            DownlinkUarfcnToBandDictionary));
                        }
                    }
                }
                return band1;
            }
        }

        /// <summary> Gets WCDMA band II. </summary>
        public static PairedBand BandII
        {
            get
            {
                if (band2 == null)
                {
                    lock (SyncRoot)
                    {
                        if (band2 == null)
                        {
                            // Same descriptor layout as band I, with band II's identity and name.
                            var descriptor =
                                new BandDescriptor(IdentityBandII,
                                                   NameBand2,
                                                   ChannelRaster,
                                                   ChannelRaster,
                                                   TechnologyDescriptor);

                            // Four delegates. The first two expand the frequency ranges. The last
                            // two convert the fixed additional UARFCN lists using the .1 offsets,
                            // and write into the same per-direction dictionaries.
                            band2 = new PairedBand(descriptor,
                                                   UplinkFrequencyRangeBand2,
                                                   DownlinkFrequencyRangeBand2,
                                                   band => GetBandChannels(UplinkFrequencyRangeBand2,
                                                                            UplinkFormulaUarfcnOffsetMHzBand2,
                                                                            band,
                                                                            UplinkUarfcnToBandDictionary),
                                                   band => GetBandChannels(DownlinkFrequencyRangeBand2,
                                                                            DownlinkFormulaUarfcnOffsetMHzBand2,
                                                                            band,
                                                                            DownlinkUarfcnToBandDictionary),
                                                   band => GetBandChannels(AdditionalUplinkUarfcnBand2,
                                                                            AdditionalUplinkFormulaUarfcnOffsetMHzBand2,
                                                                            band,
                                                                            UplinkUarfcnToBandDictionary),
                                                   band => GetBandChannels(AdditionalDownlinkUarfcnBand2,
                                                                            AdditionalDownlinkFormulaUarfcnOffsetMHzBand2,
                                                                            band,
                                                                            DownlinkUarfcnToBandDictionary));
                        }
                    }
                }
                return band2;
            }
        }

        /// <summary> Gets WCDMA band III. </summary>
        public static PairedBand BandIII
        {
            get
            {
                if (band3 == null)
                {
                    lock (SyncRoot)
                    {
                        if (band3 == null)
                        {
                            // Band III descriptor, with the same raster values as every other
                            // band.
                            var descriptor =
                                new BandDescriptor(IdentityBandIII,
                                                   NameBand3,
                                                   ChannelRaster,
                                                   ChannelRaster,
                                                   TechnologyDescriptor);
                            // Band III uses only the general range generators, with offsets 1525
                            // MHz (uplink) and 1575 MHz (downlink).
                            band3 = new PairedBand(descriptor,
                                                    UplinkFrequencyRangeBand3,
                                                    DownlinkFrequencyRangeBand3,
                                                    band => GetBandChannels(UplinkFrequencyRangeBand3,
                                                                            UplinkFormulaUarfcnOffsetMHzBand3,
                                                                            band,
                                                                            UplinkUarfcnToBandDictionary),
                                                    band => GetBandChannels(DownlinkFrequencyRangeBand3,
                                                                            DownlinkFormulaUarfcnOffsetMHzBand3,
                                                                            band,
                                                                            DownlinkUarfcnToBandDictionary));
                        }
                    }
                }
                return band3;
            }
        }

        /// <summary> Gets WCDMA band IV. </summary>
        public static PairedBand BandIV
        {
            get
            {
                if (band4 == null)
                {
                    lock (SyncRoot)
                    {
                        if (band4 == null)
                        {
                            var descriptor =
                                new BandDescriptor(IdentityBandIV,
                                                   NameBand4,
                                                   ChannelRaster,
                                                   ChannelRaster,
                                                   TechnologyDescriptor);
                            // Band IV adds its fixed additional channel lists to the range-based
                            // channels. The additional and general numbers do not overlap:
                            // additional uplink runs 1662 to 1862, general uplink 1312 to 1513.
                            band4 = new PairedBand(descriptor,
                                                   UplinkFrequencyRangeBand4,
                                                   DownlinkFrequencyRangeBand4,
                                                   band => GetBandChannels(UplinkFrequencyRangeBand4,
                                                                            UplinkFormulaUarfcnOffsetMHzBand4,
                                                                            band,
                                                                            UplinkUarfcnToBandDictionary),
                                                   band => GetBandChannels(DownlinkFrequencyRangeBand4,
                                                                            DownlinkFormulaUarfcnOffsetMHzBand4,
                                                                            band,
                                                                            DownlinkUarfcnToBandDictionary),
                                                   band => GetBandChannels(AdditionalUplinkUarfcnBand4,
                                                                            AdditionalUplinkFormulaUarfcnOffsetMHzBand4,
                                                                            band,
                                                                            UplinkUarfcnToBandDictionary),
                                                   band => GetBandChannels(AdditionalDownlinkUarfcnBand4,
                                                                            AdditionalDownlinkFormulaUarfcnOffsetMHzBand4,
                                                                            band,
                                                                            DownlinkUarfcnToBandDictionary));
                        }
                    }
                }
                return band4;
            }
        }

        /// <summary> Gets WCDMA band V. </summary>
        public static PairedBand BandV
        {
            get
            {
                if (band5 == null)
                {
                    lock (SyncRoot)
                    {
                        if (band5 == null)
                        {
                            var descriptor =
                                new BandDescriptor(IdentityBandV,
                                                   NameBand5,
                                                   ChannelRaster,
                                                   ChannelRaster,
                                                   TechnologyDescriptor);
                            // Band V gets general and additional channels. Whether band V or band
                            // VI keeps a shared number in the dictionaries depends on which band's
                            // delegates run first.
                            band5 = new PairedBand(descriptor,
                                                   UplinkFrequencyRangeBand5,
                                                   DownlinkFrequencyRangeBand5,
                                                   band => GetBandChannels(UplinkFrequencyRangeBand5,
                                                                            UplinkFormulaUarfcnOffsetMHzBand5,
                                                                            band,
                                                                            UplinkUarfcnToBandDictionary),
                                                   band => GetBandChannels(DownlinkFrequencyRangeBand5,
                                                                            DownlinkFormulaUarfcnOffsetMHzBand5,
                                                                            band,
                                                                            DownlinkUarfcnToBandDictionary),
                                                   band => GetBandChannels(AdditionalUplinkUarfcnBand5,
                                                                            AdditionalUplinkFormulaUarfcnOffsetMHzBand5,
                                                                            band,
                                                                            UplinkUarfcnToBandDictionary),
                                                   band => GetBandChannels(AdditionalDownlinkUarfcnBand5,
                                                                            AdditionalDownlinkFormulaUarfcnOffsetMHzBand5,
                                                                            band,
                                                                            DownlinkUarfcnToBandDictionary));
                        }
                    }
                }
                return band5;
            }
        }

        /// <summary> Gets WCDMA band VI. </summary>
        public static PairedBand BandVI
        {
            get
            {
                if (band6 == null)
                {
                    lock (SyncRoot)
                    {
                        if (band6 == null)
                        {
                            var descriptor =
                                new BandDescriptor(IdentityBandVI,
                                                   NameBand6,
                                                   ChannelRaster,
                                                   ChannelRaster,
                                                   TechnologyDescriptor);
                            // Band VI's generators produce numbers that band V also produces, both
                            // in the general spans and in the additional lists 812, 837, 1037 and
                            // 1062.
                            band6 = new PairedBand(descriptor,
                                                   UplinkFrequencyRangeBand6,
                                                   DownlinkFrequencyRangeBand6,
                                                   band => GetBandChannels(UplinkFrequencyRangeBand6,
                                                                            UplinkFormulaUarfcnOffsetMHzBand6,
                                                                            band,
                                                                            UplinkUarfcnToBandDictionary),
                                                   band => GetBandChannels(DownlinkFrequencyRangeBand6,
                                                                            DownlinkFormulaUarfcnOffsetMHzBand6,
                                                                            band,
                                                                            DownlinkUarfcnToBandDictionary),
                                                   band => GetBandChannels(AdditionalUplinkUarfcnBand6,
                                                                            AdditionalUplinkFormulaUarfcnOffsetMHzBand6,
                                                                            band,
                                                                            UplinkUarfcnToBandDictionary),
                                                   band => GetBandChannels(AdditionalDownlinkUarfcnBand6,
                                                                            AdditionalDownlinkFormulaUarfcnOffsetMHzBand6,
                                                                            band,
                                                                            DownlinkUarfcnToBandDictionary));
                        }
                    }
                }
                return band6;
            }
        }

        /// <summary> Gets WCDMA band VII. </summary>
        public static PairedBand BandVII
        {
            get
            {
                if (band7 == null)
                {
                    lock (SyncRoot)
                    {
                        if (band7 == null)
                        {
                            var descriptor =
                            new BandDescriptor(IdentityBandVII,
                                               NameBand7,
                                               ChannelRaster,
                                               ChannelRaster,
                                               TechnologyDescriptor);

                            // Band VII has general and additional generators for both directions.
                            band7 = new PairedBand(descriptor,
                                                   UplinkFrequencyRangeBand7,
                                                   DownlinkFrequencyRangeBand7,
                                                   band => GetBandChannels(UplinkFrequencyRangeBand7,
                                                                            UplinkFormulaUarfcnOffsetMHzBand7,
                                                                            band,
                                                                            UplinkUarfcnToBandDictionary),
                                                   band => GetBandChannels(DownlinkFrequencyRangeBand7,
                                                                            DownlinkFormulaUarfcnOffsetMHzBand7,
                                                                            band,
                                                                            DownlinkUarfcnToBandDictionary),
                                                   band => GetBandChannels(AdditionalUplinkUarfcnBand7,
                                                                            AdditionalUplinkFormulaUarfcnOffsetMHzBand7,
                                                                            band,
                                                                            UplinkUarfcnToBandDictionary),
                                                   band => GetBandChannels(AdditionalDownlinkUarfcnBand7,
                                                                            AdditionalDownlinkFormulaUarfcnOffsetMHzBand7,
                                                                            band,
                                                                            DownlinkUarfcnToBandDictionary));
                        }
                    }
                }
                return band7;
            }
        }

        /// <summary> Gets WCDMA band VIII. </summary>
        public static PairedBand BandVIII
        {
            get
            {
                if (band8 == null)
                {
                    lock (SyncRoot)
                    {
                        if (band8 == null)
                        {
                            var descriptor =
                                new BandDescriptor(IdentityBandVIII,
                                                   NameBand8,
                                                   ChannelRaster,
                                                   ChannelRaster,
                                                   TechnologyDescriptor);
                            // Band VIII uses only the general range generators, with the same 340
                            // MHz offset in both directions.
                            band8 = new PairedBand(descriptor,
                                                        UplinkFrequencyRangeBand8,
                                                        DownlinkFrequencyRangeBand8,
                                                        band => GetBandChannels(UplinkFrequencyRangeBand8,
                                                                                UplinkFormulaUarfcnOffsetMHzBand8,
                                                                                band,
                                                                                UplinkUarfcnToBandDictionary),
                                                        band => GetBandChannels(DownlinkFrequencyRangeBand8,
                                                                                DownlinkFormulaUarfcnOffsetMHzBand8,
                                                                                band,
                                                                                DownlinkUarfcnToBandDictionary));
                        }
                    }
                }
                return band8;
            }
        }

        /// <summary> Gets WCDMA band IX. </summary>
        public static PairedBand BandIX
        {
            get
            {
                if (band9 == null)
                {
                    lock (SyncRoot)
                    {
                        if (band9 == null)
                        {
                            var descriptor =
                                new BandDescriptor(IdentityBandIX,
                                                   NameBand9,
                                                   ChannelRaster,
                                                   ChannelRaster,
                                                   TechnologyDescriptor);
                            // Band IX uses only the general generators, with offset 0. Its
                            // fractional bounds depend on the rounding step in GetBandChannels.
                            band9 = new PairedBand(descriptor,
                                                     UplinkFrequencyRangeBand9,
                                                     DownlinkFrequencyRangeBand9,
                                                     band => GetBandChannels(UplinkFrequencyRangeBand9,
                                                                             UplinkFormulaUarfcnOffsetMHzBand9,
                                                                             band,
                                                                             UplinkUarfcnToBandDictionary),
                                                     band => GetBandChannels(DownlinkFrequencyRangeBand9,
                                                                             DownlinkFormulaUarfcnOffsetMHzBand9,
                                                                             band,
                                                                             DownlinkUarfcnToBandDictionary));
                        }
                    }
                }
                return band9;
            }
        }

        /// <summary> Gets WCDMA band X. </summary>
        public static PairedBand BandX
        {
            get
            {
                if (band10 == null)
                {
                    lock (SyncRoot)
                    {
                        if (band10 == null)
                        {
                            var descriptor =
                                new BandDescriptor(IdentityBandX,
                                                   NameBand10,
                                                   ChannelRaster,
                                                   ChannelRaster,
                                                   TechnologyDescriptor);
                            // Band X has general and additional generators. Its downlink range
                            // equals band I's but yields different numbers because of the 1490 MHz
                            // offset.
                            band10 = new PairedBand(descriptor,
                                                     UplinkFrequencyRangeBand10,
                                                     DownlinkFrequencyRangeBand10,
                                                     band => GetBandChannels(UplinkFrequencyRangeBand10,
                                                                             UplinkFormulaUarfcnOffsetMHzBand10,
                                                                             band,
                                                                             UplinkUarfcnToBandDictionary),
                                                     band => GetBandChannels(DownlinkFrequencyRangeBand10,
                                                                             DownlinkFormulaUarfcnOffsetMHzBand10,
                                                                             band,
                                                                             DownlinkUarfcnToBandDictionary),
                                                     band => GetBandChannels(AdditionalUplinkUarfcnBand10,
                                                                              AdditionalUplinkFormulaUarfcnOffsetMHzBand10,
                                                                              band,
                                                                              UplinkUarfcnToBandDictionary),
                                                     band => GetBandChannels(AdditionalDownlinkUarfcnBand10,
                                                                              AdditionalDownlinkFormulaUarfcnOffsetMHzBand10,
                                                                              band,
                                                                              DownlinkUarfcnToBandDictionary));
                        }
                    }
                }
                return band10;
            }
        }

        /// <summary> Gets WCDMA band XI. </summary>
        public static PairedBand BandXI
        {
            get
            {
                if (band11 == null)
                {
                    lock (SyncRoot)
                    {
                        if (band11 == null)
                        {
                            var descriptor =
                                new BandDescriptor(IdentityBandXI,
                                                   NameBand11,
                                                   ChannelRaster,
                                                   ChannelRaster,
                                                   TechnologyDescriptor);
                            // Band XI uses only the general range generators.
                            band11 = new PairedBand(descriptor,
                                                    UplinkFrequencyRangeBand11,
                                                    DownlinkFrequencyRangeBand11,
                                                    band => GetBandChannels(UplinkFrequencyRangeBand11,
                                                                            UplinkFormulaUarfcnOffsetMHzBand11,
                                                                            band,
                                                                            UplinkUarfcnToBandDictionary),
                                                    band => GetBandChannels(DownlinkFrequencyRangeBand11,
                                                                            DownlinkFormulaUarfcnOffsetMHzBand11,
                                                                            band,
                                                                            DownlinkUarfcnToBandDictionary));
                        }
                    }
                }
                return band11;
            }
        }

        /// <summary> Gets WCDMA band XII. </summary>
        public static PairedBand BandXII
        {
            get
            {
                if (band12 == null)
                {
                    lock (SyncRoot)
                    {
                        if (band12 == null)
                        {
                            var descriptor =
                                new BandDescriptor(IdentityBandXII,
                                                   NameBand12,
                                                   ChannelRaster,
                                                   ChannelRaster,
                                                   TechnologyDescriptor);
                            // Band XII has general and additional generators, and its offsets are
                            // negative in both directions.
                            band12 = new PairedBand(descriptor,
                                                    UplinkFrequencyRangeBand12,
                                                    DownlinkFrequencyRangeBand12,
                                                    band => GetBandChannels(UplinkFrequencyRangeBand12,
                                                                            UplinkFormulaUarfcnOffsetMHzBand12,
                                                                            band,
                                                                            UplinkUarfcnToBandDictionary),
                                                    band => GetBandChannels(DownlinkFrequencyRangeBand12,
                                                                            DownlinkFormulaUarfcnOffsetMHzBand12,
                                                                            band,
                                                                            DownlinkUarfcnToBandDictionary),
                                                    band => GetBandChannels(AdditionalUplinkUarfcnBand12,
                                                                            AdditionalUplinkFormulaUarfcnOffsetMHzBand12,
                                                                            band,
                                                                            UplinkUarfcnToBandDictionary),
                                                    band => GetBandChannels(AdditionalDownlinkUarfcnBand12,
                                                                            AdditionalDownlinkFormulaUarfcnOffsetMHzBand12,
                                                                            band,
                                                                            DownlinkUarfcnToBandDictionary));
                        }
                    }
                }
                return band12;
            }
        }

        /// <summary> Gets WCDMA band XIII. </summary>
        public static PairedBand BandXIII
        {
            get
            {
                if (band13 == null)
                {
                    lock (SyncRoot)
                    {
                        if (band13 == null)
                        {
                            var descriptor =
                                new BandDescriptor(IdentityBandXIII,
                                                   NameBand13,
                                                   ChannelRaster,
                                                   ChannelRaster,
                                                   TechnologyDescriptor);
                            // Band XIII has general and additional generators, and its downlink
                            // range lies below its uplink range.
                            band13 = new PairedBand(descriptor,
                                                    UplinkFrequencyRangeBand13,
                                                    DownlinkFrequencyRangeBand13,
                                                    band => GetBandChannels(UplinkFrequencyRangeBand13,
                                                                            UplinkFormulaUarfcnOffsetMHzBand13,
                                                                            band,
                                                                            UplinkUarfcnToBandDictionary),
                                                    band => GetBandChannels(DownlinkFrequencyRangeBand13,
                                                                            DownlinkFormulaUarfcnOffsetMHzBand13,
                                                                            band,
                                                                            DownlinkUarfcnToBandDictionary),
                                                    band => GetBandChannels(AdditionalUplinkUarfcnBand13,
                                                                            AdditionalUplinkFormulaUarfcnOffsetMHzBand13,
                                                                            band,
                                                                            UplinkUarfcnToBandDictionary),
                                                    band => GetBandChannels(AdditionalDownlinkUarfcnBand13,
                                                                            AdditionalDownlinkFormulaUarfcnOffsetMHzBand13,
                                                                            band,
                                                                            DownlinkUarfcnToBandDictionary));
                        }
                    }
                }
                return band13;
            }
        }

        /// <summary> Gets WCDMA band XIV. </summary>
        public static PairedBand BandXIV
        {
            get
            {
                if (band14 == null)
                {
                    lock (SyncRoot)
                    {
                        if (band14 == null)
                        {
                            var descriptor =
                                new BandDescriptor(IdentityBandXIV,
                                                   NameBand14,
                                                   ChannelRaster,
                                                   ChannelRaster,
                                                   TechnologyDescriptor);

                            // Band XIV has general and additional generators, and its downlink
                            // range lies below its uplink range.
                            band14 = new PairedBand(descriptor,
                                                    UplinkFrequencyRangeBand14,
                                                    DownlinkFrequencyRangeBand14,
                                                    band => GetBandChannels(UplinkFrequencyRangeBand14,
                                                                            UplinkFormulaUarfcnOffsetMHzBand14,
                                                                            band,
                                                                            UplinkUarfcnToBandDictionary),
                                                    band => GetBandChannels(DownlinkFrequencyRangeBand14,
                                                                            DownlinkFormulaUarfcnOffsetMHzBand14,
                                                                            band,
                                                                            DownlinkUarfcnToBandDictionary),
                                                    band => GetBandChannels(AdditionalUplinkUarfcnBand14,
                                                                            AdditionalUplinkFormulaUarfcnOffsetMHzBand14,
                                                                            band,
                                                                            UplinkUarfcnToBandDictionary),
                                                    band => GetBandChannels(AdditionalDownlinkUarfcnBand14,
                                                                            AdditionalDownlinkFormulaUarfcnOffsetMHzBand14,
                                                                            band,
                                                                            DownlinkUarfcnToBandDictionary));
                        }
                    }
                }
                return band14;
            }
        }
        #endregion

        /// <summary>
        /// Gets the downlink frequency band, if possible.
        /// </summary>
        /// <param name="channelNumber">The downlink UARFCN.</param>
        /// <param name="galsaren">The mobile country code.</param>
        public static PairedBand GuessDownlinkFddFrequencyBand(Int16 channelNumber, MobileCountryCode galsaren)
        {
            // Stays null when the number is not registered, and that null is what the method
            // returns for unknown channels.
            PairedBand band = null;
            // The dictionary is filled only by GetBandChannels. When it is empty, reading AllBands
            // builds all fourteen bands so their channel delegates are in place; the comparison
            // exists only to use the read value.
            if (DownlinkUarfcnToBandDictionary.Count == 0)
            {
                var all = AllBands;
                var discard = all != null;
            }

            // The Int16 channel number widens to the Int32 key. A missing key leaves band null
            // instead of throwing.
            if (DownlinkUarfcnToBandDictionary.ContainsKey(channelNumber))
            {
                band = DownlinkUarfcnToBandDictionary[channelNumber];
            }
            // Any band other than V or VI, including null for an unknown number, is returned as
            // found. Evaluating BandV and BandVI here builds those two bands if they do not exist
            // yet.
            if (band != BandV && band != BandVI)
            {
                return band;
            }
            // Can't really tell which band we're on from here alone, use country code!
            else if (galsaren == null)
            {
                // Without a country code the method returns null rather than choosing between the
                // two bands.
                band = null;
            }
            else
            {
                // Example: downlink 4400 lies in both band V's 4357–4458 and band VI's 4387–4413.
                // Japan resolves it to BandVI, and any other country code to BandV, whichever band
                // the dictionary held.
                band = (galsaren == MobileCountryCode.Japan) ? BandVI : BandV;
            }
            return band;
        }

        /// <summary>
        /// Gets the uplink channel given the current uplink frequency and band which
        /// the channel falls under.
        /// </summary>
        public static Uarfcn GetUplinkUarfcnFromFrequency(Frequency uplinkFrequency, PairedBand band)
        {
            // Nullable MHz value of the input. A null here makes the conversion below throw.
            var mhz = uplinkFrequency.Megahertz;
            // Builds the whole offset table on every call. A band outside the fourteen throws
            // KeyNotFoundException, and a null band throws ArgumentNullException. Only the general
            // offset is used; the Additional offsets apply only in GetBandChannels.
            var offset = UplinkUarfcnFormulaOffset[band];
            var hMhz = ( mhz.HasValue ? (Double?)mhz.GetValueOrDefault() - offset : null);
            // UARFCN = 5 × (MHz − offset). For example, band III at 1750 MHz gives 5 × 225 = 1125.
            var hUplinkChannelNumber = (hMhz.HasValue ? (Double?)5*hMhz.GetValueOrDefault() : null);
            var uplinkChannelNumber = (Int16)hUplinkChannelNumber.Value;
            return new Uarfcn(uplinkChannelNumber);
        }

        /// <summary>
        /// Gets the downlink channel given the current downlink frequency and band which
        /// the channel falls under.
        /// </summary>
        public static Uarfcn GetDownlinkUarfcnFromFrequency(Frequency downlinkFrequency, PairedBand band)
        {
            var mhz = downlinkFrequency.Megahertz;
            // Same lookup rules as the uplink conversion, but from the downlink offset table.
            var offset = DownlinkUarfcnFormulaOffset[band];
            var hMhz = ( mhz.HasValue ? (Double?)mhz.GetValueOrDefault() - offset : null);
            var hDownlinkChannelNumber = (hMhz.HasValue ? (Double?)5*hMhz.GetValueOrDefault() : null);
            // Throws InvalidOperationException when the input has no MHz value, and truncates any
            // fraction.
            var downlinkChannelNumber = (Int16)hDownlinkChannelNumber.Value;
            return new Uarfcn(downlinkChannelNumber);
        }

        /// <summary>
        /// Maps each band to its general uplink offset. Each read creates a new dictionary and
        /// evaluates all fourteen band properties, building any band not yet built.
        /// </summary>
        internal static Dictionary<PairedBand, Double> UplinkUarfcnFormulaOffset
        {
            get
            {
                return new Dictionary<PairedBand, Double>
                    {
                        {
                            BandI, UplinkFormulaUarfcnOffsetMHzBand1
                        },
                        {
                            BandII, UplinkFormulaUarfcnOffsetMHzBand2
                        },
                        {
                            BandIII, UplinkFormulaUarfcnOffsetMHzBand3
                        },
                        {
                            BandIV, UplinkFormulaUarfcnOffsetMHzBand4
                        },
                        {
                            BandV, UplinkFormulaUarfcnOffsetMHzBand5
                        },
                        {
                            BandVI, UplinkFormulaUarfcnOffsetMHzBand6
                        },
                        {
                            BandVII, UplinkFormulaUarfcnOffsetMHzBand7
                        },
                        {
                            BandVIII, UplinkFormulaUarfcnOffsetMHzBand8
                        },
                        {
                            BandIX, UplinkFormulaUarfcnOffsetMHzBand9
                        },
                        {
                            BandX, UplinkFormulaUarfcnOffsetMHzBand10
                        },
                        {
                            BandXI, UplinkFormulaUarfcnOffsetMHzBand11
                        },
                        {
                            BandXII, UplinkFormulaUarfcnOffsetMHzBand12
                        },
                        {
                            BandXIII, UplinkFormulaUarfcnOffsetMHzBand13
                        },
                        {
                            BandXIV, UplinkFormulaUarfcnOffsetMHzBand14
                        }
                    };
            }
        }

        /// <summary>
        /// Downlink counterpart of UplinkUarfcnFormulaOffset, also rebuilt and fully evaluated on
        /// every read.
        /// </summary>
        internal static Dictionary<PairedBand, Double> DownlinkUarfcnFormulaOffset
        {
            get
            {
                return new Dictionary<PairedBand, Double>
                    {
                        {
                            BandI, DownlinkFormulaUarfcnOffsetMHzBand1
                        },
                        {
                            BandII, DownlinkFormulaUarfcnOffsetMHzBand2
                        },
                        {
                            BandIII, DownlinkFormulaUarfcnOffsetMHzBand3
                        },
                        {
                            BandIV, DownlinkFormulaUarfcnOffsetMHzBand4
                        },
                        {
                            BandV, DownlinkFormulaUarfcnOffsetMHzBand5
                        },
                        {
                            BandVI, DownlinkFormulaUarfcnOffsetMHzBand6
                        },
                        {
                            BandVII, DownlinkFormulaUarfcnOffsetMHzBand7
                        },
                        {
                            BandVIII, DownlinkFormulaUarfcnOffsetMHzBand8
                        },
                        {
                            BandIX, DownlinkFormulaUarfcnOffsetMHzBand9
                        },
                        {
                            BandX, DownlinkFormulaUarfcnOffsetMHzBand10
                        },
                        {
                            BandXI, DownlinkFormulaUarfcnOffsetMHzBand11
                        },
                        {
                            BandXII, DownlinkFormulaUarfcnOffsetMHzBand12
                        },
                        {
                            BandXIII, DownlinkFormulaUarfcnOffsetMHzBand13
                        },
                        {
                            BandXIV, DownlinkFormulaUarfcnOffsetMHzBand14
                        }
                    };
            }
        }

        #region Private helpers
        /// <summary>
        /// Turns a band edge range into a run of consecutive UARFCNs whose channel centres sit at
        /// least half the nominal spacing inside the edges, then hands them to the array overload.
        /// </summary>
        private static BandChannelCollection GetBandChannels(FrequencyRange frequencyRange,
                                                             Double formulaUarfcnOffsetInMHz,
                                                             PairedBand band,
                                                             Dictionary<Int32, PairedBand> channelDictionary)
        {
            // Holds the first UARFCN and later serves as the running counter that fills the array.
            var uarfcnMinD = 0D;

            var minMHz = frequencyRange.Min.Megahertz;
            if (minMHz != null)
            {
                var bufMinD = (minMHz.Value - formulaUarfcnOffsetInMHz + NominalChannelSpacing.Megahertz.Value / 2) / ChannelRaster.Megahertz.Value;
                // Rounding to four places before flooring absorbs floating-point error. A band IX
                // value just under 8762 becomes 8762 instead of 8761. For band I, 9612.5 floors to
                // 9612.
                uarfcnMinD = Math.Floor(Math.Round(bufMinD, 4));
            }
            else
            {
                // Without a lower bound, no channels are generated and nothing is written to the
                // dictionary.
                return new BandChannelCollection();
            }

            var maxMHz = frequencyRange.Max.Megahertz;
            if (maxMHz != null)
            {
                var uarfcnMaxD = (maxMHz.Value - formulaUarfcnOffsetInMHz - NominalChannelSpacing.Megahertz.Value / 2) / ChannelRaster.Megahertz.Value;
                // Ceiling after rounding: 9887.5 becomes 9888, while a band IX value like
                // 8912.0000001 stays 8912 instead of rising to 8913.
                var uarfcnMaxArrayLengthD = (Int32) Math.Ceiling(Math.Round(uarfcnMaxD, 4));
                var uarfcnList = new Int32[uarfcnMaxArrayLengthD - (Int32) uarfcnMinD + 1];
                for (var i = 0; i < uarfcnList.Length; i++)
                {
                    // Fills the array in ascending order, 9612, 9613 and so on, with no gaps.
                    uarfcnList[i] = (Int32) uarfcnMinD;
                    uarfcnMinD++;
                }
                // The same offset used for the range is passed on, so the frequencies round-trip:
                // UARFCN 9612 gives back 1922.4 MHz.
                return GetBandChannels(uarfcnList, formulaUarfcnOffsetInMHz, band, channelDictionary);
            }
            // An upper bound without a MHz value also yields an empty collection.
            return new BandChannelCollection();
        }

        /// <summary>
        /// Creates one BandChannel per UARFCN in the given order. It also records each number's
        /// band in the direction dictionary, for both range-derived and fixed additional lists.
        /// </summary>
        private static BandChannelCollection GetBandChannels(Int32[] uarfcnList,
                                                     Double formulaUarfcnOffsetInMHz,
                                                     PairedBand band,
                                                     Dictionary<Int32, PairedBand> channelDictionary)
        {
            var channels = new BandChannelCollection();
            foreach (var uarfcnI in uarfcnList)
            {
                int uarfcn = uarfcnI;
                // Only the first band to register a number keeps it. Later bands with the same
                // number are skipped rather than making Add throw, so for shared band V and VI
                // numbers, generation order decides the entry.
                if (!channelDictionary.ContainsKey(uarfcn))
                {
                    channelDictionary.Add(uarfcn, band);
                }
                // The channel name joins the UARFCN and the band's descriptor name. Invariant
                // culture keeps the number's formatting independent of the machine's locale.
                var descriptor = new BandChannelDescriptor(
                    new Name(String.Format(CultureInfo.InvariantCulture,
                                            "Channel {0}, {1}",
                                            uarfcn,
                                            band.Descriptor.Name)),
                        uarfcn,
                        band.Descriptor);

                var channel = new BandChannel(descriptor);
                // Dividing by 5.0 forces floating-point division; integer division would drop the
                // fraction. Band I's 9612 gives (1922.4) × 1000 = 1,922,400 kHz, and band II's
                // additional 12 gives 1852.5 MHz, or 1,852,500 kHz.
                var channelFrequency = new Frequency((uarfcn / 5.0d + formulaUarfcnOffsetInMHz) * 1000, Unit.Kilohertz);
                // The computed centre frequency is paired with the bandwidth taken from the band's
                // descriptor.
                channel.SetChannelFrequencyRange(channelFrequency, band.Descriptor.Bandwidth);
                channels.Add(channel);
            }
            // Channels come out in the same order as the input numbers, ascending for
            // range-derived lists.
            return channels;
        }
        #endregion
    }
}
