namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;

    /// <summary>
    /// Text of the IE UE-Positioning-GANSS-AdditionalAssistanceDataRequest (3GPP TS 25.331). The UE positioning error r7
    /// formatter calls it; it stood nowhere and is written from it and from 354's
    /// IeUE_Positioning_GANSS_AdditionalAssistanceDataRequest, as this part's IeUE_Positioning_GPS_AdditionalAssistanceDataRequest
    /// (BOOLEANs as False/True) and IeUE_Positioning_GANSS_AdditionalAssistanceDataRequest_v860ext are.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_GANSS_AdditionalAssistanceDataRequest
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AdditionalAssistanceDataRequest ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("ganssReferenceTime", ie.ganssReferenceTime == 0 ? "False" : "True");
            formatData.AddField("ganssreferenceLocation", ie.ganssreferenceLocation == 0 ? "False" : "True");
            formatData.AddField("ganssIonosphericModel", ie.ganssIonosphericModel == 0 ? "False" : "True");
            formatData.BeginIE("ganssRequestedGenericAssistanceDataList", IeGanssRequestedGenericAssistanceDataList.GetValueText(ie.ganssRequestedGenericAssistanceDataList));
            IeGanssRequestedGenericAssistanceDataList.FormatIE(ie.ganssRequestedGenericAssistanceDataList, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AdditionalAssistanceDataRequest ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AdditionalAssistanceDataRequest ie)
        {
            return "UE_Positioning_GANSS_AdditionalAssistanceDataRequest";
        }
    }
}
