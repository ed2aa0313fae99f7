using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia {
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCollectionTime
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeCollectionTime ie, FormatData formatData, TextDecoderContext context) {
			formatData.AddField("Time", ie.Time);

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeCollectionTime ie) {
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeCollectionTime ie) {
			return "Collection Time";
		}
	}
}
