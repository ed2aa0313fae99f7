using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.LG;
using NORRIRA.Decoder.Text.Internal;

namespace NORRIRA.Decoder.Text.LG
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIPV6LinkLocalAddress
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.LG.IeIPV6LinkLocalAddress ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("IPV6 Link Local Address", string.Format("{0}{1}{2}{3}{4}{5}{6}{7}", ie.address1, ie.address2, ie.address3, ie.address4, ie.address5, ie.address6, ie.address7, ie.address8));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.LG.IeIPV6LinkLocalAddress ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.LG.IeIPV6LinkLocalAddress ie)
        {
            return "IPV6LinkLocalAddress";
        }
    }
}
