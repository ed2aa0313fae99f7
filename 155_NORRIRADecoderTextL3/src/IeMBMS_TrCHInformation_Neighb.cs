namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    
    public static class IeMBMS_TrCHInformation_Neighb
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_TrCHInformation_Neighb ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("transpCh-Info",IeMBMS_CommonTrChIdentity.GetValueText(ie.transpCh_Info));
            IeMBMS_CommonTrChIdentity.FormatIE(ie.transpCh_Info, formatData, context);
            formatData.EndIE();
            string transpCh_CombiningStatus;
            if(ie.transpCh_CombiningStatus == 0)
            {
                transpCh_CombiningStatus = "False";
            }
            else
            {
                transpCh_CombiningStatus = "True";
            }
            formatData.AddField("transpCh-CombiningStatus", transpCh_CombiningStatus);
            if (ie.OptionalrbInformation != null)
            {
                formatData.BeginIE("rbInformation",IeMBMS_PTM_RBInformation_NList.GetValueText(ie.OptionalrbInformation));
                IeMBMS_PTM_RBInformation_NList.FormatIE(ie.OptionalrbInformation, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalmsch_ConfigurationInfo != null)
            {
                formatData.BeginIE("msch-ConfigurationInfo",IeMBMS_MSCH_ConfigurationInfo_r6.GetValueText(ie.Optionalmsch_ConfigurationInfo));
                IeMBMS_MSCH_ConfigurationInfo_r6.FormatIE(ie.Optionalmsch_ConfigurationInfo, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_TrCHInformation_Neighb ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_TrCHInformation_Neighb ie)
        {
            return "MBMS_TrCHInformation_Neighb";
        }
        
    }
    

}
