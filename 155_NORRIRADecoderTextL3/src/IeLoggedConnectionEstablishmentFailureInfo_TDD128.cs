using NORRIRA.Decoder.Framework.Text;
using System;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLoggedConnectionEstablishmentFailureInfo_TDD128
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeLoggedConnectionEstablishmentFailureInfo_TDD128 ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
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
    			formatData.BeginIE("loggedMeasInterRATNeighbourMeas", IeLoggedMeasInterRATNeighbourMeas_vb50ext.GetValueText(ie.OptionalloggedMeasInterRATNeighbourMeas));
    			IeLoggedMeasInterRATNeighbourMeas_vb50ext.FormatIE(ie.OptionalloggedMeasInterRATNeighbourMeas, formatData, context);
    			formatData.EndIE();
    		}
    		if (ie.OptionalloggedConnectionEstablishmentFailureLocationInfo != null)
    		{
    			formatData.BeginIE("loggedConnectionEstablishmentFailureLocationInfo", IeLoggedConnectionEstablishmentFailureLocationInfo.GetValueText(ie.OptionalloggedConnectionEstablishmentFailureLocationInfo));
    			IeLoggedConnectionEstablishmentFailureLocationInfo.FormatIE(ie.OptionalloggedConnectionEstablishmentFailureLocationInfo, formatData, context);
    			formatData.EndIE();
    		}
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeLoggedConnectionEstablishmentFailureInfo_TDD128 ie)
        {
            return String.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeLoggedConnectionEstablishmentFailureInfo_TDD128 ie)
        {
            return "LoggedConnectionEstablishmentFailureInfo_TDD128";
        }
    }
}
