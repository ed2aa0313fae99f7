/*
 * Byte codes for Edge data-out items. A member with no explicit value is one more than the one
 * before it, so PhyRlcInfo is 0x01, Phy4GNCellInfo 0x0D and PhyMmGmmInfo 0x11.
 */
namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum
{
    public enum EdgeDataOutCommandType : byte
    {
        PhyTimeSlotInfo = 0x00,
        PhyRlcInfo,
        PhyModulationMeasureReportInfo = 0x03,

        PhySCellInfo = 0x05,
        PhyNCellInfo,
        Phy3GNCellInfo,
        PhyHandoverInfo,
        PhyHandoverHistoryInfo,
        PhyBasicInfo,
        PhyMeasurementInfo,
        PhyPowerControlInfo,
        Phy4GNCellInfo,

        PhyQoSInfo = 0x10,
        PhyMmGmmInfo
    }
}
