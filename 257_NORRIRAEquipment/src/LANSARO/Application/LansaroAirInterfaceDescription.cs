/*
 * Fills a caller-supplied collection with LTE band entries, with one method for each band number
 * from 5 to 10. Each entry pairs a band code and a channel style with a lower and an upper channel
 * number and a width made by the KHz or MHz helpers. Every method appends two groups of rows:
 * first one band code, then a second band code whose channel numbers are the first group's plus
 * 18000. Within a group, the Raster100KHz row spans the whole channel block, and each wider style
 * narrows that span at both ends by half its width counted in whole 100 kHz steps. The methods
 * share no state beyond the collection they write into, and each call appends rows without
 * checking for rows already present.
 */
namespace NORRIRA.Equipment.PCTEL.Application
{
    using System.Collections.ObjectModel;
    using NORRIRA.Equipment.PCTEL.Application.Enums;

    /// <summary>
    /// Static class captures band information and channel for from NORRIRA Discovery API.
    /// It is intended as a master band library for all telephone/wireless technologies.
    /// It combines known phone/device bands with known channel boundaries.
    /// Channel center frequencies and therefore channel boundaries that are described by ARFCN values across the
    /// technologies are not governed by a calculated scheme.
    /// This fact is reflected in the channel center frequency member of the device band information labeled channel.
    /// Each technology's channel center frequency is derived from the technology standards.
    /// For most (but not all) technologies, the channel center frequency
    /// is what is needed to instruct the device to tune to the center of the band channel.
    /// This should allow the bands and channels to be usable across NORRIRA Discovery applications.
    /// </summary>
    internal static partial class PctelAirInterfaceDescription
    {
        /// <summary>
        /// Adds ten rows for band 5: five channel styles, from Raster100KHz up to Lte10MHz, for
        /// each of two band codes; no 15 or 20 MHz styles are listed. The raster block 2400 to 2649
        /// holds 250 channel numbers.
        /// </summary>
        private static void AddLteBand5(Collection<PctelBandInformation> collection)
        {
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.AmericanCellular, ChannelStyle.Raster100KHz, 2400, 2649, KHz(100)));

            // Worked inset: half of 1.08 MHz is 540 kHz, or 5 whole 100 kHz steps, so the range
            // runs from 2400 + 5 = 2405 up to 2650 - 5 = 2645, where 2650 is one past the raster's
            // last number.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.AmericanCellular, ChannelStyle.Lte1_4MHz, 2405, 2645, MHz(1.08)));

            // Half of 2.7 MHz is 1350 kHz, or 13 whole steps after rounding down: 2400 + 13 = 2413
            // and 2650 - 13 = 2637.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.AmericanCellular, ChannelStyle.Lte3MHz, 2413, 2637, MHz(2.7)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.AmericanCellular, ChannelStyle.Lte5MHz, 2422, 2628, MHz(4.5)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.AmericanCellular, ChannelStyle.Lte10MHz, 2445, 2605, MHz(9)));

