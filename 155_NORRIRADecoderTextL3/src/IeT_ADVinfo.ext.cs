using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_ADVinfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeT_ADVinfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("t-ADV", ie.t_ADV);
            formatData.AddField("sfn", ie.sfn);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeT_ADVinfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeT_ADVinfo ie)
        {
            return "T_ADVinfo";
        }
    }
}
