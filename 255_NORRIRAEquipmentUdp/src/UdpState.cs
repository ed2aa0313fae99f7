/*
 * Enumerates twenty-two states with implicit ordinals from zero, so Idle is what a zeroed field
 * holds; inserting a member shifts every later number.
 */
namespace NORRIRA.Equipment.Udp {
    public enum UdpState {
        Idle,
        Connecting,
        Connected,
        Failed,
        Complete,
        WaitFullDuplex,
        Terminate,
        Listen,
        FullDuplex,
        Send,
        Receive,
        SendSessionSummary,
        ReceiveSessionSummary,
        UserAborted,
        Running,
        CreateUdpSockets,
        SendTcp,
        ReceiveTcp,
        SendUdpPorts,
        SendNatPacket,
        SessionSummarySent,
        SummaryReceived
    }
}
