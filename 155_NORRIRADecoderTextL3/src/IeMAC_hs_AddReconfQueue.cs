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
	using System.Collections.Generic;

	/// <summary>MAC_hs_AddReconfQueue
	///Used for IE "MAC_hs_AddReconfQueue"
	///&lt;br&gt;&lt;br&gt;Version: v11
	///</summary>

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMAC_hs_AddReconfQueue
	{
		public static void FormatIE(this Messages.L3.IeMAC_hs_AddReconfQueue ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("mac-hsQueueId", ie.mac_hsQueueId);
			formatData.BeginIE("mac-dFlowId", IeMAC_d_FlowIdentity.GetValueText(ie.mac_dFlowId));
			IeMAC_d_FlowIdentity.FormatIE(ie.mac_dFlowId, formatData, context);
			formatData.EndIE();

			string valueText_reorderingReleaseTimer = string.Empty;
			valueText_reorderingReleaseTimer = string.Format("{0}", T1_ReleaseTimerTable.Lookup(ie.reorderingReleaseTimer));
			formatData.AddField("reorderingReleaseTimer", valueText_reorderingReleaseTimer);

			string valueText_mac_hsWindowSize = string.Empty;
			valueText_mac_hsWindowSize = string.Format("{0}", MAC_hs_WindowSizeTable.Lookup(ie.mac_hsWindowSize));
			formatData.AddField("mac-hsWindowSize", valueText_mac_hsWindowSize);

			if(ie.Optionalmac_d_PDU_SizeInfo_List != null)
			{
				formatData.BeginIE("mac-d-PDU-SizeInfo-List", IeMAC_d_PDU_SizeInfo_List.GetValueText(ie.Optionalmac_d_PDU_SizeInfo_List));
				IeMAC_d_PDU_SizeInfo_List.FormatIE(ie.Optionalmac_d_PDU_SizeInfo_List, formatData, context);
				formatData.EndIE();
			}
		}

		/// <summary>MAC_hs_AddReconfQueue
		///</summary>

		public static string GetValueText(this Messages.L3.IeMAC_hs_AddReconfQueue ie)
		{
			string retValue = string.Empty;
			return retValue;
		}

		/// <summary>MAC_hs_AddReconfQueue
		///</summary>

		public static string GetName(this Messages.L3.IeMAC_hs_AddReconfQueue ie)
		{
			return "MAC_hs_AddReconfQueue";
		}
	} // class
} // namespace
