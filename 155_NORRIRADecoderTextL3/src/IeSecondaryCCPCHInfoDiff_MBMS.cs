using System.Text;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSecondaryCCPCHInfoDiff_MBMS
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSecondaryCCPCHInfoDiff_MBMS ie, FormatData formatData, TextDecoderContext context)
        {
            if ((object)ie.OptionalsecondaryScramblingCode != null)
            {
                formatData.BeginIE("secondaryScramblingCode", NORRIRA.Decoder.Text.L3.IeSecondaryScramblingCode.GetValueText(ie.OptionalsecondaryScramblingCode));
                NORRIRA.Decoder.Text.L3.IeSecondaryScramblingCode.FormatIE(ie.OptionalsecondaryScramblingCode, formatData, context);
                formatData.EndIE();
            }
            string strValue = string.Empty;
            if (ie.sttd_Indicator == 0) { strValue = "False"; } else { strValue = "True"; }
            formatData.AddField("sttd-Indicator", strValue);
            if ((object)ie.Optionalsf_AndCodeNumber != null)
            {
                formatData.BeginIE("sf-AndCodeNumber", NORRIRA.Decoder.Text.L3.IeSF256_AndCodeNumber.GetValueText(ie.Optionalsf_AndCodeNumber));
                NORRIRA.Decoder.Text.L3.IeSF256_AndCodeNumber.FormatIE(ie.Optionalsf_AndCodeNumber, formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.OptionaltimingOffset != null)
            {
                formatData.BeginIE("timingOffset", NORRIRA.Decoder.Text.L3.IeTimingOffset.GetValueText(ie.OptionaltimingOffset));
                NORRIRA.Decoder.Text.L3.IeTimingOffset.FormatIE(ie.OptionaltimingOffset, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSecondaryCCPCHInfoDiff_MBMS ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSecondaryCCPCHInfoDiff_MBMS ie)
        {
            return "SecondaryCCPCHInfoDiff_MBMS";
        }
    }
}
