using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.Nokia;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Nokia
{ 
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUeInternalMeasEventInfo
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeUeInternalMeasEventInfo ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("dlUarfcn", ie.dlUarfcn);
			formatData.AddField("scr", ie.scr);
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeUeInternalMeasEventInfo ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeUeInternalMeasEventInfo ie)
		{
			return "UeInternalMeasEventInfo";
		}
	}
}
