namespace NORRIRA.Decoder.Text.Qualcomm
{
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.DataModel;
	using System;
	using System.CodeDom.Compiler;
	using System.Linq;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMacRenbebexLogicalChannelInformation
	{
		public static void FormatIE(this Messages.Qualcomm.IeMacRenbebexLogicalChannelInformation ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("QueueId", ie.QueueId);
			formatData.AddField("RbId", ie.RbId);
			formatData.AddField("RlcLogicalChannelId", ie.RlcLogicalChannelId);
			formatData.AddField("MacId", ie.MacId);
			string data_29 = "";
			data_29 = string.Format("{0}", ie.LogicalChannelType);
			formatData.AddField("LogicalChannelType", data_29);
			string data_30 = "";
			data_30 = string.Format("{0}", Tables.MacRenbebexLogicalChannelModeTable.Lookup(ie.LogicalChannelMode));
			formatData.AddField("LogicalChannelMode", data_30);
		}
		
		public static string GetValueText(this Messages.Qualcomm.IeMacRenbebexLogicalChannelInformation ie)
		{
			return String.Empty;
		}
		
		public static string GetName(this Messages.Qualcomm.IeMacRenbebexLogicalChannelInformation ie)
		{
			return "MacRenbebexLogicalChannelInformation";
		}

		#region Additional operations
		#endregion

	}
}
