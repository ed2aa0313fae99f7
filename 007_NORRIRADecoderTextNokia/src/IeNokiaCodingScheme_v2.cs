using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.Nokia;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.Nokia.Tables;

namespace NORRIRA.Decoder.Text.Nokia
{ 
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeNokiaCodingScheme_v2
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeNokiaCodingScheme_v2 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("CS", string.Format("{0} ({1})", ie.CS, NokiaTraceCodingScheme_v2Table.Lookup(ie.CS)));
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeNokiaCodingScheme_v2 ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeNokiaCodingScheme_v2 ie)
		{
			return "NokiaCodingScheme_v2";
		}
	}
}
