/*
 * Names the integer trace identifiers that pick how a message is decoded, plus the hardware codes
 * of the source device. In the per-model groups the high word picks the group and the low word
 * picks the message kind: 0 downlink, 1 uplink, 2 RACH, 3 PRACH, 4 EPRACH. GmmSm sits at low word
 * 6 under its own high word. Several names share one value, so mapping a value back to a name
 * cannot tell those names apart.
 */
namespace NORRIRA.Decoder.Messages.Nokia
{
    public enum NokiaTraceId
    {
        /// <summary>
        /// Takes 0 because it is the first member with no initializer, and no trace id listed below
        /// is 0.
        /// </summary>
        None,

        // Layer 1 messages
        
        Layer1Downlink6200 = 0xA80000, /* 11010048 */
        Layer1Uplink6200 = 0xA80001, /* 11010049 */
        RachUplink6200 = 0xA80002, /* 11010050 */
        PrachUplink6200 = 0xA80003, /* 11010051 */
        EprachUplink6200 = 0xA80004, /* 11010052 */
        Layer1SystemInformation6200 = 0xED0000, /* 15532032 */
        GmmSm6200 = 0xCA0006, /* 13238278 */

        Layer1Downlink6220 = 0xC90000, /* 13172736 */
        Layer1Uplink6220 = 0xC90001, /* 13172737 */
        RachUplink6220 = 0xC90002, /* 13172738 */
        PrachUplink6220 = 0xC90003, /* 13172739 */
        EprachUplink6220 = 0xC90004, /* 13172740 */
        Layer1SystemInformation6220 = 0x1110000, /* 17891328 */
        GmmSm6220 = 0xEB0006, /* 15400966 */

        /// <summary>
        /// Except for system information, the 6200v2 ids add 0x20000000 on top. For example,
        /// 0x20C80000 is 0x20000000 plus 0xC80000, the 6220v2 downlink value, so only that bit
        /// separates the two. All of these still fit the default int.
        /// </summary>
        Layer1Downlink6200v2 = 0x20C80000, /* 549978112 */
        Layer1Uplink6200v2 = 0x20C80001, /* 549978113 */
        RachUplink6200v2 = 0x20C80002, /* 549978114 */
        PrachUplink6200v2 = 0x20C80003, /* 549978115 */
        EprachUplink6200v2 = 0x20C80004, /* 549978116 */
        Layer1SystemInformation6200v2 = 0x10D0000, /* 17629184 */
        GmmSm6200v2 = 0x20EA0006, /* 552206342 */

        Layer1Downlink6220v2 = 0xC80000, /* 13107200 */
        Layer1Uplink6220v2 = 0xC80001, /* 13107201 */
        RachUplink6220v2 = 0xC80002, /* 13107202 */
        PrachUplink6220v2 = 0xC80003, /* 13107203 */
        EprachUplink6220v2 = 0xC80004, /* 13107204 */
        Layer1SystemInformation6220v2 = 0x1100000, /* 17825792 */
        GmmSm6220v2 = 0xEA0006, /* 15335430 */

        Layer1Downlink6650 = 0xE20000, /* 14811136 */
        Layer1Uplink6650 = 0xE20001, /* 14811137 */
        RachUplink6650 = 0xE20002, /* 14811138 */
        PrachUplink6650 = 0xE20003, /* 14811139 */
        EprachUplink6650 = 0xE20004, /* 14811140 */
        Layer1SystemInformation6650 = 0xE30000, /* 14876672 */
        GmmSm6650 = 0xF0006, /* 983046 */

        /// <summary>
        /// This group puts low words 1 to 5 under high word 0x15 instead of following the per-model
        /// layout above.
        /// </summary>
        WlanQuality6086 = 0x150001, /* 1376257 */
        UrrDownlink6086 = 0x150002, /* 1376258 */
        UrrUplink6086 = 0x150003, /* 1376259 */
        UrlcDownlink6086 = 0x150004, /* 1376260 */
        UrlcUplink6086 = 0x150005, /* 1376261 */


        /// <summary>
        /// Generic ids use small high words (0x1 to 0x6, and 0x20) with low words starting at 1.
        /// </summary>
        GenericLayer1Downlink = 0x20001, /* 131073 */
        GenericLayer1Uplink = 0x20002, /* 131074 */

        GenericRachUl = 0x30001, /* 196609 */
        GenericPrachUl = 0x30002, /* 196610 */
        GenericEprachUl = 0x30003, /* 196611 */

        GenericLayer1SystemInformation = 0x10001, /* 65537 */

        GenericGmmSm = 0x50002, /* 327682 */

        GenericGmmSmV2 = 0x60002, /* 393218 */

        GenericOverflow = 0x200001, /* 2097153 */

        // L3 messages
        RrcMessage6650 = 0x3C0000, /* 3932160 */
        RrcMessage6650v2 = 0x3D0000, /* 3997696 */

        GenericRrcMessage = 0x60001, /* 393217 */

        GenericRrcMessage6630 = 0x70001, /* 458753 */

        GenericRrcMessage6280 = 0xA0001, /* 655361 */

        RadioLinkFailure = 0xA0002, /* 655362 */

        /// <summary>
        /// Has the same value, 0x70001, as GenericRrcMessage6630, so the two members are equal and
        /// 0x70001 cannot show which was meant.
        /// </summary>
        GenericRlcMessage6650 = 0x70001, /* 458753 */

        GenericRlcMessage6630 = 0x80001, /* 524289 */

        GenericRlcMessage6280 = 0xB0001, /* 720897 */

        RlcThroughput = 0xC0001, /* 786433 */

        AmrConfiguration = 0x0C0002, /* 786434 */

        // 6650 COSM
        NokiaServingNeighbor6650 = 0x780006, /* 7864326 */
        NokiaServingNeighbor6650v2 = 0x790006, /* 7929862 */
        NokiaServingNeighbor6125 = 0x03000A, /* 196618 */

        NokiaServingCellInformation6650 = 0x780007, /* 7864327 */
        NokiaServingCellInformation6125 = 0x030004, /* 196612 */

        /// <summary>
        /// Has the same value as NokiaServingNeighbor6650, 0x780006.
        /// </summary>
        NokiaServingNeighborInformation6650 = 0x780006, /* 7864326 */

        NokiaChannelConfigurationInformation6650 = 0x780001, /* 7864321 */
        NokiaChannelConfigurationInformation6125 = 0x03000B, /* 196619 */

        NokiaRltInformation6650 = 0x780003, /* 7864323 */
        NokiaRltInformation6125 = 0x030007, /* 196615 */

        NokiaTimingAdvanceInformation6650 = 0x780005, /* 7864325 */
        NokiaTimingAdvanceInformation6125 = 0x030009, /* 196617 */

        NokiaTxPowerLevelInformation6650 = 0x780004, /* 7864324 */
        NokiaTxPowerLevelInformation6125 = 0x030008, /* 196616 */

    }

    /// <summary>
    /// Hardware codes held in one byte, with 0xFF as the unknown fallback. Because 0x00 names a
    /// real model, a zeroed or default value reads as Hardware6650Or6651.
    /// </summary>
    public enum HardwareType
    {
        Hardware6650Or6651 = 0x00,
        Hardware6230I = 0x10,
        Hardware6280 = 0x20,
        Hardware6230Or0102 = 0x40,
        Hardware6630Or6680 = 0x80,
        Hardware6125 = 0x90,
        HardwareUnknown = 0xFF,
    }
}
