using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    // MeasurementControlSysInfoExtension_LCR_r4 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasurementControlSysInfoExtension_LCR_r4
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfoExtension_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            string valueStr = string.Empty;
            if (ie._choice_2 == 0)
            {
                valueStr = @"hcs-not-used";
            }
            else if (ie._choice_2 == 1)
            {
                valueStr = @"hcs-used";
            }
            else
            {
                valueStr = @"ERROR Unknown choice";
            }

            formatData.AddField(@"use-of-HCS", valueStr);
            if (ie.Optionalhcs_not_used != null)
            {
                string valueStr_1 = string.Empty;
                if (ie.Optionalhcs_not_used._choice_4 == 0)
                {
                    valueStr_1 = @"cpich-RSCP";
                }
                else if (ie.Optionalhcs_not_used._choice_4 == 1)
                {
                    valueStr_1 = @"cpich-Ec-N0";
                }
                else
                {
                    valueStr_1 = @"ERROR Unknown choice";
                }

                formatData.AddField(@"cellSelectQualityMeasure", valueStr_1);
                if (ie.Optionalhcs_not_used.Optionalcpich_RSCP != null)
                {
                    if (ie.Optionalhcs_not_used.Optionalcpich_RSCP.OptionalnewIntraFreqCellList != null)
                    {
                        formatData.BeginIE("newIntraFreqCellList", IeNewIntraFreqCellSI_List_RSCP_LCR_r4.GetValueText(ie.Optionalhcs_not_used.Optionalcpich_RSCP.OptionalnewIntraFreqCellList));
                        IeNewIntraFreqCellSI_List_RSCP_LCR_r4.FormatIE(ie.Optionalhcs_not_used.Optionalcpich_RSCP.OptionalnewIntraFreqCellList, formatData, context);
                        formatData.EndIE();
                    }
                    if (ie.Optionalhcs_not_used.Optionalcpich_RSCP.OptionalnewInterFreqCellList != null)
                    {
                        formatData.BeginIE("newInterFreqCellList", IeNewInterFreqCellSI_List_RSCP_LCR_r4.GetValueText(ie.Optionalhcs_not_used.Optionalcpich_RSCP.OptionalnewInterFreqCellList));
                        IeNewInterFreqCellSI_List_RSCP_LCR_r4.FormatIE(ie.Optionalhcs_not_used.Optionalcpich_RSCP.OptionalnewInterFreqCellList, formatData, context);
                        formatData.EndIE();
                    }
                }
                if (ie.Optionalhcs_not_used.Optionalcpich_Ec_N0 != null)
                {
                    if (ie.Optionalhcs_not_used.Optionalcpich_Ec_N0.OptionalnewIntraFreqCellList != null)
                    {
                        formatData.BeginIE("newIntraFreqCellList", IeNewIntraFreqCellSI_List_ECN0_LCR_r4.GetValueText(ie.Optionalhcs_not_used.Optionalcpich_Ec_N0.OptionalnewIntraFreqCellList));
                        IeNewIntraFreqCellSI_List_ECN0_LCR_r4.FormatIE(ie.Optionalhcs_not_used.Optionalcpich_Ec_N0.OptionalnewIntraFreqCellList, formatData, context);
                        formatData.EndIE();
                    }
                    if (ie.Optionalhcs_not_used.Optionalcpich_Ec_N0.OptionalnewInterFreqCellList != null)
                    {
                        formatData.BeginIE("newInterFreqCellList", IeNewInterFreqCellSI_List_ECN0_LCR_r4.GetValueText(ie.Optionalhcs_not_used.Optionalcpich_Ec_N0.OptionalnewInterFreqCellList));
                        IeNewInterFreqCellSI_List_ECN0_LCR_r4.FormatIE(ie.Optionalhcs_not_used.Optionalcpich_Ec_N0.OptionalnewInterFreqCellList, formatData, context);
                        formatData.EndIE();
                    }
                }
                if (ie.Optionalhcs_not_used.OptionalnewInterRATCellList != null)
                {
                    formatData.BeginIE("newInterRATCellList", IeNewInterRATCellList.GetValueText(ie.Optionalhcs_not_used.OptionalnewInterRATCellList));
                    IeNewInterRATCellList.FormatIE(ie.Optionalhcs_not_used.OptionalnewInterRATCellList, formatData, context);
                    formatData.EndIE();
                }
            }
            if (ie.Optionalhcs_used != null)
            {
                string valueStr_2 = string.Empty;
                if (ie.Optionalhcs_used._choice_6 == 0)
                {
                    valueStr_2 = @"cpich-RSCP";
                }
                else if (ie.Optionalhcs_used._choice_6 == 1)
                {
                    valueStr_2 = @"cpich-Ec-N0";
                }
                else
                {
                    valueStr_2 = @"ERROR Unknown choice";
                }

                formatData.AddField(@"cellSelectQualityMeasure", valueStr_2);
                if (ie.Optionalhcs_used.Optionalcpich_RSCP_1 != null)
                {
                    if (ie.Optionalhcs_used.Optionalcpich_RSCP_1.OptionalnewIntraFreqCellList != null)
                    {
                        formatData.BeginIE("newIntraFreqCellList", IeNewIntraFreqCellSI_List_HCS_RSCP_LCR_r4.GetValueText(ie.Optionalhcs_used.Optionalcpich_RSCP_1.OptionalnewIntraFreqCellList));
                        IeNewIntraFreqCellSI_List_HCS_RSCP_LCR_r4.FormatIE(ie.Optionalhcs_used.Optionalcpich_RSCP_1.OptionalnewIntraFreqCellList, formatData, context);
                        formatData.EndIE();
                    }
                    if (ie.Optionalhcs_used.Optionalcpich_RSCP_1.OptionalnewInterFreqCellList != null)
                    {
                        formatData.BeginIE("newInterFreqCellList", IeNewInterFreqCellSI_List_HCS_RSCP_LCR_r4.GetValueText(ie.Optionalhcs_used.Optionalcpich_RSCP_1.OptionalnewInterFreqCellList));
                        IeNewInterFreqCellSI_List_HCS_RSCP_LCR_r4.FormatIE(ie.Optionalhcs_used.Optionalcpich_RSCP_1.OptionalnewInterFreqCellList, formatData, context);
                        formatData.EndIE();
                    }
                }
                if (ie.Optionalhcs_used.Optionalcpich_Ec_N0_1 != null)
                {
                    if (ie.Optionalhcs_used.Optionalcpich_Ec_N0_1.OptionalnewIntraFreqCellList != null)
                    {
                        formatData.BeginIE("newIntraFreqCellList", IeNewIntraFreqCellSI_List_HCS_ECN0_LCR_r4.GetValueText(ie.Optionalhcs_used.Optionalcpich_Ec_N0_1.OptionalnewIntraFreqCellList));
                        IeNewIntraFreqCellSI_List_HCS_ECN0_LCR_r4.FormatIE(ie.Optionalhcs_used.Optionalcpich_Ec_N0_1.OptionalnewIntraFreqCellList, formatData, context);
                        formatData.EndIE();
                    }
                    if (ie.Optionalhcs_used.Optionalcpich_Ec_N0_1.OptionalnewInterFreqCellList != null)
                    {
                        formatData.BeginIE("newInterFreqCellList", IeNewInterFreqCellSI_List_HCS_ECN0_LCR_r4.GetValueText(ie.Optionalhcs_used.Optionalcpich_Ec_N0_1.OptionalnewInterFreqCellList));
                        IeNewInterFreqCellSI_List_HCS_ECN0_LCR_r4.FormatIE(ie.Optionalhcs_used.Optionalcpich_Ec_N0_1.OptionalnewInterFreqCellList, formatData, context);
                        formatData.EndIE();
                    }
                }
                if (ie.Optionalhcs_used.OptionalnewInterRATCellList != null)
                {
                    formatData.BeginIE("newInterRATCellList", IeNewInterRATCellList.GetValueText(ie.Optionalhcs_used.OptionalnewInterRATCellList));
                    IeNewInterRATCellList.FormatIE(ie.Optionalhcs_used.OptionalnewInterRATCellList, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfoExtension_LCR_r4 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfoExtension_LCR_r4 ie)
        {
            return @"MeasurementControlSysInfoExtension_LCR_r4";
        }
    }
}
