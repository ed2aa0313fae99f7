/*
 * Extension methods render a UL-MAP CQICH allocation element as text. FormatIE writes six numeric
 * members as flat fields, while GetName and GetValueText supply a fixed label and an empty
 * summary.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Drt.Tables;

namespace NORRIRA.Decoder.Text.Drt
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeUlMapCqichAllocData
	{
		
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.Drt.IeUlMapCqichAllocData ie, FormatData formatData, TextDecoderContext context)
		{
			// Each member is written raw, with no table lookup and no check of its value, in the
			// fixed order that the output shows.
			formatData.AddField("CQICH_ID", ie.CqichId);
			formatData.AddField("FEEDBACK_CHAN_OFFSET", ie.FeedbackChanOffset);
			formatData.AddField("PERIOD", ie.Period);
			formatData.AddField("FRAME_OFFSET", ie.FrameOffset);
			formatData.AddField("DURATION", ie.Duration);
			formatData.AddField("MIMO_PERM_FEEDBACK_CYCLE", ie.MimoPermFeedbackCycle);
		}

		public static string GetValueText(this global::NORRIRA.Decoder.Messages.Drt.IeUlMapCqichAllocData ie)
		{
			return string.Empty;
		}

		public static string GetName(this global::NORRIRA.Decoder.Messages.Drt.IeUlMapCqichAllocData ie)
		{
			return "UL_MAP_CQICH_ALLOC_DATA";
		}
	}
}
