using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommMacHeaderItem
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommMacHeaderItem ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("SID", ie.SID);
            formatData.AddField("N", ie.N);
            formatData.AddField("F", ie.F);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommMacHeaderItem ie)
        {
            return "";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommMacHeaderItem ie)
        {
            return "QUALCOMM_MAC_HEADER_ITEM";
        }
    }
}
