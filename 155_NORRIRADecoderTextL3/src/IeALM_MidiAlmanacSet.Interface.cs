// |EVENTSTREAM-HEADER|0ac08d16ffdaf279ad90718a2b01a64c0bfee29709a92bb3a5ea52b68160d746|
namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Messages.L3;	
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Framework.Text;
	using System.CodeDom.Compiler;
		
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]	
	public static class IeALM_MidiAlmanacSet
	{
		/// <summary>Formats an IeALM_MidiAlmanacSet and its child IE appropriately.</summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeALM_MidiAlmanacSet ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("t-oa", ie.t_oa);

			formatData.BeginIE("sat-info-MIDIkpList", IeGANSS_SAT_Info_Almanac_MIDIkpList.GetValueText(ie.sat_info_MIDIkpList));
			IeGANSS_SAT_Info_Almanac_MIDIkpList.FormatIE(ie.sat_info_MIDIkpList, formatData, context);
			formatData.EndIE();
		}
		
		/// <summary>Determine the ALM_MidiAlmanacSet ValueText.</summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeALM_MidiAlmanacSet ie)
		{
			string value = string.Empty;
			return value;
		}
		
		/// <summary>Determine the ALM_MidiAlmanacSet DisplayName.</summary>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeALM_MidiAlmanacSet ie)
		{
			string name = "ALM_MidiAlmanacSet";
			return name;
		}
	}
}
