using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_GANSS_AssistanceData_va40ext
    {
        #region FormatIE

        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AssistanceData_va40ext ie, FormatData formatData, TextDecoderContext context )
        {
    if ( ie.Optionalue_positioning_GANSS_ReferenceTime != null )
    {
        formatData.BeginIE("ue-positioning-GANSS-ReferenceTime", IeUE_Positioning_GANSS_ReferenceTime_va40ext.GetValueText(ie.Optionalue_positioning_GANSS_ReferenceTime) );
        IeUE_Positioning_GANSS_ReferenceTime_va40ext.FormatIE(ie.Optionalue_positioning_GANSS_ReferenceTime, formatData, context);
                formatData.EndIE();
    }
    if ( ie.OptionalganssGenericDataList != null )
    {
        formatData.BeginIE("ganssGenericDataList", IeGANSSGenericDataList_va40ext.GetValueText(ie.OptionalganssGenericDataList) );
        IeGANSSGenericDataList_va40ext.FormatIE(ie.OptionalganssGenericDataList, formatData, context);
                formatData.EndIE();
    }
        }
        #endregion

        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AssistanceData_va40ext ie )
        {
            string ieText = String.Empty;

            return ieText;
        }

        public static string GetName( this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AssistanceData_va40ext ie )
        {
            string ieName = "UE_Positioning_GANSS_AssistanceData_va40ext";

            return ieName;
        }
    }
}
