/*
 * Builds a single in-memory table of band descriptions for several radio protocols and answers
 * lookups against it by protocol, band code and channel style. The BandInformation property fills
 * the table on first access by calling the private builder, which appends entries protocol by
 * protocol into one collection. The three public lookup overloads read that property and filter it
 * with LINQ, so each caller gets entries in the order they were added. All state is the one static
 * field, shared by every caller and guarded by a lock only while it is being filled.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Equipment.PCTEL.Application.Enums;

namespace NORRIRA.Equipment.PCTEL.Application
{
    internal static partial class PctelAirInterfaceDescription
    {
        #region Fields

        /// <summary>
        /// Lock object used only while the band table is being built; it is never exposed.
        /// </summary>
        private static readonly object padlock = new object();
        /// <summary>
        /// Cached band table; stays null until BandInformation is first read and is assigned once
        /// the builder returns.
        /// </summary>
        private static IEnumerable<PctelBandInformation> bandInformation;

        #endregion

        #region Member Functions

        /// <summary>
        /// Gets all the bands for the input protocol
        /// </summary>
        /// <param name="protocol">
        /// Get all bands for this protocol code
        /// </param>
        /// <returns>
        /// All bands for the given protocol that are supported by the air interface wrapper
        /// </returns>
        internal static IEnumerable<PctelBandInformation> GetBandInformation(ProtocolCode protocol)
        {
            // Reading BandInformation here fills the cache immediately, but the filter itself is
            // deferred and runs each time the result is enumerated; a protocol with no entries
            // yields an empty sequence, not null or an exception.
            return BandInformation.Where(b => b.ProtocolCode == protocol);
        }

        /// <summary>
        /// Narrows the protocol lookup to one band code, so a caller asking for LTE with the
        /// Imt2000 code gets only the seven forward-direction Band 1 entries, not the
        /// ReverseImt2000 ones.
        /// </summary>
        internal static IEnumerable<PctelBandInformation> GetBandInformation(ProtocolCode protocol, RFDeviceBandCode bandCode)
        {
            return BandInformation.Where(b => b.ProtocolCode == protocol && b.BandCode == bandCode);
        }

        /// <summary>
        /// Matches on all three keys; with the table as built below, a given protocol, band and
        /// style normally matches a single entry, but the result stays a sequence, so callers must
        /// handle zero or several matches.
        /// </summary>
        internal static IEnumerable<PctelBandInformation> GetBandInformation(ProtocolCode protocol, RFDeviceBandCode bandCode, ChannelStyle channelStyle)
        {
            return BandInformation.Where(b => b.ProtocolCode == protocol && b.BandCode == bandCode && b.ChannelStyle == channelStyle);
        }

        #endregion

        #region Properties (1) 

        /// <summary>
        /// Gets all the supported protocols and associated bands
        /// for a PCTEL air interface device
        /// </summary>
        internal static IEnumerable<PctelBandInformation> BandInformation
        {
            get
            {
                // Cheap null test first so that later reads skip the lock entirely once the table
                // exists.
                if (bandInformation == null)
                {
                    // The lock serializes construction; there is no second null check inside it,
                    // so a thread that passed the outer test while another was building will
                    // rebuild and reassign the table.
                    lock (padlock)
                    {
                        bandInformation = GetBandInformation();
                    }
                }
                // Returns the cached sequence; every lookup method filters this same instance.
                return bandInformation;
            }
        }

        #endregion

        #region Methods

        // Private Methods

        private static IEnumerable<PctelBandInformation> GetBandInformation()
        {
            // Entries are appended in protocol order, and Where preserves that order, so lookup
            // results list bands in the order these helpers add them.
            Collection<PctelBandInformation> description = new Collection<PctelBandInformation>();
            AddGsmBands(description);
            AddWcdmaBands(description);
            AddCdmaEvdoBands(description);
            AddLteBands(description);
            AddTdScdmaBands(description);

            // The returned value is the collection itself viewed as IEnumerable, not a copy.
            return description.AsEnumerable();
        }

        /// <summary>
        /// Adds one forward and one reverse entry under the Chinese2000 code; the reverse range
        /// 10054 to 10121 sits 4 channels inside each end of the forward range 10050 to 10125.
        /// </summary>
        private static void AddTdScdmaBands(Collection<PctelBandInformation> collection)
        {
            collection.Add(new PctelBandInformation(ProtocolCode.TdScdma, RFDeviceBandCode.Chinese2000, ChannelStyle.Forward, 10050, 10125, KHz(200.0)));
            collection.Add(new PctelBandInformation(ProtocolCode.TdScdma, RFDeviceBandCode.Chinese2000, ChannelStyle.Reverse, 10054, 10121, MHz(1.28)));
        }

        /// <summary>
        /// Calls one helper per LTE band in a fixed sequence, then the US 700 MHz helpers; entries
        /// land in the table in exactly this call order.
        /// </summary>
        private static void AddLteBands(Collection<PctelBandInformation> collection)
        {
            AddLteBand1(collection);
            AddLteBand2(collection);
            AddLteBand3(collection);
            AddLteBand4(collection);
            AddLteBand5(collection);
            AddLteBand6(collection);
            AddLteBand7(collection);
            AddLteBand8(collection);
            AddLteBand9(collection);
            AddLteBand10(collection);
            AddLteBand11(collection);
            AddLteBand18(collection);
            AddLteBand19(collection);
            AddLteBand20(collection);
            AddLteBand21(collection);
            AddLteBand22(collection);
            AddLteBand23(collection);
            AddLteBand24(collection);
            AddLteBand25(collection);
            AddLteBand26(collection);
            AddLteBand27(collection);
            AddLteBand28(collection);
            AddLteBand29(collection);
            AddLteBand30(collection);
            AddLteBand33(collection);
            AddLteBand34(collection);
            AddLteBand35(collection);
            AddLteBand36(collection);
            AddLteBand37(collection);
            AddLteBand38(collection);
            AddLteBand39(collection);
            AddLteBand40(collection);
            AddLteBand41(collection);
            // The Band 41 lower and upper helpers are called right after the full Band 41 helper,
            // so their entries follow it in the table.
            AddLteBand41Lower(collection);
            AddLteBand41Upper(collection);
            AddLteBand42(collection);
            AddLteBand43(collection);
            AddLteBand44(collection);

            AddUs700UpperCd(collection);
            AddUs700UpperC(collection);
            AddUs700LowerAbc(collection);
            AddUs700LowerBc(collection);
            AddUs700UpperDPublicSafety(collection);
        }

        /// <summary>
        /// Each LTE band helper follows the same layout: seven entries for the downlink code
        /// (Forward, Reverse, then 3, 5, 10, 15 and 20 MHz styles) followed by the same seven for
        /// the reverse code, whose numbers are the forward numbers plus 18000.
        /// </summary>
        private static void AddLteBand1(Collection<PctelBandInformation> collection)
        {
            // Forward covers the whole range, here 0 to 599; every narrower style below is a
            // subrange of it.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.Imt2000, ChannelStyle.Forward, 0, 599, KHz(100.0)));
            // The Reverse and bandwidth styles trim both ends of the forward range, the low end by
            // one more than the high end: here 0 + 5 = 5 and 599 - 4 = 595.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.Imt2000, ChannelStyle.Reverse, 5, 595, MHz(1.08)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.Imt2000, ChannelStyle.Bandwidth3MHz, 13, 587, MHz(2.7)));
            // Same trimming for 5 MHz: 0 + 22 = 22 and 599 - 21 = 578; wider styles trim more,
            // down to 90 to 510 for 20 MHz.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.Imt2000, ChannelStyle.Bandwidth5MHz, 22, 578, MHz(4.5)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.Imt2000, ChannelStyle.Bandwidth10MHz, 45, 555, MHz(9.0)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.Imt2000, ChannelStyle.Bandwidth15MHz, 67, 533, MHz(13.5)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.Imt2000, ChannelStyle.Bandwidth20MHz, 90, 510, MHz(18.0)));
            // Reverse-code entries repeat the rows above shifted by 18000, so 0 to 599 becomes
            // 18000 to 18599 and 22 to 578 becomes 18022 to 18578.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.ReverseImt2000, ChannelStyle.Forward, 18000, 18599, KHz(100.0)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.ReverseImt2000, ChannelStyle.Reverse, 18005, 18595, MHz(1.08)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.ReverseImt2000, ChannelStyle.Bandwidth3MHz, 18013, 18587, MHz(2.7)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.ReverseImt2000, ChannelStyle.Bandwidth5MHz, 18022, 18578, MHz(4.5)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.ReverseImt2000, ChannelStyle.Bandwidth10MHz, 18045, 18555, MHz(9.0)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.ReverseImt2000, ChannelStyle.Bandwidth15MHz, 18067, 18533, MHz(13.5)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.ReverseImt2000, ChannelStyle.Bandwidth20MHz, 18090, 18510, MHz(18.0)));
        }

        /// <summary>
        /// Band 2 continues directly after Band 1: forward 600 to 1199, reverse code 18600 to
        /// 19199.
        /// </summary>
        private static void AddLteBand2(Collection<PctelBandInformation> collection)
        {
            // Trim amounts match Band 1: Reverse is 605 to 1195, 20 MHz is 690 to 1110, each
            // offset from the band's own start of 600.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.AmericanPcs, ChannelStyle.Forward, 600, 1199, KHz(100.0)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.AmericanPcs, ChannelStyle.Reverse, 605, 1195, MHz(1.08)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.AmericanPcs, ChannelStyle.Bandwidth3MHz, 613, 1187, MHz(2.7)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.AmericanPcs, ChannelStyle.Bandwidth5MHz, 622, 1178, MHz(4.5)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.AmericanPcs, ChannelStyle.Bandwidth10MHz, 645, 1155, MHz(9.0)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.AmericanPcs, ChannelStyle.Bandwidth15MHz, 667, 1133, MHz(13.5)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.AmericanPcs, ChannelStyle.Bandwidth20MHz, 690, 1110, MHz(18.0)));
            // 600 + 18000 = 18600 and 1199 + 18000 = 19199, keeping the fixed 18000 gap between
            // the two codes.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.ReverseAmericanPcs, ChannelStyle.Forward, 18600, 19199, KHz(100.0)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.ReverseAmericanPcs, ChannelStyle.Reverse, 18605, 19195, MHz(1.08)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.ReverseAmericanPcs, ChannelStyle.Bandwidth3MHz, 18613, 19187, MHz(2.7)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.ReverseAmericanPcs, ChannelStyle.Bandwidth5MHz, 18622, 19178, MHz(4.5)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.ReverseAmericanPcs, ChannelStyle.Bandwidth10MHz, 18645, 19155, MHz(9.0)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.ReverseAmericanPcs, ChannelStyle.Bandwidth15MHz, 18667, 19133, MHz(13.5)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.ReverseAmericanPcs, ChannelStyle.Bandwidth20MHz, 18690, 19110, MHz(18.0)));
        }

        /// <summary>
        /// Band 3 is wider than Bands 1 and 2, with 750 channels from 1200 to 1949, yet uses the
        /// same trim amounts, so its 20 MHz range 1290 to 1860 is longer than theirs.
        /// </summary>
        private static void AddLteBand3(Collection<PctelBandInformation> collection)
        {
            // Starts at 1200, one past Band 2's last forward value, so the forward ranges of Bands
            // 1 to 4 are contiguous.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz1800, ChannelStyle.Forward, 1200, 1949, KHz(100.0)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz1800, ChannelStyle.Reverse, 1205, 1945, MHz(1.08)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz1800, ChannelStyle.Bandwidth3MHz, 1213, 1937, MHz(2.7)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz1800, ChannelStyle.Bandwidth5MHz, 1222, 1928, MHz(4.5)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz1800, ChannelStyle.Bandwidth10MHz, 1245, 1905, MHz(9.0)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz1800, ChannelStyle.Bandwidth15MHz, 1267, 1883, MHz(13.5)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz1800, ChannelStyle.Bandwidth20MHz, 1290, 1860, MHz(18.0)));
            // Reverse-code entries again add 18000: 1200 to 1949 becomes 19200 to 19949.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevMHz1800, ChannelStyle.Forward, 19200, 19949, KHz(100.0)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevMHz1800, ChannelStyle.Reverse, 19205, 19945, MHz(1.08)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevMHz1800, ChannelStyle.Bandwidth3MHz, 19213, 19937, MHz(2.7)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevMHz1800, ChannelStyle.Bandwidth5MHz, 19222, 19928, MHz(4.5)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevMHz1800, ChannelStyle.Bandwidth10MHz, 19245, 19905, MHz(9.0)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevMHz1800, ChannelStyle.Bandwidth15MHz, 19267, 19883, MHz(13.5)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevMHz1800, ChannelStyle.Bandwidth20MHz, 19290, 19860, MHz(18.0)));
        }

        /// <summary>
        /// Band 4 forward runs 1950 to 2399, immediately after Band 3, with 450 channels and the
        /// same trims as the other bands.
        /// </summary>
        private static void AddLteBand4(Collection<PctelBandInformation> collection)
        {
            // With the trims applied, 20 MHz becomes 2040 to 2310, that is 1950 + 90 and 2399 -
            // 89.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.Aws2100, ChannelStyle.Forward, 1950, 2399, KHz(100.0)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.Aws2100, ChannelStyle.Reverse, 1955, 2395, MHz(1.08)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.Aws2100, ChannelStyle.Bandwidth3MHz, 1963, 2387, MHz(2.7)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.Aws2100, ChannelStyle.Bandwidth5MHz, 1972, 2378, MHz(4.5)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.Aws2100, ChannelStyle.Bandwidth10MHz, 1995, 2355, MHz(9.0)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.Aws2100, ChannelStyle.Bandwidth15MHz, 2017, 2333, MHz(13.5)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.Aws2100, ChannelStyle.Bandwidth20MHz, 2040, 2310, MHz(18.0)));
            // The reverse code spans 19950 to 20399, continuing straight on from Band 3's reverse
            // range, which ends at 19949.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevAws2100, ChannelStyle.Forward, 19950, 20399, KHz(100.0)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevAws2100, ChannelStyle.Reverse, 19955, 20395, MHz(1.08)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevAws2100, ChannelStyle.Bandwidth3MHz, 19963, 20387, MHz(2.7)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevAws2100, ChannelStyle.Bandwidth5MHz, 19972, 20378, MHz(4.5)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevAws2100, ChannelStyle.Bandwidth10MHz, 19995, 20355, MHz(9.0)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevAws2100, ChannelStyle.Bandwidth15MHz, 20017, 20333, MHz(13.5)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevAws2100, ChannelStyle.Bandwidth20MHz, 20040, 20310, MHz(18.0)));
        }

        #endregion
    }
}
