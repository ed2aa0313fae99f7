using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia {
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMacDedicatedConfig
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeMacDedicatedConfig ie, FormatData formatData, TextDecoderContext context) {
			formatData.AddField("Preamble Index", ie.PreambleIndex);
			formatData.AddField("PRACH Mask Index", ie.PRACH_MaskIndex);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeMacDedicatedConfig ie) {
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeMacDedicatedConfig ie) {
			return "MAC Dedicated Config";
		}
	}
}
