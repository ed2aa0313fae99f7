namespace NORRIRA.Decoder.Messages.SharedUtility
{
    /// <summary>
    /// Written (it stood nowhere): the session types a data report's session type byte carries, under the names the data
    /// refinement composers (028) compare it with. The numbers are those the composers compare the byte with elsewhere
    /// (028's ServiceActivationInformationComposer and SessionType.IsSessionTypeStreaming); which streaming name takes
    /// which of the streaming numbers is a guess.
    /// </summary>
    public static class SessionType
    {
        public const byte FtpDownload = 0;
        public const byte FtpUpload = 1;
        public const byte Http = 2;
        public const byte Ping = 5;
        public const byte EmailReceive = 6;
        public const byte EmailSend = 7;
        public const byte Wap = 9;
        public const byte MmsSend = 10;
        public const byte MmsReceive = 11;
        public const byte RealPlayerStreaming = 13;
        public const byte AsfStreaming = 17;
        public const byte PseudoRealplayerStreaming = 18;
        public const byte PseudoAsfStreaming = 19;
        public const byte DataCallRealtimeStreaming = 20;
        public const byte MulticastRealtimeStreaming = 21;
        public const byte SenderBasedFtpDownload = 22;
        public const byte SenderBasedFtpUpload = 23;
        public const byte PingAndTraceroute = 24;
        public const byte HttpLoadBrowsing = 26;
    }

    /// <summary>
    /// Written (it stood nowhere): the KPI types a data KPI start report's KPI type byte carries, under the names the data
    /// refinement composers (028) compare it with. Session (0) and ServiceStart (1) are the numbers the composers compare
    /// the HTTP and FTP starts with; the streaming composers open on 6 and 9 (which name takes which is a guess).
    /// </summary>
    public static class KpiType
    {
        public const byte Session = 0;
        public const byte ServiceStart = 1;
        public const byte MmsRetrieval = 4;
        public const byte StreamingResponseTime = 6;
        public const byte StreamingThroughput = 9;
    }
}
