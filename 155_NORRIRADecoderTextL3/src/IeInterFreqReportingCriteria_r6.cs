using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Text of the SEQUENCE InterFreqReportingCriteria-r6 (3GPP TS 25.331 10.3.7.19): its optional inter-frequency event
    /// list. The InterFreqReportCriteria r6/r7/r9 formatters call it; it stood nowhere and is written from them and from
    /// 354's IeInterFreqReportingCriteria_r6, as this part's IeInterFreqReportingCriteria_r10 is.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterFreqReportingCriteria_r6
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeInterFreqReportingCriteria_r6 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalinterFreqEventList != null)
            {
                formatData.BeginIE("interFreqEventList", IeInterFreqEventList_r6.GetValueText(ie.OptionalinterFreqEventList));
                IeInterFreqEventList_r6.FormatIE(ie.OptionalinterFreqEventList, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeInterFreqReportingCriteria_r6 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeInterFreqReportingCriteria_r6 ie)
        {
            return "InterFreqReportingCriteria_r6";
        }
    }
}
