// |EVENTSTREAM-HEADER|0e9cf90d92d57a03f4ed25c8901b7563ee1fea1fc5112a2024e84d2948c651b4|
namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Messages.L3;	
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Framework.Text;
	using System.CodeDom.Compiler;
		
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]	
	public static class IeSatData
	{
		/// <summary>Formats an IeSatData and its child IE appropriately.</summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSatData ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("satID", IeSatID.GetValueText(ie.satID));
			IeSatID.FormatIE(ie.satID, formatData, context);
			formatData.EndIE();

			formatData.BeginIE("iode", IeIODE.GetValueText(ie.iode));
			IeIODE.FormatIE(ie.iode, formatData, context);
			formatData.EndIE();
		}
		
		/// <summary>Determine the SatData ValueText.</summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSatData ie)
		{
			string value = string.Empty;
			return value;
		}
		
		/// <summary>Determine the SatData DisplayName.</summary>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSatData ie)
		{
			string name = "SatData";
			return name;
		}
	}
}
