using NORRIRA.Decoder.Framework.Text;
using System.Text;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_RadioAccessCapabilityInfoContainer
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityInfoContainer ie, FormatData formatData, TextDecoderContext context)
        {
          IeUE_RadioAccessCapabilityInfo.FormatIE(ie.ueCapability, formatData, context);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityInfoContainer ie)
        {
            string result = string.Empty;
            return result;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityInfoContainer ie)
        {
            return "UE-RadioAccessCapabilityInfo";
        }
    }
}
