using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Tup;

namespace NORRIRA.Decoder.Text.Tup
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRatscch_CMI_PHASE_REQ
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeRatscch_CMI_PHASE_REQ ie, FormatData formatData, TextDecoderContext context)
		{
			// **********************************
			// ******* CMIP                 *******
			// **********************************
			formatData.AddField("cmip", (object)ie.CMIP);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeRatscch_CMI_PHASE_REQ ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeRatscch_CMI_PHASE_REQ ie)
		{
			return "Ratscch_CMI_PHASE_REQ";
		}
	} //< Ratscch_CMI_PHASE_REQ
} //< Namespace
