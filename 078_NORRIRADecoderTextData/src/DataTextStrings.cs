namespace NORRIRA.Decoder.Text.Data
{
    // Written for this build: the field names and formats that the data formatters read from the part's resources and
    // string classes, which stood nowhere. Each text is its member's name in words; the formats are written from how
    // the callers fill them (guesses).

    internal static class Resources
    {
        public const string DataCountAndUnit = "{0} {1}";
        public const string Delay = "Delay";
        public const string DoubleNewLine = "\r\n\r\n";
        public const string Error = "Error";
        public const string ErrorCauseDetails = "Error Cause Details";
        public const string LocalIpAddresses = "Local IP Addresses";
        public const string MmsId = "MMS ID";
        public const string MmsSize = "MMS Size";
        public const string Mode = "Mode";
        public const string PacketSize = "Packet Size";
        public const string SessionIdentity = "Session ID";
        public const string SmsCenter = "SMS Center";
        public const string SmsCentreTimestamp = "SMS Centre Timestamp";
        public const string Status = "Status";
        public const string TcpHeader = "TCP Header";
        public const string TextMessage = "Text Message";
        public const string ToPhoneNumber = "To Phone Number";
        public const string TransferTime = "Transfer Time";
        public const string UdpHeader = "UDP Header";
    }

    internal static class Strings
    {
        public const string AveragePacketsInJitterBuffer = "Average Packets In Jitter Buffer";
        public const string AveragePlayOutDelay = "Average Play Out Delay";
        public const string DecodingErrors = "Decoding Errors";
        public const string Delay = "Delay";
        public const string DocumentSize = "Document Size";
        public const string DownloadTime = "Download Time";
        public const string EstimatedJitter = "Estimated Jitter";
        public const string FirstRtpSequence = "First RTP Sequence";
        public const string FormatNameDefinition = "{0} {1}";
        public const string Gain = "Gain";
        public const string HttpsHeader = "HTTPS Header";
        public const string HttpsNamespace = "NORRIRA.Decoder.Text.Data.HttpsMessage";
        public const string Link = "Link";
        public const string LostPackets = "Lost Packets";
        public const string MaxPlayOutDelay = "Max Play Out Delay";
        public const string MessageTypeString = "Message Type";
        public const string MinPlayOutDelay = "Min Play Out Delay";
        public const string MosAlgorithm = "MOS Algorithm";
        public const string MosValue = "MOS Value";
        public const string Number = "Number";
        public const string Overruns = "Overruns";
        public const string PacketCount = "Packet Count";
        public const string PacketLoss = "Packet Loss";
        public const string Protocol = "Protocol";
        public const string Received = "Received";
        public const string ResultCode = "Result Code";
        public const string Sent = "Sent";
        public const string Sequence = "Sequence";
        public const string SequenceNumber = "Sequence Number";
        public const string Session = "Session ID";
        public const string SizeIncreases = "Size Increases";
        public const string SynchronizationSource = "Synchronization Source";
        public const string UnderRuns = "Under Runs";
    }

    internal static class NanoTime
    {
        internal static class Identifiers
        {
            public const string FirstVideoRequestAttemptCount = "First Video Request Attempt Count";
            public const string FirstVideoRequestFailureCount = "First Video Request Failure Count";
            public const string FirstVideoRequestTime = "First Video Request Time";
            public const string IPAddresses = "IP Addresses";
            public const string IdleDuration = "Idle Duration";
            public const string IntegerFormat = "{0}";
            public const string LastVideoPacketTime = "Last Video Packet Time";
            public const string Mode = "Mode";
            public const string OperationalStatus = "Operational Status";
            public const string SessionReference = "Session ID";
            public const string Status = "Status";
            public const string TimeRangeFormat = "{0} {1}";
            public const string Timeout = "Timeout";
            public const string TotalTimeOfIdleDuration = "Total Time Of Idle Duration";
            public const string VideoRequestAttemptCount = "Video Request Attempt Count";
            public const string VideoRequestFailureCount = "Video Request Failure Count";
            public const string VideoStartPlayingTime = "Video Start Playing Time";
        }
    }

    /// <summary>Names of the columns of the formatters' tables.</summary>
    internal static class Columns
    {
        public const string IPAddresses = "IP Address";
    }

    /// <summary>Information element names and formats of the 3GPP data elements (GSM_3GPP_Data).</summary>
    internal static class ITM
    {
        public const string IeAppMaxThroughputUl = "App Max Throughput UL";
        public const string IeAppMeanThroughputUl = "App Mean Throughput UL";
        public const string IeAudioCodecVersion = "Audio Codec Version";
        public const string IeBitRate = "Bit Rate";
        public const string IeBitRateValueFormatter = "{0} bit/s";
        public const string IeCurrentThroughputMeasurementTime = "Current Throughput Measurement Time";
        public const string IeDataConnectionType = "Data Connection Type";
        public const string IeFloatValue = "{0}.{1:00}";
        public const string IeInt = "{0}";
        public const string IeLocationCategory = "Location Category";
        public const string IeMmsApn = "MMS APN";
        public const string IeMmsGatewayAdress = "MMS Gateway Address";
        public const string IeMmsMMSC = "MMSC";
        public const string IeNdisAction = "NDIS Action";
        public const string IePacketLoss = "Packet Loss";
        public const string IePacketLossFormatString = "{0} %";
        public const string IePingFailCount = "Ping Fail Count";
        public const string IeRasAction = "RAS Action";
        public const string IeRasBufferOverrunErrors = "RAS Buffer Overrun Errors";
        public const string IeRasCompressionRatioOut = "RAS Compression Ratio Out";
        public const string IeRasCrcErrors = "RAS CRC Errors";
        public const string IeRasFramesReceived = "RAS Frames Received";
        public const string IeSessionDuration = "Session Duration";
        public const string IeSessionDurationFormat = "{0}.{1:000} s";
        public const string IeSessionDurationInMs = "Session Duration (ms)";
        public const string IeStreamingFailure = "Streaming Failure";
        public const string IeStreamingFailureFormatString = "{0} ({1})";
        public const string IeVideoTelephonyVtqiScore = "Video Telephony VTQI Score";
        public const string IeVideoTelephonyVtqiScoreName = "Video Telephony VTQI Score";
        public const string IeVsqiMeanScore = "VSQI Mean Score";
        public const string IeVtqiFloat = "{0}.{1:00}";
        public const string IeWapImageCount = "Wap Image Count";
        public const string Iedataconnectiontype = "Data Connection Type";
    }

    internal static class FormatStringsMobileAll
    {
        public const string ChaRef3573_CipIeTedCode = "Code";
        public const string ChaRef3573_CipIeTedLength = "Length";
        public const string ChaRef3574_CipIeTedIdentifier = "Identifier";
        public const string FmtChaRef5845_IntValue = "{0}";
        public const string IEIdChaRef1265_IeSolsarenCapabilities = "Solsaren Capabilities";
        public const string IEIdChaRef3498_IeTcpOptAcd = "TCP Option ACD";
        public const string IEIdChaRef5706_IePpp_CHHeader = "PPP CHAP Header";
        public const string IEIdHeaRef2270_IeBooTpOptions = "BOOTP Options";
        public const string IEIdHeaRef3099_IePpp_PAHeader = "PPP PAP Header";
        public const string IEIdHeaRef3303_CipIeTedMessage = "Message";
    }

    internal static class FormatStringsDecoderTextData
    {
        public const string FmtChaRef5844_IntValue_StringValue = "{0} ({1})";
    }

    internal static class TextDecoderConstant
    {
        public const string AdditionalInfo = "{0}";
        public const string DataCaption = "Data";
        public const string HeadersLenCaption = "Headers Length";
        public const string ItemValueFormat = "{0}";
        public const string NoAdditionalInformation = "";
    }

    internal static class TextInfoField
    {
        public const string SOLSARENRedirectFlags = "Redirect Flags";
    }

    /// <summary>
    /// The name the EMPSL formatters pass to TextUtility.GetFormatMessageMethod for the root formatter: a namespace
    /// name (guess), so no formatter type carries it and nothing more is formatted, as with the other namespace names.
    /// </summary>
    internal static class VersionInformation
    {
        public const string EMPSLcRoot = "NORRIRA.Decoder.Text.Data";
    }

    /// <summary>How a formatter shows an element's value; the IE formatters start from Value.</summary>
    internal enum FormatType
    {
        Value
    }

    /// <summary>The significant digits a duration is shown with (guess).</summary>
    internal static class Significance
    {
        public const int High = 3;
    }
}
