using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRlcHeaderExtension
    {      
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeRlcHeaderExtension ie, FormatData formatData, TextDecoderContext context)
        {
            
            formatData.AddField("E", ie.E );
            formatData.AddField("LI", ie.LI );
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeRlcHeaderExtension ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeRlcHeaderExtension ie)
        {
            return "IeRlcHeaderExtension";
        }
    }
}
