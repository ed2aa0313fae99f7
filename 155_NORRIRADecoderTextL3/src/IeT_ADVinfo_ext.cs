using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_ADVinfo_ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeT_ADVinfo_ext ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("t-ADV", ie.t_ADV);
            formatData.AddField("sfn", ie.sfn);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeT_ADVinfo_ext ie)
        {
            string returnValue = string.Empty;
            return returnValue;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeT_ADVinfo_ext ie)
        {
            string returnValue = "T_ADVinfo_ext";
            return returnValue;        
        }
    }
}
