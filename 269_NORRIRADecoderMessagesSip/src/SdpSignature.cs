namespace NORRIRA.Decoder.Messages.Sip.Sdp
{
    /// <summary>
    /// The starts of the SDP lines that the payload parser reads (RFC 4566): the audio and video media lines and the
    /// RTP map attribute.
    /// </summary>
    internal static class SdpSignature
    {
        internal const string AudioSignature = "m=audio";
        internal const string VideoSignature = "m=video";
        internal const string RtpMapField = "a=rtpmap";
    }
}
