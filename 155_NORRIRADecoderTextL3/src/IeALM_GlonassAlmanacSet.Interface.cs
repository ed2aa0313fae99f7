// |EVENTSTREAM-HEADER|0ac08d16ffdaf279ad90718a2b01a64c0bfee29709a92bb3a5ea52b68160d746|
namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Messages.L3;	
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Framework.Text;
	using System.CodeDom.Compiler;
		
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]	
	public static class IeALM_GlonassAlmanacSet
	{
		/// <summary>Formats an IeALM_GlonassAlmanacSet and its child IE appropriately.</summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeALM_GlonassAlmanacSet ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("sat-info-GLOkpList", IeGANSS_SAT_Info_Almanac_GLOkpList.GetValueText(ie.sat_info_GLOkpList));
			IeGANSS_SAT_Info_Almanac_GLOkpList.FormatIE(ie.sat_info_GLOkpList, formatData, context);
			formatData.EndIE();
		}
		
		/// <summary>Determine the ALM_GlonassAlmanacSet ValueText.</summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeALM_GlonassAlmanacSet ie)
		{
			string value = string.Empty;
			return value;
		}
		
		/// <summary>Determine the ALM_GlonassAlmanacSet DisplayName.</summary>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeALM_GlonassAlmanacSet ie)
		{
			string name = "ALM_GlonassAlmanacSet";
			return name;
		}
	}
}
