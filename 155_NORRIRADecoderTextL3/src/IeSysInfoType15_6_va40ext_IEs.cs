using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType15_6_va40ext_IEs
    {
        #region FormatIE

        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_6_va40ext_IEs ie, FormatData formatData, TextDecoderContext context )
        {
    formatData.BeginIE("ue-positioning-GANSS-ReferenceMeasurementInformation", IeUE_Positioning_GANSS_ReferenceMeasurementInfo_va40ext.GetValueText(ie.ue_positioning_GANSS_ReferenceMeasurementInformation) );
    IeUE_Positioning_GANSS_ReferenceMeasurementInfo_va40ext.FormatIE(ie.ue_positioning_GANSS_ReferenceMeasurementInformation, formatData, context);
            formatData.EndIE();

        }
        #endregion

        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_6_va40ext_IEs ie )
        {
            string ieText = String.Empty;

            return ieText;
        }

        public static string GetName( this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_6_va40ext_IEs ie )
        {
            string ieName = "SysInfoType15_6_va40ext_IEs";

            return ieName;
        }
    }
}
