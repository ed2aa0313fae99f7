using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeGsmBsic_6bit
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGsmBsic_6bit ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("BSIC", string.Format("{0}-{1}", ie.NCC, ie.BCC));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGsmBsic_6bit ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGsmBsic_6bit ie)
        {
            return "BSIC";
        }
    }
}
