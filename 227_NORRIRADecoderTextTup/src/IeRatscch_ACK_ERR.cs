using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Tup;

namespace NORRIRA.Decoder.Text.Tup
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRatscch_ACK_ERR
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeRatscch_ACK_ERR ie, FormatData formatData, TextDecoderContext context)
		{

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeRatscch_ACK_ERR ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeRatscch_ACK_ERR ie)
		{
			return "Ratscch_ACK_ERR";
		}
	} //< Ratscch_ACK_ERR
} //< Namespace
