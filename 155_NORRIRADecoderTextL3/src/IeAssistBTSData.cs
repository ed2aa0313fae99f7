using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeAssistBTSData
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAssistBTSData ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("bsic", ie.bsic);
			formatData.AddField("multiFrameOffset", ie.multiFrameOffset);

			string t_timeSlotScheme = string.Empty;
			if (ie.timeSlotScheme == NORRIRA.Decoder.Messages.L3.IeAssistBTSData.timeSlotSchemeType.equalLength )
				t_timeSlotScheme = "equalLength";
			else if (ie.timeSlotScheme == NORRIRA.Decoder.Messages.L3.IeAssistBTSData.timeSlotSchemeType.variousLength )
				t_timeSlotScheme = "variousLength";
			else
				t_timeSlotScheme = "ERROR Unknown enum";

			formatData.AddField("timeSlotScheme", t_timeSlotScheme);
			formatData.AddField("roughRTD", ie.roughRTD);
			if (ie.OptionalcalcAssistanceBTS != null)
			{
				formatData.BeginIE("calcAssistanceBTS", IeCalcAssistanceBTS.GetValueText(ie.OptionalcalcAssistanceBTS));
				IeCalcAssistanceBTS.FormatIE(ie.OptionalcalcAssistanceBTS, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAssistBTSData ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAssistBTSData ie)
		{
			return "AssistBTSData";
		}
	}
}
