/*
 * Declares three plain value structs that Module1 reaches only through pointers. Each field holds
 * one measurement as a dh, nc or mi, and the type of each field decides which overload or routine
 * Module1 calls for it. WapStatusStruct has 7 fields, HttpStatusStruct has 13 and
 * StreamingStatusStruct has 53.
 */
using NORRIRA.Empsl.Runtime;

namespace NORRIRA.TelraRex.Mixed.Data
{
    /// <summary>
    /// Module1 offers a whole-struct Reset and per-field Set and Clear methods for these seven
    /// fields, but no whole-struct Initialize or Clear.
    /// </summary>
    public struct WapStatusStruct
    {
        public dh MeasurementTime;
        public dh DNSLookupTime;
        public dh ConnectTime;
        public dh DataProcessingTime;
        public dh HeaderTime;
        public dh ThroughputTime;
        public dh UserDataThroughput;
    }

    /// <summary>
    /// All 13 fields are dh, so each can be set from a double through Assign, including the two
    /// byte counters.
    /// </summary>
    public struct HttpStatusStruct
    {
        public dh NetworkConnectTime;
        public dh DNSLookupTime;
        public dh TCPConnectTime;
        public dh BytesSent;
        public dh BytesReceived;
        public dh TotalDataTransferTime;
        public dh TimeToFirstByteIncludingContentDecryptionTime;
        public dh TimeToFirstByteExcludingContentDecryptionTime;
        public dh TimeToLastByteIncludingContentDecryptionTime;
        public dh TimeToLastByteExcludingContentDecryptionTime;
        public dh TimeToFirstInteractionIncludingContentProcessing;
        public dh MediaDownloadCompleteTime;
        public dh TimeToWebSiteAvailable;
    }

    /// <summary>
    /// Mixes three field types: most are dh, the two resolution fields are nc and seven count
    /// fields are mi. Changing a field's type means changing its call in InitializeStreamingStatus,
    /// ClearStreamingStatus and ResetStreamingStatus, which pick their routines by type.
    /// </summary>
    public struct StreamingStatusStruct
    {
        public dh ConnectionTime;
        public dh PlayerResponseTime;
        public dh ContentTransferTime;
        public dh DataConnectionSetupTime;
        public dh VideoDelay;
        public dh VideoReceivingTime;
        public dh VideoCodecType;
        public dh AudioCodecType;
        public dh VideoFrameRate;
        public dh PlayingBufferTimestampsInVideo;
        public dh MaximumPlayingBufferDuration;
        public dh MinimumPlayingBufferDuration;
        public dh AveragePlayingBufferDuration;
        /// <summary>
        /// Is nc rather than dh, so it goes through the nc Initialize overload, hpm and hpk, and it
        /// has no double setter.
        /// </summary>
        public nc VideoHeightResolution;
        public nc VideoWidthResolution;
        public dh PlayingBufferDuration;
        public dh FirstKeyframeArrivalTime;
        public dh AverageDataRate;
        public dh ContentTransferSize;
        public dh MaximumPlayoutFrequency;
        public dh MinimumPlayoutFrequency;
        public dh AveragePlayoutFrequency;
        public dh NumberOfPausedKeyframes;
        public dh MaximumPausedKeyframesDuration;
        public dh MinimumPausedKeyframesDuration;
        public dh AveragePausedKeyframesDuration;
        public dh PausedKeyframesDuration;
        public dh AudioReceivingTime;
        public dh AudioFrameRate;
        public dh NumberOfPausedAudioframes;
        public dh MaximumPausedAudioframesDuration;
        public dh MinimumPausedAudioframesDuration;
        /// <summary>
        /// This is the first mi field, and it goes through the mi Initialize overload, hjj and hji.
        /// </summary>
        public mi NumberOfSkippedAudioFrames;
        public dh DecodingTimestampsOfVideoFrames;
        public mi DecodingErrorsInAudioFrames;
        public mi NumberOfSkippedAudioFramesInPlayout;
        public mi DecodingErrorsInVideoKeyframes;
        public dh PauseEventsDuration;
        public dh DataConnectionDuration;
        public dh VideoDataIncome;
        public dh AudioDataIncome;
        public dh DataMetaIncome;
        public dh AcknowledgementIncome;
        public mi NumberOfVideoFramesIncludingKeyframes;
        public dh ReceptionReportIncome;
        public dh VideoConnectionIncome;
        public dh AudioIncome;
        public dh AudioIncomeAfterPlay;
        public dh OtherMediaIncome;
        public dh OtherMediaIncomeAfterPlay;
        public dh MediaFileSize;
        public mi NumberOfSkippedFramesInPlayout;
        public mi NumberOfSkippedVideoKeyframes;
    }
}
