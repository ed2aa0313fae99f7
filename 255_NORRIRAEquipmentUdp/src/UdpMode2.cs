/*
 * Lists four run modes, Manual through OneAtATime, with implicit ordinals zero to three.
 */
namespace NORRIRA.Equipment.Udp {
    public enum UdpMode2 {
        Manual,
        Automatic,
        KeepAlive,
        OneAtATime
    }
}
