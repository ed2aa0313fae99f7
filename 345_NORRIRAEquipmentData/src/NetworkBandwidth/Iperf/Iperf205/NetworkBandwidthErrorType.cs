/*
 * Bandwidth test error causes: unknown, socket error and a bandwidth-specific failure.
 */
namespace NORRIRA.Equipment.Data.NetworkBandwidth.Iperf.Iperf205
{
    enum NetworkBandwidthErrorType
    {
        Unknown = 0x0000,
        SocketError = 0x2002,
        NetworkBandwidth = 0x2015,
    }
}
