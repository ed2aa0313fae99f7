using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Pctel.Tables;
namespace NORRIRA.Decoder.Text.Pctel
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTimeOffsetMode
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Pctel.IeTimeOffsetMode ie, FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string value = string.Empty;
            value = string.Format("{0}", TimeOffsetModeValueTable.Lookup(ie.Value));
            formatData.AddField("Value", value);
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Pctel.IeTimeOffsetMode ie)
        {
            return string.Empty;
        }
        public static string GetName(this global::NORRIRA.Decoder.Messages.Pctel.IeTimeOffsetMode ie)
        {
            return "Time Offset Mode";
        }
    }
}
