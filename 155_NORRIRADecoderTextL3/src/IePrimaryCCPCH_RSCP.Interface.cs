// |EVENTSTREAM-HEADER|d6a9a3d9f2c2e5bd1ee40754755d1a9ab3f1ff35cb0a7a7128e38912e5ff797a|
namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Messages.L3;	
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Framework.Text;
	using System.CodeDom.Compiler;
		
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]	
	public static class IePrimaryCCPCH_RSCP
	{
		/// <summary>Formats an IePrimaryCCPCH_RSCP and its child IE appropriately.</summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_RSCP ie, FormatData formatData, TextDecoderContext context)
		{
		}
		
		/// <summary>Determine the PrimaryCCPCH_RSCP ValueText.</summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_RSCP ie)
		{
			string value = string.Empty;
			// Determine value:
			value = string.Format("{0}", ie.PrimaryCCPCH_RSCP);
	
			return value;
		}
		
		/// <summary>Determine the PrimaryCCPCH_RSCP DisplayName.</summary>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_RSCP ie)
		{
			string name = "PrimaryCCPCH_RSCP";
			return name;
		}
	}
}
