/*
 * Provides pointer-based helpers for the WAP, HTTP and streaming status structs: whole-struct
 * initialize, clear and reset routines, one setter and one clear method per field for some fields,
 * and wrappers for reference counting and message conversion. Every status field is a dh, nc or
 * mi, and each routine sends a field to the overload or call that matches its type. The local
 * Initialize overloads write a zero Value with State 4, and Assign writes a double with State 2.
 * Clear routines call hjl and Reset routines call hjk, or their nc and mi counterparts. The
 * whole-struct routines list the fields one by one in declaration order, so a new struct field
 * must be added to each routine by hand. All methods go through raw pointers, so callers must pass
 * memory that is pinned or unmanaged and stays valid for the whole call.
 */
using NORRIRA.Empsl.Runtime;
using NORRIRA.TelraRex.Mixed.Base;
using NORRIRA.TelraRex.Mixed.Base.Template;
using NORRIRA.TelraRex.Mixed.Data;

internal partial class Module1
{
    /// <summary>
    /// Overload resolution picks this overload by field type, and all three overloads set State to
    /// 4, which differs from the 2 that Assign writes. For example, after
    /// Initialize(&amp;s-&gt;NetworkConnectTime) the field holds Value 0.0 with State 4, and a
    /// later SetHttpNetworkConnectTime(s, 12.5) changes it to 12.5 with State 2.
    /// </summary>
    private static unsafe void Initialize(dh* property)
    {
        property->Value = 0d;
        property->State = 4;
    }

    /// <summary>
    /// This is the nc variant, which in this file only the two streaming resolution fields reach,
    /// through InitializeStreamingStatus.
    /// </summary>
    private static unsafe void Initialize(nc* property)
    {
        property->Value = 0;
        property->State = 4;
    }

    /// <summary>
    /// This is the mi variant, used for the seven count-style streaming fields such as
    /// NumberOfSkippedAudioFrames and DecodingErrorsInVideoKeyframes.
    /// </summary>
    private static unsafe void Initialize(mi* property)
    {
        property->Value = 0;
        property->State = 4;
    }

    /// <summary>
    /// Assign exists only for dh, so every public setter below targets a dh field and takes a
    /// double, and nc and mi fields have no setter here. For example, SetHttpBytesSent(s, 512)
    /// leaves BytesSent with Value 512.0 and State 2.
    /// </summary>
    private static unsafe void Assign(dh* property, double value)
    {
        property->Value = value;
        property->State = 2;
    }

    /// <summary>
    /// Passes all seven WAP fields to hjk in struct order. This file has no whole-struct Initialize
    /// or Clear for WAP, so the only way to clear these fields here is field by field with the
    /// Clear methods below.
    /// </summary>
    internal static unsafe void ResetWapStatus(WapStatusStruct* status)
    {
        hjk(&status->MeasurementTime);
        hjk(&status->DNSLookupTime);
        hjk(&status->ConnectTime);
        hjk(&status->DataProcessingTime);
        hjk(&status->HeaderTime);
        hjk(&status->ThroughputTime);
        hjk(&status->UserDataThroughput);
    }

    /// <summary>
    /// Each WAP Set and Clear pair changes exactly one field and leaves the other six alone: the
    /// setter goes through Assign, and the clear passes that field's address to hjl.
    /// </summary>
    internal static unsafe void SetWapMeasurementTime(WapStatusStruct* status, double value)
    {
        Assign(&status->MeasurementTime, value);
    }

    internal static unsafe void ClearWapMeasurementTime(WapStatusStruct* status)
    {
        hjl(&status->MeasurementTime);
    }

    internal static unsafe void SetWapDNSLookupTime(WapStatusStruct* status, double value)
    {
        Assign(&status->DNSLookupTime, value);
    }

    internal static unsafe void ClearWapDNSLookupTime(WapStatusStruct* status)
    {
        hjl(&status->DNSLookupTime);
    }

    internal static unsafe void SetWapConnectTime(WapStatusStruct* status, double value)
    {
        Assign(&status->ConnectTime, value);
    }

    internal static unsafe void ClearWapConnectTime(WapStatusStruct* status)
    {
        hjl(&status->ConnectTime);
    }

    internal static unsafe void SetWapDataProcessingTime(WapStatusStruct* status, double value)
    {
        Assign(&status->DataProcessingTime, value);
    }

    internal static unsafe void ClearWapDataProcessingTime(WapStatusStruct* status)
    {
        hjl(&status->DataProcessingTime);
    }

