using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePMMState
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IePMMState ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("PmmState", string.Format("{0} ({1})", ie.PmmState, Tables.PMMStateTypeTable.Lookup(ie.PmmState)));
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IePMMState ie) { return string.Empty; }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IePMMState ie) { return "PmmState"; }
    }
}
