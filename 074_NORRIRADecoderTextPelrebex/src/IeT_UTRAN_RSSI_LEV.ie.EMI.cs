#pragma warning disable 108
namespace NORRIRA.Decoder.Text.Pelrebex
{
	using System.CodeDom.Compiler;
	using System.Text;

	using NORRIRA.Decoder.Messages.Pelrebex;
	using NORRIRA.Decoder.Framework.Text;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeT_UTRAN_RSSI_LEV
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_UTRAN_RSSI_LEV ie, FormatData formatData, TextDecoderContext context)
		{
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_UTRAN_RSSI_LEV ie)
		{
			string retVal = string.Empty;
			retVal = string.Format("{0}dBm", ie.rssi - 101);
			return retVal;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_UTRAN_RSSI_LEV ie)
		{
			return "UTRAN_RSSI_LEV";
		}
	}
}
#pragma warning restore 108
