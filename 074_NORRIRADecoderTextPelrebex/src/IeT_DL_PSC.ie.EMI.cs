#pragma warning disable 108
namespace NORRIRA.Decoder.Text.Pelrebex
{
	using System.CodeDom.Compiler;
	using System.Text;

	using NORRIRA.Decoder.Messages.Pelrebex;
	using NORRIRA.Decoder.Framework.Text;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeT_DL_PSC
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_DL_PSC ie, FormatData formatData, TextDecoderContext context)
		{
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_DL_PSC ie)
		{
			string retVal = string.Empty;
			retVal = string.Format("{0}", ie.PrimaryScramblingCode);
			return retVal;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_DL_PSC ie)
		{
			return "DL_PSC";
		}
	}
}
#pragma warning restore 108
