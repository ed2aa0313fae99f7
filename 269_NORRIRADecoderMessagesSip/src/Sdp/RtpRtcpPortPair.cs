/*
 * Pairs an RTP port with its RTCP port, each an unsigned 16-bit number.
 */
namespace NORRIRA.Decoder.Messages.Sip.Sdp
{
    public class RtpRtcpPortPair
    {
        public ushort RtpPort { get; set; }
        public ushort RtcpPort { get; set; }
    }
}
