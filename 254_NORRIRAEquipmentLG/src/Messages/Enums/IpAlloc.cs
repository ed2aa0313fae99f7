/*
 * Internal enum of two IP allocation modes: NasSignal (0) and Dhcp (1).
 */
namespace NORRIRA.Equipment.LG.Messages.Enums
{
    enum IpAlloc
    {
        NasSignal = 0x00000000,
        Dhcp = 0x00000001
    }
}