    internal static unsafe void SetWapHeaderTime(WapStatusStruct* status, double value)
    {
        Assign(&status->HeaderTime, value);
    }

    internal static unsafe void ClearWapHeaderTime(WapStatusStruct* status)
    {
        hjl(&status->HeaderTime);
    }

    internal static unsafe void SetWapThroughputTime(WapStatusStruct* status, double value)
    {
        Assign(&status->ThroughputTime, value);
    }

    internal static unsafe void ClearWapThroughputTime(WapStatusStruct* status)
    {
        hjl(&status->ThroughputTime);
    }

    internal static unsafe void SetWapUserDataThroughput(WapStatusStruct* status, double value)
    {
        Assign(&status->UserDataThroughput, value);
    }

    internal static unsafe void ClearWapUserDataThroughput(WapStatusStruct* status)
    {
        hjl(&status->UserDataThroughput);
    }

    /// <summary>
    /// Hands the address of ReferenceCount to kut and returns its uint result unchanged. The amd
    /// overload further down does the same, so both types share one counter routine.
    /// </summary>
    internal static unsafe uint AddReference(ame* e)
    {
        return kut(&e->ReferenceCount);
    }

    /// <summary>
    /// Mirrors AddReference but uses kuu. The uint from kuu is passed straight back, and nothing
    /// here checks it for zero.
    /// </summary>
    internal static unsafe uint ReleaseReference(ame* e)
    {
        return kuu(&e->ReferenceCount);
    }

    /// <summary>
    /// The as cast returns null instead of throwing when mte gives back something that is not a
    /// NORRIRA.DataModel.Message, so callers need to check for null.
    /// </summary>
    internal static unsafe NORRIRA.DataModel.Message ToWapMessage(LogMsgStruct* logMessage)
    {
        return mte(logMessage) as NORRIRA.DataModel.Message;
    }

    /// <summary>
    /// Writes 0.0 with State 4 into all 13 HTTP fields through the dh overload. It returns the same
    /// pointer it was given, so the call can sit inside an expression such as
    /// Use(InitializeHttpStatus(&amp;s)).
    /// </summary>
    internal static unsafe HttpStatusStruct* InitializeHttpStatus(HttpStatusStruct* status)
    {
        Initialize(&status->NetworkConnectTime);
        Initialize(&status->DNSLookupTime);
        Initialize(&status->TCPConnectTime);
        Initialize(&status->BytesSent);
        Initialize(&status->BytesReceived);
        Initialize(&status->TotalDataTransferTime);
        Initialize(&status->TimeToFirstByteIncludingContentDecryptionTime);
        Initialize(&status->TimeToFirstByteExcludingContentDecryptionTime);
        Initialize(&status->TimeToLastByteIncludingContentDecryptionTime);
        Initialize(&status->TimeToLastByteExcludingContentDecryptionTime);
        Initialize(&status->TimeToFirstInteractionIncludingContentProcessing);
        Initialize(&status->MediaDownloadCompleteTime);
        Initialize(&status->TimeToWebSiteAvailable);
        return status;
    }

    /// <summary>
    /// Applies hjl to the same 13 fields, in the same order as InitializeHttpStatus, so every field
    /// of HttpStatusStruct is covered.
    /// </summary>
    internal static unsafe void ClearHttpStatus(HttpStatusStruct* status)
    {
        hjl(&status->NetworkConnectTime);
        hjl(&status->DNSLookupTime);
        hjl(&status->TCPConnectTime);
        hjl(&status->BytesSent);
        hjl(&status->BytesReceived);
        hjl(&status->TotalDataTransferTime);
        hjl(&status->TimeToFirstByteIncludingContentDecryptionTime);
        hjl(&status->TimeToFirstByteExcludingContentDecryptionTime);
        hjl(&status->TimeToLastByteIncludingContentDecryptionTime);
        hjl(&status->TimeToLastByteExcludingContentDecryptionTime);
        hjl(&status->TimeToFirstInteractionIncludingContentProcessing);
        hjl(&status->MediaDownloadCompleteTime);
        hjl(&status->TimeToWebSiteAvailable);
    }

