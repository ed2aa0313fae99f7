/*
 * Fills a collection supplied by the caller with fixed band definitions for the WCDMA and GSM
 * protocols. Each entry pairs a protocol code, an RF band code and a channel style with an integer
 * pair (lower value first) and a Business.Frequency. AddWcdmaBands and AddGsmBands only append
 * through Collection.Add and never clear or check the collection, so running either twice leaves
 * duplicate entries, and a null collection fails on the first Add with a NullReferenceException.
 * Both methods build their Frequency values through the small MHz and KHz helpers, which tag a
 * number with a DataModel.Unit. Entries land in the order written.
 */
namespace NORRIRA.Equipment.PCTEL.Application
{
    using System.Collections.ObjectModel;
    using Enums;

    /// <summary>A description of an air interface.</summary>
    internal static partial class PctelAirInterfaceDescription
    {
        /// <summary>Adds WCDMA bands to collection.</summary>
        /// <param name="collection">Collection of known band definitions.</param>
        private static void AddWcdmaBands(Collection<PctelBandInformation> collection)
        {
            // Entries come in pairs for each band code: a Standard entry with a 3.84 MHz
            // frequency, then a SevenDecibelPunctured entry with a 200 kHz frequency whose integer
            // range is wider at both ends. Here the standard range 10560..10840 becomes
            // 10550..10850, 10 more on each side; most pairs below widen by 10, and a few widen by
            // 11.
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.Imt2000,
                ChannelStyle.Standard, 10560, 10840, MHz(3.84)));
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.Imt2000,
                ChannelStyle.SevenDecibelPunctured, 10550, 10850, KHz(200)));
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.ReverseImt2000,
                ChannelStyle.Standard, 9610, 9890, MHz(3.84)));
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.ReverseImt2000,
                ChannelStyle.SevenDecibelPunctured, 9600, 9900, KHz(200)));
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.Aws2100,
                ChannelStyle.Standard, 1535, 1740, MHz(3.84)));
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.Aws2100,
                ChannelStyle.SevenDecibelPunctured, 1525, 1750, KHz(200)));
            // Aws2100 gets a second pair with its own separate range, so the same protocol, band
            // and style combination occurs more than once in the collection. A search by those
            // three keys alone can therefore match two entries; only the integer range tells them
            // apart.
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.Aws2100,
                ChannelStyle.Standard, 1885, 2089, MHz(3.84)));
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.Aws2100,
                ChannelStyle.SevenDecibelPunctured, 1875, 2099, KHz(200)));
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.RevAws2100,
                ChannelStyle.Standard, 1310, 1515, MHz(3.84)));
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.RevAws2100,
                ChannelStyle.SevenDecibelPunctured, 1300, 1525, KHz(200)));
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.RevAws2100,
                ChannelStyle.Standard, 1660, 1864, MHz(3.84)));
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.RevAws2100,
                ChannelStyle.SevenDecibelPunctured, 1650, 1874, KHz(200)));
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.AmericanPcs,
                ChannelStyle.Standard, 9660, 9940, MHz(3.84)));
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.AmericanPcs,
                ChannelStyle.SevenDecibelPunctured, 9650, 9950, KHz(200)));
            // This is the second AmericanPcs pair. Its punctured range 399..700 reaches 11 below
            // 410 and 11 above 689, one more per side than the usual 10.
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.AmericanPcs,
                ChannelStyle.Standard, 410, 689, MHz(3.84)));
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.AmericanPcs,
                ChannelStyle.SevenDecibelPunctured, 399, 700, KHz(200)));
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.ReverseAmericanPcs,
                ChannelStyle.Standard, 9260, 9540, MHz(3.84)));
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.ReverseAmericanPcs,
                ChannelStyle.SevenDecibelPunctured, 9250, 9550, KHz(200)));
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.ReverseAmericanPcs,
                ChannelStyle.Standard, 10, 289, MHz(3.84)));
            // The punctured range starts at 0, 10 below the standard start of 10, so the widened
            // lower end lands exactly on zero and no entry here goes negative.
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.ReverseAmericanPcs,
                ChannelStyle.SevenDecibelPunctured, 0, 299, KHz(200)));
            // AmericanCellular ranges are narrow (4355..4460 spans 105), but the punctured entry
            // still widens by 10 on each side to 4345..4470. The second pair below widens by 11,
            // from 1005..1109 to 994..1120.
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.AmericanCellular,
                ChannelStyle.Standard, 4355, 4460, MHz(3.84)));
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.AmericanCellular,
                ChannelStyle.SevenDecibelPunctured, 4345, 4470, KHz(200)));
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.AmericanCellular,
                ChannelStyle.Standard, 1005, 1109, MHz(3.84)));
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.AmericanCellular,
                ChannelStyle.SevenDecibelPunctured, 994, 1120, KHz(200)));
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.ReverseAmericanCellular,
                ChannelStyle.Standard, 4130, 4235, MHz(3.84)));
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.ReverseAmericanCellular,
                ChannelStyle.SevenDecibelPunctured, 4120, 4245, KHz(200)));
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.ReverseAmericanCellular,
                ChannelStyle.Standard, 780, 884, MHz(3.84)));
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.ReverseAmericanCellular,
                ChannelStyle.SevenDecibelPunctured, 770, 894, KHz(200)));
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.European900,
                ChannelStyle.Standard, 2935, 3090, MHz(3.84)));
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.European900,
                ChannelStyle.SevenDecibelPunctured, 2925, 3100, KHz(200)));
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.RevEuropean900,
                ChannelStyle.Standard, 2710, 2865, MHz(3.84)));
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.RevEuropean900,
                ChannelStyle.SevenDecibelPunctured, 2700, 2875, KHz(200)));
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.MHz1800,
                ChannelStyle.Standard, 9035, 9390, MHz(3.84)));
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.MHz1800,
                ChannelStyle.SevenDecibelPunctured, 9025, 9400, KHz(200)));
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.MHz1800,
                ChannelStyle.Standard, 1160, 1515, MHz(3.84)));
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.MHz1800,
                ChannelStyle.SevenDecibelPunctured, 1150, 1525, KHz(200)));
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.RevMHz1800,
                ChannelStyle.Standard, 935, 1290, MHz(3.84)));
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.RevMHz1800,
                ChannelStyle.SevenDecibelPunctured, 925, 1300, KHz(200)));
            // MHz1500Band11 and its reverse code have the narrowest WCDMA ranges in this list. The
            // standard range 3709..3790 spans 81 and widens by 10 to 3699..3800 when punctured.
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.MHz1500Band11,
                ChannelStyle.Standard, 3709, 3790, MHz(3.84)));
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.MHz1500Band11,
                ChannelStyle.SevenDecibelPunctured, 3699, 3800, KHz(200)));
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.RevMHz1500Band11,
                ChannelStyle.Standard, 3484, 3565, MHz(3.84)));
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.RevMHz1500Band11,
                ChannelStyle.SevenDecibelPunctured, 3474, 3575, KHz(200)));
            // The Japan 1700 entries use separate DL and UL band codes instead of a plain code and
            // a reverse code, but they follow the same Standard/punctured pattern: 9247..9377
            // becomes 9237..9387.
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.MHz1700JapanDL,
                ChannelStyle.Standard, 9247, 9377, MHz(3.84)));
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.MHz1700JapanDL,
                ChannelStyle.SevenDecibelPunctured, 9237, 9387, KHz(200)));
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.MHz1700JapanUL,
                ChannelStyle.Standard, 8772, 8902, MHz(3.84)));
            collection.Add(new PctelBandInformation(ProtocolCode.Wcdma, RFDeviceBandCode.MHz1700JapanUL,
                ChannelStyle.SevenDecibelPunctured, 8762, 8912, KHz(200)));
        }

        /// <summary>Adds GSM bands to collection.</summary>
        /// <param name="collection">Collection of known band definitions.</param>
        private static void AddGsmBands(Collection<PctelBandInformation> collection)
        {
            // GSM entries also come in Standard/SevenDecibelPunctured pairs, but both entries of a
            // pair share the same integer range. Only the frequency differs, 200 kHz for Standard
            // and 30 kHz for punctured, so range alone cannot tell the two styles apart.
            collection.Add(new PctelBandInformation(ProtocolCode.Gsm, RFDeviceBandCode.AmericanCellular,
                ChannelStyle.Standard, 127, 252, KHz(200)));
            collection.Add(new PctelBandInformation(ProtocolCode.Gsm, RFDeviceBandCode.AmericanCellular,
                ChannelStyle.SevenDecibelPunctured, 127, 252, KHz(30)));
            // Each reverse band code receives the same ranges and frequencies as its forward code.
            // Across the four American cellular entries with range 127..252, only the band code
            // and the style differ.
            collection.Add(new PctelBandInformation(ProtocolCode.Gsm, RFDeviceBandCode.ReverseAmericanCellular,
                ChannelStyle.Standard, 127, 252, KHz(200)));
            collection.Add(new PctelBandInformation(ProtocolCode.Gsm, RFDeviceBandCode.ReverseAmericanCellular,
                ChannelStyle.SevenDecibelPunctured, 127, 252, KHz(30)));
            collection.Add(new PctelBandInformation(ProtocolCode.Gsm, RFDeviceBandCode.AmericanPcs,
                ChannelStyle.Standard, 511, 811, KHz(200)));
            collection.Add(new PctelBandInformation(ProtocolCode.Gsm, RFDeviceBandCode.AmericanPcs,
                ChannelStyle.SevenDecibelPunctured, 511, 811, KHz(30)));
            collection.Add(new PctelBandInformation(ProtocolCode.Gsm, RFDeviceBandCode.ReverseAmericanPcs,
                ChannelStyle.Standard, 511, 811, KHz(200)));
            collection.Add(new PctelBandInformation(ProtocolCode.Gsm, RFDeviceBandCode.ReverseAmericanPcs,
                ChannelStyle.SevenDecibelPunctured, 511, 811, KHz(30)));
            // European900 is split into two ranges, 0..125 and 974..1023, and each range is added
            // as its own pair of entries; RevEuropean900 repeats both. A value of 50 lies only
            // within the first range, and 1000 lies only within the second.
            collection.Add(new PctelBandInformation(ProtocolCode.Gsm, RFDeviceBandCode.European900,
                ChannelStyle.Standard, 0, 125, KHz(200)));
            collection.Add(new PctelBandInformation(ProtocolCode.Gsm, RFDeviceBandCode.European900,
                ChannelStyle.SevenDecibelPunctured, 0, 125, KHz(30)));
            collection.Add(new PctelBandInformation(ProtocolCode.Gsm, RFDeviceBandCode.European900,
                ChannelStyle.Standard, 974, 1023, KHz(200)));
            collection.Add(new PctelBandInformation(ProtocolCode.Gsm, RFDeviceBandCode.European900,
                ChannelStyle.SevenDecibelPunctured, 974, 1023, KHz(30)));
            collection.Add(new PctelBandInformation(ProtocolCode.Gsm, RFDeviceBandCode.RevEuropean900,
                ChannelStyle.Standard, 0, 125, KHz(200)));
            collection.Add(new PctelBandInformation(ProtocolCode.Gsm, RFDeviceBandCode.RevEuropean900,
                ChannelStyle.SevenDecibelPunctured, 0, 125, KHz(30)));
            collection.Add(new PctelBandInformation(ProtocolCode.Gsm, RFDeviceBandCode.RevEuropean900,
                ChannelStyle.Standard, 974, 1023, KHz(200)));
            collection.Add(new PctelBandInformation(ProtocolCode.Gsm, RFDeviceBandCode.RevEuropean900,
                ChannelStyle.SevenDecibelPunctured, 974, 1023, KHz(30)));
            // MHz1800 shares its lower bound 511 with the AmericanPcs entries above (511..811) but
            // runs on to 886, so a number such as 600 falls under both band codes. The band code,
            // not the number, separates these entries.
            collection.Add(new PctelBandInformation(ProtocolCode.Gsm, RFDeviceBandCode.MHz1800,
                ChannelStyle.Standard, 511, 886, KHz(200)));
            collection.Add(new PctelBandInformation(ProtocolCode.Gsm, RFDeviceBandCode.MHz1800,
                ChannelStyle.SevenDecibelPunctured, 511, 886, KHz(30)));
            collection.Add(new PctelBandInformation(ProtocolCode.Gsm, RFDeviceBandCode.RevMHz1800,
                ChannelStyle.Standard, 511, 886, KHz(200)));
            collection.Add(new PctelBandInformation(ProtocolCode.Gsm, RFDeviceBandCode.RevMHz1800,
                ChannelStyle.SevenDecibelPunctured, 511, 886, KHz(30)));
        }

        /// <summary>Creates a frequency from a value in MHz.</summary>
        /// <param name="mhz">Value in MHz.</param>
        /// <returns>Frequency.</returns>
        private static Business.Frequency MHz(double mhz)
        {
            // The value is stored as given with Unit.Mhz attached, and no scaling happens in this
            // method. MHz(3.84) yields a Frequency built from 3.84 and Unit.Mhz, not from 3840000.
            return new Business.Frequency(mhz, DataModel.Unit.Mhz);
        }

        /// <summary>Creates a frequency from a value in KHz.</summary>
        /// <param name="khz">Value in KHz.</param>
        /// <returns>Frequency</returns>
        private static Business.Frequency KHz(double khz)
        {
            // Works the same way as MHz but with Unit.Kilohertz. KHz(200) passes 200 unchanged and
            // KHz(30) passes 30; this method does no conversion between units.
            return new Business.Frequency(khz, DataModel.Unit.Kilohertz);
        }
    }
}
