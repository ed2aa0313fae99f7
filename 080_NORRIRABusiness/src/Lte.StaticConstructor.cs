/*
 * Fills the static LTE reference data once, when the runtime first initializes the Lte type:
 * identity Guids for 40 numbered bands and six US 700 MHz sub-blocks, the channel bandwidths, a
 * lock object, the technology descriptor, the channel raster, and each band's name, frequency
 * ranges and EARFCN ranges. Four Guid-keyed dictionaries then gather the per-band EARFCN offsets
 * and ranges, and a final map ties band numbers to Band values. Each dictionary reads fields
 * assigned earlier in the body, so the order of assignments matters. An exception anywhere here
 * becomes a TypeInitializationException and leaves the type unusable.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using NORRIRA.DataModel;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.Configuration;

namespace NORRIRA.Business
{
    public partial class Lte : Technology
    {
        /// <summary>
        /// Constructs a static LTE instance.
        /// </summary>
        static Lte()
        {
            // Tables 5.7.3-1 and 5.7.3-2 in 3GPP TS 36.101 (V8.5.0)

            TechnologyIdentity = new Guid(technologyIdentity);

            // Each Guid is parsed from a string member of the class, and the four Guid-keyed
            // lookups at the end use these values as keys, so all 46 must be assigned before those
            // dictionaries are built. A string that does not parse makes the Guid constructor
            // throw FormatException, and two equal identities would make the collection
            // initializers throw ArgumentException for a duplicate key; either way the type fails
            // to initialize.
            IdentityBand1 = new Guid(identityBand1);
            IdentityBand2 = new Guid(identityBand2);
            IdentityBand3 = new Guid(identityBand3);
            IdentityBand4 = new Guid(identityBand4);
            IdentityBand5 = new Guid(identityBand5);
            IdentityBand6 = new Guid(identityBand6);
            IdentityBand7 = new Guid(identityBand7);
            IdentityBand8 = new Guid(identityBand8);
            IdentityBand9 = new Guid(identityBand9);
            IdentityBand10 = new Guid(identityBand10);
            IdentityBand11 = new Guid(identityBand11);
            IdentityBand12 = new Guid(identityBand12);
            IdentityBand13 = new Guid(identityBand13);
            IdentityBand14 = new Guid(identityBand14);
            // Band numbering skips 15 and 16: neither gets an identity, a name, ranges or any
            // lookup entry in this constructor.
            IdentityBand17 = new Guid(identityBand17);
            IdentityBand18 = new Guid(identityBand18);
            IdentityBand19 = new Guid(identityBand19);
            IdentityBand20 = new Guid(identityBand20);
            IdentityBand21 = new Guid(identityBand21);
            IdentityBand22 = new Guid(identityBand22);
            IdentityBand23 = new Guid(identityBand23);
            IdentityBand24 = new Guid(identityBand24);
            IdentityBand25 = new Guid(identityBand25);
            IdentityBand26 = new Guid(identityBand26);
            IdentityBand27 = new Guid(identityBand27);
            IdentityBand28 = new Guid(identityBand28);
            IdentityBand29 = new Guid(identityBand29);
            IdentityBand30 = new Guid(identityBand30);
            // Numbers 31 and 32 are skipped in the same way, so band 30 is followed directly by
            // band 33.
            IdentityBand33 = new Guid(identityBand33);
            IdentityBand34 = new Guid(identityBand34);
            IdentityBand35 = new Guid(identityBand35);
            IdentityBand36 = new Guid(identityBand36);
            IdentityBand37 = new Guid(identityBand37);
            IdentityBand38 = new Guid(identityBand38);
            IdentityBand39 = new Guid(identityBand39);
            IdentityBand40 = new Guid(identityBand40);
            IdentityBand41 = new Guid(identityBand41);
            IdentityBand42 = new Guid(identityBand42);
            IdentityBand43 = new Guid(identityBand43);
            IdentityBand44 = new Guid(identityBand44);
            // The six US 700 MHz sub-blocks get identities and appear in all four Guid-keyed
            // lookups like the numbered bands, but they have no entry in BandNumberToBand, which
            // holds only the numbered bands.
            IdentityUS700UpperCDSub1 = new Guid(identityUs700UpperCdSub1);
            IdentityUS700UpperCDSub2 = new Guid(identityUs700UpperCdSub2);
            IdentityUS700UpperC = new Guid(identityUs700UpperC);
            IdentityUS700LowerABC = new Guid(identityUs700LowerAbc);
            IdentityUS700LowerBC = new Guid(identityUs700LowerBc);
            IdentityUS700UpperDPublicSafety = new Guid(identityUs700UpperDPublicSafety);

            // A List keeps the order in which the six values are written, so callers see them
            // ascending from 1.4 MHz to 20 MHz; 1.4 is the only value that is not a whole number
            // of megahertz.
            LteBandwidths =
                new List<Frequency>
                {
                    new Frequency(1.4, Unit.Megahertz),
                    new Frequency(3, Unit.Megahertz),
                    new Frequency(5, Unit.Megahertz),
                    new Frequency(10, Unit.Megahertz),
                    new Frequency(15, Unit.Megahertz),
                    new Frequency(20, Unit.Megahertz)
                };

            // Created once because the static constructor runs once, so any code that locks on
            // SyncRoot contends on this single instance for the lifetime of the type.
            SyncRoot = new object();

            // Must come after TechnologyIdentity is assigned at the top of the constructor, since
            // it is passed in here; moved above that assignment it would receive the field's
            // default value. The display name is taken from RadioTechnology.Lte.Name() and wrapped
            // in a Name next to the same enum value.
            LteTechnologyDescriptor =
                    new TechnologyDescriptor(TechnologyIdentity,
                                             new Name(RadioTechnology.Lte.Name()),
                                             RadioTechnology.Lte);
            // At 100 kHz per step there are ten channel numbers per megahertz, which is how the
            // EARFCN ranges below line up with their frequency ranges: band 13's downlink spans
            // 746 to 756 MHz, 10 MHz, and its downlink EARFCN range holds the 100 numbers 5180
            // through 5279, and 100 × 0.1 MHz = 10 MHz.
            LteChannelRaster = new Frequency(100d, Unit.Kilohertz);

            // Each numbered band with separate directions follows the same pattern: a Name, an
            // uplink and a downlink FrequencyRange in megahertz, then downlink and uplink
            // EarfcnRange values whose first value is the band's EARFCN offset. Band 1's downlink
            // starts at the literal 0 and the downlink offset lookup also holds 0 for band 1, so
            // the two must change together. Its 0 to 599 covers 600 numbers, 60 MHz at 100 kHz,
            // matching 2110 to 2170 MHz.
            NameBand1 = new Name(nameBand1);
            UplinkFrequencyRangeBand1 =
                    new Business.FrequencyRange(new Frequency(1920d, Unit.Megahertz),
                                                new Frequency(1980d, Unit.Megahertz));
            DownlinkFrequencyRangeBand1 =
                    new Business.FrequencyRange(new Frequency(2110d, Unit.Megahertz),
                                                new Frequency(2170d, Unit.Megahertz));
            DownlinkEarfcnRangeBand1 = new EarfcnRange(0, 599);
            // The uplink range starts at UplinkEarfcnOffsetBand1, the same member the uplink
            // offset lookup stores for band 1, which keeps a band's looked-up offset equal to the
            // start of its range.
            UplinkEarfcnRangeBand1 = new EarfcnRange(UplinkEarfcnOffsetBand1, 18599);

            NameBand2 = new Name(nameBand2);
            UplinkFrequencyRangeBand2 =
                    new Business.FrequencyRange(new Frequency(1850d, Unit.Megahertz),
                                                new Frequency(1910d, Unit.Megahertz));
            DownlinkFrequencyRangeBand2 =
                    new Business.FrequencyRange(new Frequency(1930d, Unit.Megahertz),
                                                new Frequency(1990d, Unit.Megahertz));
            // From band 2 on, range starts come from named offset members that the offset lookups
            // reuse, so the range start and the looked-up offset stay equal as long as both refer
            // to the same member; only the upper ends are written as literals.
            DownlinkEarfcnRangeBand2 = new EarfcnRange(DownlinkEarfcnOffsetBand2, 1199);
            UplinkEarfcnRangeBand2 = new EarfcnRange(UplinkEarfcnOffsetBand2, 19199);

            NameBand3 = new Name(nameBand3);
            UplinkFrequencyRangeBand3 =
                    new Business.FrequencyRange(new Frequency(1710d, Unit.Megahertz),
                                                new Frequency(1785d, Unit.Megahertz));
            DownlinkFrequencyRangeBand3 =
                    new Business.FrequencyRange(new Frequency(1805d, Unit.Megahertz),
                                                new Frequency(1880d, Unit.Megahertz));
            DownlinkEarfcnRangeBand3 = new EarfcnRange(DownlinkEarfcnOffsetBand3, 1949);
            UplinkEarfcnRangeBand3 = new EarfcnRange(UplinkEarfcnOffsetBand3, 19949);

            // Band 4's uplink starts at 1710 MHz like bands 3 and 10, and its downlink starts at
            // 2110 MHz like bands 1 and 10; band 10's downlink is identical to band 1's. Ranges of
            // different bands overlap, so a frequency alone does not pick out a single band; the
            // band identity is needed to choose the right offset.
            NameBand4 = new Name(nameBand4);
            UplinkFrequencyRangeBand4 =
                    new Business.FrequencyRange(new Frequency(1710d, Unit.Megahertz),
                                                new Frequency(1755d, Unit.Megahertz));
            DownlinkFrequencyRangeBand4 =
                    new Business.FrequencyRange(new Frequency(2110d, Unit.Megahertz),
                                                new Frequency(2155d, Unit.Megahertz));
            DownlinkEarfcnRangeBand4 = new EarfcnRange(DownlinkEarfcnOffsetBand4, 2399);
            UplinkEarfcnRangeBand4 = new EarfcnRange(UplinkEarfcnOffsetBand4, 20399);

            NameBand5 = new Name(nameBand5);
            UplinkFrequencyRangeBand5 =
                    new Business.FrequencyRange(new Frequency(824d, Unit.Megahertz),
                                                new Frequency(849d, Unit.Megahertz));
            DownlinkFrequencyRangeBand5 =
                    new Business.FrequencyRange(new Frequency(869d, Unit.Megahertz),
                                                new Frequency(894d, Unit.Megahertz));
            DownlinkEarfcnRangeBand5 = new EarfcnRange(DownlinkEarfcnOffsetBand5, 2649);
            UplinkEarfcnRangeBand5 = new EarfcnRange(UplinkEarfcnOffsetBand5, 20649);

            // Band 6 lies wholly inside band 5: 830 to 840 MHz within 824 to 849 on the uplink
            // side, 875 to 885 within 869 to 894 on the downlink side. Its EARFCN numbers are
            // still its own, ending at 2749 and 20749 against band 5's 2649 and 20649.
            NameBand6 = new Name(nameBand6);
            UplinkFrequencyRangeBand6 =
                    new Business.FrequencyRange(new Frequency(830d, Unit.Megahertz),
                                                new Frequency(840d, Unit.Megahertz));
            DownlinkFrequencyRangeBand6 =
                    new Business.FrequencyRange(new Frequency(875d, Unit.Megahertz),
                                                new Frequency(885d, Unit.Megahertz));
            DownlinkEarfcnRangeBand6 = new EarfcnRange(DownlinkEarfcnOffsetBand6, 2749);
            UplinkEarfcnRangeBand6 = new EarfcnRange(UplinkEarfcnOffsetBand6, 20749);

            NameBand7 = new Name(nameBand7);
            UplinkFrequencyRangeBand7 =
                    new Business.FrequencyRange(new Frequency(2500d, Unit.Megahertz),
                                                new Frequency(2570d, Unit.Megahertz));
            DownlinkFrequencyRangeBand7 =
                    new Business.FrequencyRange(new Frequency(2620d, Unit.Megahertz),
                                                new Frequency(2690d, Unit.Megahertz));
            DownlinkEarfcnRangeBand7 = new EarfcnRange(DownlinkEarfcnOffsetBand7, 3449);
            UplinkEarfcnRangeBand7 = new EarfcnRange(UplinkEarfcnOffsetBand7, 21449);

            NameBand8 = new Name(nameBand8);
            UplinkFrequencyRangeBand8 =
                    new Business.FrequencyRange(new Frequency(880d, Unit.Megahertz),
                                                new Frequency(915d, Unit.Megahertz));
            DownlinkFrequencyRangeBand8 =
                    new Business.FrequencyRange(new Frequency(925d, Unit.Megahertz),
                                                new Frequency(960, Unit.Megahertz));
            DownlinkEarfcnRangeBand8 = new EarfcnRange(DownlinkEarfcnOffsetBand8, 3799);
            UplinkEarfcnRangeBand8 = new EarfcnRange(UplinkEarfcnOffsetBand8, 21799);

            // Band 9's edges fall on tenths of a megahertz, yet each range is still 35 MHz wide,
            // and both lie inside band 3's ranges (1710 to 1785 and 1805 to 1880 MHz).
            NameBand9 = new Name(nameBand9);
            UplinkFrequencyRangeBand9 =
                    new Business.FrequencyRange(new Frequency(1749.9, Unit.Megahertz),
                                                new Frequency(1784.9, Unit.Megahertz));
            DownlinkFrequencyRangeBand9 =
                    new Business.FrequencyRange(new Frequency(1844.9, Unit.Megahertz),
                                                new Frequency(1879.9, Unit.Megahertz));
            DownlinkEarfcnRangeBand9 = new EarfcnRange(DownlinkEarfcnOffsetBand9, 4149);
            UplinkEarfcnRangeBand9 = new EarfcnRange(UplinkEarfcnOffsetBand9, 22149);

            NameBand10 = new Name(nameBand10);
            UplinkFrequencyRangeBand10 =
                    new Business.FrequencyRange(new Frequency(1710d, Unit.Megahertz),
                                                new Frequency(1770d, Unit.Megahertz));
            DownlinkFrequencyRangeBand10 =
                    new Business.FrequencyRange(new Frequency(2110d, Unit.Megahertz),
                                                new Frequency(2170d, Unit.Megahertz));
            DownlinkEarfcnRangeBand10 = new EarfcnRange(DownlinkEarfcnOffsetBand10, 4749);
            UplinkEarfcnRangeBand10 = new EarfcnRange(UplinkEarfcnOffsetBand10, 22749);

            // Band 11's uplink and downlink are each 25 MHz wide and 48 MHz apart. They partly
            // overlap band 21's ranges further down: 1447.9 to 1452.9 MHz on the uplink side and
            // 1495.9 to 1500.9 MHz on the downlink side belong to both bands.
            NameBand11 = new Name(nameBand11);
            UplinkFrequencyRangeBand11 =
                    new Business.FrequencyRange(new Frequency(1427.9, Unit.Megahertz),
                                                new Frequency(1452.9, Unit.Megahertz));
            DownlinkFrequencyRangeBand11 =
                    new Business.FrequencyRange(new Frequency(1475.9, Unit.Megahertz),
                                                new Frequency(1500.9, Unit.Megahertz));
            DownlinkEarfcnRangeBand11 = new EarfcnRange(DownlinkEarfcnOffsetBand11, 4949);
            UplinkEarfcnRangeBand11 = new EarfcnRange(UplinkEarfcnOffsetBand11, 22949);

            // Band 12's downlink range ends at 5179 and band 13's begins at 5180, and band 13's
            // ends at 5279 where band 14's begins at 5280; the uplink ranges chain the same way
            // from 23179 to 23180 and from 23279 to 23280, so these three bands take consecutive
            // EARFCN blocks.
            NameBand12 = new Name(nameBand12);
            UplinkFrequencyRangeBand12 =
                    new Business.FrequencyRange(new Frequency(699d, Unit.Megahertz),
                                                new Frequency(716d, Unit.Megahertz));
            DownlinkFrequencyRangeBand12 =
                    new Business.FrequencyRange(new Frequency(729d, Unit.Megahertz),
                                                new Frequency(746d, Unit.Megahertz));
            DownlinkEarfcnRangeBand12 = new EarfcnRange(DownlinkEarfcnOffsetBand12, 5179);
            UplinkEarfcnRangeBand12 = new EarfcnRange(UplinkEarfcnOffsetBand12, 23179);

            NameBand13 = new Name(nameBand13);
            UplinkFrequencyRangeBand13 =
                    new Business.FrequencyRange(new Frequency(777d, Unit.Megahertz),
                                                new Frequency(787d, Unit.Megahertz));
            // Band 13's downlink (746 to 756 MHz) lies below its uplink (777 to 787 MHz), the
            // reverse of bands 1 to 12. Uplink and downlink are kept in separate fields, so
            // nothing here depends on which direction has the higher frequencies; bands 14, 20 and
            // 24 are also reversed.
            DownlinkFrequencyRangeBand13 =
                    new Business.FrequencyRange(new Frequency(746d, Unit.Megahertz),
                                                new Frequency(756d, Unit.Megahertz));
            // Band 13's EARFCN ranges are written as literals, and the downlink and uplink offset
            // lookups repeat 5180 and 23180 as literals too; changing one without the matching
            // lookup entry would leave the offset and the range start out of step. The US 700
            // Upper C and Upper CD sub-block 1 entries repeat the same numbers.
            DownlinkEarfcnRangeBand13 = new EarfcnRange(5180, 5279);
            UplinkEarfcnRangeBand13 = new EarfcnRange(23180, 23279);

            NameBand14 = new Name(nameBand14);
            UplinkFrequencyRangeBand14 =
                    new Business.FrequencyRange(new Frequency(788d, Unit.Megahertz),
                                                new Frequency(798d, Unit.Megahertz));
            DownlinkFrequencyRangeBand14 =
                    new Business.FrequencyRange(new Frequency(758d, Unit.Megahertz),
                                                new Frequency(768d, Unit.Megahertz));
            // Band 14 uses literals the same way, 5280 and 23280, and its 100 numbers per
            // direction match the 10 MHz of 758 to 768 and 788 to 798 MHz. The US 700 Upper D
            // public safety block repeats these ranges exactly.
            DownlinkEarfcnRangeBand14 = new EarfcnRange(5280, 5379);
            UplinkEarfcnRangeBand14 = new EarfcnRange(23280, 23379);

            NameBand17 = new Name(nameBand17);
            UplinkFrequencyRangeBand17 =
                    new Business.FrequencyRange(new Frequency(704d, Unit.Megahertz),
                                                new Frequency(716d, Unit.Megahertz));
            DownlinkFrequencyRangeBand17 =
                    new Business.FrequencyRange(new Frequency(734d, Unit.Megahertz),
                                                new Frequency(746d, Unit.Megahertz));
            // Band 17's 5730 through 5849 is 120 numbers, 12 MHz at 100 kHz, matching 734 to 746
            // MHz. Its frequencies sit inside band 12's (699 to 716 and 729 to 746 MHz), and the
            // offset lookups repeat 5730 and 23730 as literals.
            DownlinkEarfcnRangeBand17 = new EarfcnRange(5730, 5849);
            UplinkEarfcnRangeBand17 = new EarfcnRange(23730, 23849);

            // Band 18's uplink ends at 830 MHz where band 19's begins, and its downlink ends at
            // 875 MHz where band 19's begins; band 19's ranges in turn cover band 6's 830 to 840
            // and 875 to 885 MHz.
            NameBand18 = new Name(nameBand18);
            UplinkFrequencyRangeBand18 =
                    new Business.FrequencyRange(new Frequency(815d, Unit.Megahertz),
                                                new Frequency(830d, Unit.Megahertz));
            DownlinkFrequencyRangeBand18 =
                    new Business.FrequencyRange(new Frequency(860d, Unit.Megahertz),
                                                new Frequency(875d, Unit.Megahertz));
            DownlinkEarfcnRangeBand18 = new EarfcnRange(DownlinkEarfcnOffsetBand18, 5999);
            UplinkEarfcnRangeBand18 = new EarfcnRange(UplinkEarfcnOffsetBand18, 23999);

            NameBand19 = new Name(nameBand19);
            UplinkFrequencyRangeBand19 =
                    new Business.FrequencyRange(new Frequency(830d, Unit.Megahertz),
                                                new Frequency(845d, Unit.Megahertz));
            DownlinkFrequencyRangeBand19 =
                    new Business.FrequencyRange(new Frequency(875d, Unit.Megahertz),
                                                new Frequency(890d, Unit.Megahertz));
            DownlinkEarfcnRangeBand19 = new EarfcnRange(DownlinkEarfcnOffsetBand19, 6149);
            UplinkEarfcnRangeBand19 = new EarfcnRange(UplinkEarfcnOffsetBand19, 24149);

            NameBand20 = new Name(nameBand20);
            UplinkFrequencyRangeBand20 =
                    new Business.FrequencyRange(new Frequency(832d, Unit.Megahertz),
                                                new Frequency(862d, Unit.Megahertz));
            // Band 20 is another reversed band: its downlink, 791 to 821 MHz, lies below its
            // uplink, 832 to 862 MHz, each 30 MHz wide.
            DownlinkFrequencyRangeBand20 =
                    new Business.FrequencyRange(new Frequency(791d, Unit.Megahertz),
                                                new Frequency(821d, Unit.Megahertz));
            DownlinkEarfcnRangeBand20 = new EarfcnRange(DownlinkEarfcnOffsetBand20, 6449);
            UplinkEarfcnRangeBand20 = new EarfcnRange(UplinkEarfcnOffsetBand20, 24449);

            NameBand21 = new Name(nameBand21);
            // Band 21's 15 MHz ranges keep the 48 MHz gap between uplink and downlink that band 11
            // uses, shifted 20 MHz up.
            UplinkFrequencyRangeBand21 =
                    new Business.FrequencyRange(new Frequency(1447.9, Unit.Megahertz),
                                                new Frequency(1462.9, Unit.Megahertz));
            DownlinkFrequencyRangeBand21 =
                    new Business.FrequencyRange(new Frequency(1495.9, Unit.Megahertz),
                                                new Frequency(1510.9, Unit.Megahertz));
            DownlinkEarfcnRangeBand21 = new EarfcnRange(DownlinkEarfcnOffsetBand21, 6599);
            UplinkEarfcnRangeBand21 = new EarfcnRange(UplinkEarfcnOffsetBand21, 24599);

            NameBand22 = new Name(nameBand22);
            // Band 22's two 80 MHz ranges lie inside band 42's single range of 3400 to 3600 MHz.
            UplinkFrequencyRangeBand22 =
                    new Business.FrequencyRange(new Frequency(3410d, Unit.Megahertz),
                                                new Frequency(3490d, Unit.Megahertz));
            DownlinkFrequencyRangeBand22 =
                    new Business.FrequencyRange(new Frequency(3510d, Unit.Megahertz),
                                                new Frequency(3590d, Unit.Megahertz));
            DownlinkEarfcnRangeBand22 = new EarfcnRange(DownlinkEarfcnOffsetBand22, 7399);
            UplinkEarfcnRangeBand22 = new EarfcnRange(UplinkEarfcnOffsetBand22, 25399);

            NameBand23 = new Name(nameBand23);
            UplinkFrequencyRangeBand23 =
                    new Business.FrequencyRange(new Frequency(2000d, Unit.Megahertz),
                                                new Frequency(2020d, Unit.Megahertz));
            DownlinkFrequencyRangeBand23 =
                    new Business.FrequencyRange(new Frequency(2180d, Unit.Megahertz),
                                                new Frequency(2200d, Unit.Megahertz));
            DownlinkEarfcnRangeBand23 = new EarfcnRange(DownlinkEarfcnOffsetBand23, 7699);
            UplinkEarfcnRangeBand23 = new EarfcnRange(UplinkEarfcnOffsetBand23, 25699);

            NameBand24 = new Name(nameBand24);
            UplinkFrequencyRangeBand24 =
                    new Business.FrequencyRange(new Frequency(1626.5, Unit.Megahertz),
                                                new Frequency(1660.5, Unit.Megahertz));
            // Band 24's downlink, 1525 to 1559 MHz, lies below its uplink, 1626.5 to 1660.5 MHz;
            // both ranges are 34 MHz wide.
            DownlinkFrequencyRangeBand24 =
                    new Business.FrequencyRange(new Frequency(1525d, Unit.Megahertz),
                                                new Frequency(1559d, Unit.Megahertz));
            DownlinkEarfcnRangeBand24 = new EarfcnRange(DownlinkEarfcnOffsetBand24, 8039);
            UplinkEarfcnRangeBand24 = new EarfcnRange(UplinkEarfcnOffsetBand24, 26039);

            // Band 25 contains band 2 and extends it by 5 MHz at the top of each direction: 1850
            // to 1915 against 1850 to 1910, and 1930 to 1995 against 1930 to 1990.
            NameBand25 = new Name(nameBand25);
            UplinkFrequencyRangeBand25 =
                    new Business.FrequencyRange(new Frequency(1850d, Unit.Megahertz),
                                                new Frequency(1915d, Unit.Megahertz));
            DownlinkFrequencyRangeBand25 =
                    new Business.FrequencyRange(new Frequency(1930d, Unit.Megahertz),
                                                new Frequency(1995d, Unit.Megahertz));
            DownlinkEarfcnRangeBand25 = new EarfcnRange(DownlinkEarfcnOffsetBand25, 8689);
            UplinkEarfcnRangeBand25 = new EarfcnRange(UplinkEarfcnOffsetBand25, 26689);

            // Band 26's ranges contain those of bands 5, 6, 18 and 19: 814 to 849 MHz covers all
            // their uplink ranges and 859 to 894 MHz all their downlink ranges.
            NameBand26 = new Name(nameBand26);
            UplinkFrequencyRangeBand26 =
                    new Business.FrequencyRange(new Frequency(814d, Unit.Megahertz),
                                                new Frequency(849d, Unit.Megahertz));
            DownlinkFrequencyRangeBand26 =
                    new Business.FrequencyRange(new Frequency(859d, Unit.Megahertz),
                                                new Frequency(894, Unit.Megahertz));
            DownlinkEarfcnRangeBand26 = new EarfcnRange(DownlinkEarfcnOffsetBand26, 9039);
            UplinkEarfcnRangeBand26 = new EarfcnRange(UplinkEarfcnOffsetBand26, 27039);

            // Band 27's uplink ends at 824 MHz and its downlink at 869 MHz, exactly where band 5's
            // uplink and downlink begin.
            NameBand27 = new Name(nameBand27);
            UplinkFrequencyRangeBand27 =
                    new Business.FrequencyRange(new Frequency(806d, Unit.Megahertz),
                                                new Frequency(824d, Unit.Megahertz));
            DownlinkFrequencyRangeBand27 =
                    new Business.FrequencyRange(new Frequency(851d, Unit.Megahertz),
                                                new Frequency(869d, Unit.Megahertz));
            DownlinkEarfcnRangeBand27 = new EarfcnRange(DownlinkEarfcnOffsetBand27, 9209);
            UplinkEarfcnRangeBand27 = new EarfcnRange(UplinkEarfcnOffsetBand27, 27209);

            // Band 28's uplink start of 703 MHz and downlink end of 803 MHz are the two edges of
            // band 44's single range further down.
            NameBand28 = new Name(nameBand28);
            UplinkFrequencyRangeBand28 =
                    new Business.FrequencyRange(new Frequency(703d, Unit.Megahertz),
                                                new Frequency(748d, Unit.Megahertz));
            DownlinkFrequencyRangeBand28 =
                    new Business.FrequencyRange(new Frequency(758d, Unit.Megahertz),
                                                new Frequency(803d, Unit.Megahertz));
            DownlinkEarfcnRangeBand28 = new EarfcnRange(DownlinkEarfcnOffsetBand28, 9659);
            UplinkEarfcnRangeBand28 = new EarfcnRange(UplinkEarfcnOffsetBand28, 27659);

            // Band 29 is built like bands 33 to 44: one FrequencyRange, 717 to 728 MHz, and one
            // EarfcnRange bounded by EarfcnOffsetBand29 and MaxEarfcnInBand29, with no separate
            // uplink or downlink fields. Both offset lookups map band 29 to EarfcnOffsetBand29 and
            // both range lookups to this one range, so a direction-specific query for band 29 gets
            // the same answer either way.
            NameBand29 = new Name(nameBand29);
            FrequencyRangeBand29 =
                    new Business.FrequencyRange(new Frequency(717d, Unit.Megahertz),
                                                new Frequency(728d, Unit.Megahertz));
            EarfcnRangeBand29 = new EarfcnRange(EarfcnOffsetBand29, MaxEarfcnInBand29);

            NameBand30 = new Name(nameBand30);
            UplinkFrequencyRangeBand30 =
                    new Business.FrequencyRange(new Frequency(2305d, Unit.Megahertz),
                                                new Frequency(2315d, Unit.Megahertz));
            DownlinkFrequencyRangeBand30 =
                    new Business.FrequencyRange(new Frequency(2350d, Unit.Megahertz),
                                                new Frequency(2360d, Unit.Megahertz));
            DownlinkEarfcnRangeBand30 = new EarfcnRange(DownlinkEarfcnOffsetBand30, 9869);
            UplinkEarfcnRangeBand30 = new EarfcnRange(UplinkEarfcnOffsetBand30, 27759);

            // From band 33 to band 44 each band has one frequency range and one EARFCN range, with
            // both ends of the EARFCN range taken from named members rather than literals. These
            // bands, like band 29, appear with the same value in the downlink and the uplink
            // lookups.
            NameBand33 = new Name(nameBand33);
            FrequencyRangeBand33 =
                    new Business.FrequencyRange(new Frequency(1900d, Unit.Megahertz),
                                                new Frequency(1920d, Unit.Megahertz));
            EarfcnRangeBand33 = new EarfcnRange(EarfcnOffsetBand33, MaxEarfcnInBand33);

            NameBand34 = new Name(nameBand34);
            FrequencyRangeBand34 =
                    new Business.FrequencyRange(new Frequency(2010d, Unit.Megahertz),
                                                new Frequency(2025d, Unit.Megahertz));
            EarfcnRangeBand34 = new EarfcnRange(EarfcnOffsetBand34, MaxEarfcnInBand34);

            // Band 35's range equals band 2's uplink range, and band 36's below equals band 2's
            // downlink range.
            NameBand35 = new Name(nameBand35);
            FrequencyRangeBand35 =
                    new Business.FrequencyRange(new Frequency(1850d, Unit.Megahertz),
                                                new Frequency(1910d, Unit.Megahertz));
            EarfcnRangeBand35 = new EarfcnRange(EarfcnOffsetBand35, MaxEarfcnInBand35);

            NameBand36 = new Name(nameBand36);
            FrequencyRangeBand36 =
                    new Business.FrequencyRange(new Frequency(1930d, Unit.Megahertz),
                                                new Frequency(1990d, Unit.Megahertz));
            EarfcnRangeBand36 = new EarfcnRange(EarfcnOffsetBand36, MaxEarfcnInBand36);

            // Band 37 fills exactly the gap between band 2's uplink end at 1910 MHz and downlink
            // start at 1930 MHz.
            NameBand37 = new Name(nameBand37);
            FrequencyRangeBand37 =
                    new Business.FrequencyRange(new Frequency(1910d, Unit.Megahertz),
                                                new Frequency(1930d, Unit.Megahertz));
            EarfcnRangeBand37 = new EarfcnRange(EarfcnOffsetBand37, MaxEarfcnInBand37);

            // Band 38 fills exactly the gap between band 7's uplink end at 2570 MHz and downlink
            // start at 2620 MHz; band 41 below covers both band 7 and band 38.
            NameBand38 = new Name(nameBand38);
            FrequencyRangeBand38 =
                    new Business.FrequencyRange(new Frequency(2570d, Unit.Megahertz),
                                                new Frequency(2620d, Unit.Megahertz));
            EarfcnRangeBand38 = new EarfcnRange(EarfcnOffsetBand38, MaxEarfcnInBand38);

            // Band 39's range, 1880 to 1920 MHz, contains band 33's 1900 to 1920 MHz.
            NameBand39 = new Name(nameBand39);
            FrequencyRangeBand39 =
                    new Business.FrequencyRange(new Frequency(1880d, Unit.Megahertz),
                                                new Frequency(1920d, Unit.Megahertz));
            EarfcnRangeBand39 = new EarfcnRange(EarfcnOffsetBand39, MaxEarfcnInBand39);

            // Band 40's 2300 to 2400 MHz contains both of band 30's ranges, 2305 to 2315 and 2350
            // to 2360 MHz.
            NameBand40 = new Name(nameBand40);
            FrequencyRangeBand40 =
                    new Business.FrequencyRange(new Frequency(2300d, Unit.Megahertz),
                                                new Frequency(2400d, Unit.Megahertz));
            EarfcnRangeBand40 = new EarfcnRange(EarfcnOffsetBand40, MaxEarfcnInBand40);

            NameBand41 = new Name(nameBand41);
            FrequencyRangeBand41 =
                    new Business.FrequencyRange(new Frequency(2496d, Unit.Megahertz),
                                                new Frequency(2690d, Unit.Megahertz));
            EarfcnRangeBand41 = new EarfcnRange(EarfcnOffsetBand41, MaxEarfcnInBand41);

            NameBand42 = new Name(nameBand42);
            FrequencyRangeBand42 =
                    new Business.FrequencyRange(new Frequency(3400d, Unit.Megahertz),
                                                new Frequency(3600d, Unit.Megahertz));
            EarfcnRangeBand42 = new EarfcnRange(EarfcnOffsetBand42, MaxEarfcnInBand42);

            // Band 43 starts at 3600 MHz, where band 42 ends, so the two form one contiguous span
            // from 3400 to 3800 MHz.
            NameBand43 = new Name(nameBand43);
            FrequencyRangeBand43 =
                    new Business.FrequencyRange(new Frequency(3600d, Unit.Megahertz),
                                                new Frequency(3800d, Unit.Megahertz));
            EarfcnRangeBand43 = new EarfcnRange(EarfcnOffsetBand43, MaxEarfcnInBand43);

            NameBand44 = new Name(nameBand44);
            FrequencyRangeBand44 =
                    new Business.FrequencyRange(new Frequency(703d, Unit.Megahertz),
                                                new Frequency(803d, Unit.Megahertz));
            EarfcnRangeBand44 = new EarfcnRange(EarfcnOffsetBand44, MaxEarfcnInBand44);

            // The US 700 sub-blocks store a FrequencyRange and a FrequencyRangeRev instead of
            // uplink and downlink frequency fields. Matched by value against bands 12, 13, 14 and
            // 17, FrequencyRange always lines up with the downlink EARFCN range and
            // FrequencyRangeRev with the uplink one; for the lower blocks FrequencyRange is the
            // higher pair, for the upper blocks the lower pair.
            NameUs700LowerAbc = new Name(nameUs700LowerAbc);

            // Lower ABC follows band 12's frequencies (downlink 729 to 746, uplink 699 to 716 MHz)
            // but starts 1 MHz lower and ends at 745.9 and 715.9.
            FrequencyRangeUs700LowerAbc =
                    new Business.FrequencyRange(new Frequency(728d, Unit.Megahertz),
                                                new Frequency(745.9, Unit.Megahertz));

            // The downlink range ends at 5179 like band 12's, and starts at
            // DownlinkEarfcnOffsetUs700LowerAbc, the same member the downlink offset lookup stores
            // for this block; the uplink range below pairs UplinkEarfcnOffsetUs700LowerAbc with
            // 23179 in the same way.
            DownlinkEarfcnRangeUs700LowerAbc =
                    new EarfcnRange(DownlinkEarfcnOffsetUs700LowerAbc, 5179);

            FrequencyRangeRevUs700LowerAbc =
                    new Business.FrequencyRange(new Frequency(698d, Unit.Megahertz),
                                                new Frequency(715.9, Unit.Megahertz));

            UplinkEarfcnRangeUs700LowerAbc =
                    new EarfcnRange(UplinkEarfcnOffsetUs700LowerAbc, 23179);

            NameUs700LowerBc = new Name(nameUs700LowerBc);

            // Lower BC follows band 17: its EARFCN ranges are band 17's exactly (5730 to 5849 and
            // 23730 to 23849), and its frequency bounds match band 17's except that the upper
            // edges stop at 745.9 and 715.9 rather than 746 and 716.
            FrequencyRangeUs700LowerBc =
                    new Business.FrequencyRange(new Frequency(734d, Unit.Megahertz),
                                                new Frequency(745.9, Unit.Megahertz));

            FrequencyRangeRevUs700LowerBc =
                    new Business.FrequencyRange(new Frequency(704d, Unit.Megahertz),
                                                new Frequency(715.9, Unit.Megahertz));

            DownlinkEarfcnRangeUs700LowerBc =
                    new EarfcnRange(5730, 5849);
            UplinkEarfcnRangeUs700LowerBc =
                    new EarfcnRange(23730, 23849);

            // Upper C and Upper CD sub-block 1 are built with identical values: 746 to 755.9 and
            // 777 to 786.9 MHz, with band 13's EARFCN numbers 5180 to 5279 and 23180 to 23279.
            // They stay distinct in the lookups only through their separate identities and names.
            NameUs700UpperC = new Name(nameUs700UpperC);

            FrequencyRangeUs700UpperC =
                    new Business.FrequencyRange(new Frequency(746d, Unit.Megahertz),
                                                new Frequency(755.9, Unit.Megahertz));

            FrequencyRangeRevUs700UpperC =
                    new Business.FrequencyRange(new Frequency(777d, Unit.Megahertz),
                                                new Frequency(786.9, Unit.Megahertz));

            DownlinkEarfcnRangeUs700UpperC =
                    new EarfcnRange(5180, 5279);
            UplinkEarfcnRangeUs700UpperC =
                    new EarfcnRange(23180, 23279);

            NameUs700UpperCdSub1 = new Name(nameUs700UpperCdSub1);

            FrequencyRangeUs700UpperCdSub1 =
                    new Business.FrequencyRange(new Frequency(746d, Unit.Megahertz),
                                                new Frequency(755.9, Unit.Megahertz));

            FrequencyRangeRevUs700UpperCdSub1 =
                    new Business.FrequencyRange(new Frequency(777d, Unit.Megahertz),
                                                new Frequency(786.9, Unit.Megahertz));

            DownlinkEarfcnRangeUs700UpperCdSub1 =
                    new EarfcnRange(5180, 5279);
            UplinkEarfcnRangeUs700UpperCdSub1 =
                    new EarfcnRange(23180, 23279);

            // Sub-block 2 spans 5 MHz on each side, 758 to 763 and 788 to 793 MHz. Its EARFCN
            // ranges start at band 14's 5280 and 23280 and end at 5330 and 23330, inside band 14's
            // ranges.
            NameUs700UpperCdSub2 = new Name(nameUs700UpperCdSub2);

            FrequencyRangeUs700UpperCdSub2 =
                    new Business.FrequencyRange(new Frequency(758d, Unit.Megahertz),
                                                new Frequency(763d, Unit.Megahertz));

            FrequencyRangeRevUs700UpperCdSub2 =
                    new Business.FrequencyRange(new Frequency(788d, Unit.Megahertz),
                                                new Frequency(793d, Unit.Megahertz));

            DownlinkEarfcnRangeUs700UpperCdSub2 =
                    new EarfcnRange(5280, 5330);
            UplinkEarfcnRangeUs700UpperCdSub2 =
                    new EarfcnRange(23280, 23330);

            // Upper D public safety has band 14's EARFCN ranges exactly, 5280 to 5379 and 23280 to
            // 23379, with frequencies 758 to 767.9 and 788 to 797.9 MHz against band 14's 758 to
            // 768 and 788 to 798.
            NameUs700UpperDPublicSafety = new Name(nameUs700UpperDPublicSafety);

            FrequencyRangeUs700UpperDPublicSafety =
                    new Business.FrequencyRange(new Frequency(758d, Unit.Megahertz),
                                                new Frequency(767.9, Unit.Megahertz));

            FrequencyRangeRevUs700UpperDPublicSafety =
                    new Business.FrequencyRange(new Frequency(788d, Unit.Megahertz),
                                                new Frequency(797.9, Unit.Megahertz));

            DownlinkEarfcnRangeUs700UpperDPublicSafety =
                    new EarfcnRange(5280, 5379);
            UplinkEarfcnRangeUs700UpperDPublicSafety =
                    new EarfcnRange(23280, 23379);

            // Maps each of the 46 identities to the first downlink EARFCN of its band, the value
            // that also starts that band's downlink range. In the EARFCN formula, frequency equals
            // the range's low edge plus 0.1 MHz times the channel minus this offset: band 13
            // channel 5230 gives 5230 − 5180 = 50, so 746 + 5 = 751 MHz. The ints are copied in
            // when the dictionary is built; a Guid not among the keys makes the indexer throw
            // KeyNotFoundException, while TryGetValue returns false.
            DownlinkEarfcnOffsetLookup =
                new Dictionary<Guid, int>
                {
                    { IdentityBand1, 0 },
                    { IdentityBand2, DownlinkEarfcnOffsetBand2 },
                    { IdentityBand3, DownlinkEarfcnOffsetBand3 },
                    { IdentityBand4, DownlinkEarfcnOffsetBand4 },
                    { IdentityBand5, DownlinkEarfcnOffsetBand5 },
                    { IdentityBand6, DownlinkEarfcnOffsetBand6 },
                    { IdentityBand7, DownlinkEarfcnOffsetBand7 },
                    { IdentityBand8, DownlinkEarfcnOffsetBand8 },
                    { IdentityBand9, DownlinkEarfcnOffsetBand9 },
                    { IdentityBand10, DownlinkEarfcnOffsetBand10 },
                    { IdentityBand11, DownlinkEarfcnOffsetBand11 },
                    { IdentityBand12, DownlinkEarfcnOffsetBand12 },
                    { IdentityBand13, 5180 },
                    { IdentityBand14, 5280 },
                    { IdentityBand17, 5730 },
                    { IdentityBand18, DownlinkEarfcnOffsetBand18 },
                    { IdentityBand19, DownlinkEarfcnOffsetBand19 },
                    { IdentityBand20, DownlinkEarfcnOffsetBand20 },
                    { IdentityBand21, DownlinkEarfcnOffsetBand21 },
                    { IdentityBand22, DownlinkEarfcnOffsetBand22 },
                    { IdentityBand23, DownlinkEarfcnOffsetBand23 },
                    { IdentityBand24, DownlinkEarfcnOffsetBand24 },
                    { IdentityBand25, DownlinkEarfcnOffsetBand25 },
                    { IdentityBand26, DownlinkEarfcnOffsetBand26 },
                    { IdentityBand27, DownlinkEarfcnOffsetBand27 },
                    { IdentityBand28, DownlinkEarfcnOffsetBand28 },
                    { IdentityBand29, EarfcnOffsetBand29 },
                    { IdentityBand30, DownlinkEarfcnOffsetBand30 },
                    { IdentityBand33, EarfcnOffsetBand33 },
                    { IdentityBand34, EarfcnOffsetBand34 },
                    { IdentityBand35, EarfcnOffsetBand35 },
                    { IdentityBand36, EarfcnOffsetBand36 },
                    { IdentityBand37, EarfcnOffsetBand37 },
                    { IdentityBand38, EarfcnOffsetBand38 },
                    { IdentityBand39, EarfcnOffsetBand39 },
                    { IdentityBand40, EarfcnOffsetBand40 },
                    { IdentityBand41, EarfcnOffsetBand41 },
                    { IdentityBand42, EarfcnOffsetBand42 },
                    { IdentityBand43, EarfcnOffsetBand43 },
                    { IdentityBand44, EarfcnOffsetBand44 },
                    { IdentityUS700LowerABC, DownlinkEarfcnOffsetUs700LowerAbc },
                    { IdentityUS700LowerBC, 5730 },
                    { IdentityUS700UpperC, 5180 },
                    { IdentityUS700UpperCDSub1, 5180 },
                    { IdentityUS700UpperCDSub2, 5280 },
                    { IdentityUS700UpperDPublicSafety, 5280 }
                };

            // Holds the same 46 keys as the downlink offset lookup, each with the first uplink
            // EARFCN of its band. For band 17, uplink channel 23790 gives 23790 − 23730 = 60,
            // which is 6 MHz above 704 MHz, so 710 MHz. Band 29 and bands 33 to 44 store the same
            // offset here as in the downlink lookup.
            UplinkEarfcnOffsetLookup =
                new Dictionary<Guid, int>
                {
                    { IdentityBand1, UplinkEarfcnOffsetBand1 },
                    { IdentityBand2, UplinkEarfcnOffsetBand2 },
                    { IdentityBand3, UplinkEarfcnOffsetBand3 },
                    { IdentityBand4, UplinkEarfcnOffsetBand4 },
                    { IdentityBand5, UplinkEarfcnOffsetBand5 },
                    { IdentityBand6, UplinkEarfcnOffsetBand6 },
                    { IdentityBand7, UplinkEarfcnOffsetBand7 },
                    { IdentityBand8, UplinkEarfcnOffsetBand8 },
                    { IdentityBand9, UplinkEarfcnOffsetBand9 },
                    { IdentityBand10, UplinkEarfcnOffsetBand10 },
                    { IdentityBand11, UplinkEarfcnOffsetBand11 },
                    { IdentityBand12, UplinkEarfcnOffsetBand12 },
                    { IdentityBand13, 23180 },
                    { IdentityBand14, 23280 },
                    { IdentityBand17, 23730 },
                    { IdentityBand18, UplinkEarfcnOffsetBand18 },
                    { IdentityBand19, UplinkEarfcnOffsetBand19 },
                    { IdentityBand20, UplinkEarfcnOffsetBand20 },
                    { IdentityBand21, UplinkEarfcnOffsetBand21 },
                    { IdentityBand22, UplinkEarfcnOffsetBand22 },
                    { IdentityBand23, UplinkEarfcnOffsetBand23 },
                    { IdentityBand24, UplinkEarfcnOffsetBand24 },
                    { IdentityBand25, UplinkEarfcnOffsetBand25 },
                    { IdentityBand26, UplinkEarfcnOffsetBand26 },
                    { IdentityBand27, UplinkEarfcnOffsetBand27 },
                    { IdentityBand28, UplinkEarfcnOffsetBand28 },
                    { IdentityBand29, EarfcnOffsetBand29 },
                    { IdentityBand30, UplinkEarfcnOffsetBand30 },
                    { IdentityBand33, EarfcnOffsetBand33 },
                    { IdentityBand34, EarfcnOffsetBand34 },
                    { IdentityBand35, EarfcnOffsetBand35 },
                    { IdentityBand36, EarfcnOffsetBand36 },
                    { IdentityBand37, EarfcnOffsetBand37 },
                    { IdentityBand38, EarfcnOffsetBand38 },
                    { IdentityBand39, EarfcnOffsetBand39 },
                    { IdentityBand40, EarfcnOffsetBand40 },
                    { IdentityBand41, EarfcnOffsetBand41 },
                    { IdentityBand42, EarfcnOffsetBand42 },
                    { IdentityBand43, EarfcnOffsetBand43 },
                    { IdentityBand44, EarfcnOffsetBand44 },
                    { IdentityUS700LowerABC, UplinkEarfcnOffsetUs700LowerAbc },
                    { IdentityUS700LowerBC, 23730 },
                    { IdentityUS700UpperC, 23180 },
                    { IdentityUS700UpperCDSub1, 23180 },
                    { IdentityUS700UpperCDSub2, 23280 },
                    { IdentityUS700UpperDPublicSafety, 23280 }
                };

            // Reads the range fields assigned above, so every one must already be set; moving this
            // initializer above a range assignment would store that field's default value. Band 29
            // and bands 33 to 44 map to their single EARFCN range here and in the uplink range
            // lookup, while every other key maps to its downlink-specific range.
            DownlinkEarfcnRangeLookup =
                new Dictionary<Guid, EarfcnRange>
                {
                    { IdentityBand1, DownlinkEarfcnRangeBand1 },
                    { IdentityBand2, DownlinkEarfcnRangeBand2 },
                    { IdentityBand3, DownlinkEarfcnRangeBand3 },
                    { IdentityBand4, DownlinkEarfcnRangeBand4 },
                    { IdentityBand5, DownlinkEarfcnRangeBand5 },
                    { IdentityBand6, DownlinkEarfcnRangeBand6 },
                    { IdentityBand7, DownlinkEarfcnRangeBand7 },
                    { IdentityBand8, DownlinkEarfcnRangeBand8 },
                    { IdentityBand9, DownlinkEarfcnRangeBand9 },
                    { IdentityBand10, DownlinkEarfcnRangeBand10 },
                    { IdentityBand11, DownlinkEarfcnRangeBand11 },
                    { IdentityBand12, DownlinkEarfcnRangeBand12 },
                    { IdentityBand13, DownlinkEarfcnRangeBand13 },
                    { IdentityBand14, DownlinkEarfcnRangeBand14 },
                    { IdentityBand17, DownlinkEarfcnRangeBand17 },
                    { IdentityBand18, DownlinkEarfcnRangeBand18 },
                    { IdentityBand19, DownlinkEarfcnRangeBand19 },
                    { IdentityBand20, DownlinkEarfcnRangeBand20 },
                    { IdentityBand21, DownlinkEarfcnRangeBand21 },
                    { IdentityBand22, DownlinkEarfcnRangeBand22 },
                    { IdentityBand23, DownlinkEarfcnRangeBand23 },
                    { IdentityBand24, DownlinkEarfcnRangeBand24 },
                    { IdentityBand25, DownlinkEarfcnRangeBand25 },
                    { IdentityBand26, DownlinkEarfcnRangeBand26 },
                    { IdentityBand27, DownlinkEarfcnRangeBand27 },
                    { IdentityBand28, DownlinkEarfcnRangeBand28 },
                    { IdentityBand29, EarfcnRangeBand29 },
                    { IdentityBand30, DownlinkEarfcnRangeBand30 },
                    { IdentityBand33, EarfcnRangeBand33 },
                    { IdentityBand34, EarfcnRangeBand34 },
                    { IdentityBand35, EarfcnRangeBand35 },
                    { IdentityBand36, EarfcnRangeBand36 },
                    { IdentityBand37, EarfcnRangeBand37 },
                    { IdentityBand38, EarfcnRangeBand38 },
                    { IdentityBand39, EarfcnRangeBand39 },
                    { IdentityBand40, EarfcnRangeBand40 },
                    { IdentityBand41, EarfcnRangeBand41 },
                    { IdentityBand42, EarfcnRangeBand42 },
                    { IdentityBand43, EarfcnRangeBand43 },
                    { IdentityBand44, EarfcnRangeBand44 },
                    { IdentityUS700LowerABC, DownlinkEarfcnRangeUs700LowerAbc },
                    { IdentityUS700LowerBC, DownlinkEarfcnRangeUs700LowerBc },
                    { IdentityUS700UpperC, DownlinkEarfcnRangeUs700UpperC },
                    { IdentityUS700UpperCDSub1, DownlinkEarfcnRangeUs700UpperCdSub1 },
                    { IdentityUS700UpperCDSub2, DownlinkEarfcnRangeUs700UpperCdSub2 },
                    { IdentityUS700UpperDPublicSafety, DownlinkEarfcnRangeUs700UpperDPublicSafety }
                };

            // Mirrors the downlink range lookup key for key, with the uplink-specific range
            // wherever a band has one, so a channel number can be checked against the direction it
            // belongs to: 23200 lies in band 13's uplink range, 23180 to 23279, but not in its
            // downlink range, 5180 to 5279.
            UplinkEarfcnRangeLookup =
                new Dictionary<Guid, EarfcnRange>
                {
                    { IdentityBand1, UplinkEarfcnRangeBand1 },
                    { IdentityBand2, UplinkEarfcnRangeBand2 },
                    { IdentityBand3, UplinkEarfcnRangeBand3 },
                    { IdentityBand4, UplinkEarfcnRangeBand4 },
                    { IdentityBand5, UplinkEarfcnRangeBand5 },
                    { IdentityBand6, UplinkEarfcnRangeBand6 },
                    { IdentityBand7, UplinkEarfcnRangeBand7 },
                    { IdentityBand8, UplinkEarfcnRangeBand8 },
                    { IdentityBand9, UplinkEarfcnRangeBand9 },
                    { IdentityBand10, UplinkEarfcnRangeBand10 },
                    { IdentityBand11, UplinkEarfcnRangeBand11 },
                    { IdentityBand12, UplinkEarfcnRangeBand12 },
                    { IdentityBand13, UplinkEarfcnRangeBand13 },
                    { IdentityBand14, UplinkEarfcnRangeBand14 },
                    { IdentityBand17, UplinkEarfcnRangeBand17 },
                    { IdentityBand18, UplinkEarfcnRangeBand18 },
                    { IdentityBand19, UplinkEarfcnRangeBand19 },
                    { IdentityBand20, UplinkEarfcnRangeBand20 },
                    { IdentityBand21, UplinkEarfcnRangeBand21 },
                    { IdentityBand22, UplinkEarfcnRangeBand22 },
                    { IdentityBand23, UplinkEarfcnRangeBand23 },
                    { IdentityBand24, UplinkEarfcnRangeBand24 },
                    { IdentityBand25, UplinkEarfcnRangeBand25 },
                    { IdentityBand26, UplinkEarfcnRangeBand26 },
                    { IdentityBand27, UplinkEarfcnRangeBand27 },
                    { IdentityBand28, UplinkEarfcnRangeBand28 },
                    { IdentityBand29, EarfcnRangeBand29 },
                    { IdentityBand30, UplinkEarfcnRangeBand30 },
                    { IdentityBand33, EarfcnRangeBand33 },
                    { IdentityBand34, EarfcnRangeBand34 },
                    { IdentityBand35, EarfcnRangeBand35 },
                    { IdentityBand36, EarfcnRangeBand36 },
                    { IdentityBand37, EarfcnRangeBand37 },
                    { IdentityBand38, EarfcnRangeBand38 },
                    { IdentityBand39, EarfcnRangeBand39 },
                    { IdentityBand40, EarfcnRangeBand40 },
                    { IdentityBand41, EarfcnRangeBand41 },
                    { IdentityBand42, EarfcnRangeBand42 },
                    { IdentityBand43, EarfcnRangeBand43 },
                    { IdentityBand44, EarfcnRangeBand44 },
                    { IdentityUS700LowerABC, UplinkEarfcnRangeUs700LowerAbc },
                    { IdentityUS700LowerBC, UplinkEarfcnRangeUs700LowerBc },
                    { IdentityUS700UpperC, UplinkEarfcnRangeUs700UpperC },
                    { IdentityUS700UpperCDSub1, UplinkEarfcnRangeUs700UpperCdSub1 },
                    { IdentityUS700UpperCDSub2, UplinkEarfcnRangeUs700UpperCdSub2 },
                    { IdentityUS700UpperDPublicSafety, UplinkEarfcnRangeUs700UpperDPublicSafety }
                };

            // Built last, after every identity, name, range and lookup, and reads Band1 through
            // Band44. It has 40 entries, one for each numbered band built above, and none for the
            // US 700 sub-blocks, which exist only in the Guid-keyed lookups. A number missing from
            // its keys makes the indexer throw KeyNotFoundException, while TryGetValue returns
            // false.
            BandNumberToBand =
                new Dictionary<int, Band>
                {
                   { 1, Band1 },
                   { 2, Band2 },
                   { 3, Band3 },
                   { 4, Band4 },
                   { 5, Band5 },
                   { 6, Band6 },
                   { 7, Band7 },
                   { 8, Band8 },
                   { 9, Band9 },
                   { MaxBearerIndex, Band10 },
                   { 11, Band11 },
                   { 12, Band12 },
                   { 13, Band13 },
                   { MaxNeighborIndex, Band14 },
                   { 17, Band17 },
                   { 18, Band18 },
                   { 19, Band19 },
                   { 20, Band20 },
                   { 21, Band21 },
                   { 22, Band22 },
                   { 23, Band23 },
                   { 24, Band24 },
                   { 25, Band25 },
                   { 26, Band26 },
                   { 27, Band27 },
                   { 28, Band28 },
                   { 29, Band29 },
                   { 30, Band30 },
                   { 33, Band33 },
                   { 34, Band34 },
                   { 35, Band35 },
                   { 36, Band36 },
                   { 37, Band37 },
                   { 38, Band38 },
                   { 39, Band39 },
                   { 40, Band40 },
                   { 41, Band41 },
                   { 42, Band42 },
                   { 43, Band43 },
                   { 44, Band44 }
                };
        }
    }
}