    /// <summary>
    /// Applies hjk to all 13 fields. A field added to HttpStatusStruct must also be added here, in
    /// ClearHttpStatus and in InitializeHttpStatus.
    /// </summary>
    internal static unsafe void ResetHttpStatus(HttpStatusStruct* status)
    {
        hjk(&status->NetworkConnectTime);
        hjk(&status->DNSLookupTime);
        hjk(&status->TCPConnectTime);
        hjk(&status->BytesSent);
        hjk(&status->BytesReceived);
        hjk(&status->TotalDataTransferTime);
        hjk(&status->TimeToFirstByteIncludingContentDecryptionTime);
        hjk(&status->TimeToFirstByteExcludingContentDecryptionTime);
        hjk(&status->TimeToLastByteIncludingContentDecryptionTime);
        hjk(&status->TimeToLastByteExcludingContentDecryptionTime);
        hjk(&status->TimeToFirstInteractionIncludingContentProcessing);
        hjk(&status->MediaDownloadCompleteTime);
        hjk(&status->TimeToWebSiteAvailable);
    }

    /// <summary>
    /// One Set and Clear pair follows for each HTTP field, on the WAP pattern. BytesSent and
    /// BytesReceived are dh fields too, so their setters also take a double.
    /// </summary>
    internal static unsafe void SetHttpNetworkConnectTime(HttpStatusStruct* status, double value)
    {
        Assign(&status->NetworkConnectTime, value);
    }

    internal static unsafe void ClearHttpNetworkConnectTime(HttpStatusStruct* status)
    {
        hjl(&status->NetworkConnectTime);
    }

    internal static unsafe void SetHttpDNSLookupTime(HttpStatusStruct* status, double value)
    {
        Assign(&status->DNSLookupTime, value);
    }

    internal static unsafe void ClearHttpDNSLookupTime(HttpStatusStruct* status)
    {
        hjl(&status->DNSLookupTime);
    }

    internal static unsafe void SetHttpTCPConnectTime(HttpStatusStruct* status, double value)
    {
        Assign(&status->TCPConnectTime, value);
    }

    internal static unsafe void ClearHttpTCPConnectTime(HttpStatusStruct* status)
    {
        hjl(&status->TCPConnectTime);
    }

    internal static unsafe void SetHttpBytesSent(HttpStatusStruct* status, double value)
    {
        Assign(&status->BytesSent, value);
    }

    internal static unsafe void ClearHttpBytesSent(HttpStatusStruct* status)
    {
        hjl(&status->BytesSent);
    }

    internal static unsafe void SetHttpBytesReceived(HttpStatusStruct* status, double value)
    {
        Assign(&status->BytesReceived, value);
    }

    internal static unsafe void ClearHttpBytesReceived(HttpStatusStruct* status)
    {
        hjl(&status->BytesReceived);
    }

    internal static unsafe void SetHttpTotalDataTransferTime(HttpStatusStruct* status, double value)
    {
        Assign(&status->TotalDataTransferTime, value);
    }

    internal static unsafe void ClearHttpTotalDataTransferTime(HttpStatusStruct* status)
    {
        hjl(&status->TotalDataTransferTime);
    }

    internal static unsafe void SetHttpTimeToFirstByteIncludingContentDecryptionTime(HttpStatusStruct* status, double value)
    {
        Assign(&status->TimeToFirstByteIncludingContentDecryptionTime, value);
    }

    internal static unsafe void ClearHttpTimeToFirstByteIncludingContentDecryptionTime(HttpStatusStruct* status)
    {
        hjl(&status->TimeToFirstByteIncludingContentDecryptionTime);
    }

    internal static unsafe void SetHttpTimeToFirstByteExcludingContentDecryptionTime(HttpStatusStruct* status, double value)
    {
        Assign(&status->TimeToFirstByteExcludingContentDecryptionTime, value);
    }

    internal static unsafe void ClearHttpTimeToFirstByteExcludingContentDecryptionTime(HttpStatusStruct* status)
    {
        hjl(&status->TimeToFirstByteExcludingContentDecryptionTime);
    }

    internal static unsafe void SetHttpTimeToLastByteIncludingContentDecryptionTime(HttpStatusStruct* status, double value)
    {
        Assign(&status->TimeToLastByteIncludingContentDecryptionTime, value);
    }

    internal static unsafe void ClearHttpTimeToLastByteIncludingContentDecryptionTime(HttpStatusStruct* status)
    {
        hjl(&status->TimeToLastByteIncludingContentDecryptionTime);
    }

    internal static unsafe void SetHttpTimeToLastByteExcludingContentDecryptionTime(HttpStatusStruct* status, double value)
    {
        Assign(&status->TimeToLastByteExcludingContentDecryptionTime, value);
    }

    internal static unsafe void ClearHttpTimeToLastByteExcludingContentDecryptionTime(HttpStatusStruct* status)
    {
        hjl(&status->TimeToLastByteExcludingContentDecryptionTime);
    }

