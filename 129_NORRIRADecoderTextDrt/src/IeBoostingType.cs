using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.Decoder.Text.Drt.Tables;

namespace NORRIRA.Decoder.Text.Drt
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBoostingType
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeBoostingType ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("BOOSTING", string.Format("{0} ({1})", ie.BOOSTING, BOOSTING_ENUMTable.Lookup(ie.BOOSTING)));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeBoostingType ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeBoostingType ie)
        {
            return "IeBoostingType";
        }

    }

}
