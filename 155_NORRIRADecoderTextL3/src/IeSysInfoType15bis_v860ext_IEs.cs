using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType15bis_v860ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15bis_v860ext_IEs ie, 
                                    NORRIRA.Decoder.Framework.Text.FormatData formatData, 
                                    NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.Optionalue_Positioning_GANSS_AddIonoModel != null)
            {
                formatData.BeginIE("ue-Positioning-GANSS-AddIonoModel", IeUE_Positioning_GANSS_AddIonoModel.GetValueText(ie.Optionalue_Positioning_GANSS_AddIonoModel));

                IeUE_Positioning_GANSS_AddIonoModel.FormatIE(ie.Optionalue_Positioning_GANSS_AddIonoModel, formatData, context);

                formatData.EndIE();
            }
            if (ie.Optionalue_Positioning_GANSS_EarthOrientationPara != null)
            {
                formatData.BeginIE("ue-Positioning-GANSS-EarthOrientationPara", IeUE_Positioning_GANSS_EarthOrientPara.GetValueText(ie.Optionalue_Positioning_GANSS_EarthOrientationPara));

                IeUE_Positioning_GANSS_EarthOrientPara.FormatIE(ie.Optionalue_Positioning_GANSS_EarthOrientationPara, formatData, context);

                formatData.EndIE();
            }
            }
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15bis_v860ext_IEs ie)
        {
            return String.Empty;

        }
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15bis_v860ext_IEs ie)
        {
            return "SysInfoType15bis_v860ext_IEs";

        }
    }
}