    internal static unsafe void SetHttpTimeToFirstInteractionIncludingContentProcessing(HttpStatusStruct* status, double value)
    {
        Assign(&status->TimeToFirstInteractionIncludingContentProcessing, value);
    }

    internal static unsafe void ClearHttpTimeToFirstInteractionIncludingContentProcessing(HttpStatusStruct* status)
    {
        hjl(&status->TimeToFirstInteractionIncludingContentProcessing);
    }

    internal static unsafe void SetHttpMediaDownloadCompleteTime(HttpStatusStruct* status, double value)
    {
        Assign(&status->MediaDownloadCompleteTime, value);
    }

    internal static unsafe void ClearHttpMediaDownloadCompleteTime(HttpStatusStruct* status)
    {
        hjl(&status->MediaDownloadCompleteTime);
    }

    internal static unsafe void SetHttpTimeToWebSiteAvailable(HttpStatusStruct* status, double value)
    {
        Assign(&status->TimeToWebSiteAvailable, value);
    }

    internal static unsafe void ClearHttpTimeToWebSiteAvailable(HttpStatusStruct* status)
    {
        hjl(&status->TimeToWebSiteAvailable);
    }

    /// <summary>
    /// This amd overload works exactly like the ame one above, sharing kut on the same-named
    /// ReferenceCount field.
    /// </summary>
    internal static unsafe uint AddReference(amd* e)
    {
        return kut(&e->ReferenceCount);
    }

    internal static unsafe uint ReleaseReference(amd* e)
    {
        return kuu(&e->ReferenceCount);
    }

    /// <summary>
    /// Same cast behaviour as ToWapMessage, but the object comes from nab, so a result that is not
    /// a Message becomes null.
    /// </summary>
    internal static unsafe NORRIRA.DataModel.Message ToHttpMessage(LogMsgStruct* logMessage)
    {
        return nab(logMessage) as NORRIRA.DataModel.Message;
    }

    /// <summary>
    /// Walks all 53 streaming fields. Overload resolution sends the two resolution fields to the nc
    /// version and seven count fields to the mi version, so each field gets a 0 of its own type
    /// with State 4 before the same pointer is returned.
    /// </summary>
    internal static unsafe StreamingStatusStruct* InitializeStreamingStatus(StreamingStatusStruct* status)
    {
        Initialize(&status->ConnectionTime);
        Initialize(&status->PlayerResponseTime);
        Initialize(&status->ContentTransferTime);
        Initialize(&status->DataConnectionSetupTime);
        Initialize(&status->VideoDelay);
        Initialize(&status->VideoReceivingTime);
        Initialize(&status->VideoCodecType);
        Initialize(&status->AudioCodecType);
        Initialize(&status->VideoFrameRate);
        Initialize(&status->PlayingBufferTimestampsInVideo);
        Initialize(&status->MaximumPlayingBufferDuration);
        Initialize(&status->MinimumPlayingBufferDuration);
        Initialize(&status->AveragePlayingBufferDuration);
        Initialize(&status->VideoHeightResolution);
        Initialize(&status->VideoWidthResolution);
        Initialize(&status->PlayingBufferDuration);
        Initialize(&status->FirstKeyframeArrivalTime);
        Initialize(&status->AverageDataRate);
        Initialize(&status->ContentTransferSize);
        Initialize(&status->MaximumPlayoutFrequency);
        Initialize(&status->MinimumPlayoutFrequency);
        Initialize(&status->AveragePlayoutFrequency);
        Initialize(&status->NumberOfPausedKeyframes);
        Initialize(&status->MaximumPausedKeyframesDuration);
        Initialize(&status->MinimumPausedKeyframesDuration);
        Initialize(&status->AveragePausedKeyframesDuration);
        Initialize(&status->PausedKeyframesDuration);
        Initialize(&status->AudioReceivingTime);
        Initialize(&status->AudioFrameRate);
        Initialize(&status->NumberOfPausedAudioframes);
        Initialize(&status->MaximumPausedAudioframesDuration);
        Initialize(&status->MinimumPausedAudioframesDuration);
        Initialize(&status->NumberOfSkippedAudioFrames);
        Initialize(&status->DecodingTimestampsOfVideoFrames);
        Initialize(&status->DecodingErrorsInAudioFrames);
        Initialize(&status->NumberOfSkippedAudioFramesInPlayout);
        Initialize(&status->DecodingErrorsInVideoKeyframes);
        Initialize(&status->PauseEventsDuration);
        Initialize(&status->DataConnectionDuration);
        Initialize(&status->VideoDataIncome);
        Initialize(&status->AudioDataIncome);
        Initialize(&status->DataMetaIncome);
        Initialize(&status->AcknowledgementIncome);
        Initialize(&status->NumberOfVideoFramesIncludingKeyframes);
        Initialize(&status->ReceptionReportIncome);
        Initialize(&status->VideoConnectionIncome);
        Initialize(&status->AudioIncome);
        Initialize(&status->AudioIncomeAfterPlay);
        Initialize(&status->OtherMediaIncome);
        Initialize(&status->OtherMediaIncomeAfterPlay);
        Initialize(&status->MediaFileSize);
        Initialize(&status->NumberOfSkippedFramesInPlayout);
        Initialize(&status->NumberOfSkippedVideoKeyframes);
        return status;
    }

