// Written: the labels, names and formats that the on-device formatters read and that stood nowhere (the generated string
// classes of the original build). Each text is taken from the name of its member and from the field it labels (guess);
// the names of header formatters are the type that formats the on-device header (GenericOnDeviceMessage, guess).

namespace NORRIRA.Decoder.Text.OnDevice
{
    /// <summary>Labels of the on-device header and of the AQM MOS and SIP signaling messages.</summary>
    internal static class OnDeviceStrings
    {
        internal const string OnDeviceGeneralHeader = "On Device Header";
        internal const string MessageType = "Message Type";
        internal const string Timestamp = "Timestamp";
        internal const string ServiceId = "Service Id";
        internal const string ContextId = "Context Id";
        internal const string OperationLogId = "Operation/Log Id";
        internal const string PayloadLength = "Payload Length";
        internal const string Delay = "Delay";
        internal const string MosAlgorithm = "MOS Algorithm";
        internal const string ResultType = "Result Type";
        internal const string MosValue = "MOS Value";
        internal const string SpeechReferenceIndex = "Speech Reference Index";
        internal const string MtsiDirection = "Mtsi Direction";
        internal const string MessageLength = "Message Length";
    }
}

namespace NORRIRA.Decoder.Text.Common
{
    /// <summary>The name the ABM formatters pass to TextUtility.GetFormatMessageMethod (as the literal "FormatMessage" of
    /// the other formatters: no type carries it, so the formatter adds its own fields).</summary>
    internal static class Strings
    {
        internal const string FormatMessage = "FormatMessage";
    }
}

namespace NORRIRA.Decoder.Text.OnDeviceAbm
{
    /// <summary>The text of a value the device marks as not available (all bits set).</summary>
    internal static class EmptyString
    {
        internal static string GetValueText()
        {
            return string.Empty;
        }
    }
}

namespace NORRIRA.Decoder.Text.OnDeviceGeneral
{
    /// <summary>Labels of the general on-device formatters.</summary>
    internal static class Constants
    {
        internal const string ClientType = "Client Type";
        internal const string ContextReserveId = "Context Reserve Id";
        internal const string ContextStateId = "Context State Id";
        internal const string ErrorCode = "Error Code";
        internal const string NewState = "New State";
        internal const string ScreenWakeAlwaysOn = "Screen Wake Always On";
        internal const string ServerChallengeLength = "Server Challenge Length";
        internal const string ServiceReserveId = "Service Reserve Id";
        internal const string ServiceStateId = "Service State Id";
    }
}

namespace NORRIRA.Decoder.Text.OnDeviceModemControl
{
    /// <summary>Labels and table texts of the modem control formatters.</summary>
    internal static class Constants
    {
        internal const string OnDeviceModemControlErrorCauseText = "Error Cause";
        internal const string UnknownDecoderTableMessage = "Unknown";
        internal const string ModemControlStartResponseErrorCauseTableModemStartResponseCauseSuccessText = "Success";
        internal const string ModemControlStartResponseErrorCauseTableModemStartResponseCauseDeviceBusyText = "Device busy";
        internal const string OnDeviceModemControlLogIdTableModemControlDisconnectResponseText = "Modem Control Disconnect Response";
    }
}

namespace NORRIRA.Decoder.Text.OnDeviceMtsi
{
    /// <summary>Labels of the MTSI formatters.</summary>
    internal static class Constants
    {
        internal const string AmrNbCodecRate = "AMR-NB Codec Rate";
        internal const string AmrWbCodecRate = "AMR-WB Codec Rate";
        internal const string EvrcBCodecRate = "EVRC-B Codec Rate";
        internal const string NameOfIEAudioCodecRateAmrNb = "Audio Codec Rate AMR-NB";
        internal const string NameOfIEAudioCodecRateAmrWb = "Audio Codec Rate AMR-WB";
        internal const string NameOfIEAudioCodecRateEvrcB = "Audio Codec Rate EVRC-B";
        internal const string OnDeviceDigitalAudioRecordingPcmAudioLengthFieldName = "PCM Audio Length";
        internal const string OnDeviceDigitalAudioRecordingPcmAudioText = "PCM Audio";
        internal const string OnDeviceMtisErrorCauseText = "Error Cause";
    }

