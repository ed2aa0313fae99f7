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
public static class IeInterRATMeasurementSysInfo_B
{


    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRATMeasurementSysInfo_B ie, FormatData formatData, TextDecoderContext context)
    {
        //-----------------------------------
        // Field: OptionalinterRATCellInfoList
        // Type: SEQUENCE_OF
        //-----------------------------------
        if ((object)ie.OptionalinterRATCellInfoList != null) {

            //-----------------------------------
            // Field: interRATCellInfoList
            // Type: SEQUENCE_OF
            //-----------------------------------

            formatData.BeginIE("interRATCellInfoList", IeInterRATCellInfoList_B.GetValueText(ie.OptionalinterRATCellInfoList));
            IeInterRATCellInfoList_B.FormatIE(ie.OptionalinterRATCellInfoList, formatData, context);
            formatData.EndIE();
        }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRATMeasurementSysInfo_B ie)
    {                     
        return string.Empty;
    }
    
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRATMeasurementSysInfo_B ie)
    {
        return "InterRATMeasurementSysInfo_B";
    }
}
}
