using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMaxTFCI_Field2Value
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMaxTFCI_Field2Value ie, FormatData formatData, TextDecoderContext context)
		{
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMaxTFCI_Field2Value ie)
		{
			string text = string.Empty;
			text = string.Format("{0}", ie.MaxTFCI_Field2Value);
			return text;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMaxTFCI_Field2Value ie)
		{
			return "MaxTFCI_Field2Value";
		}
	}
}
