/*
 * Holds one audio payload entry: its payload type number, codec and rate.
 */
using NORRIRA.Business;
namespace NORRIRA.Decoder.Messages.Sip.Sdp
{
    public class AudioFormat
    {
        public int PayloadType { get; set; }
        public AudioCodecType Codec { get; set; }
        public int Rate { get; set; }
    }
}
