using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRrcCCCHMessage {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeRrcCCCHMessage ie, FormatData formatData, TextDecoderContext context) {
            formatData.AddField(@"Event", string.Format("{0} ({1})", ie.Event, RrcCcchMessageEventTypeTable.Lookup(ie.Event)));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeRrcCCCHMessage ie) {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeRrcCCCHMessage ie) {
            return "RRC CCCH Information";
        }
    }
}
