#pragma warning disable 108
namespace NORRIRA.Decoder.Text.Pelrebex
{
	using System.CodeDom.Compiler;
	using System.Text;

	using NORRIRA.Decoder.Messages.Pelrebex;
	using NORRIRA.Decoder.Framework.Text;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeT_RADIO_FREQ_NO
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_RADIO_FREQ_NO ie, FormatData formatData, TextDecoderContext context)
		{
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_RADIO_FREQ_NO ie)
		{
			string retVal = string.Empty;
			if (ie.arfcn == 0x7fff)
			{
				retVal = "Not present";
			}
			else if (ie.bandIndicator == 1)
			{
				retVal = string.Format("U{0}", ie.arfcn);
			}
			else
			{
				retVal = string.Format("{0}", ie.arfcn);
			}
			return retVal;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_RADIO_FREQ_NO ie)
		{
			return "RADIO_FREQ_NO";
		}
	}
}
#pragma warning restore 108
