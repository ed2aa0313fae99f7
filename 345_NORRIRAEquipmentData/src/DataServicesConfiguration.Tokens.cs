namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// The metadata keys the TCP YouTube parser looks for in a streamed FLV file (written from TcpYoutubeParser, its
    /// caller): the names of the onMetaData script tag, each followed by a type byte and an 8-byte AMF number.
    /// </summary>
    internal partial class DataServicesConfiguration
    {
        public const string TcpDurationToken = "duration";
        public const string TcpTotalDurationToken = "totalduration";
        public const string TcpWidthToken = "width";
        public const string TcpHeightToken = "height";
        public const string TcpVideoDataRateToken = "videodatarate";
        public const string TcpAudioDataRateToken = "audiodatarate";
        public const string TcpTotalDataRateToken = "totaldatarate";
        public const string TcpFrameRateToken = "framerate";
        public const string TcpByteLengthToken = "bytelength";
    }
}
