#pragma warning disable 219
namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// EMPSL class file
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_TrCHInformation_Curr
    {

        /// <summary>
        /// FormatIE for Information Element MBMS_TrCHInformation_Curr
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_TrCHInformation_Curr ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("transpCh-Info", NORRIRA.Decoder.Text.L3.IeMBMS_CommonTrChIdentity.GetValueText(ie.transpCh_Info));
            NORRIRA.Decoder.Text.L3.IeMBMS_CommonTrChIdentity.FormatIE(ie.transpCh_Info, formatData, context);
            formatData.EndIE();
            if ((ie.OptionalrbInformation != null))
            {
                formatData.BeginIE("rbInformation", NORRIRA.Decoder.Text.L3.IeMBMS_PTM_RBInformation_CList.GetValueText(ie.OptionalrbInformation));
                NORRIRA.Decoder.Text.L3.IeMBMS_PTM_RBInformation_CList.FormatIE(ie.OptionalrbInformation, formatData, context);
                formatData.EndIE();
           }
            if ((ie.Optionalmsch_ConfigurationInfo != null))
            {
                formatData.BeginIE("msch-ConfigurationInfo", NORRIRA.Decoder.Text.L3.IeMBMS_MSCH_ConfigurationInfo_r6.GetValueText(ie.Optionalmsch_ConfigurationInfo));
                NORRIRA.Decoder.Text.L3.IeMBMS_MSCH_ConfigurationInfo_r6.FormatIE(ie.Optionalmsch_ConfigurationInfo, formatData, context);
                formatData.EndIE();
           }
        }

        /// <summary>
        /// Get Value Text for Information Element MBMS_TrCHInformation_Curr
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_TrCHInformation_Curr ie)	
        {
            return String.Empty;
        }

        /// <summary>
        /// Get Name for Information Element IeMBMS_TrCHInformation_Curr
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_TrCHInformation_Curr ie)
        {
            return "MBMS_TrCHInformation_Curr";
        }
    }
}
#pragma warning restore 219
