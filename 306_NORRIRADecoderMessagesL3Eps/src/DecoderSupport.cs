namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// The place of each optional element in the bitmap of optional flags of its sequence (3GPP TS 36.331), under the
    /// names the decoders of these sequences look them up by: the elements marked OPTIONAL, counted from 0 in their order.
    /// </summary>
    internal static class IeAsn1OptionalBitmapMap
    {
        // CSFBParametersResponseCDMA2000-r8-IEs ::= SEQUENCE { rand, mobilityParameters, nonCriticalExtension OPTIONAL }
        internal const int CSFBParametersResponseCDMA2000_r8_IEsOptionalnonCriticalExtension = 0;
        // RRCConnectionSetup-r8-IEs ::= SEQUENCE { radioResourceConfigDedicated, nonCriticalExtension OPTIONAL }
        internal const int RRCConnectionSetup_r8_IEsOptionalnonCriticalExtension = 0;
        // SystemInformationBlockType5-v8h0-IEs ::= SEQUENCE { interFreqCarrierFreqList-v8h0 OPTIONAL, nonCriticalExtension OPTIONAL }
        internal const int SystemInformationBlockType5_v8h0_IEsOptionalinterFreqCarrierFreqList_v8h0 = 0;
        internal const int SystemInformationBlockType5_v8h0_IEsOptionalnonCriticalExtension = 1;
        // UEAssistanceInformation-r11-IEs ::= SEQUENCE { powerPrefIndication-r11 OPTIONAL, lateNonCriticalExtension OPTIONAL, nonCriticalExtension OPTIONAL }
        internal const int UEAssistanceInformation_r11_IEsOptionalpowerPrefIndication_r11 = 0;
        internal const int UEAssistanceInformation_r11_IEsOptionallateNonCriticalExtension = 1;
        internal const int UEAssistanceInformation_r11_IEsOptionalnonCriticalExtension = 2;
        // UEInformationRequest-r9-IEs ::= SEQUENCE { rach-ReportReq-r9, rlf-ReportReq-r9, nonCriticalExtension OPTIONAL }
        internal const int UEInformationRequest_r9_IEsOptionalnonCriticalExtension = 0;
    }

    /// <summary>
    /// Thrown where a decoded value lies outside the range its information element allows.
    /// </summary>
    [Serializable]
    public class FrameDecoderException : Exception
    {
        public FrameDecoderException(string message) : base(message) { }

        protected FrameDecoderException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// The texts of this part's identification errors.
    /// </summary>
    internal static class StringResources
    {
        // A guess at the text: the message names the missing argument in {0}.
        internal const string RESOURCE_35 = "Value cannot be null. Parameter name: {0}";
    }

    /// <summary>
    /// Lookup of decoder texts by name. The part ships no text table, so a name stands for its own text.
    /// </summary>
    internal static class Tools
    {
        internal static class Resources
        {
            internal static string GetDecoderString(string name)
            {
                return name;
            }
        }
    }
}
