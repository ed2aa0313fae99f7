/*
 * Stages of the TCP output parser: none, start, running, end.
 */
namespace NORRIRA.Equipment.Data.NetworkBandwidth.Iperf.Utility
{
    internal enum TcpParserState
    {
        None,
        Start,
        Running,
        End
    }
}
