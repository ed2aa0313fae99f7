// |EVENTSTREAM-HEADER|d6a9a3d9f2c2e5bd1ee40754755d1a9ab3f1ff35cb0a7a7128e38912e5ff797a|
namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Messages.L3;	
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Framework.Text;
	using System.CodeDom.Compiler;
		
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]	
	public static class IeAvailableAP_SubchannelList
	{
		/// <summary>Formats an IeAvailableAP_SubchannelList and its child IE appropriately.</summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAvailableAP_SubchannelList ie, FormatData formatData, TextDecoderContext context)
		{
			// Determine value:
			string entryText = string.Empty;
			// Sequence-Of:
			if(ie._sequence_1 != null)
			{
				formatData.BeginArray("AvailableAP-SubchannelList", string.Empty);
				foreach(NORRIRA.Decoder.Messages.L3.IeAP_Subchannel item in ie._sequence_1)
				{
					entryText = string.Format("{0}", item.AP_Subchannel);
					formatData.BeginArrayItem(entryText);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		
		/// <summary>Determine the AvailableAP_SubchannelList ValueText.</summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAvailableAP_SubchannelList ie)
		{
			string value = string.Empty;
			return value;
		}
		
		/// <summary>Determine the AvailableAP_SubchannelList DisplayName.</summary>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAvailableAP_SubchannelList ie)
		{
			string name = "AvailableAP_SubchannelList";
			return name;
		}
	}
}
