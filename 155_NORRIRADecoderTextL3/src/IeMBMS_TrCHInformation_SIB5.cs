using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
#pragma warning disable 1591

    // generated, do not edit

    /// <summary>
    /// Methods split off into this static class in order to keep the IE class uncluttered for easier
    /// hand-editing of any of the methods
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_TrCHInformation_SIB5
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_TrCHInformation_SIB5 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("transpCh-Identity", ie.transpCh_Identity);
            
            if (ie.OptionalrbInformation != null)
            {
                formatData.BeginIE("rbInformation", IeMBMS_PTM_RBInformation_CList.GetValueText(ie.OptionalrbInformation));
                IeMBMS_PTM_RBInformation_CList.FormatIE(ie.OptionalrbInformation, formatData, context);
                formatData.EndIE();
            }
            
            if (ie.Optionalmsch_ConfigurationInfo != null)
            {
                formatData.BeginIE("msch-ConfigurationInfo", IeMBMS_MSCH_ConfigurationInfo_r6.GetValueText(ie.Optionalmsch_ConfigurationInfo));
                IeMBMS_MSCH_ConfigurationInfo_r6.FormatIE(ie.Optionalmsch_ConfigurationInfo, formatData, context);
                formatData.EndIE();
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_TrCHInformation_SIB5 ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_TrCHInformation_SIB5 ie)
        {
            return "MBMS_TrCHInformation_SIB5";
        }

    }
#pragma warning restore 1591
}
