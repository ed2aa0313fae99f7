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
    public static class IeDmDorbeTraSduInfoItem
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.LG.IeDmDorbeTraSduInfoItem ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Total SDU Count", ie.TotalSduCount);
            formatData.AddField("Total SDU Size", ie.TotalSduSize);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.LG.IeDmDorbeTraSduInfoItem ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.LG.IeDmDorbeTraSduInfoItem ie)
        {
            return "DmDorbeTraSduInfoItem";
        }
    }
}
