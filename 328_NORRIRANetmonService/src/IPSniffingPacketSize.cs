/*
 * Lists per-packet capture byte counts; FullPacketSize is int.MaxValue.
 */
namespace NORRIRA.Netmon.Service
{
    public enum IPSniffingPacketSize
    {
        Bytes64 = 0x40,
        Bytes128 = 0x80,
        Bytes192 = 0xc0,
        Bytes256 = 0x100,
        FullPacketSize = 0x7fffffff
    }
}
