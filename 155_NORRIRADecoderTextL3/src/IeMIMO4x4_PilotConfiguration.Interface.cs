// |EVENTSTREAM-HEADER|0ac08d16ffdaf279ad90718a2b01a64c0bfee29709a92bb3a5ea52b68160d746|
namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Messages.L3;	
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Framework.Text;
	using System.CodeDom.Compiler;
		
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]	
	public static class IeMIMO4x4_PilotConfiguration
	{
		/// <summary>Formats an IeMIMO4x4_PilotConfiguration and its child IE appropriately.</summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMIMO4x4_PilotConfiguration ie, FormatData formatData, TextDecoderContext context)
		{
			if(ie.Optionalantenna2 != null)
			{
				formatData.BeginIE("antenna2", IeMIMO_PilotConfiguration_r9.GetValueText(ie.Optionalantenna2));
				IeMIMO_PilotConfiguration_r9.FormatIE(ie.Optionalantenna2, formatData, context);
				formatData.EndIE();
			}

			if(ie.Optionalantenna3And4 != null)
			{
				formatData.BeginIE("antenna3And4", IeAntenna3And4.GetValueText(ie.Optionalantenna3And4));
				IeAntenna3And4.FormatIE(ie.Optionalantenna3And4, formatData, context);
				formatData.EndIE();
			}
		}
		
		/// <summary>Determine the MIMO4x4_PilotConfiguration ValueText.</summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMIMO4x4_PilotConfiguration ie)
		{
			string value = string.Empty;
			return value;
		}
		
		/// <summary>Determine the MIMO4x4_PilotConfiguration DisplayName.</summary>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMIMO4x4_PilotConfiguration ie)
		{
			string name = "MIMO4x4_PilotConfiguration";
			return name;
		}
	}
}
