namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Text.SharedUtility;
	using NORRIRA.Decoder.Text.L3.Tables;
	using System;
	using System.CodeDom.Compiler;

	/// <summary>MAC_hs_DelQueue
	///Used for IE "MAC_hs_DelQueue"
	///&lt;br&gt;&lt;br&gt;Version: v11
	///</summary>

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMAC_hs_DelQueue
	{
		public static void FormatIE(this Messages.L3.IeMAC_hs_DelQueue ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("mac-hsQueueId", ie.mac_hsQueueId);
		}

		public static string GetValueText(this Messages.L3.IeMAC_hs_DelQueue ie)
		{
			string retValue = string.Empty;
			return retValue;
		}

		public static string GetName(this Messages.L3.IeMAC_hs_DelQueue ie)
		{
			return "MAC_hs_DelQueue";
		}
	} // class
} // namespace
