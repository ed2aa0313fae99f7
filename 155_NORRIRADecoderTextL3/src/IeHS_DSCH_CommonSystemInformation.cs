namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    //## accessModifier.Public;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHS_DSCH_CommonSystemInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHS_DSCH_CommonSystemInformation ie, FormatData formatData, TextDecoderContext context)
        {
            String tempStr;
            //Fields==========================================

            //IE:CCCH-MappingInfo
            formatData.BeginIE("ccch-MappingInfo", IeCommonRBMappingInfo.GetValueText(ie.ccch_MappingInfo));
            IeCommonRBMappingInfo.FormatIE(ie.ccch_MappingInfo, formatData, context);
            formatData.EndIE();

            //IE:SRB1-MappingInfo
            if (ie.Optionalsrb1_MappingInfo != null)
            {
                formatData.BeginIE("srb1-MappingInfo", IeCommonRBMappingInfo.GetValueText(ie.Optionalsrb1_MappingInfo));
                IeCommonRBMappingInfo.FormatIE(ie.Optionalsrb1_MappingInfo, formatData, context);
                formatData.EndIE();
            }

            //IE:Common-MAC-renbebex-ReorderingQueueList
            formatData.BeginIE("common-MAC-renbebex-ReorderingQueueList", IeCommon_MAC_renbebex_ReorderingQueueList.GetValueText(ie.common_MAC_renbebex_ReorderingQueueList));
            IeCommon_MAC_renbebex_ReorderingQueueList.FormatIE(ie.common_MAC_renbebex_ReorderingQueueList, formatData, context);
            formatData.EndIE();

            //IE:HS-SCCH-SystemInfo
            formatData.BeginIE("hs-scch-SystemInfo", IeHS_SCCH_SystemInfo.GetValueText(ie.hs_scch_SystemInfo));
            IeHS_SCCH_SystemInfo.FormatIE(ie.hs_scch_SystemInfo, formatData, context);
            formatData.EndIE();

            //IE:HARQ-Info
            formatData.BeginIE("harq-SystemInfo", IeHARQ_Info.GetValueText(ie.harq_SystemInfo));
            IeHARQ_Info.FormatIE(ie.harq_SystemInfo, formatData, context);
            formatData.EndIE();

            //Fields==========================================
            tempStr = String.Empty;

            //Array:Common-H-RNTI-information
            if ((ie._sequence_1 != null))
            {
                formatData.BeginArray("common-H-RNTI-information", String.Empty);

                foreach (NORRIRA.Decoder.Messages.L3.IeH_RNTI item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(tempStr);
                    IeH_RNTI.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            //IE:BCCH-Specific-H-RNTI
            formatData.BeginIE("bcchSpecific-H-RNTI", IeH_RNTI.GetValueText(ie.bcchSpecific_H_RNTI));
            IeH_RNTI.FormatIE(ie.bcchSpecific_H_RNTI, formatData, context);
            formatData.EndIE();

        }
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeHS_DSCH_CommonSystemInformation ie)
        {
            return String.Empty;
        }
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeHS_DSCH_CommonSystemInformation ie)
        {
            return "HS_DSCH_CommonSystemInformation";
        }
    }
}
