namespace NORRIRA.Equipment.Data.Streaming
{
    /// <summary>
    /// The trace and error texts of the Youku streaming session (the resource class stood nowhere; written from its callers, each text
    /// made from its name, with no placeholders, so a format with arguments never fails).
    /// </summary>
    internal static class DataFactoryFrameworkRes
    {
        internal static string StreamingEnded => "Streaming ended.";

        internal static string StreamingEstablished => "Streaming established.";

        internal static string StreamingEstablishing => "Streaming establishing.";

        internal static string StreamingExecuted => "Streaming executed.";

        internal static string StreamingInternetSettingsRestored => "Streaming internet settings restored.";

        internal static string StreamingInternetSettingsRestoredEnd => "Streaming internet settings restored end.";

        internal static string StreamingMediaCenrricResultVideoBitRate => "Streaming media cenrric result video bit rate.";

        internal static string StreamingMediaCentricResultAbsoluteVideoMos => "Streaming media centric result absolute video mos.";

        internal static string StreamingMediaCentricResultAudioBitRate => "Streaming media centric result audio bit rate.";

        internal static string StreamingMediaCentricResultAudioCodecType => "Streaming media centric result audio codec type.";

        internal static string StreamingMediaCentricResultAudioMos => "Streaming media centric result audio mos.";

        internal static string StreamingMediaCentricResultAudioPacketCorrectedRate => "Streaming media centric result audio packet corrected rate.";

        internal static string StreamingMediaCentricResultAudioPacketDiscardedRate => "Streaming media centric result audio packet discarded rate.";

        internal static string StreamingMediaCentricResultAudioPacketOutOfSequenceRate => "Streaming media centric result audio packet out of sequence rate.";

        internal static string StreamingMediaCentricResultAudioPacketsCorrected => "Streaming media centric result audio packets corrected.";

        internal static string StreamingMediaCentricResultAudioPacketsDiscarded => "Streaming media centric result audio packets discarded.";

        internal static string StreamingMediaCentricResultAudioPacketsLost => "Streaming media centric result audio packets lost.";

        internal static string StreamingMediaCentricResultAudioPacketsOutOfSequence => "Streaming media centric result audio packets out of sequence.";

        internal static string StreamingMediaCentricResultAudioPacketsReceived => "Streaming media centric result audio packets received.";

        internal static string StreamingMediaCentricResultAudioStreamCount => "Streaming media centric result audio stream count.";

        internal static string StreamingMediaCentricResultAudioVideoMos => "Streaming media centric result audio video mos.";

        internal static string StreamingMediaCentricResultAverageAudioEffectivePacketLossRate => "Streaming media centric result average audio effective packet loss rate.";

        internal static string StreamingMediaCentricResultAverageAudioReceivedBandwidth => "Streaming media centric result average audio received bandwidth.";

        internal static string StreamingMediaCentricResultAverageVideoEffectivePacketLossRate => "Streaming media centric result average video effective packet loss rate.";

        internal static string StreamingMediaCentricResultAverageVideoReceivedBandwidth => "Streaming media centric result average video received bandwidth.";

        internal static string StreamingMediaCentricResultBitRateChange => "Streaming media centric result bit rate change.";

        internal static string StreamingMediaCentricResultBufEmptyProp => "Streaming media centric result buf empty prop.";

        internal static string StreamingMediaCentricResultEffTcpThroughput => "Streaming media centric result eff tcp throughput.";

        internal static string StreamingMediaCentricResultEffectiveThroughput => "Streaming media centric result effective throughput.";

        internal static string StreamingMediaCentricResultFrameHeight => "Streaming media centric result frame height.";

        internal static string StreamingMediaCentricResultFrameRate => "Streaming media centric result frame rate.";

        internal static string StreamingMediaCentricResultFrameWidth => "Streaming media centric result frame width.";

        internal static string StreamingMediaCentricResultGopLength => "Streaming media centric result gop length.";

        internal static string StreamingMediaCentricResultInstantaneousAbsoluteVideoMos => "Streaming media centric result instantaneous absolute video mos.";

