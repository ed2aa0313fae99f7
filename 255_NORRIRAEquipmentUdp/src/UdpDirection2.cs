/*
 * Names whether traffic only arrives, only leaves, or flows both ways at once.
 */
namespace NORRIRA.Equipment.Udp {
    public enum UdpDirection2 {
        Receive,
        Send,
        FullDuplex
    }
}
