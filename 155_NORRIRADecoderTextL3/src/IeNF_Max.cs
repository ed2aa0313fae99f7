using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeNF_Max
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNF_Max ie, FormatData formatData, TextDecoderContext context )
		{
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNF_Max ie )
		{
			string textString = string.Empty;
			textString = string.Format("{0}", ie.NF_Max);
			return textString;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNF_Max ie )
		{
			return "NF_Max";
		}

  	}
}
