using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSMRState
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeSMRState ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("SmrState", string.Format("{0} ({1})", ie.SmrState, Tables.SMRStateTypeTable.Lookup(ie.SmrState)));
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeSMRState ie) { return string.Empty; }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeSMRState ie) { return "SmrState"; }
    }
}
