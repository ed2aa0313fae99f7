using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Tup
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTupGsmArfcn
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeTupGsmArfcn ie, FormatData formatData, TextDecoderContext context)
		{
			// **********************************
			// ******* ARFCN                 *******
			// **********************************
			formatData.AddField("ARFCN", (object)ie.ARFCN);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeTupGsmArfcn ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeTupGsmArfcn ie)
		{
			return "TupGsmArfcn";
		}
	} //< TupGsmArfcn
} //< Namespace
