using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.Messages;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterFreqReportingCriteria
    {
        public static void FormatIE(this Decoder.Messages.L3.IeInterFreqReportingCriteria ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalinterFreqEventList != null)
            {
                formatData.BeginIE("interFreqEventList", IeInterFreqEventList.GetValueText(ie.OptionalinterFreqEventList));
                IeInterFreqEventList.FormatIE(ie.OptionalinterFreqEventList, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this Decoder.Messages.L3.IeInterFreqReportingCriteria ie)
        {
            return string.Empty;
        }

        public static string GetName(this Decoder.Messages.L3.IeInterFreqReportingCriteria ie)
        {
            return "InterFreqReportingCriteria";
        }
    }
}
