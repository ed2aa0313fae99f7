using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeLoggedConnectionEstablishmentFailureInfo_TDD128_r11
	{
	    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLoggedConnectionEstablishmentFailureInfo_TDD128_r11 ie, FormatData formatData, TextDecoderContext context)
	    {
	        formatData.BeginIE("loggedConnectionEstablishmentFailureAccessInfo-TDD", IeLoggedConnectionEstablishmentFailureAccessInfo_TDD.GetValueText(ie.loggedConnectionEstablishmentFailureAccessInfo_TDD));
	        IeLoggedConnectionEstablishmentFailureAccessInfo_TDD.FormatIE(ie.loggedConnectionEstablishmentFailureAccessInfo_TDD, formatData, context);
	        formatData.EndIE();		
	        formatData.BeginIE("loggedMeasFailedCellMeas", IeLoggedMeasServingCellMeas_TDD128.GetValueText(ie.loggedMeasFailedCellMeas));
	        IeLoggedMeasServingCellMeas_TDD128.FormatIE(ie.loggedMeasFailedCellMeas, formatData, context);
	        formatData.EndIE();		
	        if (ie.OptionalloggedMeasIntrafreqNeighbourList != null)
	        {
	            formatData.BeginIE("loggedMeasIntrafreqNeighbourList", IeLoggedMeasIntrafreqNeighbourMeasList_TDD128.GetValueText(ie.OptionalloggedMeasIntrafreqNeighbourList));
	            IeLoggedMeasIntrafreqNeighbourMeasList_TDD128.FormatIE(ie.OptionalloggedMeasIntrafreqNeighbourList, formatData, context);
	            formatData.EndIE();		
	        }
	        if (ie.OptionalloggedMeasInterfreqList != null)
	        {
	            formatData.BeginIE("loggedMeasInterfreqList", IeLoggedMeasInterfreqList_TDD128.GetValueText(ie.OptionalloggedMeasInterfreqList));
	            IeLoggedMeasInterfreqList_TDD128.FormatIE(ie.OptionalloggedMeasInterfreqList, formatData, context);
	            formatData.EndIE();		
	        }
	        if (ie.OptionalloggedMeasInterRATNeighbourMeas != null)
	        {
	            formatData.BeginIE("loggedMeasInterRATNeighbourMeas", IeLoggedMeasInterRATNeighbourMeas_r11.GetValueText(ie.OptionalloggedMeasInterRATNeighbourMeas));
	            IeLoggedMeasInterRATNeighbourMeas_r11.FormatIE(ie.OptionalloggedMeasInterRATNeighbourMeas, formatData, context);
	            formatData.EndIE();		
	        }
	        if (ie.OptionalloggedConnectionEstablishmentFailureLocationInfo != null)
	        {
	            formatData.BeginIE("loggedConnectionEstablishmentFailureLocationInfo", IeLoggedConnectionEstablishmentFailureLocationInfo.GetValueText(ie.OptionalloggedConnectionEstablishmentFailureLocationInfo));
	            IeLoggedConnectionEstablishmentFailureLocationInfo.FormatIE(ie.OptionalloggedConnectionEstablishmentFailureLocationInfo, formatData, context);
	            formatData.EndIE();		
	        }
	    }

	    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggedConnectionEstablishmentFailureInfo_TDD128_r11 ie)
	    {
	        return string.Empty;
	    }

	    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLoggedConnectionEstablishmentFailureInfo_TDD128_r11 ie)
	    {
	        return "LoggedConnectionEstablishmentFailureInfo_TDD128_r11";
	    }
	}
}
