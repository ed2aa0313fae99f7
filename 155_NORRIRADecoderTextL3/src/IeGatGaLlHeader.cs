using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGatGaLlHeader
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGatGaLlHeader ie, FormatData formatData, TextDecoderContext context=null)
        {
            formatData.AddField("LengthIndicator", ie.LengthIndicator);
            formatData.AddField("si", ie.si);
            formatData.AddField("pd", ie.pd);
            formatData.AddField("mt", ie.mt);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGatGaLlHeader ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGatGaLlHeader ie)
        {
            return "GatGaLlHeader";
        }
    }


}
