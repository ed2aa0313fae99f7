// |EVENTSTREAM-HEADER|0e9cf90d92d57a03f4ed25c8901b7563ee1fea1fc5112a2024e84d2948c651b4|
namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Messages.L3;	
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Framework.Text;
	using System.CodeDom.Compiler;
		
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]	
	public static class IeUL_CCTrChTPCList
	{
		/// <summary>Formats an IeUL_CCTrChTPCList and its child IE appropriately.</summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_CCTrChTPCList ie, FormatData formatData, TextDecoderContext context)
		{
			// Sequence-Of:
			string tempValueText = string.Empty;
			if(ie._sequence_1 != null)
			{
				formatData.BeginArray("UL-CCTrChTPCList", string.Empty);
				foreach(NORRIRA.Decoder.Messages.L3.IeTFCS_Identity item in ie._sequence_1)
				{
					formatData.BeginArrayItem(tempValueText);
					IeTFCS_Identity.FormatIE(item, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		
		/// <summary>Determine the UL_CCTrChTPCList ValueText.</summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_CCTrChTPCList ie)
		{
			string value = string.Empty;
			return value;
		}
		
		/// <summary>Determine the UL_CCTrChTPCList DisplayName.</summary>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_CCTrChTPCList ie)
		{
			string name = "UL_CCTrChTPCList";
			return name;
		}
	}
}