        internal static string StreamingMediaCentricResultInstantaneousAudioMos => "Streaming media centric result instantaneous audio mos.";

        internal static string StreamingMediaCentricResultInstantaneousAudioVideoMos => "Streaming media centric result instantaneous audio video mos.";

        internal static string StreamingMediaCentricResultInstantaneousRelativeVideoMos => "Streaming media centric result instantaneous relative video mos.";

        internal static string StreamingMediaCentricResultMaxTcpThroughput => "Streaming media centric result max tcp throughput.";

        internal static string StreamingMediaCentricResultPlayoutBufferDeltaRate => "Streaming media centric result playout buffer delta rate.";

        internal static string StreamingMediaCentricResultPlayoutBufferEmptyProportion => "Streaming media centric result playout buffer empty proportion.";

        internal static string StreamingMediaCentricResultPlayoutBufferEmptyRate => "Streaming media centric result playout buffer empty rate.";

        internal static string StreamingMediaCentricResultPlayoutBufferFillRate => "Streaming media centric result playout buffer fill rate.";

        internal static string StreamingMediaCentricResultPlayoutBufferRebufferingProportion => "Streaming media centric result playout buffer rebuffering proportion.";

        internal static string StreamingMediaCentricResultRawVstq => "Streaming media centric result raw vstq.";

        internal static string StreamingMediaCentricResultRebufDurProp => "Streaming media centric result rebuf dur prop.";

        internal static string StreamingMediaCentricResultRelativeMos => "Streaming media centric result relative mos.";

        internal static string StreamingMediaCentricResultTcpThroughput => "Streaming media centric result tcp throughput.";

        internal static string StreamingMediaCentricResultTcpWindowSize => "Streaming media centric result tcp window size.";

        internal static string StreamingMediaCentricResultThroughput => "Streaming media centric result throughput.";

        internal static string StreamingMediaCentricResultVideoCodecType => "Streaming media centric result video codec type.";

        internal static string StreamingMediaCentricResultVideoInterruptionCount => "Streaming media centric result video interruption count.";

        internal static string StreamingMediaCentricResultVideoInterruptionDuration => "Streaming media centric result video interruption duration.";

        internal static string StreamingMediaCentricResultVideoPacketCorrected => "Streaming media centric result video packet corrected.";

        internal static string StreamingMediaCentricResultVideoPacketCorrectedRate => "Streaming media centric result video packet corrected rate.";

        internal static string StreamingMediaCentricResultVideoPacketDiscardedRate => "Streaming media centric result video packet discarded rate.";

        internal static string StreamingMediaCentricResultVideoPacketOutOfSequence => "Streaming media centric result video packet out of sequence.";

        internal static string StreamingMediaCentricResultVideoPacketsDiscarded => "Streaming media centric result video packets discarded.";

        internal static string StreamingMediaCentricResultVideoPacketsLost => "Streaming media centric result video packets lost.";

        internal static string StreamingMediaCentricResultVideoPacketsReceived => "Streaming media centric result video packets received.";

        internal static string StreamingMediaCentricResultVideoStreamCount => "Streaming media centric result video stream count.";

        internal static string StreamingMediaCentricResultVstq => "Streaming media centric result vstq.";

        internal static string StreamingMediaCentricVideoPacketOutOfSequenceRate => "Streaming media centric video packet out of sequence rate.";

        internal static string StreamingProtocolHookRegistered => "Streaming protocol hook registered.";

        internal static string StreamingQualityMeasurementCompleted => "Streaming quality measurement completed.";

        internal static string StreamingQualityMeasurementEnded => "Streaming quality measurement ended.";

        internal static string StreamingStartEnded => "Streaming start ended.";

        internal static string StreamingStartMiddle => "Streaming start middle.";

        internal static string StreamingStartStop => "Streaming start stop.";

        internal static string StreamingStarted => "Streaming started.";

        internal static string StreamingStopStarted => "Streaming stop started.";

        internal static string StreamingStopped => "Streaming stopped.";

        internal static string StreamingSucceeded => "Streaming succeeded.";

        internal static string VideoPlayerInvalidBrowserError => "Video player invalid browser error.";
    }
}
