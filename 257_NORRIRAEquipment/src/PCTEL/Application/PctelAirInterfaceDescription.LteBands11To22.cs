/*
 * Fills a collection supplied by the caller with PctelBandInformation rows for the LTE bands
 * numbered 11 and 18 through 22, with one method per band. Each row pairs a band code and a
 * ChannelStyle with a start and end channel number and a bandwidth built by the class's KHz or MHz
 * helper. Every method adds two groups of rows for two band codes, and every bound in the second
 * group is the matching first-group bound plus 18000. Within a group, the P100Khz row covers the
 * full span, and each row with a wider bandwidth pulls both ends inward. The methods only append
 * rows, keep no state and can run in any order.
 */
using System.Collections.ObjectModel;
using NORRIRA.Equipment.PCTEL.Application.Enums;

namespace NORRIRA.Equipment.PCTEL.Application
{
    static partial class PctelAirInterfaceDescription
    {
        /// <summary>
        /// Appends fourteen rows: seven ChannelStyle values for MHz1500Band11 and the same seven
        /// for RevMHz1500Band11. Collection&lt;T&gt;.Add accepts duplicates, so calling this twice
        /// on one collection doubles the rows. A null collection throws NullReferenceException at
        /// the first Add.
        /// </summary>
        private static void AddLteBand11(System.Collections.ObjectModel.Collection<PctelBandInformation> collection)
        {
            // The P100Khz row has the widest span, 4750 to 4999, and is the base that the narrower
            // rows below are inset from.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz1500Band11, ChannelStyle.P100Khz, 4750, 4999, KHz(100)));
            // Every band here uses the same insets. As the bandwidth goes from 1.08 to 18 MHz, the
            // start rises by 5, 13, 22, 45, 67 and 90, and the end falls by 4, 12, 21, 44, 66 and
            // 89. For example, 4750 + 5 = 4755 and 4999 - 4 = 4995.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz1500Band11, ChannelStyle.P100Mhz, 4755, 4995, MHz(1.08)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz1500Band11, ChannelStyle.P500Mhz, 4763, 4987, MHz(2.70)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz1500Band11, ChannelStyle.P900Mhz, 4772, 4978, MHz(4.50)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz1500Band11, ChannelStyle.P1350Mhz, 4795, 4955, MHz(9)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz1500Band11, ChannelStyle.P2250Mhz, 4817, 4933, MHz(13.50)));
            // The P1800Mhz row has the largest bandwidth, 18 MHz, and the narrowest span, 4840 to
            // 4910. Rows run in order of rising bandwidth, not by the number in the ChannelStyle
            // name, so this row comes after P2250Mhz.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz1500Band11, ChannelStyle.P1800Mhz, 4840, 4910, MHz(18.00)));
            // The Rev group repeats the seven rows with every bound raised by 18000, for example
            // 4750 + 18000 = 22750 and 4999 + 18000 = 22999. ChannelStyle and bandwidth stay the
            // same.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevMHz1500Band11, ChannelStyle.P100Khz, 22750,
                22999, KHz(100)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevMHz1500Band11, ChannelStyle.P100Mhz, 22755,
                22995, MHz(1.08)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevMHz1500Band11, ChannelStyle.P500Mhz, 22763,
                22987, MHz(2.70)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevMHz1500Band11, ChannelStyle.P900Mhz, 22772,
                22978, MHz(4.50)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevMHz1500Band11, ChannelStyle.P1350Mhz,
                22795, 22955, MHz(9.00)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevMHz1500Band11, ChannelStyle.P2250Mhz,
                22817, 22933, MHz(13.50)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevMHz1500Band11, ChannelStyle.P1800Mhz,
                22840, 22910, MHz(18.00)));
        }
        /// <summary>
        /// Adds six rows for EutraDLBand18 and six for EutraULBand18. Unlike band 11, this method
        /// adds no P1800Mhz row, so it gives band 18 no 18 MHz entry.
        /// </summary>
        private static void AddLteBand18(System.Collections.ObjectModel.Collection<PctelBandInformation> collection)
        {
            // The base span runs from 5850 to 5999, which is 150 values counting both ends. The
            // wider rows narrow it with the same insets as band 11.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraDLBand18, ChannelStyle.P100Khz, 5850,
                5999, KHz(100)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraDLBand18, ChannelStyle.P100Mhz, 5855,
                5995, MHz(1.08)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraDLBand18, ChannelStyle.P500Mhz, 5863,
                5987, MHz(2.70)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraDLBand18, ChannelStyle.P900Mhz, 5872,
                5978, MHz(4.50)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraDLBand18, ChannelStyle.P1350Mhz,
                5895, 5955, MHz(9.00)));
            // At 13.5 MHz the span shrinks to 5917 through 5933, only 17 values. Applying the 18
            // MHz insets of +90 and -89 to this band would give a start of 5940, above the end of
            // 5910.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraDLBand18, ChannelStyle.P2250Mhz,
                5917, 5933, MHz(13.50)));
            // The UL-named group is the DL group shifted by 18000, so 5850 becomes 23850 and 5999
            // becomes 23999.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraULBand18, ChannelStyle.P100Khz, 23850,
                23999, KHz(100)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraULBand18, ChannelStyle.P100Mhz, 23855,
                23995, MHz(1.08)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraULBand18, ChannelStyle.P500Mhz, 23863,
                23987, MHz(2.70)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraULBand18, ChannelStyle.P900Mhz, 23872,
                23978, MHz(4.50)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraULBand18, ChannelStyle.P1350Mhz, 23895,
                23955, MHz(9.00)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraULBand18, ChannelStyle.P2250Mhz, 23917,
                23933, MHz(13.50)));
        }
        /// <summary>
        /// Band 19 has the same shape as band 18: six rows per band code and no P1800Mhz row. Its
        /// base span of 6000 to 6149 starts one past band 18's 5999, so the base spans of bands 18
        /// through 22 sit end to end.
        /// </summary>
        private static void AddLteBand19(System.Collections.ObjectModel.Collection<PctelBandInformation> collection)
        {
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraDLBand19, ChannelStyle.P100Khz, 6000, 6149,
                KHz(100)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraDLBand19, ChannelStyle.P100Mhz, 6005, 6145,
                MHz(1.08)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraDLBand19, ChannelStyle.P500Mhz, 6013, 6137,
                MHz(2.70)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraDLBand19, ChannelStyle.P900Mhz, 6022, 6128,
                MHz(4.50)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraDLBand19, ChannelStyle.P1350Mhz, 6045, 6105,
                MHz(9.00)));
            // The 13.5 MHz row narrows 6000..6149 to 6067..6083 by applying the +67 and -66
            // insets.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraDLBand19, ChannelStyle.P2250Mhz, 6067,
                6083, MHz(13.50)));
            // The UL-named rows start at 24000, which is 6000 + 18000. This also falls directly
            // after band 18's 23999.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraULBand19, ChannelStyle.P100Khz, 24000,
                24149, KHz(100)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraULBand19, ChannelStyle.P100Mhz, 24005,
                24145, MHz(1.08)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraULBand19, ChannelStyle.P500Mhz, 24013,
                24137, MHz(2.70)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraULBand19, ChannelStyle.P900Mhz, 24022, 24128,
                MHz(4.50)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraULBand19, ChannelStyle.P1350Mhz, 24045,
                24105, MHz(9.00)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraULBand19, ChannelStyle.P2250Mhz, 24067,
                24083, MHz(13.50)));
        }
        /// <summary>
        /// Band 20 has a wider base span, 6150 to 6449, which is 300 values. It adds a seventh
        /// P1800Mhz row to each group, making fourteen rows in all.
        /// </summary>
        private static void AddLteBand20(System.Collections.ObjectModel.Collection<PctelBandInformation> collection)
        {
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraDLBand20, ChannelStyle.P100Khz, 6150,
                6449, KHz(100)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraDLBand20, ChannelStyle.P100Mhz, 6155,
                6445, MHz(1.08)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraDLBand20, ChannelStyle.P500Mhz, 6163, 6437,
                MHz(2.70)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraDLBand20, ChannelStyle.P900Mhz, 6172,
                6428, MHz(4.50)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraDLBand20, ChannelStyle.P1350Mhz, 6195,
                6405, MHz(9.00)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraDLBand20, ChannelStyle.P2250Mhz, 6217,
                6383, MHz(13.50)));
            // The 18 MHz bounds are 6150 + 90 = 6240 and 6449 - 89 = 6360, which leaves 121 values
            // counting both ends.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraDLBand20, ChannelStyle.P1800Mhz, 6240, 6360,
                MHz(18.00)));
            // The second group again adds 18000 to every bound, so 6150..6449 becomes
            // 24150..24449.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraULBand20, ChannelStyle.P100Khz, 24150,
                24449, KHz(100)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraULBand20, ChannelStyle.P100Mhz, 24155, 24445,
                MHz(1.08)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraULBand20, ChannelStyle.P500Mhz, 24163,
                24437, MHz(2.70)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraULBand20, ChannelStyle.P900Mhz, 24172,
                24428, MHz(4.50)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraULBand20, ChannelStyle.P1350Mhz, 24195,
                24405, MHz(9.00)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraULBand20, ChannelStyle.P2250Mhz, 24217,
                24383, MHz(13.50)));
            // This is the last row added for band 20. Its bounds, 24240 and 24360, are the DL 18
            // MHz bounds plus 18000.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraULBand20, ChannelStyle.P1800Mhz, 24240,
                24360, MHz(18.00)));
        }
        /// <summary>
        /// Adds six rows each for ExtMHz1500Band21 and RevExtMHz1500Band21 over the base span 6450
        /// to 6599. Like bands 18 and 19, band 21 has no P1800Mhz row.
        /// </summary>
        private static void AddLteBand21(System.Collections.ObjectModel.Collection<PctelBandInformation> collection)
        {
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.ExtMHz1500Band21, ChannelStyle.P100Khz, 6450,
                6599, KHz(100)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.ExtMHz1500Band21, ChannelStyle.P100Mhz, 6455,
                6595, MHz(1.08)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.ExtMHz1500Band21, ChannelStyle.P500Mhz, 6463,
                6587, MHz(2.70)));
            // MHz(4.5) and MHz(9) are written without trailing zeros, but they pass the same
            // numeric values as MHz(4.50) and MHz(9.00) in the other rows.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.ExtMHz1500Band21, ChannelStyle.P900Mhz, 6472,
                6578, MHz(4.5)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.ExtMHz1500Band21, ChannelStyle.P1350Mhz,
                6495, 6555, MHz(9)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.ExtMHz1500Band21, ChannelStyle.P2250Mhz, 6517,
                6533, MHz(13.50)));
            // The Rev group adds 18000, so 6450 becomes 24450 and 6599 becomes 24599. It starts
            // right after band 20's 24449.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevExtMHz1500Band21, ChannelStyle.P100Khz, 24450,
                24599, KHz(100)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevExtMHz1500Band21, ChannelStyle.P100Mhz, 24455,
                24595, MHz(1.08)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevExtMHz1500Band21, ChannelStyle.P500Mhz, 24463,
                24587, MHz(2.70)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevExtMHz1500Band21, ChannelStyle.P900Mhz, 24472,
                24578, MHz(4.50)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevExtMHz1500Band21, ChannelStyle.P1350Mhz,
                24495, 24555, MHz(9.00)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevExtMHz1500Band21, ChannelStyle.P2250Mhz, 24517,
                24533, MHz(13.50)));
        }
        /// <summary>
        /// Band 22 has the widest base span here, 6600 to 7399, which is 800 values. Like bands 11
        /// and 20, it adds a P1800Mhz row to each of its two groups.
        /// </summary>
        private static void AddLteBand22(System.Collections.ObjectModel.Collection<PctelBandInformation> collection)
        {
            // The full span comes from the P100Khz row. The insets below are measured from 6600
            // and 7399.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand22DL, ChannelStyle.P100Khz, 6600, 7399,
                KHz(100)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand22DL, ChannelStyle.P100Mhz, 6605, 7395,
                MHz(1.08)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand22DL, ChannelStyle.P500Mhz, 6613, 7387,
                MHz(2.70)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand22DL, ChannelStyle.P900Mhz, 6622, 7378,
                MHz(4.50)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand22DL, ChannelStyle.P1350Mhz, 6645,
                7355, MHz(9.00)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand22DL, ChannelStyle.P2250Mhz, 6667,
                7333, MHz(13.50)));
            // The 18 MHz span runs from 6600 + 90 = 6690 to 7399 - 89 = 7310, which is 621 values
            // counting both ends.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand22DL, ChannelStyle.P1800Mhz, 6690,
                7310, MHz(18.00)));
            // The UL-named group begins at 24600, which is 6600 + 18000 and sits right after band
            // 21's 24599. So the second-group spans of bands 18 through 22 also sit end to end.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand22UL, ChannelStyle.P100Khz, 24600,
                25399, KHz(100)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand22UL, ChannelStyle.P100Mhz, 24605,
                25395, MHz(1.08)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand22UL, ChannelStyle.P500Mhz, 24613,
                25387, MHz(2.70)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand22UL, ChannelStyle.P900Mhz, 24622,
                25378, MHz(4.50)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand22UL, ChannelStyle.P1350Mhz, 24645,
                25355, MHz(9.00)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand22UL, ChannelStyle.P2250Mhz, 24667,
                25333, MHz(13.50)));
            // This is the final row added in this table. Its bounds, 24690 and 25310, are the 6690
            // and 7310 bounds of the DL 18 MHz row plus 18000.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand22UL, ChannelStyle.P1800Mhz, 24690,
                25310, MHz(18.00)));
        }
    }
}
