using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia {
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeOtherRrcEvent
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeOtherRrcEvent ie, FormatData formatData, TextDecoderContext context) {
			formatData.AddField("Length", ie.Length);
			formatData.AddField("Event Type", string.Format("{0} = {1}", ie.EventType, RRC_EVENT_TYPETable.Lookup(ie.EventType)));
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeOtherRrcEvent ie) {
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeOtherRrcEvent ie) {
			return "Other RRC Event";
		}
	}
}
