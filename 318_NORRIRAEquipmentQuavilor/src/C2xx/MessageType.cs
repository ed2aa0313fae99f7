/*
 * Gives four message kinds the ushort type codes 0x1500 through 0x1503.
 */
namespace NORRIRA.Equipment.Quavilor.C2xx
{
    internal enum MessageType : ushort
    {
        HIM = 0x1500,
        MTM = 0x1501,
        DM = 0x1502,
        CT = 0x1503,
    }
}
