using System.Text;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_RadioAccessCapabilityComp2_v7f0ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityComp2_v7f0ext ie, FormatData formatData, TextDecoderContext context)
        {
            if ((object)ie.OptionalsupportofTxDivOnNonMIMOChannel != null)
            {
                formatData.BeginIE("supportofTxDivOnNonMIMOChannel: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportofTxDivOnNonMIMOChannel));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportofTxDivOnNonMIMOChannel, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityComp2_v7f0ext ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityComp2_v7f0ext ie)
        {
            return "UE_RadioAccessCapabilityComp2_v7f0ext";
        }
    }
}
