/*
 * Packet kinds: None is zero, and DM and AT use codes 0xF010 and 0xF011.
 */
namespace NORRIRA.Equipment.LG.Messages.Enums
{
    public enum PacketType
    {
        None = 0x00000000,
        DM = 0x0000F010,
        AT = 0x0000F011
    }
}
