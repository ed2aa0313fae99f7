// |EVENTSTREAM-HEADER|f0733b3bfaae6ce49ac8a32038c61bf69b5cb3c9eade61ff7b57e12bc2e9b9f4|
namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Messages.L3;	
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Framework.Text;
	using System.CodeDom.Compiler;
		
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]	
	public static class IeDGANSSInfoList_r9
	{
		/// <summary>Formats an IeDGANSSInfoList_r9 and its child IE appropriately.</summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDGANSSInfoList_r9 ie, FormatData formatData, TextDecoderContext context)
		{
			// Sequence-Of:
			string tempValueText = string.Empty;
			if(ie._sequence_1 != null)
			{
				formatData.BeginArray("DGANSSInfoList-r9", string.Empty);
				foreach(NORRIRA.Decoder.Messages.L3.IeDGANSSInfo_r9 item in ie._sequence_1)
				{
					formatData.BeginArrayItem(tempValueText);
					IeDGANSSInfo_r9.FormatIE(item, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		
		/// <summary>Determine the DGANSSInfoList_r9 ValueText.</summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDGANSSInfoList_r9 ie)
		{
			string value = string.Empty;
			return value;
		}
		
		/// <summary>Determine the DGANSSInfoList_r9 DisplayName.</summary>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDGANSSInfoList_r9 ie)
		{
			string name = "DGANSSInfoList_r9";
			return name;
		}
	}
}
