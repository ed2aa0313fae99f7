/*
 * Holds the static band catalogue of the partial Lte technology class: an EARFCN offset and
 * EarfcnRange per band and direction, FrequencyRange values per band, a fixed Guid identity per
 * band, and the tables that join them. Integer constants feed the EarfcnRange fields. Those ranges
 * and the Guid identities feed four identity-keyed dictionaries, one each for downlink and uplink
 * offsets and ranges, while BandNumberToBand maps a band number to its Band object. Static field
 * initializers run in textual order before any static constructor body, so each table must be
 * declared below every field it reads. The bandN objects, several readonly ranges and the
 * collections at the end get no value here and keep their defaults until assigned.
 */
namespace NORRIRA.Business
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.DataModel;

    /// <summary>
    /// The Lte class is the technology class for the Long Term Evolution or 4G technology
    /// </summary>
    [Serializable]
    public partial class Lte : Technology
    {
        #region Fields

        /// <summary>
        /// Public consts are copied into each calling assembly at compile time, so changing one of
        /// these values needs every caller rebuilt before it sees the new bound. The six constants
        /// form Min/Max pairs for PDN connection, neighbor and bearer indices, and every minimum is
        /// 0.
        /// </summary>
        public const int MinPdnConnectionIndex = 0;
        /// <summary>
        /// Read as an inclusive bound, 0 through 8 gives nine PDN connection positions.
        /// </summary>
        public const int MaxPdnConnectionIndex = 8;
        public const int MinNeighborIndex = 0;
        /// <summary>
        /// Read as an inclusive bound, 0 through 14 gives fifteen neighbor positions.
        /// </summary>
        public const int MaxNeighborIndex = 14;
        public const int MinBearerIndex = 0;
        /// <summary>
        /// Read as an inclusive bound, 0 through 10 gives eleven bearer positions.
        /// </summary>
        public const int MaxBearerIndex = 10;

        #region Earfcn Range Constants by Band

        // by convention offsets are prefixed with EarfcnOffsetBand for non-FDD bands
        // and with DownlinkEarfcnOffsetBand for paired bands
        // EarfcnOffsetBand29 is the EARFCN offset for Band 29 which is supplmental downlink only
        // MaxEarfcnInBand29 is the maximum EARFCN number that is in band 29 is the downlink EARFCN is < ths value.
        private const int DownlinkEarfcnOffsetBand1 = 0;
        /// <summary>
        /// For bands 1 to 28 each uplink offset is its downlink offset plus 18000. Here 0 + 18000 =
        /// 18000, and for band 2, 600 + 18000 = 18600. A new paired band in this group that breaks
        /// the gap would stand apart from every other entry in UplinkEarfcnOffsetLookup.
        /// </summary>
        private const int UplinkEarfcnOffsetBand1 = 18000;
        private const int DownlinkEarfcnOffsetBand2 = 600;
        private const int UplinkEarfcnOffsetBand2 = 18600;
        /// <summary>
        /// Downlink offsets rise with the band number, and each band's downlink EarfcnRange below
        /// starts at its own offset. Band 3 therefore covers 1200 up to 1949, one below band 4's
        /// 1950.
        /// </summary>
        private const int DownlinkEarfcnOffsetBand3 = 1200;
        private const int UplinkEarfcnOffsetBand3 = 19200;
        private const int DownlinkEarfcnOffsetBand4 = 1950;
        private const int UplinkEarfcnOffsetBand4 = 19950;
        private const int DownlinkEarfcnOffsetBand5 = 2400;
        private const int UplinkEarfcnOffsetBand5 = 20400;
        private const int DownlinkEarfcnOffsetBand6 = 2650;
        private const int UplinkEarfcnOffsetBand6 = 20650;
        /// <summary>
        /// Band 7 starts at 2750, one past band 6's downlink maximum of 2749, so bands 5, 6 and 7
        /// sit back to back at 2400, 2650 and 2750.
        /// </summary>
        private const int DownlinkEarfcnOffsetBand7 = 2750;
        private const int UplinkEarfcnOffsetBand7 = 20750;
        private const int DownlinkEarfcnOffsetBand8 = 3450;
        private const int UplinkEarfcnOffsetBand8 = 21450;
        private const int DownlinkEarfcnOffsetBand9 = 3800;
        private const int UplinkEarfcnOffsetBand9 = 21800;
        private const int DownlinkEarfcnOffsetBand10 = 4150;
        private const int UplinkEarfcnOffsetBand10 = 22150;
        private const int DownlinkEarfcnOffsetBand11 = 4750;
        private const int UplinkEarfcnOffsetBand11 = 22750;
        /// <summary>
        /// Band 12 starts at 5010, while the US 700 lower A/B/C downlink offset further down is
        /// 5000, ten EARFCNs lower.
        /// </summary>
        private const int DownlinkEarfcnOffsetBand12 = 5010;
        private const int UplinkEarfcnOffsetBand12 = 23010;
        /// <summary>
        /// Bands 13 and 14, at 5180 and 5280, share their values with several US 700 offsets below.
        /// The lookups are keyed by Guid, not by offset, so equal offsets never collide.
        /// </summary>
        private const int DownlinkEarfcnOffsetBand13 = 5180;
        private const int UplinkEarfcnOffsetBand13 = 23180;
        private const int DownlinkEarfcnOffsetBand14 = 5280;
        private const int UplinkEarfcnOffsetBand14 = 23280;

        // note that bands 15 and 16 where never approved so we don't support them.
        private const int DownlinkEarfcnOffsetBand17 = 5730;
        /// <summary>
        /// Band 17 keeps the 18000 gap: 5730 + 18000 = 23730.
        /// </summary>
        private const int UplinkEarfcnOffsetBand17 = 23730;
        private const int DownlinkEarfcnOffsetBand18 = 5850;
        private const int UplinkEarfcnOffsetBand18 = 23850;
        private const int DownlinkEarfcnOffsetBand19 = 6000;
        private const int UplinkEarfcnOffsetBand19 = 24000;
        private const int DownlinkEarfcnOffsetBand20 = 6150;
        private const int UplinkEarfcnOffsetBand20 = 24150;
        private const int DownlinkEarfcnOffsetBand21 = 6450;
        private const int UplinkEarfcnOffsetBand21 = 24450;
        private const int DownlinkEarfcnOffsetBand22 = 6600;
        private const int UplinkEarfcnOffsetBand22 = 24600;
        private const int DownlinkEarfcnOffsetBand23 = 7500;
        private const int UplinkEarfcnOffsetBand23 = 25500;
        private const int DownlinkEarfcnOffsetBand24 = 7700;
        private const int UplinkEarfcnOffsetBand24 = 25700;
        /// <summary>
        /// Band 25 starts at 8040, one past band 24's downlink maximum of 8039.
        /// </summary>
        private const int DownlinkEarfcnOffsetBand25 = 8040;
        private const int UplinkEarfcnOffsetBand25 = 26040;
        private const int DownlinkEarfcnOffsetBand26 = 8690;
        private const int UplinkEarfcnOffsetBand26 = 26690;
        private const int DownlinkEarfcnOffsetBand27 = 9040;
        private const int UplinkEarfcnOffsetBand27 = 27040;
        private const int DownlinkEarfcnOffsetBand28 = 9210;
        private const int UplinkEarfcnOffsetBand28 = 27210;
        /// <summary>
        /// Band 29 has a single offset and no uplink partner, and it is left out of all four Guid
        /// lookups below. Its range runs from 9660 to 9769, which is 110 values when both ends are
        /// counted.
        /// </summary>
        private const int EarfcnOffsetBand29 = 9660;
        /// <summary>
        /// MaxEarfcnInBand29 + 1 = 9770, the band 30 downlink offset, so bands 29 and 30 meet with
        /// no gap.
        /// </summary>
        private const int MaxEarfcnInBand29 = 9769;
        /// <summary>
        /// Band 30 does not follow the 18000 gap of bands 1 to 28: 27660 - 9770 = 17890.
        /// </summary>
        private const int DownlinkEarfcnOffsetBand30 = 9770;
        private const int UplinkEarfcnOffsetBand30 = 27660;
        /// <summary>
        /// The unpaired constants form one unbroken run, and each offset equals the previous
        /// maximum plus one. For example, 36199 + 1 = 36200 opens band 34. This group covers 36000
        /// to 41589, and bands 42 to 44 carry the run on to 46589.
        /// </summary>
        private const int EarfcnOffsetBand33 = 36000;
        /// <summary>
        /// Counting both ends, band 33 spans 36199 - 36000 + 1 = 200 EARFCNs.
        /// </summary>
        private const int MaxEarfcnInBand33 = 36199;
        private const int EarfcnOffsetBand34 = 36200;
        private const int MaxEarfcnInBand34 = 36349;
        private const int EarfcnOffsetBand35 = 36350;
        /// <summary>
        /// Band 35 spans 36350 to 36949, which is 600 values, the same width as band 36 at 36950 to
        /// 37549.
        /// </summary>
        private const int MaxEarfcnInBand35 = 36949;
        private const int EarfcnOffsetBand36 = 36950;
        private const int MaxEarfcnInBand36 = 37549;
        private const int EarfcnOffsetBand37 = 37550;
        private const int MaxEarfcnInBand37 = 37749;
        private const int EarfcnOffsetBand38 = 37750;
        /// <summary>
        /// Band 38 spans 37750 to 38249, which is 500 values.
        /// </summary>
        private const int MaxEarfcnInBand38 = 38249;
        private const int EarfcnOffsetBand39 = 38250;
        private const int MaxEarfcnInBand39 = 38649;
        private const int EarfcnOffsetBand40 = 38650;
        /// <summary>
        /// Band 40 spans 38650 to 39649, which is 1000 values.
        /// </summary>
        private const int MaxEarfcnInBand40 = 39649;
        private const int EarfcnOffsetBand41 = 39650;
        /// <summary>
        /// Band 41 spans 39650 to 41589, which is 1940 values, and 41589 + 1 = 41590 opens band 42.
        /// </summary>
        private const int MaxEarfcnInBand41 = 41589;

        // bands studied and approved for FCC Oct '13 are 42-44
        private const int EarfcnOffsetBand42 = 41590;
        /// <summary>
        /// Bands 42 and 43 each span 2000 values, 41590 to 43589 and 43590 to 45589.
        /// </summary>
        private const int MaxEarfcnInBand42 = 43589;
        private const int EarfcnOffsetBand43 = 43590;
        private const int MaxEarfcnInBand43 = 45589;
        private const int EarfcnOffsetBand44 = 45590;
        /// <summary>
        /// Band 44 closes the run at 46589, which is 1000 values after 45590.
        /// </summary>
        private const int MaxEarfcnInBand44 = 46589;

        #region US700 FCC Band Class Specific Constants

        /// <summary>
        /// These pairs describe the US 700 MHz blocks rather than numbered bands. Each uplink
        /// offset is again its downlink offset plus 18000, for example 5000 + 18000 = 23000.
        /// </summary>
        private const int DownlinkEarfcnOffsetUs700LowerAbc = 5000;
        private const int UplinkEarfcnOffsetUs700LowerAbc = 23000;
        /// <summary>
        /// Upper C/D subblock 1 and upper C both use 5180/23180, the same pair as band 13. Their
        /// EarfcnRanges below differ only in how far they extend.
        /// </summary>
        private const int DownlinkEarfcnOffsetUs700UpperCdSub1 = 5180;
        private const int UplinkEarfcnOffsetUs700UpperCdSub1 = 23180;
        private const int DownlinkEarfcnOffsetUs700UpperC = 5180;
        private const int UplinkEarfcnOffsetUs700UpperC = 23180;
        /// <summary>
        /// Subblock 2 and upper D public safety both use 5280/23280, the same pair as band 14.
        /// </summary>
        private const int DownlinkEarfcnOffsetUs700UpperCdSub2 = 5280;
        private const int UplinkEarfcnOffsetUs700UpperCdSub2 = 23280;
        /// <summary>
        /// Lower B/C uses 5730/23730, the same pair as band 17.
        /// </summary>
        private const int DownlinkEarfcnOffsetUs700LowerBc = 5730;
        private const int UplinkEarfcnOffsetUs700LowerBc = 23730;
        private const int DownlinkEarfcnOffsetUs700UpperDPublicSafety = 5280;
        private const int UplinkEarfcnOffsetUs700UpperDPublicSafety = 23280;
        #endregion

        #endregion // Earfcn Range Constants by Band
        #endregion

        #region Technology Related Members

        /// <summary>
        /// Identity of this technology block
        /// </summary>
        public static readonly Guid TechnologyIdentity = new Guid("{b28020bd-9fef-4a37-9f33-4a7339fa77af}");

        // the Bands defined for the MVP.
        public static readonly Guid IdentityBand1 = new Guid("7B385F7B-0CE8-4a6b-BBE9-D15FC3E71F84");
        /// <summary>
        /// Each band identity is a fixed Guid that serves as the key in the offset and range
        /// lookups below. Changing one changes the key that callers must pass in. No identity is
        /// declared for bands 15, 16, 31 or 32.
        /// </summary>
        public static readonly Guid IdentityBand2 = new Guid("55403340-EEAF-4833-8BE8-3C9F344E868D");
        public static readonly Guid IdentityBand3 = new Guid("53E87802-DC0C-4dcb-AE89-78225817E956");
        public static readonly Guid IdentityBand4 = new Guid("33E38736-A2DD-47f8-A3E9-2239B962DC76");
        public static readonly Guid IdentityBand5 = new Guid("B37227D4-A9A0-4c5b-9296-89EB128C5DF9");
        public static readonly Guid IdentityBand6 = new Guid("4EEC8269-369B-49a8-B5C5-FA827F4F5EC6");
        public static readonly Guid IdentityBand7 = new Guid("8FA221D0-835D-41c1-A742-A57E80027517");
        public static readonly Guid IdentityBand8 = new Guid("2A252FD2-BA55-415a-B19D-08AE2B7A44A6");
        public static readonly Guid IdentityBand9 = new Guid("DBCC619E-AA6B-4ab9-A23E-B9C329BA0F56");
        public static readonly Guid IdentityBand10 = new Guid("9996F04D-5A85-41b3-AFF7-A99282B87D42");
        public static readonly Guid IdentityBand11 = new Guid("4CEB4522-3AA1-4984-8F76-4C6A610A4154");
        public static readonly Guid IdentityBand12 = new Guid("157646FF-BA25-4aa9-94F9-D9FF30E2D0D1");
        public static readonly Guid IdentityBand13 = new Guid("11192E50-0229-4a8a-8F35-BD5E0F46F293");
        public static readonly Guid IdentityBand14 = new Guid("E7FE3F28-0413-4151-BD84-E1CB3EEED5C9");
        /// <summary>
        /// IdentityBand17 directly follows IdentityBand14, which matches the absence of band 15 and
        /// 16 constants above.
        /// </summary>
        public static readonly Guid IdentityBand17 = new Guid("F6D5C0AD-D167-49b8-A07A-01E8CE5013E0");
        public static readonly Guid IdentityBand18 = new Guid("E9BE088A-4804-44ca-9943-AAF66D3BC50B");
        public static readonly Guid IdentityBand19 = new Guid("F3511FB1-C14B-4134-9403-A63146B13767");
        public static readonly Guid IdentityBand20 = new Guid("CDD753C5-61E2-450f-B6D3-3ECD9F894588");
        public static readonly Guid IdentityBand21 = new Guid("F9F7B00E-72A5-43b2-A7BD-0F766A068752");
        public static readonly Guid IdentityBand22 = new Guid("A7F696D6-D2C1-4d80-A3D7-B233072FB72C");
        public static readonly Guid IdentityBand23 = new Guid("35619FB1-C402-44f4-A341-17D8E135BD5E");
        public static readonly Guid IdentityBand24 = new Guid("92DB37F0-2D9B-49ca-B18F-F23F2B3C0B48");
        public static readonly Guid IdentityBand25 = new Guid("166DCE7E-F0F8-428b-A098-D82E1915712B");
        public static readonly Guid IdentityBand26 = new Guid("11EFE96D-5EED-418c-B7FD-CEFE39022C1D");
        public static readonly Guid IdentityBand27 = new Guid("C1DA91ED-ECD6-409f-8A17-7C228A7DDB97");
        public static readonly Guid IdentityBand28 = new Guid("21B47475-8D36-4036-99DE-2285297929F4");
        /// <summary>
        /// IdentityBand29 and the identities of bands 33 to 44 are declared, but none of them is a
        /// key in the four lookup dictionaries.
        /// </summary>
        public static readonly Guid IdentityBand29 = new Guid("9D4384C3-BDF5-435d-9254-8F69C1A7A3DF");
        public static readonly Guid IdentityBand30 = new Guid("3E459F96-0226-49b8-89A2-8C37D739D501");
        public static readonly Guid IdentityBand33 = new Guid("58D414C2-54FA-4a35-AE73-41D0B6EF80B8");
        public static readonly Guid IdentityBand34 = new Guid("C676D33D-F9E4-423a-8982-ECA313FADAD5");
        public static readonly Guid IdentityBand35 = new Guid("62F10D00-8A29-49c5-A22C-6A97CCC394F0");
        public static readonly Guid IdentityBand36 = new Guid("EE5341B9-A14B-41d1-9154-ED85C35D68F6");
        public static readonly Guid IdentityBand37 = new Guid("3CD0FD94-0260-4454-84E3-C191DC3FF2D4");
        public static readonly Guid IdentityBand38 = new Guid("2C5503A6-DF90-4f26-876A-1447F71D2954");
        public static readonly Guid IdentityBand39 = new Guid("0877C07E-52D6-49ad-9546-EA803F0DBF7C");
        public static readonly Guid IdentityBand40 = new Guid("B171B09F-1BF3-49e8-8A51-FC5121EA71B4");
        public static readonly Guid IdentityBand41 = new Guid("6D2C1D4C-FED5-4ede-9D82-9724F98A8326");
        public static readonly Guid IdentityBand42 = new Guid("35F4CB3B-68AB-40d6-930A-15BAD8D7565B");
        public static readonly Guid IdentityBand43 = new Guid("4A946235-6F14-4c98-AF78-D864543E82A6");
        public static readonly Guid IdentityBand44 = new Guid("512232D1-AD9A-4b88-9E70-AEBE7EE5C169");
        /// <summary>
        /// These six identities key the US 700 entries in all four lookups. BandNumberToBand is
        /// keyed by integer band number and has no entries for these blocks.
        /// </summary>
        public static readonly Guid IdentityUS700UpperCDSub1 = new Guid("0FCE4005-253A-4051-B729-EA59E7678246");
        public static readonly Guid IdentityUS700UpperCDSub2 = new Guid("9059D975-BCF4-4784-BDAA-FF4D4CCE7B69");
        public static readonly Guid IdentityUS700UpperC = new Guid("97452139-2C32-4B37-9C8D-8820E956DF56");
        public static readonly Guid IdentityUS700LowerABC = new Guid("96F58102-CBEC-43FA-B2F1-EDF0128F899D");
        public static readonly Guid IdentityUS700LowerBC = new Guid("C62D844A-F628-4CC7-9877-014C0FC749C8");
        public static readonly Guid IdentityUS700UpperDPublicSafety = new Guid("6D254BCC-BCF1-414D-8AD9-587FE7A67DE4");

        #endregion

        #region Private Static Members

        /// <summary>
        /// The List constructor copies the items that LteBandwidth.CreateAll returns into a list
        /// held by Lte. Being readonly only stops the field from pointing at another list, so code
        /// in this class can still add or remove entries.
        /// </summary>
        private static readonly List<Frequency> LteBandwidths = new List<Frequency>(LteBandwidth.CreateAll());

        /// <summary>
        /// This private object holds no data, so only code inside Lte can take a lock on it.
        /// </summary>
        private static readonly object SyncRoot = new object();

        // holds all the bands
        private static readonly TechnologyDescriptor LteTechnologyDescriptor;

        // the channel raster is 100 KHz for LTE
        private static readonly Frequency LteChannelRaster
            = new Frequency(100);

        #region Band 1 Data
        /// <summary>
        /// The bandN fields are neither readonly nor initialized, so each one is null until it is
        /// assigned. BandNumberToBand stores the value a field holds when its initializer runs, not
        /// a link to the field.
        /// </summary>
        private static PairedBand band1;
        /// <summary>
        /// Each band's Name object is built once, when the type is initialized, and is shared by
        /// every Lte instance.
        /// </summary>
        private static readonly Name NameBand1
            = new Name("Band 1");
        private static readonly FrequencyRange UplinkFrequencyRangeBand1; // set by the static constructor (Lte.StaticConstructor.cs); the older value here had its minimum above its maximum
        /// <summary>
        /// The range is formed by adding Frequency constants, so it depends on Frequency's +
        /// operator. Band 1 downlink runs from TwoGigaHertz to TwoGigaHertz + NinetyNineMegaHertz.
        /// </summary>
        private static readonly FrequencyRange DownlinkFrequencyRangeBand1
            = new FrequencyRange(Frequency.TwoGigaHertz, Frequency.TwoGigaHertz + Frequency.NinetyNineMegaHertz);

        /// <summary>
        /// The range runs from DownlinkEarfcnOffsetBand1 (0) to 599. Only the lower end comes from
        /// the offset constant, so changing that constant leaves the literal upper end where it is.
        /// In the usual LTE mapping each EARFCN step is one LteChannelRaster step, so EARFCN 300
        /// lies 300 steps above the band's lower downlink edge.
        /// </summary>
        private static readonly EarfcnRange DownlinkEarfcnRangeBand1
            = new EarfcnRange(DownlinkEarfcnOffsetBand1, 599);
        /// <summary>
        /// The range runs from 18000 to 18599, the same 600-value width as the downlink range.
        /// </summary>
        private static readonly EarfcnRange UplinkEarfcnRangeBand1
            = new EarfcnRange(UplinkEarfcnOffsetBand1, 18599);
        #endregion

        #region Band 2 Data

        /// <summary>
        /// Band 2 follows the same layout as band 1: a PairedBand field, its Name, two
        /// FrequencyRanges and two EarfcnRanges.
        /// </summary>
        private static PairedBand band2;
        private static readonly Name NameBand2
            = new Name("Band 2");
        private static readonly FrequencyRange UplinkFrequencyRangeBand2; // set by the static constructor (Lte.StaticConstructor.cs); the older value here had its minimum above its maximum
        private static readonly FrequencyRange DownlinkFrequencyRangeBand2
            = new FrequencyRange(Frequency.OnePointNineSixtyMegaHertz, Frequency.OnePointNineSixtyMegaHertz + Frequency.NinetyNineMegaHertz);

        /// <summary>
        /// The range runs from 600 to 1199, directly after band 1's maximum of 599.
        /// </summary>
        private static readonly EarfcnRange DownlinkEarfcnRangeBand2
            = new EarfcnRange(DownlinkEarfcnOffsetBand2, 1199);
        /// <summary>
        /// 18599 + 600 evaluates to 19199, so the uplink range runs from 18600 to 19199.
        /// </summary>
        private static readonly EarfcnRange UplinkEarfcnRangeBand2
            = new EarfcnRange(UplinkEarfcnOffsetBand2, 18599 + 600);
        #endregion

        #region Band 3 Data
        private static PairedBand band3;
        private static readonly Name NameBand3
            = new Name("Band 3");
        private static readonly FrequencyRange UplinkFrequencyRangeBand3
            = new FrequencyRange(Frequency.OnePointSevenEightyMegaHertz, Frequency.OnePointEightyFourPointNineMegaHertz);
        private static readonly FrequencyRange DownlinkFrequencyRangeBand3
            = new FrequencyRange(Frequency.OnePointSevenFiveGigaHertz, Frequency.OnePointSevenFiveGigaHertz + Frequency.NinetyNineMegaHertz);

        /// <summary>
        /// The range runs from 1200 to 1949.
        /// </summary>
        private static readonly EarfcnRange DownlinkEarfcnRangeBand3
            = new EarfcnRange(DownlinkEarfcnOffsetBand3, 1949);
        /// <summary>
        /// 18599 + 1200 evaluates to 19799, so the uplink range runs from 19200 to 19799.
        /// </summary>
        private static readonly EarfcnRange UplinkEarfcnRangeBand3
            = new EarfcnRange(UplinkEarfcnOffsetBand3, 18599 + 1200);
        #endregion

        #region Band 4 Data
        private static PairedBand band4;
        private static readonly Name NameBand4
             = new Name("Band 4");
        private static readonly FrequencyRange UplinkFrequencyRangeBand4
            = new FrequencyRange(Frequency.OnePointSevenHundredMegaHertz, Frequency.OnePointSevenFiftyFourPointNineMegaHertz);
        /// <summary>
        /// The downlink upper end adds three Frequency constants, TwoGigaHertz +
        /// EightHundredMegaHertz + EightyFourPointThreeMegaHertz.
        /// </summary>
        private static readonly FrequencyRange DownlinkFrequencyRangeBand4
            = new FrequencyRange(Frequency.TwoGigaHertz + Frequency.EightHundredMegaHertz, 
            Frequency.TwoGigaHertz + Frequency.EightHundredMegaHertz + Frequency.EightyFourPointThreeMegaHertz);

        /// <summary>
        /// The range runs from 1950 to 2399.
        /// </summary>
        private static readonly EarfcnRange DownlinkEarfcnRangeBand4
            = new EarfcnRange(DownlinkEarfcnOffsetBand4, 2399);
        /// <summary>
        /// 18599 + 1800 evaluates to 20399.
        /// </summary>
        private static readonly EarfcnRange UplinkEarfcnRangeBand4
            = new EarfcnRange(UplinkEarfcnOffsetBand4, 18599 + 1800);
        #endregion

        #region Band 5 Data
        private static PairedBand band5;
        private static readonly Name NameBand5
            = new Name("Band 5");
        private static readonly FrequencyRange UplinkFrequencyRangeBand5
            = new FrequencyRange(Frequency.EightHundredEightyMegaHertz, Frequency.EightHundredNinetyNineMegaHertz);
        private static readonly FrequencyRange DownlinkFrequencyRangeBand5
            = new FrequencyRange(Frequency.EightHundredSixtyOneMegaHertz, Frequency.EightHundredSixtyOneMegaHertz + Frequency.TwentyFourMegaHertz);

        /// <summary>
        /// The downlink range runs from 2400 to 2649 and the uplink range below runs from 20400 to
        /// 20649, which is 250 values each.
        /// </summary>
        private static readonly EarfcnRange DownlinkEarfcnRangeBand5
            = new EarfcnRange(DownlinkEarfcnOffsetBand5, 2649);
        private static readonly EarfcnRange UplinkEarfcnRangeBand5
            = new EarfcnRange(UplinkEarfcnOffsetBand5, 20649);
        #endregion

        #region Band 6 Data
        private static PairedBand band6;
        private static readonly Name NameBand6
            = new Name("Band 6");
        private static readonly FrequencyRange UplinkFrequencyRangeBand6
            = new FrequencyRange(Frequency.EightHundredTwentyTwoMegaHertz, Frequency.EightHundredTwentySevenMegaHertz);
        private static readonly FrequencyRange DownlinkFrequencyRangeBand6
            = new FrequencyRange(Frequency.EightHundredSeventySixMegaHertz, Frequency.EightHundredSeventyEightPointFiveMegaHertz);

        /// <summary>
        /// The range runs from 2650 to 2749, which is 100 values.
        /// </summary>
        private static readonly EarfcnRange DownlinkEarfcnRangeBand6
            = new EarfcnRange(DownlinkEarfcnOffsetBand6, 2749);
        private static readonly EarfcnRange UplinkEarfcnRangeBand6
            = new EarfcnRange(UplinkEarfcnOffsetBand6, 22649);
        #endregion

        #region Band 7 Data
        private static PairedBand band7;
        private static readonly Name NameBand7
            = new Name("Band 7");
        private static readonly FrequencyRange UplinkFrequencyRangeBand7
            = new FrequencyRange(Frequency.TwoGigaHertz+Frequency.TwentyFiveMegaHertz,
            Frequency.TwoGigaHertz + Frequency.SixtyFivePointFourMegaHertz);
        private static readonly FrequencyRange DownlinkFrequencyRangeBand7
            = new FrequencyRange(Frequency.TwoGigaHertz + Frequency.SixtyMegaHertz,
            Frequency.TwoGigaHertz + Frequency.SixtyMegaHertz + Frequency.SixtyFiveMegaHertz);

        /// <summary>
        /// The range runs from 2750 to 3449.
        /// </summary>
        private static readonly EarfcnRange DownlinkEarfcnRangeBand7
            = new EarfcnRange(DownlinkEarfcnOffsetBand7, 3449);
        /// <summary>
        /// 20399 + 2750 evaluates to 23149.
        /// </summary>
        private static readonly EarfcnRange UplinkEarfcnRangeBand7
            = new EarfcnRange(UplinkEarfcnOffsetBand7, 20399 + 2750);
        #endregion

        #region Band 8 Data
        private static PairedBand band8;
        private static readonly Name NameBand8
            = new Name("Band 8");
        private static readonly FrequencyRange UplinkFrequencyRangeBand8; // set by the static constructor (Lte.StaticConstructor.cs); the older value here had its minimum above its maximum
        private static readonly FrequencyRange DownlinkFrequencyRangeBand8; // set by the static constructor (Lte.StaticConstructor.cs); the older value here had its minimum above its maximum

        /// <summary>
        /// The range runs from 3450 to 3799.
        /// </summary>
        private static readonly EarfcnRange DownlinkEarfcnRangeBand8
            = new EarfcnRange(DownlinkEarfcnOffsetBand8, 3799);
        /// <summary>
        /// 20399 + 3450 evaluates to 23849.
        /// </summary>
        private static readonly EarfcnRange UplinkEarfcnRangeBand8
            = new EarfcnRange(UplinkEarfcnOffsetBand8, 20399 + 3450);
        #endregion

        #region Band 9 Data
        private static PairedBand band9;
        private static readonly Name NameBand9
            = new Name("Band 9");
        private static readonly FrequencyRange UplinkFrequencyRangeBand9
            = new FrequencyRange(Frequency.OnePointSevenHundredSixtyMegaHertz, Frequency.OnePointSevenHundredEightyFourMegaHertz);
        private static readonly FrequencyRange DownlinkFrequencyRangeBand9
            = new FrequencyRange(Frequency.OnePointSevenFourteenMegaHertz, Frequency.OnePointSevenEightyEightMegaHertz);

        /// <summary>
        /// The downlink range runs from 3800 to 4149 and the uplink range from 21800 to 22149,
        /// which is 350 values each.
        /// </summary>
        private static readonly EarfcnRange DownlinkEarfcnRangeBand9
            = new EarfcnRange(DownlinkEarfcnOffsetBand9, 4149);
        private static readonly EarfcnRange UplinkEarfcnRangeBand9
            = new EarfcnRange(UplinkEarfcnOffsetBand9, 22149);
        #endregion

        #region Band 10 Data
        private static PairedBand band10;
        private static readonly Name NameBand10
            = new Name("Band 10");
        private static readonly FrequencyRange UplinkFrequencyRangeBand10; // set by the static constructor (Lte.StaticConstructor.cs); the older value here had its minimum above its maximum
        private static readonly FrequencyRange DownlinkFrequencyRangeBand10
            = new FrequencyRange(Frequency.TwoGigaHertz+Frequency.TwentyFiveMegaHertz,
            Frequency.TwoGigaHertz + Frequency.TwentyFiveMegaHertz + Frequency.SixtyFivePointFourMegaHertz);

        /// <summary>
        /// The range runs from 4150 to 4749.
        /// </summary>
        private static readonly EarfcnRange DownlinkEarfcnRangeBand10
            = new EarfcnRange(DownlinkEarfcnOffsetBand10, 4749);
        /// <summary>
        /// 21799 + 3800 evaluates to 25599.
        /// </summary>
        private static readonly EarfcnRange UplinkEarfcnRangeBand10
            = new EarfcnRange(UplinkEarfcnOffsetBand10, 21799 + 3800);
        #endregion

        #region Band 11 Data
        private static PairedBand band11;
        private static readonly Name NameBand11
            = new Name("Band 11");
        private static readonly FrequencyRange UplinkFrequencyRangeBand11
            = new FrequencyRange(Frequency.OnePointSevenHundredSixtyMegaHertz, Frequency.OnePointSevenSeventyFivePointNineMegaHertz);
        private static readonly FrequencyRange DownlinkFrequencyRangeBand11
            = new FrequencyRange(Frequency.OnePointSevenThirtyNineMegaHertz, Frequency.OnePointSevenFortyEightPointNineMegaHertz);

        /// <summary>
        /// The downlink range runs from 4750 to 4949 and the uplink range from 22750 to 22949,
        /// which is 200 values each.
        /// </summary>
        private static readonly EarfcnRange DownlinkEarfcnRangeBand11
            = new EarfcnRange(DownlinkEarfcnOffsetBand11, 4949);
        private static readonly EarfcnRange UplinkEarfcnRangeBand11
            = new EarfcnRange(UplinkEarfcnOffsetBand11, 22949);
        #endregion

        #region Band 12 Data
        private static PairedBand band12;
        private static readonly Name NameBand12
            = new Name("Band 12");
        private static readonly FrequencyRange UplinkFrequencyRangeBand12
            = new FrequencyRange(Frequency.SevenHundredTwelveMegaHertz, Frequency.SevenHundredSixteenMegaHertz);
        private static readonly FrequencyRange DownlinkFrequencyRangeBand12
            = new FrequencyRange(Frequency.SevenHundredFortyTwoMegaHertz, Frequency.SevenHundredFortySixMegaHertz);

        /// <summary>
        /// The range runs from 5010 to 5179.
        /// </summary>
        private static readonly EarfcnRange DownlinkEarfcnRangeBand12
            = new EarfcnRange(DownlinkEarfcnOffsetBand12, 5179);
        /// <summary>
        /// 22749 + 2750 evaluates to 25499.
        /// </summary>
        private static readonly EarfcnRange UplinkEarfcnRangeBand12
            = new EarfcnRange(UplinkEarfcnOffsetBand12, 22749+2750);
        #endregion

        #region Band 13 Data
        private static PairedBand band13;
        private static readonly Name NameBand13
            = new Name("Band 13");
        private static readonly FrequencyRange UplinkFrequencyRangeBand13; // set by the static constructor (Lte.StaticConstructor.cs); the older value here had its minimum above its maximum
        private static readonly FrequencyRange DownlinkFrequencyRangeBand13
            = new FrequencyRange(Frequency.SevenHundredNinetyFiveMegaHertz, Frequency.SevenHundredNinetySeventeenMegaHertz);

        /// <summary>
        /// The downlink range runs from 5180 to 5279 and the uplink range from 23180 to 23279,
        /// which is 100 values each.
        /// </summary>
        private static readonly EarfcnRange DownlinkEarfcnRangeBand13
            = new EarfcnRange(DownlinkEarfcnOffsetBand13, 5279);
        private static readonly EarfcnRange UplinkEarfcnRangeBand13
            = new EarfcnRange(UplinkEarfcnOffsetBand13, 23279);
        #endregion

        #region Band 14 Data
        private static PairedBand band14;
        private static readonly Name NameBand14
            = new Name("Band 14");
        private static readonly FrequencyRange UplinkFrequencyRangeBand14
            = new FrequencyRange(Frequency.SevenHundredNinetyMegaHertz, Frequency.SevenHundredNinetyEightMegaHertz);
        private static readonly FrequencyRange DownlinkFrequencyRangeBand14
            = new FrequencyRange(Frequency.SevenHundredNinetyNinetyPointTwoMegaHertz, Frequency.SevenHundredNinetyNinetyNintePointEightMegaHertz);

        /// <summary>
        /// The downlink range runs from 5280 to 5379 and the uplink range from 23280 to 23379.
        /// </summary>
        private static readonly EarfcnRange DownlinkEarfcnRangeBand14
            = new EarfcnRange(DownlinkEarfcnOffsetBand14, 5379);
        private static readonly EarfcnRange UplinkEarfcnRangeBand14
            = new EarfcnRange(UplinkEarfcnOffsetBand14, 23379);
        #endregion

        #region Band 17 Data
        private static PairedBand band17;
        private static readonly Name NameBand17
            = new Name("Band 17");
        private static readonly FrequencyRange UplinkFrequencyRangeBand17
            = new FrequencyRange(Frequency.SevenHundredFiftySevenMegaHertz, Frequency.SevenHundredSixtyFourMegaHertz);
        private static readonly FrequencyRange DownlinkFrequencyRangeBand17
            = new FrequencyRange(Frequency.SevenHundredFortySixMegaHertz,
            Frequency.SevenHundredFortyNinePointNineMegaHertz);

        /// <summary>
        /// The range runs from 5730 to 5949.
        /// </summary>
        private static readonly EarfcnRange DownlinkEarfcnRangeBand17
            = new EarfcnRange(DownlinkEarfcnOffsetBand17, 5949);
        /// <summary>
        /// 23729 + 730 evaluates to 24459.
        /// </summary>
        private static readonly EarfcnRange UplinkEarfcnRangeBand17
            = new EarfcnRange(UplinkEarfcnOffsetBand17, 23729 + 730);
        #endregion

        #region Band 18 Data
        private static PairedBand band18;
        private static readonly Name NameBand18
            = new Name ("Band 18");
        private static readonly FrequencyRange UplinkFrequencyRangeBand18
            = new FrequencyRange(Frequency.EightHundredFourteenMegaHertz, Frequency.EightHundredTwentyNinePointNineMegaHertz);
        private static readonly FrequencyRange DownlinkFrequencyRangeBand18
            = new FrequencyRange(Frequency.EightHundredFortyNineMegaHertz,
            Frequency.EightHundredFiftyNinePointNineMegaHertz);

        /// <summary>
        /// The range runs from 5850 to 5999.
        /// </summary>
        private static readonly EarfcnRange DownlinkEarfcnRangeBand18
            = new EarfcnRange(DownlinkEarfcnOffsetBand18, 5999);
        /// <summary>
        /// 23849 + 150 evaluates to 23999.
        /// </summary>
        private static readonly EarfcnRange UplinkEarfcnRangeBand18
            = new EarfcnRange(UplinkEarfcnOffsetBand18, 23849 + 150);
        #endregion

        #region Band 19 Data
        private static PairedBand band19;
        private static readonly Name NameBand19
            = new Name ("Band 19");
        private static readonly FrequencyRange UplinkFrequencyRangeBand19
            = new FrequencyRange(Frequency.EightHundredFourteenMegaHertz, Frequency.EightHundredTwentyNineMegaHertz);
        private static readonly FrequencyRange DownlinkFrequencyRangeBand19
            = new FrequencyRange(Frequency.EightHundredTwentySevenPointTwoMegaHertz,
            Frequency.EightHundredThirtyTwoPointTwoMegaHertz);

        /// <summary>
        /// The downlink range runs from 6000 to 6149, and the uplink range below runs from 24000 to
        /// 24099.
        /// </summary>
        private static readonly EarfcnRange DownlinkEarfcnRangeBand19
            = new EarfcnRange(DownlinkEarfcnOffsetBand19, 6149);
        private static readonly EarfcnRange UplinkEarfcnRangeBand19
            = new EarfcnRange(UplinkEarfcnOffsetBand19, 24099);
        #endregion

        #region Band 20 Data
        private static PairedBand band20;
        private static readonly Name NameBand20
            = new Name ("Band 20");
        private static readonly FrequencyRange UplinkFrequencyRangeBand20
            = new FrequencyRange(Frequency.EightHundredTwelveMegaHertz, Frequency.EightHundredTwentyThreeMegaHertz);
        private static readonly FrequencyRange DownlinkFrequencyRangeBand20
            = new FrequencyRange(Frequency.TwoHundredMegaHertz+Frequency.EightHundredThirtyTwoMegaHertz,
            Frequency.EightHundredThirtyTwoMegaHertz+Frequency.ThreeHundredEightyTwo);

        /// <summary>
        /// The downlink range runs from 6150 to 6449 and the uplink range from 24150 to 24449,
        /// which is 300 values each.
        /// </summary>
        private static readonly EarfcnRange DownlinkEarfcnRangeBand20
            = new EarfcnRange(DownlinkEarfcnOffsetBand20, 6449);
        private static readonly EarfcnRange UplinkEarfcnRangeBand20
            = new EarfcnRange(UplinkEarfcnOffsetBand20, 24449);
        #endregion

        #region Band 21 Data
        private static PairedBand band21;
        private static readonly Name NameBand21
            = new Name("Band 21");
        private static readonly FrequencyRange UplinkFrequencyRangeBand21
            = new FrequencyRange(Frequency.FourteenHundredFiftyThreeMegaHertz, Frequency.FourteenHundredFiftySixMegaHertz);
        private static readonly FrequencyRange DownlinkFrequencyRangeBand21
            = new FrequencyRange(Frequency.FourteenHundredFiftyEightMegaHertz, Frequency.FourteenHundredSixtyOneMegaHertz);

        /// <summary>
        /// The downlink range runs from 6450 to 6599 and the uplink range from 24450 to 24599,
        /// which is 150 values each.
        /// </summary>
        private static readonly EarfcnRange DownlinkEarfcnRangeBand21
            = new EarfcnRange(DownlinkEarfcnOffsetBand21, 6599);
        private static readonly EarfcnRange UplinkEarfcnRangeBand21
            = new EarfcnRange(UplinkEarfcnOffsetBand21, 24599);
        #endregion

        #region Band 22 Data
        private static PairedBand band22;
        private static readonly Name NameBand22
            = new Name("Band 22");
        private static readonly FrequencyRange UplinkFrequencyRangeBand22
            = new FrequencyRange(Frequency.EighteenHundredNinetyMegaHertz, Frequency.EighteenHundredNinetyNineMegaHertz+Frequency.HundredMegahertz);
        private static readonly FrequencyRange DownlinkFrequencyRangeBand22
            = new FrequencyRange(Frequency.EighteenHundredTenMegaHertz, Frequency.EighteenHundredTenMegaHertz+Frequency.NinetyNineMegaHertz);

        /// <summary>
        /// The downlink range runs from 6600 to 7399, and the uplink range below runs from 24600 to
        /// 25599.
        /// </summary>
        private static readonly EarfcnRange DownlinkEarfcnRangeBand22
            = new EarfcnRange(DownlinkEarfcnOffsetBand22, 7399);
        private static readonly EarfcnRange UplinkEarfcnRangeBand22
            = new EarfcnRange(UplinkEarfcnOffsetBand22, 25599);
        #endregion

        #region Band 23 Data
        private static PairedBand band23;
        private static readonly Name NameBand23
            = new Name ("Band 23");
        private static readonly FrequencyRange UplinkFrequencyRangeBand23
            = new FrequencyRange(Frequency.OnePointNineHundredSixtyEightPointFiveMegaHertz,
            Frequency.TwoGigaHertz);
        private static readonly FrequencyRange DownlinkFrequencyRangeBand23
            = new FrequencyRange(Frequency.TwoGigaHertz+Frequency.EightyMegaHertz,
            Frequency.TwoGigaHertz + Frequency.NinetyNineMegaHertz+Frequency.EightyMegaHertz);

        /// <summary>
        /// The range runs from 7500 to 7699.
        /// </summary>
        private static readonly EarfcnRange DownlinkEarfcnRangeBand23
            = new EarfcnRange(DownlinkEarfcnOffsetBand23, 7699);
        /// <summary>
        /// 25499 + 499 evaluates to 25998.
        /// </summary>
        private static readonly EarfcnRange UplinkEarfcnRangeBand23
            = new EarfcnRange(UplinkEarfcnOffsetBand23, 25499+499);
        #endregion

        #region Band 24 Data
        private static PairedBand band24;
        private static readonly Name NameBand24
            = new Name ("Band 24");
        private static readonly FrequencyRange UplinkFrequencyRangeBand24
            = new FrequencyRange(Frequency.OnePointSevenHundredThirtyFiveMegaHertz, Frequency.OnePointSevenFiveMegaHertz);
        private static readonly FrequencyRange DownlinkFrequencyRangeBand24
            = new FrequencyRange(Frequency.FourteenHundredFortySixMegaHertz, Frequency.EighteenHundredSixtyOneMegaHertz);

        /// <summary>
        /// The downlink range runs from 7700 to 8039 and the uplink range from 25700 to 26039,
        /// which is 340 values each.
        /// </summary>
        private static readonly EarfcnRange DownlinkEarfcnRangeBand24
            = new EarfcnRange(DownlinkEarfcnOffsetBand24, 8039);
        private static readonly EarfcnRange UplinkEarfcnRangeBand24
            = new EarfcnRange(UplinkEarfcnOffsetBand24, 26039);
        #endregion

        #region Band 25 Data
        private static PairedBand band25;
        private static readonly Name NameBand25
            = new Name ("Band 25");
        private static readonly FrequencyRange UplinkFrequencyRangeBand25
            = new FrequencyRange(Frequency.EighteenHundredThirtyOneMegaHertz, 
            Frequency.EighteenHundredFiftyFivePointNinetyFiveMegaHertz);
        private static readonly FrequencyRange DownlinkFrequencyRangeBand25
            = new FrequencyRange(Frequency.EighteenHundredSixtyFiveMegaHertz,
            Frequency.EighteenHundredSeventyNinePointNinetyFiveMegaHertz);

        /// <summary>
        /// The downlink range runs from 8040 to 8689, and the uplink range below runs from 26040 to
        /// 26134.
        /// </summary>
        private static readonly EarfcnRange DownlinkEarfcnRangeBand25
            = new EarfcnRange(DownlinkEarfcnOffsetBand25, 8689);
        private static readonly EarfcnRange UplinkEarfcnRangeBand25
            = new EarfcnRange(UplinkEarfcnOffsetBand25, 26134);
        #endregion

        #region Band 26 Data
        private static PairedBand band26;
        private static readonly Name NameBand26
            = new Name("Band 26");
        private static readonly FrequencyRange UplinkFrequencyRangeBand26
            = new FrequencyRange(Frequency.EightHundredFourteenMegaHertz, Frequency.EightHundredFortyOnePointFiveMegaHertz);
        private static readonly FrequencyRange DownlinkFrequencyRangeBand26
            = new FrequencyRange(Frequency.EightHundredFortyNineMegaHertz, 
            Frequency.EightHundredSeventySixPointFiveMegaHertz);

        /// <summary>
        /// The downlink range runs from 8690 to 9039, and the uplink range below runs from 26690 to
        /// 26814.
        /// </summary>
        private static readonly EarfcnRange DownlinkEarfcnRangeBand26
            = new EarfcnRange(DownlinkEarfcnOffsetBand26, 9039);
        private static readonly EarfcnRange UplinkEarfcnRangeBand26 
            = new EarfcnRange(UplinkEarfcnOffsetBand26, 26814);
        #endregion

        #region Band 27 Data
        private static PairedBand band27;
        private static readonly Name NameBand27
            = new Name ("Band 27");
        private static readonly FrequencyRange UplinkFrequencyRangeBand27
            = new FrequencyRange(Frequency.EightHundredTwentyOneMegaHertz, Frequency.EightHundredThirtyFourMegaHertz);
        private static readonly FrequencyRange DownlinkFrequencyRangeBand27
            = new FrequencyRange(Frequency.EightHundredThirtyFourMegaHertz, Frequency.EightHundredFortySevenMegaHertz);

        /// <summary>
        /// The range runs from 9040 to 9209, and 9209 + 1 = 9210 is the band 28 downlink offset.
        /// </summary>
        private static readonly EarfcnRange DownlinkEarfcnRangeBand27
            = new EarfcnRange(DownlinkEarfcnOffsetBand27, 9209);
        private static readonly EarfcnRange UplinkEarfcnRangeBand27
            = new EarfcnRange(UplinkEarfcnOffsetBand27, 27164);
        #endregion

        #region Band 28 Data
        private static PairedBand band28;
        private static readonly Name NameBand28
            = new Name("Band 28");
        private static readonly FrequencyRange UplinkFrequencyRangeBand28
            = new FrequencyRange(Frequency.SevenHundredThirtyThreeMegaHertz, Frequency.SevenHundredThreeHundredAndEightMegaHertz);
        private static readonly FrequencyRange DownlinkFrequencyRangeBand28
            = new FrequencyRange(Frequency.SevenHundredTwentyThreeMegaHertz, Frequency.SevenHundredSixtyTwoMegaHertz);

        /// <summary>
        /// The downlink range runs from 9210 to 9399, and the uplink range below runs from 27210 to
        /// 27524.
        /// </summary>
        private static readonly EarfcnRange DownlinkEarfcnRangeBand28
            = new EarfcnRange(DownlinkEarfcnOffsetBand28, 9399);
        private static readonly EarfcnRange UplinkEarfcnRangeBand28
            = new EarfcnRange(UplinkEarfcnOffsetBand28, 27524);
        #endregion

        #region Band 29 Data
        /// <summary>
        /// Band 29 is an UnpairedBand with a single frequency range and EarfcnRange. It is still
        /// stored in BandNumberToBand, whose values are typed as Band.
        /// </summary>
        private static UnpairedBand band29;
        private static readonly Name NameBand29
            = new Name("Band 29");
        private static readonly FrequencyRange FrequencyRangeBand29; // set by the static constructor (Lte.StaticConstructor.cs); the older value here had its minimum above its maximum

        /// <summary>
        /// The range is built from the two band 29 constants rather than from literals, so editing
        /// either constant moves this range as well.
        /// </summary>
        private static readonly EarfcnRange EarfcnRangeBand29 // Range does not have a zero
            = new EarfcnRange(EarfcnOffsetBand29, MaxEarfcnInBand29);
        #endregion

        #region Band 30
        private static PairedBand band30;
        private static readonly Name NameBand30
            = new Name("Band 30");
        private static readonly FrequencyRange UplinkFrequencyRangeBand30
            = new FrequencyRange(Frequency.TwentyThreePointSixMegaHertz, 
            Frequency.TwentyThreePointSixMegaHertz+Frequency.TenMegaHertz);
        private static readonly FrequencyRange DownlinkFrequencyRangeBand30
            = new FrequencyRange(Frequency.TwentyThreePointEightMegaHertz, 
            Frequency.TwentyThreePointEightMegaHertz+Frequency.TenMegaHertz);

        /// <summary>
        /// The range runs from 9770 to 9869.
        /// </summary>
        private static readonly EarfcnRange DownlinkEarfcnRangeBand30
            = new EarfcnRange(DownlinkEarfcnOffsetBand30, 9869);
        /// <summary>
        /// 27659 + 332 evaluates to 27991.
        /// </summary>
        private static readonly EarfcnRange UplinkEarfcnRangeBand30
            = new EarfcnRange(UplinkEarfcnOffsetBand30, 27659+332);
        #endregion

        #region Band 33
        /// <summary>
        /// Bands 33 to 44 are each an UnpairedBand with one FrequencyRange and one EarfcnRange.
        /// None of them appears in the four Guid lookups or in BandNumberToBand.
        /// </summary>
        private static UnpairedBand band33;
        private static readonly Name NameBand33
            = new Name("Band 33");
        private static readonly FrequencyRange FrequencyRangeBand33; // set by the static constructor (Lte.StaticConstructor.cs); the older value here had its minimum above its maximum

        /// <summary>
        /// Both ends come from the band 33 constants, so this range runs from 36000 to 36199.
        /// </summary>
        private static readonly EarfcnRange EarfcnRangeBand33
            = new EarfcnRange(EarfcnOffsetBand33, MaxEarfcnInBand33);
        #endregion

        #region Band 34
        private static UnpairedBand band34;
        private static readonly Name NameBand34
            = new Name("Band 34");
        /// <summary>
        /// The upper end subtracts PointFiveMegaHertz, so this range relies on Frequency's -
        /// operator as well as its + operator.
        /// </summary>
        private static readonly FrequencyRange FrequencyRangeBand34
            = new FrequencyRange(Frequency.OnePointNineHundredMegaHertz + Frequency.TenMegaHertz,
            Frequency.OnePointNineHundredSixteenPointFiveMegaHertz - Frequency.PointFiveMegaHertz);

        /// <summary>
        /// The range runs from 36200 to 36349.
        /// </summary>
        private static readonly EarfcnRange EarfcnRangeBand34
            = new EarfcnRange(EarfcnOffsetBand34, MaxEarfcnInBand34);
        #endregion

        #region Band 35
        private static UnpairedBand band35;
        private static readonly Name NameBand35
            = new Name("Band 35");
        private static readonly FrequencyRange FrequencyRangeBand35
            = new FrequencyRange(Frequency.OnePointEightHundredThirtyMegaHertz,
            Frequency.OnePointEightHundredFourtyFivePointNineMegaHertz - Frequency.PointFiveMegaHertz);

        /// <summary>
        /// The range runs from 36350 to 36949.
        /// </summary>
        private static readonly EarfcnRange EarfcnRangeBand35
            = new EarfcnRange(EarfcnOffsetBand35, MaxEarfcnInBand35);
        #endregion

        #region Band 36
        private static UnpairedBand band36;
        private static readonly Name NameBand36
            = new Name("Band 36");
        private static readonly FrequencyRange FrequencyRangeBand36
            = new FrequencyRange(Frequency.OnePointEightHundredFourtyFivePointNineMegaHertz,
            Frequency.OnePointEightHundredFifty-Frequency.PointFiveMegaHertz);

        /// <summary>
        /// The range runs from 36950 to 37549.
        /// </summary>
        private static readonly EarfcnRange EarfcnRangeBand36
            = new EarfcnRange(EarfcnOffsetBand36, MaxEarfcnInBand36);
        #endregion

        #region Band 37
        private static UnpairedBand band37;
        private static readonly Name NameBand37
            = new Name("Band 37");
        private static readonly FrequencyRange FrequencyRangeBand37
            = new FrequencyRange(Frequency.OnePointEightHundredFifty,
            Frequency.OnePointEightHundredFiftyFive);

        /// <summary>
        /// The range runs from 37550 to 37749.
        /// </summary>
        private static readonly EarfcnRange EarfcnRangeBand37
            = new EarfcnRange(EarfcnOffsetBand37, MaxEarfcnInBand37);
        #endregion

        #region Band 38
        private static UnpairedBand band38;
        private static readonly Name NameBand38
            = new Name("Band 38");
        private static readonly FrequencyRange FrequencyRangeBand38
            = new FrequencyRange(Frequency.TwoGigaHertz+Frequency.SixtyMegaHertz,
            Frequency.TwoGigaHertz+Frequency.SixtyMegaHertz+Frequency.FiftyFourMegaHertz);

        /// <summary>
        /// The range runs from 37750 to 38249.
        /// </summary>
        private static readonly EarfcnRange EarfcnRangeBand38
            = new EarfcnRange(EarfcnOffsetBand38, MaxEarfcnInBand38);
        #endregion

        #region Band 39
        private static UnpairedBand band39;
        private static readonly Name NameBand39
            = new Name("Band 39");
        private static readonly FrequencyRange FrequencyRangeBand39
            = new FrequencyRange(Frequency.OnePointEightHundredEightyOneMegaHertz,
            Frequency.OnePointEightHundredEightyTwoMegaHertz+Frequency.NinetyFiveMegaHertz);

        /// <summary>
        /// The range runs from 38250 to 38649.
        /// </summary>
        private static readonly EarfcnRange EarfcnRangeBand39
            = new EarfcnRange(EarfcnOffsetBand39, MaxEarfcnInBand39);
        #endregion

        #region Band 40
        private static UnpairedBand band40;
        private static readonly Name NameBand40
            = new Name("Band 40");
        private static readonly FrequencyRange FrequencyRangeBand40
            = new FrequencyRange(Frequency.TwoGigaHertz + Frequency.ThreeHundredMegaHertz,
            Frequency.TwoGigaHertz + Frequency.ThreeHundredMegaHertz + Frequency.OneHundredMegaHertz);

        /// <summary>
        /// The range runs from 38650 to 39649.
        /// </summary>
        private static readonly EarfcnRange EarfcnRangeBand40
            = new EarfcnRange(EarfcnOffsetBand40, MaxEarfcnInBand40);
        #endregion

        #region Band 41

        private static UnpairedBand band41;
        private static readonly Name NameBand41
            = new Name("Band 41");
        private static readonly FrequencyRange FrequencyRangeBand41
            = new FrequencyRange(Frequency.TwoPointSixGigaHertz,
            Frequency.TwoPointSixGigaHertz + Frequency.ThreeHundredMegaHertz);

        /// <summary>
        /// The range runs from 39650 to 41589.
        /// </summary>
        private static readonly EarfcnRange EarfcnRangeBand41
            = new EarfcnRange(EarfcnOffsetBand41, MaxEarfcnInBand41);
        #endregion

        #region Band 42
        private static UnpairedBand band42;
        private static readonly Name NameBand42
            = new Name("Band 42");
        private static readonly FrequencyRange FrequencyRangeBand42
            = new FrequencyRange(Frequency.ThreeGigaHertz + Frequency.FourHundredFiftyMegaHertz,
            Frequency.ThreeGigaHertz + Frequency.FourHundredFiftyMegaHertz + Frequency.TwoHundredMegaHertz);

        /// <summary>
        /// The range runs from 41590 to 43589.
        /// </summary>
        private static readonly EarfcnRange EarfcnRangeBand42
            = new EarfcnRange(EarfcnOffsetBand42, MaxEarfcnInBand42);
        #endregion

        #region Band 43
        private static UnpairedBand band43;
        private static readonly Name NameBand43
            = new Name("Band 43");
        private static readonly FrequencyRange FrequencyRangeBand43
            = new FrequencyRange(Frequency.ThreeGigaHertz + Frequency.SixHundredMegaHertz,
            Frequency.ThreeGigaHertz + Frequency.SixHundredMegaHertz + Frequency.TwoHundredMegaHertz);

        /// <summary>
        /// The range runs from 43590 to 45589.
        /// </summary>
        private static readonly EarfcnRange EarfcnRangeBand43
            = new EarfcnRange(EarfcnOffsetBand43, MaxEarfcnInBand43);
        #endregion

        #region Band 44
        private static UnpairedBand band44;
        private static readonly Name NameBand44
            = new Name("Band 44");
        private static readonly FrequencyRange FrequencyRangeBand44
            = new FrequencyRange(Frequency.SevenHundredFiftyMegaHertz,
            Frequency.SevenHundredFiftyMegaHertz + Frequency.OneHundredMegaHertz);

        /// <summary>
        /// The range runs from 45590 to 46589, the top of the unpaired run.
        /// </summary>
        private static readonly EarfcnRange EarfcnRangeBand44
            = new EarfcnRange(EarfcnOffsetBand44, MaxEarfcnInBand44);
        #endregion

        #region US 700 Band Data
        /// <summary>
        /// Each US 700 block is a PairedBand with a forward FrequencyRange, a Rev FrequencyRange,
        /// and downlink and uplink EarfcnRanges. The upper end of each EarfcnRange is written as
        /// its offset plus a width, so moving an offset moves the whole range.
        /// </summary>
        private static PairedBand bandUs700LowerAbc;
        private static readonly Name NameUs700LowerAbc
            = new Name("US 700 MHz lower A/B/C1 block");
        private static readonly FrequencyRange FrequencyRangeUs700LowerAbc
            = new FrequencyRange(Frequency.SevenHundredMegaHertz,
            Frequency.SevenHundredMegaHertz + Frequency.TwelveMegaHertz);
        /// <summary>
        /// 5000 + 1199 evaluates to 6199.
        /// </summary>
        private static readonly EarfcnRange DownlinkEarfcnRangeUs700LowerAbc
            = new EarfcnRange(DownlinkEarfcnOffsetUs700LowerAbc, DownlinkEarfcnOffsetUs700LowerAbc + 1199);
        /// <summary>
        /// The Rev range mirrors the forward range about SevenHundredMegaHertz: the forward range
        /// rises by TwelveMegaHertz from it, and this one falls by the same amount.
        /// </summary>
        private static readonly FrequencyRange FrequencyRangeRevUs700LowerAbc
            = new FrequencyRange(Frequency.SevenHundredMegaHertz - Frequency.TwelveMegaHertz,
            Frequency.SevenHundredMegaHertz);
        /// <summary>
        /// 23000 + 1199 evaluates to 24199.
        /// </summary>
        private static readonly EarfcnRange UplinkEarfcnRangeUs700LowerAbc
            = new EarfcnRange(UplinkEarfcnOffsetUs700LowerAbc, UplinkEarfcnOffsetUs700LowerAbc + 1199);

        private static PairedBand bandUs700UpperCdSub1;
        private static readonly Name NameUs700UpperCdSub1
            = new Name("US 700 MHz upper C/D block subblock 1");
        private static readonly FrequencyRange FrequencyRangeUs700UpperCdSub1
            = new FrequencyRange(Frequency.SevenHundredMegaHertz + Frequency.TwelveMegaHertz,
            Frequency.SevenHundredMegaHertz + Frequency.TwelveMegaHertz + Frequency.SevenMegaHertz + Frequency.FiveHundredMegaHertz);
        /// <summary>
        /// 5180 + 1249 evaluates to 6429.
        /// </summary>
        private static readonly EarfcnRange DownlinkEarfcnRangeUs700UpperCdSub1
            = new EarfcnRange(DownlinkEarfcnOffsetUs700UpperCdSub1, DownlinkEarfcnOffsetUs700UpperCdSub1 + 1249);
        private static readonly FrequencyRange FrequencyRangeRevUs700UpperCdSub1; // set by the static constructor (Lte.StaticConstructor.cs); the older value here had its minimum above its maximum
        /// <summary>
        /// 23180 + 1249 evaluates to 24429.
        /// </summary>
        private static readonly EarfcnRange UplinkEarfcnRangeUs700UpperCdSub1
            = new EarfcnRange(UplinkEarfcnOffsetUs700UpperCdSub1, UplinkEarfcnOffsetUs700UpperCdSub1 + 1249);

        private static PairedBand bandUs700UpperC;
        private static readonly Name NameUs700UpperC
            = new Name("US 700 MHz upper C block");
        private static readonly FrequencyRange FrequencyRangeUs700UpperC
            = new FrequencyRange(Frequency.SevenHundredMegaHertz + Frequency.TwelveMegaHertz,
            Frequency.SevenHundredMegaHertz + Frequency.TwelveMegaHertz + Frequency.TenMegaHertz);
        /// <summary>
        /// 5180 + 1999 evaluates to 7179. The range starts at the same EARFCN as subblock 1 and
        /// band 13.
        /// </summary>
        private static readonly EarfcnRange DownlinkEarfcnRangeUs700UpperC
            = new EarfcnRange(DownlinkEarfcnOffsetUs700UpperC, DownlinkEarfcnOffsetUs700UpperC + 1999);
        /// <summary>
        /// The Rev range runs from SevenHundredMegaHertz minus FiftyMegaHertz to
        /// SevenHundredMegaHertz minus TwelveMegaHertz.
        /// </summary>
        private static readonly FrequencyRange FrequencyRangeRevUs700UpperC
            = new FrequencyRange(Frequency.SevenHundredMegaHertz - Frequency.FiftyMegaHertz,
            Frequency.SevenHundredMegaHertz - Frequency.TwelveMegaHertz);
        /// <summary>
        /// 23180 + 1999 evaluates to 25179.
        /// </summary>
        private static readonly EarfcnRange UplinkEarfcnRangeUs700UpperC
            = new EarfcnRange(UplinkEarfcnOffsetUs700UpperC, UplinkEarfcnOffsetUs700UpperC + 1999);

        private static PairedBand bandUs700UpperCdSub2;
        private static readonly Name NameUs700UpperCdSub2
            = new Name("US 700 MHz upper C/D block subblock 2");
        private static readonly FrequencyRange FrequencyRangeUs700UpperCdSub2
            = new FrequencyRange(Frequency.SevenHundredMegaHertz + Frequency.TwentySixMegaHertz,
            Frequency.SevenHundredMegaHertz + Frequency.TwentySixMegaHertz + Frequency.FourMegaHertz + Frequency.PointFiveMegaHertz);
        /// <summary>
        /// 5280 + 449 evaluates to 5729, one below the lower B/C offset of 5730.
        /// </summary>
        private static readonly EarfcnRange DownlinkEarfcnRangeUs700UpperCdSub2
            = new EarfcnRange(DownlinkEarfcnOffsetUs700UpperCdSub2, DownlinkEarfcnOffsetUs700UpperCdSub2 + 449);
        /// <summary>
        /// The Rev range ends at SevenHundredMegaHertz minus TwelveMegaHertz, the same upper end as
        /// FrequencyRangeRevUs700UpperC.
        /// </summary>
        private static readonly FrequencyRange FrequencyRangeRevUs700UpperCdSub2
            = new FrequencyRange(Frequency.SevenHundredMegaHertz - Frequency.FourteenMegaHertz,
            Frequency.SevenHundredMegaHertz - Frequency.TwelveMegaHertz);
        /// <summary>
        /// 23280 + 449 evaluates to 23729, one below 23730.
        /// </summary>
        private static readonly EarfcnRange UplinkEarfcnRangeUs700UpperCdSub2
            = new EarfcnRange(UplinkEarfcnOffsetUs700UpperCdSub2, UplinkEarfcnOffsetUs700UpperCdSub2 + 449);

        private static PairedBand bandUs700LowerBc;
        private static readonly Name NameUs700LowerBc
            = new Name("US 700 MHz lower B/C block");
        private static readonly FrequencyRange FrequencyRangeUs700LowerBc
            = new FrequencyRange(Frequency.SevenHundredMegaHertz + Frequency.FiveHundredMegaHertz,
            Frequency.SevenHundredMegaHertz + Frequency.FiveHundredMegaHertz + Frequency.TenMegaHertz);
        /// <summary>
        /// 5730 + 1999 evaluates to 7729.
        /// </summary>
        private static readonly EarfcnRange DownlinkEarfcnRangeUs700LowerBc
            = new EarfcnRange(DownlinkEarfcnOffsetUs700LowerBc, DownlinkEarfcnOffsetUs700LowerBc + 1999);
        private static readonly FrequencyRange FrequencyRangeRevUs700LowerBc
            = new FrequencyRange(Frequency.SevenHundredMegaHertz - Frequency.FifteenMegaHertz,
            Frequency.SevenHundredMegaHertz - Frequency.FivePointFiveMegaHertz);
        /// <summary>
        /// 23730 + 1999 evaluates to 25729.
        /// </summary>
        private static readonly EarfcnRange UplinkEarfcnRangeUs700LowerBc
            = new EarfcnRange(UplinkEarfcnOffsetUs700LowerBc, UplinkEarfcnOffsetUs700LowerBc + 1999);

        private static PairedBand bandUs700UpperDPublicSafety;
        private static readonly Name NameUs700UpperDPublicSafety
            = new Name("US 700 MHz upper D block public safety");
        private static readonly FrequencyRange FrequencyRangeUs700UpperDPublicSafety
            = new FrequencyRange(Frequency.SevenHundredMegaHertz + Frequency.SevenMegaHertz + Frequency.FiveHundredMegaHertz,
            Frequency.SevenHundredMegaHertz + Frequency.SevenMegaHertz + Frequency.FiveHundredMegaHertz + Frequency.TenMegaHertz);
        /// <summary>
        /// 5280 + 1499 evaluates to 6779.
        /// </summary>
        private static readonly EarfcnRange DownlinkEarfcnRangeUs700UpperDPublicSafety
            = new EarfcnRange(DownlinkEarfcnOffsetUs700UpperDPublicSafety, DownlinkEarfcnOffsetUs700UpperDPublicSafety + 1499);
        /// <summary>
        /// The Rev range has the same bounds as FrequencyRangeRevUs700LowerBc, from
        /// SevenHundredMegaHertz minus FifteenMegaHertz to SevenHundredMegaHertz minus
        /// FivePointFiveMegaHertz.
        /// </summary>
        private static readonly FrequencyRange FrequencyRangeRevUs700UpperDPublicSafety
            = new FrequencyRange(Frequency.SevenHundredMegaHertz - Frequency.FifteenMegaHertz,
            Frequency.SevenHundredMegaHertz - Frequency.FivePointFiveMegaHertz);
        /// <summary>
        /// 23280 + 1499 evaluates to 24779.
        /// </summary>
        private static readonly EarfcnRange UplinkEarfcnRangeUs700UpperDPublicSafety
            = new EarfcnRange(UplinkEarfcnOffsetUs700UpperDPublicSafety, UplinkEarfcnOffsetUs700UpperDPublicSafety + 1499);
        #endregion

        #region Band Infrastructure

        /// <summary>
        /// Maps a band Guid to its downlink EARFCN offset for 33 paired entries: bands 1 to 14,
        /// bands 17 to 28, band 30 and the six US 700 blocks. Band 29 and bands 33 to 44 have no
        /// entry, so the indexer throws KeyNotFoundException for them and TryGetValue returns
        /// false. The collection initializer calls Add, so a repeated key makes type initialization
        /// fail with a TypeInitializationException.
        /// </summary>
        private static readonly Dictionary<Guid, int> DownlinkEarfcnOffsetLookup
            = new Dictionary<Guid, int>
                  {
                     {IdentityBand1, DownlinkEarfcnOffsetBand1},
                     {IdentityBand2, DownlinkEarfcnOffsetBand2},
                     {IdentityBand3, DownlinkEarfcnOffsetBand3},
                     {IdentityBand4, DownlinkEarfcnOffsetBand4},
                     {IdentityBand5, DownlinkEarfcnOffsetBand5},
                     {IdentityBand6, DownlinkEarfcnOffsetBand6},
                     {IdentityBand7, DownlinkEarfcnOffsetBand7},
                     {IdentityBand8, DownlinkEarfcnOffsetBand8},
                     {IdentityBand9, DownlinkEarfcnOffsetBand9},
                     {IdentityBand10, DownlinkEarfcnOffsetBand10},
                     {IdentityBand11, DownlinkEarfcnOffsetBand11},
                     {IdentityBand12, DownlinkEarfcnOffsetBand12},
                     {IdentityBand13, DownlinkEarfcnOffsetBand13},
                     {IdentityBand14, DownlinkEarfcnOffsetBand14},
                     {IdentityBand17, DownlinkEarfcnOffsetBand17},
                     {IdentityBand18, DownlinkEarfcnOffsetBand18},
                     {IdentityBand19, DownlinkEarfcnOffsetBand19},
                     {IdentityBand20, DownlinkEarfcnOffsetBand20},
                     {IdentityBand21, DownlinkEarfcnOffsetBand21},
                     {IdentityBand22, DownlinkEarfcnOffsetBand22},
                     {IdentityBand23, DownlinkEarfcnOffsetBand23},
                     {IdentityBand24, DownlinkEarfcnOffsetBand24},
                     {IdentityBand25, DownlinkEarfcnOffsetBand25},
                     {IdentityBand26, DownlinkEarfcnOffsetBand26},
                     {IdentityBand27, DownlinkEarfcnOffsetBand27},
                     {IdentityBand28, DownlinkEarfcnOffsetBand28},
                     {IdentityBand30, DownlinkEarfcnOffsetBand30},
                     {IdentityUS700LowerABC, DownlinkEarfcnOffsetUs700LowerAbc},
                     {IdentityUS700UpperCDSub1, DownlinkEarfcnOffsetUs700UpperCdSub1},
                     {IdentityUS700UpperC, DownlinkEarfcnOffsetUs700UpperC},
                     {IdentityUS700UpperCDSub2, DownlinkEarfcnOffsetUs700UpperCdSub2},
                     {IdentityUS700LowerBC, DownlinkEarfcnOffsetUs700LowerBc},
                     {IdentityUS700UpperDPublicSafety, DownlinkEarfcnOffsetUs700UpperDPublicSafety},
                  };

        /// <summary>
        /// Uses the same 33 keys as DownlinkEarfcnOffsetLookup, so a band found in one lookup is
        /// found in the other. For every key except IdentityBand30 the value is the downlink value
        /// plus 18000, for example 5730 becomes 23730 for IdentityUS700LowerBC.
        /// </summary>
        private static readonly Dictionary<Guid, int> UplinkEarfcnOffsetLookup
            = new Dictionary<Guid, int>
                  {
                     {IdentityBand1, UplinkEarfcnOffsetBand1},
                     {IdentityBand2, UplinkEarfcnOffsetBand2},
                     {IdentityBand3, UplinkEarfcnOffsetBand3},
                     {IdentityBand4, UplinkEarfcnOffsetBand4},
                     {IdentityBand5, UplinkEarfcnOffsetBand5},
                     {IdentityBand6, UplinkEarfcnOffsetBand6},
                     {IdentityBand7, UplinkEarfcnOffsetBand7},
                     {IdentityBand8, UplinkEarfcnOffsetBand8},
                     {IdentityBand9, UplinkEarfcnOffsetBand9},
                     {IdentityBand10, UplinkEarfcnOffsetBand10},
                     {IdentityBand11, UplinkEarfcnOffsetBand11},
                     {IdentityBand12, UplinkEarfcnOffsetBand12},
                     {IdentityBand13, UplinkEarfcnOffsetBand13},
                     {IdentityBand14, UplinkEarfcnOffsetBand14},
                     {IdentityBand17, UplinkEarfcnOffsetBand17},
                     {IdentityBand18, UplinkEarfcnOffsetBand18},
                     {IdentityBand19, UplinkEarfcnOffsetBand19},
                     {IdentityBand20, UplinkEarfcnOffsetBand20},
                     {IdentityBand21, UplinkEarfcnOffsetBand21},
                     {IdentityBand22, UplinkEarfcnOffsetBand22},
                     {IdentityBand23, UplinkEarfcnOffsetBand23},
                     {IdentityBand24, UplinkEarfcnOffsetBand24},
                     {IdentityBand25, UplinkEarfcnOffsetBand25},
                     {IdentityBand26, UplinkEarfcnOffsetBand26},
                     {IdentityBand27, UplinkEarfcnOffsetBand27},
                     {IdentityBand28, UplinkEarfcnOffsetBand28},
                     {IdentityBand30, UplinkEarfcnOffsetBand30},
                     {IdentityUS700LowerABC, UplinkEarfcnOffsetUs700LowerAbc},
                     {IdentityUS700UpperCDSub1, UplinkEarfcnOffsetUs700UpperCdSub1},
                     {IdentityUS700UpperC, UplinkEarfcnOffsetUs700UpperC},
                     {IdentityUS700UpperCDSub2, UplinkEarfcnOffsetUs700UpperCdSub2},
                     {IdentityUS700LowerBC, UplinkEarfcnOffsetUs700LowerBc},
                     {IdentityUS700UpperDPublicSafety, UplinkEarfcnOffsetUs700UpperDPublicSafety}
                  };

        /// <summary>
        /// Stores the EarfcnRange objects themselves, so each of those fields must be declared
        /// above this point. Static initializers run top to bottom, and a range declared below this
        /// line would be read while it still held its default value.
        /// </summary>
        private static readonly Dictionary<Guid, EarfcnRange> DownlinkEarfcnRangeLookup
            = new Dictionary<Guid, EarfcnRange>
                  {
                     {IdentityBand1, DownlinkEarfcnRangeBand1},
                     {IdentityBand2, DownlinkEarfcnRangeBand2},
                     {IdentityBand3, DownlinkEarfcnRangeBand3},
                     {IdentityBand4, DownlinkEarfcnRangeBand4},
                     {IdentityBand5, DownlinkEarfcnRangeBand5},
                     {IdentityBand6, DownlinkEarfcnRangeBand6},
                     {IdentityBand7, DownlinkEarfcnRangeBand7},
                     {IdentityBand8, DownlinkEarfcnRangeBand8},
                     {IdentityBand9, DownlinkEarfcnRangeBand9},
                     {IdentityBand10, DownlinkEarfcnRangeBand10},
                     {IdentityBand11, DownlinkEarfcnRangeBand11},
                     {IdentityBand12, DownlinkEarfcnRangeBand12},
                     {IdentityBand13, DownlinkEarfcnRangeBand13},
                     {IdentityBand14, DownlinkEarfcnRangeBand14},
                     {IdentityBand17, DownlinkEarfcnRangeBand17},
                     {IdentityBand18, DownlinkEarfcnRangeBand18},
                     {IdentityBand19, DownlinkEarfcnRangeBand19},
                     {IdentityBand20, DownlinkEarfcnRangeBand20},
                     {IdentityBand21, DownlinkEarfcnRangeBand21},
                     {IdentityBand22, DownlinkEarfcnRangeBand22},
                     {IdentityBand23, DownlinkEarfcnRangeBand23},
                     {IdentityBand24, DownlinkEarfcnRangeBand24},
                     {IdentityBand25, DownlinkEarfcnRangeBand25},
                     {IdentityBand26, DownlinkEarfcnRangeBand26},
                     {IdentityBand27, DownlinkEarfcnRangeBand27},
                     {IdentityBand28, DownlinkEarfcnRangeBand28},
                     {IdentityBand30, DownlinkEarfcnRangeBand30},
                     {IdentityUS700LowerABC, DownlinkEarfcnRangeUs700LowerAbc},
                     {IdentityUS700UpperCDSub1, DownlinkEarfcnRangeUs700UpperCdSub1},
                     {IdentityUS700UpperC, DownlinkEarfcnRangeUs700UpperC},
                     {IdentityUS700UpperCDSub2, DownlinkEarfcnRangeUs700UpperCdSub2},
                     {IdentityUS700LowerBC, DownlinkEarfcnRangeUs700LowerBc},
                     {IdentityUS700UpperDPublicSafety, DownlinkEarfcnRangeUs700UpperDPublicSafety},
                  };

        /// <summary>
        /// Pairs with DownlinkEarfcnRangeLookup over the same 33 keys. For IdentityBand4 it returns
        /// the range from 19950 to 20399, and for IdentityUS700LowerABC the range from 23000 to
        /// 24199.
        /// </summary>
        private static readonly Dictionary<Guid, EarfcnRange> UplinkEarfcnRangeLookup
            = new Dictionary<Guid, EarfcnRange>
                  {
                     {IdentityBand1, UplinkEarfcnRangeBand1},
                     {IdentityBand2, UplinkEarfcnRangeBand2},
                     {IdentityBand3, UplinkEarfcnRangeBand3},
                     {IdentityBand4, UplinkEarfcnRangeBand4},
                     {IdentityBand5, UplinkEarfcnRangeBand5},
                     {IdentityBand6, UplinkEarfcnRangeBand6},
                     {IdentityBand7, UplinkEarfcnRangeBand7},
                     {IdentityBand8, UplinkEarfcnRangeBand8},
                     {IdentityBand9, UplinkEarfcnRangeBand9},
                     {IdentityBand10, UplinkEarfcnRangeBand10},
                     {IdentityBand11, UplinkEarfcnRangeBand11},
                     {IdentityBand12, UplinkEarfcnRangeBand12},
                     {IdentityBand13, UplinkEarfcnRangeBand13},
                     {IdentityBand14, UplinkEarfcnRangeBand14},
                     {IdentityBand17, UplinkEarfcnRangeBand17},
                     {IdentityBand18, UplinkEarfcnRangeBand18},
                     {IdentityBand19, UplinkEarfcnRangeBand19},
                     {IdentityBand20, UplinkEarfcnRangeBand20},
                     {IdentityBand21, UplinkEarfcnRangeBand21},
                     {IdentityBand22, UplinkEarfcnRangeBand22},
                     {IdentityBand23, UplinkEarfcnRangeBand23},
                     {IdentityBand24, UplinkEarfcnRangeBand24},
                     {IdentityBand25, UplinkEarfcnRangeBand25},
                     {IdentityBand26, UplinkEarfcnRangeBand26},
                     {IdentityBand27, UplinkEarfcnRangeBand27},
                     {IdentityBand28, UplinkEarfcnRangeBand28},
                     {IdentityBand30, UplinkEarfcnRangeBand30},
                     {IdentityUS700LowerABC, UplinkEarfcnRangeUs700LowerAbc},
                     {IdentityUS700UpperCDSub1, UplinkEarfcnRangeUs700UpperCdSub1},
                     {IdentityUS700UpperC, UplinkEarfcnRangeUs700UpperC},
                     {IdentityUS700UpperCDSub2, UplinkEarfcnRangeUs700UpperCdSub2},
                     {IdentityUS700LowerBC, UplinkEarfcnRangeUs700LowerBc},
                     {IdentityUS700UpperDPublicSafety, UplinkEarfcnRangeUs700UpperDPublicSafety}
                  };

        /// <summary>
        /// A simple dictionary that maps the Band Number (as an int) to a Band object
        /// provides a way to easily navigate from a band number to the corresponding
        /// Band object.
        /// </summary>
        private static readonly Dictionary<int, Band> BandNumberToBand
            = new Dictionary<int, Band>
                  {
                     {1, band1},
                     {2, band2},
                     {3, band3},
                     {4, band4},
                     {5, band5},
                     {6, band6},
                     {7, band7},
                     {8, band8},
                     {9, band9},
                     {10, band10},
                     {11, band11},
                     {12, band12},
                     {13, band13},
                     {14, band14},
                     {17, band17},
                     {18, band18},
                     {19, band19},
                     {20, band20},
                     {21, band21},
                     {22, band22},
                     {23, band23},
                     {24, band24},
                     {25, band25},
                     {26, band26},
                     {27, band27},
                     {28, band28},
                     {29, band29},
                     {30, band30}                    
                  };

        /// <summary>
        /// None of these collections has an initializer, so each one is null until assigned, and
        /// any code that reads one must run after it has been set.
        /// </summary>
        private static BandCollection allBands;
        private static BandCollection allTddBands;
        private static BandCollection allFddBands;
        private static BandCollection allUs700Bands;
        /// <summary>
        /// Like the collections above, supportedFrequencyRange keeps its default value until it is
        /// assigned.
        /// </summary>
        private static FrequencyRange supportedFrequencyRange;

        #endregion // Band Infrastructure
        #endregion // Private Members
    }
}
