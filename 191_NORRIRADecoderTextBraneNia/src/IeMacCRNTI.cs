using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia {
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMacCRNTI
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeMacCRNTI ie, FormatData formatData, TextDecoderContext context) {
			formatData.AddField("C-RNTI", ie.CRNTI);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeMacCRNTI ie) {
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeMacCRNTI ie) {
			return "MAC C-RNTI";
		}
	}
}
