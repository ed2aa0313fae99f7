using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.Cdma;

namespace NORRIRA.Decoder.Text.Cdma
{// Cdma.CON_REF
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCON_REF
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeCON_REF ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("CON_REF_INCL", ie.CON_REF_INCL);
            if (ie.OptionalINCL_CON_REF_INCL != null) {
            formatData.AddField("CON_REF", ie.OptionalINCL_CON_REF_INCL.CON_REF);
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeCON_REF ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeCON_REF ie)
        {
            return "CON_REF";
        }
    }
}
