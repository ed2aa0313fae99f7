/*
 * Byte codes for HSPA data-out items, grouped in blocks. Each block starts at an explicit value,
 * and every later member in it counts up by one.
 */
namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum
{
    public enum HspaDataOutCommandType : byte
    {
        GPPowerControlInfo = 0x00,
        GPTrchBlerInfo,
        GPFingerInfo,
        GDDpaInfo,
        GDDpaInfo2,
        /// <summary>
        /// GDDpaTxInfo ends the first block at 0x05, and the next block starts at 0x10.
        /// </summary>
        GDDpaTxInfo,

        UL1UmtsRfInfo = 0x10,
        UL1SearchInfo,
        UL1FrequencySearchInfo,
        UL1PowerControlInfo,
        UL1OlpcInfo,
        UL1DpchPowerInfo,
        UL1MidTypeInfo,
        UL1CellMeasurementInfo,
        UL1InterFreqMeasurementInfo,
        UL1GsmMeasurementInfo,
        UL1InternalMeasurementInfo,
        UL1ServingCellMeasurementInfo,
        UL1IntrafreqCellReselectionInfo,
        UL1InterfreqCellReselectionInfo,
        /// <summary>
        /// UL1EutraMeasurementInfo works out to 0x1E, just below the Urrc block at 0x20.
        /// </summary>
        UL1EutraMeasurementInfo,

        UrrcStatusInfo = 0x20,
        UrrcRbMappingInfo,
        UrrcNetworkInfo,

        UulRachConfigInfo = 0x28,
        UulUdpchConfigInfo,
        /// <summary>
        /// UulPowerInfo is 0x2A, which leaves room before the UL2 block begins at 0x30.
        /// </summary>
        UulPowerInfo,

        UL2UdpchChannelConfigInfo = 0x30,
        UL2RlcAmChannelStaticsInfo,
        UL2UrlcAmConfigInfo,
        UL2RlcUmChannelStaticsInfo,
        UL2UrlcUmConfigInfo,
        UL2UrlcTmConfigInfo,
        UL2WcdmaMacInfo,
        UL2HsMacInfo,
        UL2EulMacInfo,
        UL2HsMac2Info,
        UL2HspaMmGmmInfo,
        /// <summary>
        /// UL2HsMacRenbebexInfo is 0x3B; a new member added after it would take 0x3C.
        /// </summary>
        UL2HsMacRenbebexInfo
    }
}
