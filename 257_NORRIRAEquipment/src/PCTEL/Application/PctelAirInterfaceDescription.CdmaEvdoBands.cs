/*
 * Builds the CDMA-family portion of a band table by appending fixed PctelBandInformation rows to a
 * collection supplied by the caller. Each row pairs a ProtocolCode and an RFDeviceBandCode with a
 * ChannelStyle, two integers, and two frequency values built by the MHz and KHz helpers.
 * AddCdmaEvdoBands only appends and keeps no state of its own, so what the table ends up holding
 * depends on the collection passed in and on any other code that fills it. Rows are grouped by
 * protocol in the order Is95, Is2000, then Is856.
 */
namespace NORRIRA.Equipment.PCTEL.Application
{
    using System.Collections.ObjectModel;

    using NORRIRA.Equipment.PCTEL.Application.Enums;

    internal static partial class PctelAirInterfaceDescription
    {
        /// <summary>
        /// Appends 74 rows in a fixed order: 28 for Is95, 28 for Is2000 and 18 for Is856. It
        /// neither clears nor checks the collection, so calling it twice on the same collection
        /// adds every row a second time. A null collection throws a NullReferenceException at the
        /// first Add, before any row is stored.
        /// </summary>
        private static void AddCdmaEvdoBands(
            Collection<PctelBandInformation> collection)
        {
            // For every band, the Normal rows pass MHz(1.25) as the sixth argument, while the
            // matching Extended rows pass a KHz value there. Within each Normal/Extended pair, the
            // seventh argument is the same. Here both AmericanCellular rows use KHz(30).
            collection.Add(new PctelBandInformation(ProtocolCode.Is95, RFDeviceBandCode.AmericanCellular, ChannelStyle.Normal, 1, 780, MHz(1.25), KHz(30)));
            // The Extended row covers the Normal range and more: 1 to 800 against 1 to 780. In
            // every row in this method, the first integer is never greater than the second.
            collection.Add(new PctelBandInformation(ProtocolCode.Is95, RFDeviceBandCode.AmericanCellular, ChannelStyle.Extended, 1, 800, KHz(30), KHz(30)));
            // AmericanCellular has a second, separate integer range, 1010 to 1023, alongside 1 to
            // 780. A lookup over this table can therefore match more than one row for the same
            // protocol, band and style.
            collection.Add(new PctelBandInformation(ProtocolCode.Is95, RFDeviceBandCode.AmericanCellular, ChannelStyle.Normal, 1010, 1023, MHz(1.25), KHz(30)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is95, RFDeviceBandCode.AmericanCellular, ChannelStyle.Extended, 990, 1023, KHz(30), KHz(30)));
            // The AmericanPcs and Imt2000 rows are close but not the same. The Normal upper bounds
            // are 1187 and 1186, and the Extended upper bounds are 1200 and 1199. Keep those
            // values exactly when editing, because each protocol block copies them.
            collection.Add(new PctelBandInformation(ProtocolCode.Is95, RFDeviceBandCode.AmericanPcs, ChannelStyle.Normal, 13, 1187, MHz(1.25), KHz(50)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is95, RFDeviceBandCode.AmericanPcs, ChannelStyle.Extended, 0, 1200, KHz(30), KHz(50)));
            // MHz450 is the one band whose two ranges carry different seventh arguments: KHz(25)
            // for 79 to 275, and KHz(20) for 1071 to 1391. Code that reads this value must choose
            // the row by range, not by band alone.
            collection.Add(new PctelBandInformation(ProtocolCode.Is95, RFDeviceBandCode.MHz450, ChannelStyle.Normal, 79, 275, MHz(1.25), KHz(25)));
            // MHz450 Extended rows use KHz(12.5) as the sixth argument, where AmericanCellular
            // uses KHz(30). The Extended value is set per band, not shared.
            collection.Add(new PctelBandInformation(ProtocolCode.Is95, RFDeviceBandCode.MHz450, ChannelStyle.Extended, 54, 300, KHz(12.5), KHz(25)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is95, RFDeviceBandCode.MHz450, ChannelStyle.Normal, 1071, 1391, MHz(1.25), KHz(20)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is95, RFDeviceBandCode.MHz450, ChannelStyle.Extended, 1039, 1423, KHz(12.5), KHz(20)));
            // Japanese800BC0 has three Normal ranges and three Extended ranges. In this set, the
            // Extended range 991 to 1023 is identical to the Normal one, so the two styles overlap
            // completely there.
            collection.Add(new PctelBandInformation(ProtocolCode.Is95, RFDeviceBandCode.Japanese800BC0, ChannelStyle.Normal, 1, 146, MHz(1.25), KHz(30)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is95, RFDeviceBandCode.Japanese800BC0, ChannelStyle.Extended, 1, 166, KHz(12.5), KHz(30)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is95, RFDeviceBandCode.Japanese800BC0, ChannelStyle.Normal, 991, 1023, MHz(1.25), KHz(30)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is95, RFDeviceBandCode.Japanese800BC0, ChannelStyle.Extended, 991, 1023, KHz(12.5), KHz(30)));
            // The final Japanese800BC0 pair differs only in its lower bound: 1044 for Normal and
            // 1024 for Extended. Both end at 1323.
            collection.Add(new PctelBandInformation(ProtocolCode.Is95, RFDeviceBandCode.Japanese800BC0, ChannelStyle.Normal, 1044, 1323, MHz(1.25), KHz(30)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is95, RFDeviceBandCode.Japanese800BC0, ChannelStyle.Extended, 1024, 1323, KHz(12.5), KHz(30)));
            // In the Japanese800BC3 rows, the seventh argument is KHz(12.5), which is the same
            // value as the Extended sixth argument.
            collection.Add(new PctelBandInformation(ProtocolCode.Is95, RFDeviceBandCode.Japanese800BC3, ChannelStyle.Normal, 51, 749, MHz(1.25), KHz(12.5)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is95, RFDeviceBandCode.Japanese800BC3, ChannelStyle.Extended, 1, 799, KHz(12.5), KHz(12.5)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is95, RFDeviceBandCode.Imt2000, ChannelStyle.Normal, 13, 1186, MHz(1.25), KHz(50)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is95, RFDeviceBandCode.Imt2000, ChannelStyle.Extended, 0, 1199, KHz(12.5), KHz(50)));
            // Aws2100, ExtUsBand5 and MHz1600LBandDL all follow one pattern. The Normal range
            // starts at 13, the Extended range starts at 0, the Extended row uses KHz(30), and the
            // seventh argument is KHz(50). Only the upper bounds differ (887/900, 1287/1300 and
            // 667/680), with a gap of 13 in each case.
            collection.Add(new PctelBandInformation(ProtocolCode.Is95, RFDeviceBandCode.Aws2100, ChannelStyle.Normal, 13, 887, MHz(1.25), KHz(50)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is95, RFDeviceBandCode.Aws2100, ChannelStyle.Extended, 0, 900, KHz(30), KHz(50)));
            // For LowerExt850DL, the Normal range starts at 26 and the seventh argument is
            // KHz(25). The Extended row starts at 0 and uses KHz(12.5).
            collection.Add(new PctelBandInformation(ProtocolCode.Is95, RFDeviceBandCode.LowerExt850DL, ChannelStyle.Normal, 26, 694, MHz(1.25), KHz(25)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is95, RFDeviceBandCode.LowerExt850DL, ChannelStyle.Extended, 0, 719, KHz(12.5), KHz(25)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is95, RFDeviceBandCode.ExtUsBand5, ChannelStyle.Normal, 13, 1287, MHz(1.25), KHz(50)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is95, RFDeviceBandCode.ExtUsBand5, ChannelStyle.Extended, 0, 1300, KHz(30), KHz(50)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is95, RFDeviceBandCode.MHz1600LBandDL, ChannelStyle.Normal, 13, 667, MHz(1.25), KHz(50)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is95, RFDeviceBandCode.MHz1600LBandDL, ChannelStyle.Extended, 0, 680, KHz(30), KHz(50)));

            // The Is2000 block repeats the Is95 rows one for one, with only the protocol code
            // changed. Any band correction made in one block has to be copied to the others by
            // hand, because nothing here derives one block from another.
            collection.Add(new PctelBandInformation(ProtocolCode.Is2000, RFDeviceBandCode.AmericanCellular, ChannelStyle.Normal, 1, 780, MHz(1.25), KHz(30)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is2000, RFDeviceBandCode.AmericanCellular, ChannelStyle.Extended, 1, 800, KHz(30), KHz(30)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is2000, RFDeviceBandCode.AmericanCellular, ChannelStyle.Normal, 1010, 1023, MHz(1.25), KHz(30)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is2000, RFDeviceBandCode.AmericanCellular, ChannelStyle.Extended, 990, 1023, KHz(30), KHz(30)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is2000, RFDeviceBandCode.AmericanPcs, ChannelStyle.Normal, 13, 1187, MHz(1.25), KHz(50)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is2000, RFDeviceBandCode.AmericanPcs, ChannelStyle.Extended, 0, 1200, KHz(30), KHz(50)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is2000, RFDeviceBandCode.MHz450, ChannelStyle.Normal, 79, 275, MHz(1.25), KHz(25)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is2000, RFDeviceBandCode.MHz450, ChannelStyle.Extended, 54, 300, KHz(12.5), KHz(25)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is2000, RFDeviceBandCode.MHz450, ChannelStyle.Normal, 1071, 1391, MHz(1.25), KHz(20)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is2000, RFDeviceBandCode.MHz450, ChannelStyle.Extended, 1039, 1423, KHz(12.5), KHz(20)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is2000, RFDeviceBandCode.Japanese800BC0, ChannelStyle.Normal, 1, 146, MHz(1.25), KHz(30)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is2000, RFDeviceBandCode.Japanese800BC0, ChannelStyle.Extended, 1, 166, KHz(12.5), KHz(30)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is2000, RFDeviceBandCode.Japanese800BC0, ChannelStyle.Normal, 991, 1023, MHz(1.25), KHz(30)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is2000, RFDeviceBandCode.Japanese800BC0, ChannelStyle.Extended, 991, 1023, KHz(12.5), KHz(30)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is2000, RFDeviceBandCode.Japanese800BC0, ChannelStyle.Normal, 1044, 1323, MHz(1.25), KHz(30)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is2000, RFDeviceBandCode.Japanese800BC0, ChannelStyle.Extended, 1024, 1323, KHz(12.5), KHz(30)));
            // The Japanese800BC3 and Imt2000 rows that follow appear in the Is95 and Is2000 blocks
            // but not in the Is856 block.
            collection.Add(new PctelBandInformation(ProtocolCode.Is2000, RFDeviceBandCode.Japanese800BC3, ChannelStyle.Normal, 51, 749, MHz(1.25), KHz(12.5)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is2000, RFDeviceBandCode.Japanese800BC3, ChannelStyle.Extended, 1, 799, KHz(12.5), KHz(12.5)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is2000, RFDeviceBandCode.Imt2000, ChannelStyle.Normal, 13, 1186, MHz(1.25), KHz(50)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is2000, RFDeviceBandCode.Imt2000, ChannelStyle.Extended, 0, 1199, KHz(12.5), KHz(50)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is2000, RFDeviceBandCode.Aws2100, ChannelStyle.Normal, 13, 887, MHz(1.25), KHz(50)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is2000, RFDeviceBandCode.Aws2100, ChannelStyle.Extended, 0, 900, KHz(30), KHz(50)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is2000, RFDeviceBandCode.LowerExt850DL, ChannelStyle.Normal, 26, 694, MHz(1.25), KHz(25)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is2000, RFDeviceBandCode.LowerExt850DL, ChannelStyle.Extended, 0, 719, KHz(12.5), KHz(25)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is2000, RFDeviceBandCode.ExtUsBand5, ChannelStyle.Normal, 13, 1287, MHz(1.25), KHz(50)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is2000, RFDeviceBandCode.ExtUsBand5, ChannelStyle.Extended, 0, 1300, KHz(30), KHz(50)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is2000, RFDeviceBandCode.MHz1600LBandDL, ChannelStyle.Normal, 13, 667, MHz(1.25), KHz(50)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is2000, RFDeviceBandCode.MHz1600LBandDL, ChannelStyle.Extended, 0, 680, KHz(30), KHz(50)));

            // The Is856 block holds 18 rows. It copies the Is95 values for AmericanCellular,
            // AmericanPcs and MHz450, and has no Japanese800BC0, Japanese800BC3 or Imt2000 rows.
            collection.Add(new PctelBandInformation(ProtocolCode.Is856, RFDeviceBandCode.AmericanCellular, ChannelStyle.Normal, 1, 780, MHz(1.25), KHz(30)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is856, RFDeviceBandCode.AmericanCellular, ChannelStyle.Extended, 1, 800, KHz(30), KHz(30)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is856, RFDeviceBandCode.AmericanCellular, ChannelStyle.Normal, 1010, 1023, MHz(1.25), KHz(30)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is856, RFDeviceBandCode.AmericanCellular, ChannelStyle.Extended, 990, 1023, KHz(30), KHz(30)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is856, RFDeviceBandCode.AmericanPcs, ChannelStyle.Normal, 13, 1187, MHz(1.25), KHz(50)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is856, RFDeviceBandCode.AmericanPcs, ChannelStyle.Extended, 0, 1200, KHz(30), KHz(50)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is856, RFDeviceBandCode.MHz450, ChannelStyle.Normal, 79, 275, MHz(1.25), KHz(25)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is856, RFDeviceBandCode.MHz450, ChannelStyle.Extended, 54, 300, KHz(12.5), KHz(25)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is856, RFDeviceBandCode.MHz450, ChannelStyle.Normal, 1071, 1391, MHz(1.25), KHz(20)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is856, RFDeviceBandCode.MHz450, ChannelStyle.Extended, 1039, 1423, KHz(12.5), KHz(20)));
            // Because Is856 skips three bands, this Aws2100 pair comes straight after MHz450 here.
            // Its values still match the Aws2100 rows in the two earlier blocks.
            collection.Add(new PctelBandInformation(ProtocolCode.Is856, RFDeviceBandCode.Aws2100, ChannelStyle.Normal, 13, 887, MHz(1.25), KHz(50)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is856, RFDeviceBandCode.Aws2100, ChannelStyle.Extended, 0, 900, KHz(30), KHz(50)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is856, RFDeviceBandCode.LowerExt850DL, ChannelStyle.Normal, 26, 694, MHz(1.25), KHz(25)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is856, RFDeviceBandCode.LowerExt850DL, ChannelStyle.Extended, 0, 719, KHz(12.5), KHz(25)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is856, RFDeviceBandCode.ExtUsBand5, ChannelStyle.Normal, 13, 1287, MHz(1.25), KHz(50)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is856, RFDeviceBandCode.ExtUsBand5, ChannelStyle.Extended, 0, 1300, KHz(30), KHz(50)));
            // This final MHz1600LBandDL pair is the last row appended. The collection therefore
            // ends with Is856 rows, followed by whatever the caller adds after this method
            // returns.
            collection.Add(new PctelBandInformation(ProtocolCode.Is856, RFDeviceBandCode.MHz1600LBandDL, ChannelStyle.Normal, 13, 667, MHz(1.25), KHz(50)));
            collection.Add(new PctelBandInformation(ProtocolCode.Is856, RFDeviceBandCode.MHz1600LBandDL, ChannelStyle.Extended, 0, 680, KHz(30), KHz(50)));
        }
    }
}
