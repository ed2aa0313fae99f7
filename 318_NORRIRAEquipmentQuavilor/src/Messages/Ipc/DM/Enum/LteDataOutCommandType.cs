/*
 * Byte codes for LTE data-out items, grouped in blocks by explicit start values, each followed by
 * members that count up by one. C# allows two members to share a value without any warning, so a
 * member added at the end of a block can silently collide with the next block's explicit start.
 */
namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum
{
    public enum LteDataOutCommandType : byte
    {
        PhyPhyStatusInfo = 0x00,
        PhyCellSearchMeasInfo = 0x01,
        PhySystemInfo = 0x04,
        PhyChanQualInfo,
        PhyParameterInfo,
        PhyPhichInfo,

        L1RfInfo = 0x10,
        L1SyncInfo,
        L1DownlinkInfo,
        L1UplinkInfo,

        L1MeasurementConfig = 0x18,

        L2UlSpecificParam = 0x30,
        L2DlSchConfig,
        L2UlSchConfig,
        L2TimeAlignmentTimer,
        L2PhrConfig,
        L2PreambleInfo,
        L2PowerRampingStep,
        L2RaSupervisionInfo,
        L2MaxHarqMsg3Tx,
        L2RachInfo,
        /// <summary>
        /// L2RntiInfo is 0x3A, so 0x3B is left unused before L2UlSyncStatInfo at 0x3C.
        /// </summary>
        L2RntiInfo,

        L2UlSyncStatInfo = 0x3C,

        L2RbInfo = 0x40,
        L2RlcStatusInfo,
        L2PdcpUlInfo,
        L2PdcpDlInfo,

        RrcServingCellInfo = 0x50,
        RrcStatusVariableInfo,
        RrcPeerMsgInfo,
        RrcTimerInfo,
        /// <summary>
        /// RrcAsnVerInfo is 0x54, leaving 0x55 to 0x57 free before the NAS block.
        /// </summary>
        RrcAsnVerInfo,

        NasSimDataInfo = 0x58,
        NasStateVariableInfo,
        NasL3MmMsgInfo,
        NasPlmnSelectionInfo,
        NasSecurityInfo,
        NasPdpInfo,
        NasIPInfo,
        /// <summary>
        /// NasL3SmMsgInfo is 0x5F. Adding another NAS member here would give it 0x60, the same
        /// value as DataThroughputInfo.
        /// </summary>
        NasL3SmMsgInfo,

        DataThroughputInfo = 0x60,
        DataTimingInfo
    }
}
