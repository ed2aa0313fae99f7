using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterRAT_UE_RadioAccessCapability_v590ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRAT_UE_RadioAccessCapability_v590ext ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("geranIu-RadioAccessCapability", IeGERANIu_RadioAccessCapability.GetValueText(ie.geranIu_RadioAccessCapability));
            ie.geranIu_RadioAccessCapability.FormatIE(formatData, context);
            formatData.EndIE();
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRAT_UE_RadioAccessCapability_v590ext ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRAT_UE_RadioAccessCapability_v590ext ie)
        {
            return "InterRAT_UE_RadioAccessCapability_v590ext";
        }
    }
}
