// |EVENTSTREAM-HEADER|0e9cf90d92d57a03f4ed25c8901b7563ee1fea1fc5112a2024e84d2948c651b4|
namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Messages.L3;	
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Framework.Text;
	using System.CodeDom.Compiler;
		
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]	
	public static class IeUL_TS_ChannelisationCodeList
	{
		/// <summary>Formats an IeUL_TS_ChannelisationCodeList and its child IE appropriately.</summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_TS_ChannelisationCodeList ie, FormatData formatData, TextDecoderContext context)
		{
			// Determine value:
			string entryText = string.Empty;
			// Sequence-Of:
			if(ie._sequence_1 != null)
			{
				formatData.BeginArray("UL-TS-ChannelisationCodeList", string.Empty);
				foreach(UL_TS_ChannelisationCode item in ie._sequence_1)
				{
					entryText = string.Format("{0}", Tables.UL_TS_ChannelisationCodeTable.Lookup(item));
					formatData.BeginArrayItem(entryText);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		
		/// <summary>Determine the UL_TS_ChannelisationCodeList ValueText.</summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_TS_ChannelisationCodeList ie)
		{
			string value = string.Empty;
			return value;
		}
		
		/// <summary>Determine the UL_TS_ChannelisationCodeList DisplayName.</summary>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_TS_ChannelisationCodeList ie)
		{
			string name = "UL_TS_ChannelisationCodeList";
			return name;
		}
	}
}
