namespace NORRIRA.Decoder.Text.Nokia
{
    using NORRIRA.Decoder.Framework.Text;
    using System.Text;
    using NORRIRA.DataModel;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNokiaSubShannel_UL
    {
        public static void FormatIE(this Messages.Nokia.IeNokiaSubShannel_UL ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this Messages.Nokia.IeNokiaSubShannel_UL ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.Nokia.IeNokiaSubShannel_UL ie)
        {
            return "UplinkCCSH";
        }
    }
}
