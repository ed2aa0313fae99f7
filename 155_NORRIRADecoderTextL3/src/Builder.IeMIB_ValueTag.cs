using System.CodeDom.Compiler;


using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMIB_ValueTag
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMIB_ValueTag ie, FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMIB_ValueTag ie)
        {
            string returnString = string.Empty;
            returnString = string.Format("{0}", ie.MIB_ValueTag);
            return returnString;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMIB_ValueTag ie)
        {
            return "MIB_ValueTag";
        }
    }
}
