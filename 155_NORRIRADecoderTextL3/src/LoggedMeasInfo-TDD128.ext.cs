using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeLoggedMeasInfo_TDD128
	{
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeLoggedMeasInfo_TDD128 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("relativeTimeStamp", ie.relativeTimeStamp);
			formatData.BeginIE("loggedMeasServingCellMeas", IeLoggedMeasServingCellMeas_TDD128.GetValueText(ie.loggedMeasServingCellMeas));
			ie.loggedMeasServingCellMeas.FormatIE(formatData, context);
			formatData.EndIE();
			if (ie.OptionalloggedMeasIntrafreqNeighbourList != null)
			{
				formatData.BeginIE("loggedMeasIntrafreqNeighbourList", IeLoggedMeasIntrafreqNeighbourMeasList_TDD128.GetValueText(ie.OptionalloggedMeasIntrafreqNeighbourList));
				ie.OptionalloggedMeasIntrafreqNeighbourList.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalloggedMeasInterfreqList != null)
			{
				formatData.BeginIE("loggedMeasInterfreqList", IeLoggedMeasInterfreqList_TDD128.GetValueText(ie.OptionalloggedMeasInterfreqList));
				ie.OptionalloggedMeasInterfreqList.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalloggedMeasInterRATNeighbourMeas != null)
			{
				formatData.BeginIE("loggedMeasInterRATNeighbourMeas", IeLoggedMeasInterRATNeighbourMeas.GetValueText(ie.OptionalloggedMeasInterRATNeighbourMeas));
				ie.OptionalloggedMeasInterRATNeighbourMeas.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalloggedMeasLocationInfo != null)
			{
				formatData.BeginIE("loggedMeasLocationInfo", IeLoggedMeasLocationInfo.GetValueText(ie.OptionalloggedMeasLocationInfo));
				ie.OptionalloggedMeasLocationInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeLoggedMeasInfo_TDD128 ie)
		{
			return string.Empty;
		}

		public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeLoggedMeasInfo_TDD128 ie)
		{
			return "LoggedMeasInfo_TDD128";
		}
	}
}
