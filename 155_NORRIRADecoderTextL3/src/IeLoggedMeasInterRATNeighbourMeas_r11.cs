#region Using Directives
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

#endregion

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeLoggedMeasInterRATNeighbourMeas_r11
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasInterRATNeighbourMeas_r11 ie,
		                            NORRIRA.Decoder.Framework.Text.FormatData formatData,
		                            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (ie.OptionalloggedMeasEUTRAFreqList != null)
			{
				formatData.BeginIE("loggedMeasEUTRAFreqList", IeLoggedMeasEUTRAFreqList_r11.GetValueText(ie.OptionalloggedMeasEUTRAFreqList));
				IeLoggedMeasEUTRAFreqList_r11.FormatIE(ie.OptionalloggedMeasEUTRAFreqList, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalloggedMeasGSMNeighbourCellsList != null)
			{
				formatData.BeginIE("loggedMeasGSMNeighbourCellsList", IeLoggedMeasGSMNeighbourCellsList.GetValueText(ie.OptionalloggedMeasGSMNeighbourCellsList));
				IeLoggedMeasGSMNeighbourCellsList.FormatIE(ie.OptionalloggedMeasGSMNeighbourCellsList, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasInterRATNeighbourMeas_r11 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasInterRATNeighbourMeas_r11 ie)
		{
			return "LoggedMeasInterRATNeighbourMeas_r11";
		}
	}
}
