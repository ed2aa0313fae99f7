using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePdAndSapi
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePdAndSapi ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Service Access Point Identifier (SAPI)", string.Format("({0}) {1}", ie.SAPI, SAPITable.Lookup(ie.SAPI)));
            formatData.AddField("Protocol Discriminator (PD)", ie.PD);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePdAndSapi ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePdAndSapi ie)
        {
            return "PD and SAPI";
        }
    }
}
