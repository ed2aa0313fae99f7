using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasurementControlSysInfoExtension 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfoExtension ie, FormatData formatData, TextDecoderContext context)
        {
            string strUseofHCS = string.Empty;
            {
                if (ie._choice_2 == 0) { strUseofHCS = "hcs-not-used"; } else if (ie._choice_2 == 1) { strUseofHCS = "hcs-used"; } else { strUseofHCS = string.Format("ERROR Unknown choice"); }
                formatData.AddField("use-of-HCS", strUseofHCS);
            }

            if (ie.Optionalhcs_not_used != null)
            {
                string strCellSelectQualityMeasure = string.Empty;
                {
                    if (ie.Optionalhcs_not_used._choice_4 == 0) { strCellSelectQualityMeasure = "cpich-RSCP"; } else if (ie.Optionalhcs_not_used._choice_4 == 1) { strCellSelectQualityMeasure = "cpich-Ec-N0"; } else { strCellSelectQualityMeasure = string.Format("ERROR Unknown choice"); }
                    formatData.AddField("cellSelectQualityMeasure", strCellSelectQualityMeasure);
                }

                if (ie.Optionalhcs_not_used.Optionalcpich_RSCP != null)
                {
                    if (ie.Optionalhcs_not_used.Optionalcpich_RSCP.OptionalnewIntraFreqCellList != null)
                    {
                        formatData.BeginIE("newIntraFreqCellList", Text.L3.IeNewIntraFreqCellSI_List_RSCP.GetValueText(ie.Optionalhcs_not_used.Optionalcpich_RSCP.OptionalnewIntraFreqCellList));
                        Text.L3.IeNewIntraFreqCellSI_List_RSCP.FormatIE(ie.Optionalhcs_not_used.Optionalcpich_RSCP.OptionalnewIntraFreqCellList, formatData, context);
                        formatData.EndIE();
                    }

                    if (ie.Optionalhcs_not_used.Optionalcpich_RSCP.OptionalnewInterFreqCellList != null)
                    {
                        formatData.BeginIE("newInterFreqCellList", Text.L3.IeNewInterFreqCellSI_List_RSCP.GetValueText(ie.Optionalhcs_not_used.Optionalcpich_RSCP.OptionalnewInterFreqCellList));
                        Text.L3.IeNewInterFreqCellSI_List_RSCP.FormatIE(ie.Optionalhcs_not_used.Optionalcpich_RSCP.OptionalnewInterFreqCellList, formatData, context);
                        formatData.EndIE();
                    }
                }

                if (ie.Optionalhcs_not_used.Optionalcpich_Ec_N0 != null)
                {
                    if (ie.Optionalhcs_not_used.Optionalcpich_Ec_N0.OptionalnewIntraFreqCellList != null)
                    {
                        formatData.BeginIE("newIntraFreqCellList", Text.L3.IeNewIntraFreqCellSI_List_ECN0.GetValueText(ie.Optionalhcs_not_used.Optionalcpich_Ec_N0.OptionalnewIntraFreqCellList));
                        Text.L3.IeNewIntraFreqCellSI_List_ECN0.FormatIE(ie.Optionalhcs_not_used.Optionalcpich_Ec_N0.OptionalnewIntraFreqCellList, formatData, context);
                        formatData.EndIE();
                    }

                    if (ie.Optionalhcs_not_used.Optionalcpich_Ec_N0.OptionalnewInterFreqCellList != null)
                    {
                        formatData.BeginIE("newInterFreqCellList", Text.L3.IeNewInterFreqCellSI_List_ECN0.GetValueText(ie.Optionalhcs_not_used.Optionalcpich_Ec_N0.OptionalnewInterFreqCellList));
                        Text.L3.IeNewInterFreqCellSI_List_ECN0.FormatIE(ie.Optionalhcs_not_used.Optionalcpich_Ec_N0.OptionalnewInterFreqCellList, formatData, context);
                        formatData.EndIE();
                    }
                }

                if (ie.Optionalhcs_not_used.OptionalnewInterRATCellList != null)
                {
                    formatData.BeginIE("newInterRATCellList", Text.L3.IeNewInterRATCellList.GetValueText(ie.Optionalhcs_not_used.OptionalnewInterRATCellList));
                    Text.L3.IeNewInterRATCellList.FormatIE(ie.Optionalhcs_not_used.OptionalnewInterRATCellList, formatData, context);
                    formatData.EndIE();
                }
            }

            if (ie.Optionalhcs_used != null)
            {
                string strCellSelectQualityMeasure = string.Empty;
                {
                    if (ie.Optionalhcs_used._choice_6 == 0) { strCellSelectQualityMeasure = "cpich-RSCP"; } else if (ie.Optionalhcs_used._choice_6 == 1) { strCellSelectQualityMeasure = "cpich-Ec-N0"; } else { strCellSelectQualityMeasure = string.Format("ERROR Unknown choice"); }
                    formatData.AddField("cellSelectQualityMeasure", strCellSelectQualityMeasure);
                }

                if (ie.Optionalhcs_used.Optionalcpich_RSCP_1 != null)
                {
                    if (ie.Optionalhcs_used.Optionalcpich_RSCP_1.OptionalnewIntraFreqCellList != null)
                    {
                        formatData.BeginIE("newIntraFreqCellList", Text.L3.IeNewIntraFreqCellSI_List_HCS_RSCP.GetValueText(ie.Optionalhcs_used.Optionalcpich_RSCP_1.OptionalnewIntraFreqCellList));
                        Text.L3.IeNewIntraFreqCellSI_List_HCS_RSCP.FormatIE(ie.Optionalhcs_used.Optionalcpich_RSCP_1.OptionalnewIntraFreqCellList, formatData, context);
                        formatData.EndIE();
                    }

                    if (ie.Optionalhcs_used.Optionalcpich_RSCP_1.OptionalnewInterFreqCellList != null)
                    {
                        formatData.BeginIE("newInterFreqCellList", Text.L3.IeNewInterFreqCellSI_List_HCS_RSCP.GetValueText(ie.Optionalhcs_used.Optionalcpich_RSCP_1.OptionalnewInterFreqCellList));
                        Text.L3.IeNewInterFreqCellSI_List_HCS_RSCP.FormatIE(ie.Optionalhcs_used.Optionalcpich_RSCP_1.OptionalnewInterFreqCellList, formatData, context);
                        formatData.EndIE();
                    }
                }

                if (ie.Optionalhcs_used.Optionalcpich_Ec_N0_1 != null)
                {
                    if (ie.Optionalhcs_used.Optionalcpich_Ec_N0_1.OptionalnewIntraFreqCellList != null)
                    {
                        formatData.BeginIE("newIntraFreqCellList", Text.L3.IeNewIntraFreqCellSI_List_HCS_ECN0.GetValueText(ie.Optionalhcs_used.Optionalcpich_Ec_N0_1.OptionalnewIntraFreqCellList));
                        Text.L3.IeNewIntraFreqCellSI_List_HCS_ECN0.FormatIE(ie.Optionalhcs_used.Optionalcpich_Ec_N0_1.OptionalnewIntraFreqCellList, formatData, context);
                        formatData.EndIE();
                    }

                    if (ie.Optionalhcs_used.Optionalcpich_Ec_N0_1.OptionalnewInterFreqCellList != null)
                    {
                        formatData.BeginIE("newInterFreqCellList", Text.L3.IeNewInterFreqCellSI_List_HCS_ECN0.GetValueText(ie.Optionalhcs_used.Optionalcpich_Ec_N0_1.OptionalnewInterFreqCellList));
                        Text.L3.IeNewInterFreqCellSI_List_HCS_ECN0.FormatIE(ie.Optionalhcs_used.Optionalcpich_Ec_N0_1.OptionalnewInterFreqCellList, formatData, context);
                        formatData.EndIE();
                    }
                }

                if (ie.Optionalhcs_used.OptionalnewInterRATCellList != null)
                {
                    formatData.BeginIE("newInterRATCellList", Text.L3.IeNewInterRATCellList.GetValueText(ie.Optionalhcs_used.OptionalnewInterRATCellList));
                    Text.L3.IeNewInterRATCellList.FormatIE(ie.Optionalhcs_used.OptionalnewInterRATCellList, formatData, context);
                    formatData.EndIE();
                }
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfoExtension ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfoExtension ie)
        {
            return "MeasurementControlSysInfoExtension";
        }
    }
}
