/*
 * Addressing modes for Berkeley packet filter load instructions, given to
 * IBerkeleyPacketFilter.LoadValue.
 */
namespace NORRIRA.Equipment.Data.IPSniffing
{
    public enum FilterAddressingMode
    {
        Constant = 0,
        FixedOffset = 32,
        VariableOffset = 64,
        PacketLength = 128,
        ScratchMemory = 96,
        LowHalfByte = 160,
    }
}