    /// <summary>
    /// Sends each field to a routine that matches its type: hjl for dh, hpm for nc and hjj for mi.
    /// Only 49 of the 53 fields are passed. VideoDelay, VideoCodecType, AudioCodecType and
    /// VideoFrameRate go to no routine here, although InitializeStreamingStatus and
    /// ResetStreamingStatus both include them.
    /// </summary>
    internal static unsafe void ClearStreamingStatus(StreamingStatusStruct* status)
    {
        hjl(&status->ConnectionTime);
        hjl(&status->PlayerResponseTime);
        hjl(&status->ContentTransferTime);
        hjl(&status->DataConnectionSetupTime);
        hjl(&status->VideoReceivingTime);
        hjl(&status->PlayingBufferTimestampsInVideo);
        hjl(&status->MaximumPlayingBufferDuration);
        hjl(&status->MinimumPlayingBufferDuration);
        hjl(&status->AveragePlayingBufferDuration);
        // The resolution fields are nc, so they go to hpm rather than hjl.
        hpm(&status->VideoHeightResolution);
        hpm(&status->VideoWidthResolution);
        hjl(&status->PlayingBufferDuration);
        hjl(&status->FirstKeyframeArrivalTime);
        hjl(&status->AverageDataRate);
        hjl(&status->ContentTransferSize);
        hjl(&status->MaximumPlayoutFrequency);
        hjl(&status->MinimumPlayoutFrequency);
        hjl(&status->AveragePlayoutFrequency);
        hjl(&status->NumberOfPausedKeyframes);
        hjl(&status->MaximumPausedKeyframesDuration);
        hjl(&status->MinimumPausedKeyframesDuration);
        hjl(&status->AveragePausedKeyframesDuration);
        hjl(&status->PausedKeyframesDuration);
        hjl(&status->AudioReceivingTime);
        hjl(&status->AudioFrameRate);
        hjl(&status->NumberOfPausedAudioframes);
        hjl(&status->MaximumPausedAudioframesDuration);
        hjl(&status->MinimumPausedAudioframesDuration);
        // mi count fields go to hjj, here and at the other mi fields further down.
        hjj(&status->NumberOfSkippedAudioFrames);
        hjl(&status->DecodingTimestampsOfVideoFrames);
        hjj(&status->DecodingErrorsInAudioFrames);
        hjj(&status->NumberOfSkippedAudioFramesInPlayout);
        hjj(&status->DecodingErrorsInVideoKeyframes);
        hjl(&status->PauseEventsDuration);
        hjl(&status->DataConnectionDuration);
        hjl(&status->VideoDataIncome);
        hjl(&status->AudioDataIncome);
        hjl(&status->DataMetaIncome);
        hjl(&status->AcknowledgementIncome);
        hjj(&status->NumberOfVideoFramesIncludingKeyframes);
        hjl(&status->ReceptionReportIncome);
        hjl(&status->VideoConnectionIncome);
        hjl(&status->AudioIncome);
        hjl(&status->AudioIncomeAfterPlay);
        hjl(&status->OtherMediaIncome);
        hjl(&status->OtherMediaIncomeAfterPlay);
        hjl(&status->MediaFileSize);
        hjj(&status->NumberOfSkippedFramesInPlayout);
        hjj(&status->NumberOfSkippedVideoKeyframes);
    }

