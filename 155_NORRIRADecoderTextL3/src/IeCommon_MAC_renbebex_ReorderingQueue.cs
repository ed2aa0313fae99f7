using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCommon_MAC_renbebex_ReorderingQueue
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCommon_MAC_renbebex_ReorderingQueue ie, FormatData formatData, TextDecoderContext context)
		{
			// FormatIE
			// Common-MAC-renbebex-ReorderingQueue
			// ∟ mac-renbebex-QueueId: 
			// MAC-renbebex-QueueId
			formatData.BeginIE("mac-renbebex-QueueId", ie.mac_renbebex_QueueId.GetValueText());
			ie.mac_renbebex_QueueId.FormatIE(formatData, context);
			formatData.EndIE();
			// ∟ t1-ReleaseTimer: 
			// ENUMERATED
			// Format value: AddField(NameOf(ie), Lookup(NameOf(ie), Value))
			// Lookup as follows
			// Table: T1_ReleaseTimerTable
			// Condition not evaluated
			// Set default to NextNode from TableName
			formatData.AddField(
				"t1-ReleaseTimer", 
				string.Format("{0}", T1_ReleaseTimerTable.Lookup(ie.t1_ReleaseTimer)));
			// ∟ reorderingResetTimer: 
			// Treset-ResetTimer
			// O
			if (ie.OptionalreorderingResetTimer != null)
			{
				// Format value: AddField(NameOf(ie), Lookup(NameOf(ie), Value))
				// Lookup as follows
				// Table: Treset_ResetTimerTable
				// Condition not evaluated
				// Set default to NextNode from TableName
				formatData.AddField(
					"reorderingResetTimer", 
					string.Format("{0}", Treset_ResetTimerTable.Lookup(ie.OptionalreorderingResetTimer.Value)));
			}
			// ∟ mac-renbebexWindowSize: 
			// ENUMERATED
			// Format value: AddField(NameOf(ie), Lookup(NameOf(ie), Value))
			// Lookup as follows
			// Table: MAC_hs_WindowSizeTable
			// Condition not evaluated
			// Set default to NextNode from TableName
			formatData.AddField(
				"mac-renbebexWindowSize", 
				string.Format("{0}", MAC_hs_WindowSizeTable.Lookup(ie.mac_renbebexWindowSize)));
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCommon_MAC_renbebex_ReorderingQueue ie)
		{
            return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCommon_MAC_renbebex_ReorderingQueue ie)
		{
			return "Common_MAC_renbebex_ReorderingQueue";
		}
	}
}
