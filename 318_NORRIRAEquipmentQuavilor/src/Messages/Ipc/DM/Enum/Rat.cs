/*
 * Byte codes for radio access technologies. Na through Hedge are 0x00 to 0x04, and LteSdr sits
 * apart at 0x10.
 */
namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum
{
    public enum Rat : byte
    {
        Na = 0x00,
        Lte = 0x01,
        Hspa = 0x02,
        Edge = 0x03,
        Hedge = 0x04,
        LteSdr = 0x10
    }
}
