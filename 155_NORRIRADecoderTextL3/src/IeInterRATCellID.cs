using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeInterRATCellID
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRATCellID ie, FormatData formatData, TextDecoderContext context)
		{
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRATCellID ie)
		{
			string text = string.Empty;
			text = string.Format("{0}", ie.InterRATCellID);
			return text;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRATCellID ie)
		{
			return "InterRATCellID";
		}
	}
}