            // Second group for band 5: every bound is its first-group counterpart plus 18000, so
            // 2400 becomes 20400 and 2649 becomes 20649. Editing one group without the other
            // breaks that pairing.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.ReverseAmericanCellular, ChannelStyle.Raster100KHz, 20400, 20649, KHz(100)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.ReverseAmericanCellular, ChannelStyle.Lte1_4MHz, 20405, 20645, MHz(1.08)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.ReverseAmericanCellular, ChannelStyle.Lte3MHz, 20413, 20637, MHz(2.7)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.ReverseAmericanCellular, ChannelStyle.Lte5MHz, 20422, 20628, MHz(4.5)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.ReverseAmericanCellular, ChannelStyle.Lte10MHz, 20445, 20605, MHz(9)));
        }

        /// <summary>
        /// Band 6 has the 100-number block 2650 to 2749, which starts right after band 5's 2649.
        /// Across the methods, the blocks for bands 5 through 10 run end to end from 2400 to 4749,
        /// and the second groups run from 20400 to 22749.
        /// </summary>
        private static void AddLteBand6(Collection<PctelBandInformation> collection)
        {
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraDLBand6, ChannelStyle.Raster100KHz, 2650, 2749, KHz(100)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraDLBand6, ChannelStyle.Lte1_4MHz, 2655, 2745, MHz(1.08)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraDLBand6, ChannelStyle.Lte3MHz, 2663, 2737, MHz(2.7)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraDLBand6, ChannelStyle.Lte5MHz, 2672, 2728, MHz(4.5)));

            // The 10 MHz style leaves only 2695 to 2705 here, because a 45-step inset from each
            // end of a 100-number block leaves 11 numbers. A 15 MHz row would need 67 steps from
            // each end, more than the block holds, which matches the absence of 15 and 20 MHz rows
            // for this band.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraDLBand6, ChannelStyle.Lte10MHz, 2695, 2705, MHz(9)));

            // Second band code for band 6, offset by 18000 like the other methods, so 2650 becomes
            // 20650.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraULBand6, ChannelStyle.Raster100KHz, 20650, 20749, KHz(100)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraULBand6, ChannelStyle.Lte1_4MHz, 20655, 20745, MHz(1.08)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraULBand6, ChannelStyle.Lte3MHz, 20663, 20737, MHz(2.7)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraULBand6, ChannelStyle.Lte5MHz, 20672, 20728, MHz(4.5)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraULBand6, ChannelStyle.Lte10MHz, 20695, 20705, MHz(9)));
        }

        /// <summary>
        /// Band 7 has the widest block here, 700 numbers from 2750 to 3449. It is the first method
        /// to add the Lte15MHz and Lte20MHz styles, giving seven rows per band code and fourteen in
        /// all.
        /// </summary>
        private static void AddLteBand7(Collection<PctelBandInformation> collection)
        {
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.ExtImt2000, ChannelStyle.Raster100KHz, 2750, 3449, KHz(100)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.ExtImt2000, ChannelStyle.Lte1_4MHz, 2755, 3445, MHz(1.08)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.ExtImt2000, ChannelStyle.Lte3MHz, 2763, 3437, MHz(2.7)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.ExtImt2000, ChannelStyle.Lte5MHz, 2772, 3428, MHz(4.5)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.ExtImt2000, ChannelStyle.Lte10MHz, 2795, 3405, MHz(9)));

            // Half of 13.5 MHz is 6750 kHz, or 67 whole steps after rounding down: 2750 + 67 =
            // 2817 and 3450 - 67 = 3383.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.ExtImt2000, ChannelStyle.Lte15MHz, 2817, 3383, MHz(13.5)));

            // Half of 18 MHz is 9 MHz, exactly 90 steps: 2750 + 90 = 2840 and 3450 - 90 = 3360.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.ExtImt2000, ChannelStyle.Lte20MHz, 2840, 3360, MHz(18)));

            // The second group repeats all seven styles with 18000 added, from 20750 to 21449 for
            // the raster row.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevExtImt2000, ChannelStyle.Raster100KHz, 20750, 21449, KHz(100)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevExtImt2000, ChannelStyle.Lte1_4MHz, 20755, 21445, MHz(1.08)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevExtImt2000, ChannelStyle.Lte3MHz, 20763, 21437, MHz(2.7)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevExtImt2000, ChannelStyle.Lte5MHz, 20772, 21428, MHz(4.5)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevExtImt2000, ChannelStyle.Lte10MHz, 20795, 21405, MHz(9)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevExtImt2000, ChannelStyle.Lte15MHz, 20817, 21383, MHz(13.5)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevExtImt2000, ChannelStyle.Lte20MHz, 20840, 21360, MHz(18)));
        }

        /// <summary>
        /// Band 8 spans 3450 to 3799, which is 350 numbers. Like band 5, it stops at the 10 MHz
        /// style, with ten rows in all.
        /// </summary>
        private static void AddLteBand8(Collection<PctelBandInformation> collection)
        {
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.European900, ChannelStyle.Raster100KHz, 3450, 3799, KHz(100)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.European900, ChannelStyle.Lte1_4MHz, 3455, 3795, MHz(1.08)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.European900, ChannelStyle.Lte3MHz, 3463, 3787, MHz(2.7)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.European900, ChannelStyle.Lte5MHz, 3472, 3778, MHz(4.5)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.European900, ChannelStyle.Lte10MHz, 3495, 3755, MHz(9)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevEuropean900, ChannelStyle.Raster100KHz, 21450, 21799, KHz(100)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevEuropean900, ChannelStyle.Lte1_4MHz, 21455, 21795, MHz(1.08)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevEuropean900, ChannelStyle.Lte3MHz, 21463, 21787, MHz(2.7)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevEuropean900, ChannelStyle.Lte5MHz, 21472, 21778, MHz(4.5)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevEuropean900, ChannelStyle.Lte10MHz, 21495, 21755, MHz(9)));
        }

        /// <summary>
        /// Band 9 lists no Lte1_4MHz or Lte3MHz rows, so neither of its band codes gets entries for
        /// those styles from this method. Besides the raster row, it adds four styles from 5 MHz to
        /// 20 MHz, five rows per band code.
        /// </summary>
        private static void AddLteBand9(Collection<PctelBandInformation> collection)
        {
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz1700JapanDL, ChannelStyle.Raster100KHz, 3800, 4149, KHz(100)));

            // The 5 MHz row follows the raster directly: 22 is half of 4.5 MHz in whole 100 kHz
            // steps, so 3800 + 22 = 3822 and 4150 - 22 = 4128.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz1700JapanDL, ChannelStyle.Lte5MHz, 3822, 4128, MHz(4.5)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz1700JapanDL, ChannelStyle.Lte10MHz, 3845, 4105, MHz(9)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz1700JapanDL, ChannelStyle.Lte15MHz, 3867, 4083, MHz(13.5)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz1700JapanDL, ChannelStyle.Lte20MHz, 3890, 4060, MHz(18)));

            // Second band code for band 9: 3800 + 18000 = 21800 and 4149 + 18000 = 22149, with the
            // same four wider styles.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz1700JapanUL, ChannelStyle.Raster100KHz, 21800, 22149, KHz(100)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz1700JapanUL, ChannelStyle.Lte5MHz, 21822, 22128, MHz(4.5)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz1700JapanUL, ChannelStyle.Lte10MHz, 21845, 22105, MHz(9)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz1700JapanUL, ChannelStyle.Lte15MHz, 21867, 22083, MHz(13.5)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz1700JapanUL, ChannelStyle.Lte20MHz, 21890, 22060, MHz(18)));
        }

        /// <summary>
        /// Band 10 adds all seven styles for a 600-number block, 4150 to 4749. This is the last
        /// block in the run, and its second group, 22150 to 22749, ends the second-group run.
        /// </summary>
        private static void AddLteBand10(Collection<PctelBandInformation> collection)
        {
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand10DL, ChannelStyle.Raster100KHz, 4150, 4749, KHz(100)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand10DL, ChannelStyle.Lte1_4MHz, 4155, 4745, MHz(1.08)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand10DL, ChannelStyle.Lte3MHz, 4163, 4737, MHz(2.7)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand10DL, ChannelStyle.Lte5MHz, 4172, 4728, MHz(4.5)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand10DL, ChannelStyle.Lte10MHz, 4195, 4705, MHz(9)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand10DL, ChannelStyle.Lte15MHz, 4217, 4683, MHz(13.5)));

            // 20 MHz row: 4150 + 90 = 4240 and 4750 - 90 = 4660, the same 90-step inset used for
            // band 7.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand10DL, ChannelStyle.Lte20MHz, 4240, 4660, MHz(18)));

            // Each second-group row here mirrors the first-group row with the same style plus
            // 18000; for example, the raster row's 4150 becomes 22150.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand10UL, ChannelStyle.Raster100KHz, 22150, 22749, KHz(100)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand10UL, ChannelStyle.Lte1_4MHz, 22155, 22745, MHz(1.08)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand10UL, ChannelStyle.Lte3MHz, 22163, 22737, MHz(2.7)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand10UL, ChannelStyle.Lte5MHz, 22172, 22728, MHz(4.5)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand10UL, ChannelStyle.Lte10MHz, 22195, 22705, MHz(9)));

            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand10UL, ChannelStyle.Lte15MHz, 22217, 22683, MHz(13.5)));

            // For the second group's 20 MHz row, 22150 + 90 = 22240 and 22750 - 90 = 22660.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand10UL, ChannelStyle.Lte20MHz, 22240, 22660, MHz(18)));
        }
    }
}
