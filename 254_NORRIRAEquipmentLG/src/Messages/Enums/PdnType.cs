/*
 * Internal enum of PDN types: IPv4, IPv6, or both, numbered 0 to 2.
 */
namespace NORRIRA.Equipment.LG.Messages.Enums
{
    enum PdnType
    {
        Ipv4 = 0x00000000,
        Ipv6 = 0x00000001,
        Ipv4Ipv6 = 0x00000002
    }
}