    /// <summary>The name of the formatter of the on-device header, which the MTSI formatters call first.</summary>
    internal static class TextDecoderConstants
    {
        internal const string FormatMessageKeyForOnDevice = "NORRIRA.Decoder.Text.OnDevice.GenericOnDeviceMessage";
    }

    /// <summary>The bits of a byte, for the codec rate bit masks.</summary>
    internal static class LteDecoderContext
    {
        internal const int BitsPerByte = 8;
    }
}

namespace NORRIRA.Decoder.Text.OnDeviceMtsi.Tables
{
    using System.Collections.Generic;

    /// <summary>
    /// The MTSI formatters' resource texts, read by their "$" names; the MTSI formatters that also name 323's
    /// NORRIRA.Decoder.Text.SharedUtility namespace reach this class through a using alias.
    /// </summary>
    internal static class SharedUtility
    {
        private static readonly Dictionary<string, string> texts = new Dictionary<string, string>
        {
            { "$TextMessageFormat", "{0}" },
            { "$BusyText", "Busy" },
            { "$NotPossibleText", "Not possible" },
            { "$UndefinedText", "Undefined" },
            { "$RowName", "Row" },
            { "$CellName", "Cell" },
            { "$SummaryTextForRtpSignalling", "RTP Payload Type: {0}, SSRC: {1}" },
        };

        internal static string GetResourceString(string name)
        {
            string text;
            return texts.TryGetValue(name, out text) ? text : name;
        }
    }
}

namespace NORRIRA.Decoder.Text.OnDevicePolqa
{
    /// <summary>Labels and formats of the POLQA formatters.</summary>
    internal static class Resources
    {
        internal const string devmsg_onDevice = "NORRIRA.Decoder.Text.OnDevice.GenericOnDeviceMessage";
        internal const string devNameVal_onDevice = "{0}";
        internal const string devFieldDesc_onDevice_measurementMode = "Measurement Mode";
        internal const string devFieldDesc_onDevice_calculationStatus = "Calculation Status";
        internal const string devFieldDesc_onDevice_errorCause = "Error Cause";
        internal const string devFieldDesc_onDevice_reason = "Reason";
        internal const string devFieldDesc_onDevice_PolqaOptionalListOfMos = "List of MOS";
        internal const string devFieldDesc_onDevice_PolqaOptionalNumberOfMOSPerFrameValues = "Number of MOS per Frame Values";
    }
}

namespace NORRIRA.Decoder.Text.OnDeviceYouTube
{
    /// <summary>Labels and formats of the YouTube formatters (the original build's string class of that name).</summary>
    internal static class OnDeviceBluetooth
    {
        internal const string Direction1 = "NORRIRA.Decoder.Text.OnDevice.GenericOnDeviceMessage";
        internal const string Direction2 = "N/A";
        internal const string Direction6 = "{0}";
        internal const string IeBeginDirect = "Video Id";
        internal const string FormatDirect = "Container Type";
        internal const string FormatDirect1 = "Video Codec";
        internal const string FormatDirect2 = "Audio Codec";
        internal const string FormatDirect3 = "Access Time";
        internal const string FormatDirect4 = "Result";
        internal const string FormatDirect5 = "Video Resolution X";
        internal const string FormatDirect6 = "Video Resolution Y";
        internal const string FormatDirect7 = "Video Length";
        internal const string FormatDirect8 = "Video Codec Rate";
        internal const string FormatDirect9 = "Pre-Buffering Time";
        internal const string FormatDirect10 = "Audio Codec Rate";
        internal const string FormatDirect11 = "Itag";
        internal const string FormatDirect12 = "Bytes Received";
        internal const string FormatDirect13 = "VSQI MOS";
        internal const string FormatDirect14 = "Session Time";
        internal const string FormatDirect15 = "Current Bit Rate";
        internal const string FormatDirect16 = "Average Bit Rate";
        internal const string FormatDirect17 = "End Cause";
        internal const string FormatDirect18 = "Session Time";
        internal const string FormatDirect19 = "Total VSQI MOS";
        internal const string FormatDirect20 = "Video Time";
        internal const string FormatDirect21 = "Re-Buffering Count";
        internal const string FormatDirect22 = "Re-Buffering Time";
        internal const string FormatDirect23 = "System Max Bit Rate";
    }
}
