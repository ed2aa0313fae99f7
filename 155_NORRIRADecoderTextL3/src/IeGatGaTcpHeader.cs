using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGatGaTcpHeader
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGatGaTcpHeader ie, FormatData formatData, TextDecoderContext context=null)
        {
            formatData.AddField("LengthIndicator", ie.LengthIndicator);
            formatData.AddField("si", ie.si);
            formatData.AddField("pd", ie.pd);
            formatData.AddField("mt", ie.mt);
            formatData.BeginIE(IeTlli.GetName(ie.tlli), IeTlli.GetValueText(ie.tlli));
            IeTlli.FormatIE(ie.tlli, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGatGaTcpHeader ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGatGaTcpHeader ie)
        {
            return "GatGaTcpHeader";
        }
    }


}
