/*
 * Fills a caller-supplied collection with LTE band rows for three US 700 band codes, one method
 * per band code. Each method adds ten rows to the end of the collection: five channel styles for
 * the band code, then the same five for its Rev counterpart. Because the methods only append,
 * calling one twice adds duplicate rows. Each method's rows stay in that fixed order.
 */
namespace NORRIRA.Equipment.PCTEL.Application
{
    using System.Collections.ObjectModel;
    using NORRIRA.Common.LANSARO;
    using NORRIRA.Equipment.PCTEL.Application.Enums;

    internal static partial class PctelAirInterfaceDescription
    {
        /// <summary>
        /// Appends rows for US700LowerABC on the range 5000 to 5179, then for RevUS700LowerABC on
        /// 23000 to 23179. Every Rev number is the forward number plus 18000.
        /// </summary>
        private static void AddUs700LowerAbc(Collection<PctelBandInformation> collection)
        {
            // The 100 kHz style covers the whole range. The last argument is built with the KHz or
            // MHz helper, so the units are visible at each row.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.US700LowerABC, ChannelStyle.Lte100KHz, 5000, 5179, KHz(100d)));
            // Each wider style narrows the range from both ends. The inset grows with the width:
            // 5/4 for 1.08, 13/12 for 2.7, 22/21 for 4.5 and 45/44 for 9. Here 5000 + 5 = 5005 and
            // 5179 − 4 = 5175.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.US700LowerABC, ChannelStyle.Lte1_4MHz, 5005, 5175, MHz(1.08)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.US700LowerABC, ChannelStyle.Lte3MHz, 5013, 5167, MHz(2.7)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.US700LowerABC, ChannelStyle.Lte5MHz, 5022, 5158, MHz(4.5)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.US700LowerABC, ChannelStyle.Lte10MHz, 5045, 5135, MHz(9d)));
            // The Rev rows repeat the five forward rows with only the band code and the numbers
            // changed. For example, 5000 + 18000 = 23000 and 5179 + 18000 = 23179.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevUS700LowerABC, ChannelStyle.Lte100KHz, 23000, 23179, KHz(100d)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevUS700LowerABC, ChannelStyle.Lte1_4MHz, 23005, 23175, MHz(1.08)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevUS700LowerABC, ChannelStyle.Lte3MHz, 23013, 23167, MHz(2.7)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevUS700LowerABC, ChannelStyle.Lte5MHz, 23022, 23158, MHz(4.5)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevUS700LowerABC, ChannelStyle.Lte10MHz, 23045, 23135, MHz(9d)));
        }
        
        /// <summary>
        /// Follows the same pattern as AddUs700LowerAbc on the range 5730 to 5849 and its Rev copy
        /// 23730 to 23849. This range has 120 numbers, while the LowerABC range has 180.
        /// </summary>
        private static void AddUs700LowerBc(Collection<PctelBandInformation> collection)
        {
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.US700LowerBC, ChannelStyle.Lte100KHz, 5730, 5849, KHz(100d)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.US700LowerBC, ChannelStyle.Lte1_4MHz, 5735, 5845, MHz(1.08)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.US700LowerBC, ChannelStyle.Lte3MHz, 5743, 5837, MHz(2.7)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.US700LowerBC, ChannelStyle.Lte5MHz, 5752, 5828, MHz(4.5)));
            // With insets of 45 and 44, the 9 MHz row keeps 5775 to 5805, which is 31 numbers.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.US700LowerBC, ChannelStyle.Lte10MHz, 5775, 5805, MHz(9d)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevUS700LowerBC, ChannelStyle.Lte100KHz, 23730, 23849, KHz(100d)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevUS700LowerBC, ChannelStyle.Lte1_4MHz, 23735, 23845, MHz(1.08)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevUS700LowerBC, ChannelStyle.Lte3MHz, 23743, 23837, MHz(2.7)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevUS700LowerBC, ChannelStyle.Lte5MHz, 23752, 23828, MHz(4.5)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevUS700LowerBC, ChannelStyle.Lte10MHz, 23775, 23805, MHz(9d)));
        }
        
        /// <summary>
        /// Uses the same pattern on 5280 to 5379, which is 100 numbers, and its Rev copy 23280 to
        /// 23379.
        /// </summary>
        private static void AddUs700UpperDPublicSafety(Collection<PctelBandInformation> collection)
        {
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.US700UpperDPublicSafety, ChannelStyle.Lte100KHz, 5280, 5379, KHz(100d)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.US700UpperDPublicSafety, ChannelStyle.Lte1_4MHz, 5285, 5375, MHz(1.08)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.US700UpperDPublicSafety, ChannelStyle.Lte3MHz, 5293, 5367, MHz(2.7)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.US700UpperDPublicSafety, ChannelStyle.Lte5MHz, 5302, 5358, MHz(4.5)));
            // Here the insets leave the 9 MHz row with only 5325 to 5335, which is 11 numbers.
            // This is the narrowest row in the three methods.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.US700UpperDPublicSafety, ChannelStyle.Lte10MHz, 5325, 5335, MHz(9d)));
            // Each Rev row is again its forward row plus 18000, so changing a forward row means
            // changing its Rev row in the same way.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevUS700UpperDPublicSafety, ChannelStyle.Lte100KHz, 23280, 23379, KHz(100d)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevUS700UpperDPublicSafety, ChannelStyle.Lte1_4MHz, 23285, 23375, MHz(1.08)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevUS700UpperDPublicSafety, ChannelStyle.Lte3MHz, 23293, 23367, MHz(2.7)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevUS700UpperDPublicSafety, ChannelStyle.Lte5MHz, 23302, 23358, MHz(4.5)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevUS700UpperDPublicSafety, ChannelStyle.Lte10MHz, 23325, 23335, MHz(9d)));
        }
    }
}
