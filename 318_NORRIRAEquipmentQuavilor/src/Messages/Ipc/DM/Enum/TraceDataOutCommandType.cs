/*
 * Byte codes 0 to 3 for the LTE trace kinds LteL1, LteL2, LteRrc and LteSmc.
 */
namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum
{
    public enum TraceDataOutCommandType : byte
    {
        LteL1 = 0x00,
        LteL2,
        LteRrc,
        LteSmc
    }
}
