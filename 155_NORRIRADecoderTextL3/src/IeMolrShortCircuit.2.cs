namespace NORRIRA.Decoder.Text.L3
{
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMolrShortCircuit
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMolrShortCircuit ie, FormatData formatData, TextDecoderContext context)
		{
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMolrShortCircuit ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMolrShortCircuit ie)
		{
			return "mo-lrShortCircuit";
		}
	}
}