    /// <summary>
    /// Covers all 53 fields, including the four that ClearStreamingStatus passes over, using hjk
    /// for dh, hpk for nc and hji for mi.
    /// </summary>
    internal static unsafe void ResetStreamingStatus(StreamingStatusStruct* status)
    {
        hjk(&status->ConnectionTime);
        hjk(&status->PlayerResponseTime);
        hjk(&status->ContentTransferTime);
        hjk(&status->DataConnectionSetupTime);
        hjk(&status->VideoDelay);
        hjk(&status->VideoReceivingTime);
        hjk(&status->VideoCodecType);
        hjk(&status->AudioCodecType);
        hjk(&status->VideoFrameRate);
        hjk(&status->PlayingBufferTimestampsInVideo);
        hjk(&status->MaximumPlayingBufferDuration);
        hjk(&status->MinimumPlayingBufferDuration);
        hjk(&status->AveragePlayingBufferDuration);
        // Like the Clear routine, this one routes the nc resolution fields differently, here to
        // hpk.
        hpk(&status->VideoHeightResolution);
        hpk(&status->VideoWidthResolution);
        hjk(&status->PlayingBufferDuration);
        hjk(&status->FirstKeyframeArrivalTime);
        hjk(&status->AverageDataRate);
        hjk(&status->ContentTransferSize);
        hjk(&status->MaximumPlayoutFrequency);
        hjk(&status->MinimumPlayoutFrequency);
        hjk(&status->AveragePlayoutFrequency);
        hjk(&status->NumberOfPausedKeyframes);
        hjk(&status->MaximumPausedKeyframesDuration);
        hjk(&status->MinimumPausedKeyframesDuration);
        hjk(&status->AveragePausedKeyframesDuration);
        hjk(&status->PausedKeyframesDuration);
        hjk(&status->AudioReceivingTime);
        hjk(&status->AudioFrameRate);
        hjk(&status->NumberOfPausedAudioframes);
        hjk(&status->MaximumPausedAudioframesDuration);
        hjk(&status->MinimumPausedAudioframesDuration);
        // mi fields use hji in the Reset routine.
        hji(&status->NumberOfSkippedAudioFrames);
        hjk(&status->DecodingTimestampsOfVideoFrames);
        hji(&status->DecodingErrorsInAudioFrames);
        hji(&status->NumberOfSkippedAudioFramesInPlayout);
        hji(&status->DecodingErrorsInVideoKeyframes);
        hjk(&status->PauseEventsDuration);
        hjk(&status->DataConnectionDuration);
        hjk(&status->VideoDataIncome);
        hjk(&status->AudioDataIncome);
        hjk(&status->DataMetaIncome);
        hjk(&status->AcknowledgementIncome);
        hji(&status->NumberOfVideoFramesIncludingKeyframes);
        hjk(&status->ReceptionReportIncome);
        hjk(&status->VideoConnectionIncome);
        hjk(&status->AudioIncome);
        hjk(&status->AudioIncomeAfterPlay);
        hjk(&status->OtherMediaIncome);
        hjk(&status->OtherMediaIncomeAfterPlay);
        hjk(&status->MediaFileSize);
        hji(&status->NumberOfSkippedFramesInPlayout);
        hji(&status->NumberOfSkippedVideoKeyframes);
    }

    /// <summary>
    /// Only the first four streaming fields have their own Set and Clear pair in this file. Every
    /// other streaming field changes here only through the whole-struct routines.
    /// </summary>
    internal static unsafe void SetStreamingConnectionTime(StreamingStatusStruct* status, double value)
    {
        Assign(&status->ConnectionTime, value);
    }

    internal static unsafe void ClearStreamingConnectionTime(StreamingStatusStruct* status)
    {
        hjl(&status->ConnectionTime);
    }

    internal static unsafe void SetStreamingPlayerResponseTime(StreamingStatusStruct* status, double value)
    {
        Assign(&status->PlayerResponseTime, value);
    }

    internal static unsafe void ClearStreamingPlayerResponseTime(StreamingStatusStruct* status)
    {
        hjl(&status->PlayerResponseTime);
    }

    internal static unsafe void SetStreamingContentTransferTime(StreamingStatusStruct* status, double value)
    {
        Assign(&status->ContentTransferTime, value);
    }

    internal static unsafe void ClearStreamingContentTransferTime(StreamingStatusStruct* status)
    {
        hjl(&status->ContentTransferTime);
    }

    internal static unsafe void SetStreamingDataConnectionSetupTime(StreamingStatusStruct* status, double value)
    {
        Assign(&status->DataConnectionSetupTime, value);
    }

    internal static unsafe void ClearStreamingDataConnectionSetupTime(StreamingStatusStruct* status)
    {
        hjl(&status->DataConnectionSetupTime);
    }
}
