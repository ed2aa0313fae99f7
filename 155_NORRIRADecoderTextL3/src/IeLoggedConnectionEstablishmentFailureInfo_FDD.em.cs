using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeLoggedConnectionEstablishmentFailureInfo_FDD
{


    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLoggedConnectionEstablishmentFailureInfo_FDD ie, FormatData formatData, TextDecoderContext context)
    {


            //-----------------------------------
        // Field: loggedConnectionEstablishmentFailureAccessInfo_FDD
        // Type: SEQUENCE
            //-----------------------------------

        formatData.BeginIE("loggedConnectionEstablishmentFailureAccessInfo-FDD", IeLoggedConnectionEstablishmentFailureAccessInfo_FDD.GetValueText(ie.loggedConnectionEstablishmentFailureAccessInfo_FDD));
        IeLoggedConnectionEstablishmentFailureAccessInfo_FDD.FormatIE(ie.loggedConnectionEstablishmentFailureAccessInfo_FDD, formatData, context);
        formatData.EndIE();
        //-----------------------------------

        //-----------------------------------
        // Field: loggedMeasFailedCellMeas
        // Type: SEQUENCE
            //-----------------------------------

        formatData.BeginIE("loggedMeasFailedCellMeas", IeLoggedMeasServingCellMeas_FDD.GetValueText(ie.loggedMeasFailedCellMeas));
        IeLoggedMeasServingCellMeas_FDD.FormatIE(ie.loggedMeasFailedCellMeas, formatData, context);
        formatData.EndIE();
        //-----------------------------------

        //-----------------------------------
        // Field: OptionalloggedMeasIntrafreqNeighbourList
        // Type: SEQUENCE
        //-----------------------------------
        if ((object)ie.OptionalloggedMeasIntrafreqNeighbourList != null) {

            //-----------------------------------
            // Field: loggedMeasIntrafreqNeighbourList
            // Type: SEQUENCE
            //-----------------------------------

            formatData.BeginIE("loggedMeasIntrafreqNeighbourList", IeLoggedMeasIntrafreqNeighbourList_FDD.GetValueText(ie.OptionalloggedMeasIntrafreqNeighbourList));
            IeLoggedMeasIntrafreqNeighbourList_FDD.FormatIE(ie.OptionalloggedMeasIntrafreqNeighbourList, formatData, context);
            formatData.EndIE();
        }

        //-----------------------------------
        // Field: OptionalloggedMeasInterfreqList
        // Type: SEQUENCE
        //-----------------------------------
        if ((object)ie.OptionalloggedMeasInterfreqList != null) {

            //-----------------------------------
            // Field: loggedMeasInterfreqList
            // Type: SEQUENCE
            //-----------------------------------

            formatData.BeginIE("loggedMeasInterfreqList", IeLoggedMeasInterfreqList_FDD.GetValueText(ie.OptionalloggedMeasInterfreqList));
            IeLoggedMeasInterfreqList_FDD.FormatIE(ie.OptionalloggedMeasInterfreqList, formatData, context);
            formatData.EndIE();
        }

        //-----------------------------------
        // Field: OptionalloggedMeasInterRATNeighbourMeas
        // Type: SEQUENCE
        //-----------------------------------
        if ((object)ie.OptionalloggedMeasInterRATNeighbourMeas != null) {

            //-----------------------------------
            // Field: loggedMeasInterRATNeighbourMeas
            // Type: SEQUENCE
            //-----------------------------------

            formatData.BeginIE("loggedMeasInterRATNeighbourMeas", IeLoggedMeasInterRATNeighbourMeas_vb50ext.GetValueText(ie.OptionalloggedMeasInterRATNeighbourMeas));
            IeLoggedMeasInterRATNeighbourMeas_vb50ext.FormatIE(ie.OptionalloggedMeasInterRATNeighbourMeas, formatData, context);
            formatData.EndIE();
        }

        //-----------------------------------
        // Field: OptionalloggedConnectionEstablishmentFailureLocationInfo
        // Type: SEQUENCE
        //-----------------------------------
        if ((object)ie.OptionalloggedConnectionEstablishmentFailureLocationInfo != null) {

            //-----------------------------------
            // Field: loggedConnectionEstablishmentFailureLocationInfo
            // Type: SEQUENCE
            //-----------------------------------

            formatData.BeginIE("loggedConnectionEstablishmentFailureLocationInfo", IeLoggedConnectionEstablishmentFailureLocationInfo.GetValueText(ie.OptionalloggedConnectionEstablishmentFailureLocationInfo));
            IeLoggedConnectionEstablishmentFailureLocationInfo.FormatIE(ie.OptionalloggedConnectionEstablishmentFailureLocationInfo, formatData, context);
            formatData.EndIE();
        }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggedConnectionEstablishmentFailureInfo_FDD ie)
    {                     
        return string.Empty;
    }
    
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLoggedConnectionEstablishmentFailureInfo_FDD ie)
    {
        return "LoggedConnectionEstablishmentFailureInfo_FDD";
    }
}
}
