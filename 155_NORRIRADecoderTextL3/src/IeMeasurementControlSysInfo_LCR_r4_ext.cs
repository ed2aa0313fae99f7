using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Measurement Control System Info
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasurementControlSysInfo_LCR_r4_ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfo_LCR_r4_ext ie, FormatData formatData, TextDecoderContext context)
        {
            string tmp__8C4E1 = string.Empty;
            if (ie._choice_2 == 0)
            {
                tmp__8C4E1 = "hcs-not-used";
            }
            else if (ie._choice_2 == 1)
            {
                tmp__8C4E1 = "hcs-used";
            }
            else
            {
                tmp__8C4E1 = "ERROR Unknown choice";
            }

            formatData.AddField("use-of-HCS", tmp__8C4E1);
            if (ie.Optionalhcs_not_used != null)
            {
                string tmp__8C4E2 = string.Empty;
                if (ie.Optionalhcs_not_used._choice_4 == 0)
                {
                    tmp__8C4E2 = "cpich-RSCP";
                }
                else if (ie.Optionalhcs_not_used._choice_4 == 1)
                {
                    tmp__8C4E2 = "cpich-Ec-N0";
                }
                else
                {
                    tmp__8C4E2 = "ERROR Unknown choice";
                }

                formatData.AddField("cellSelectQualityMeasure", tmp__8C4E2);
                if (ie.Optionalhcs_not_used.Optionalcpich_RSCP != null)
                {
                    if (ie.Optionalhcs_not_used.Optionalcpich_RSCP.OptionalintraFreqMeasurementSysInfo != null)
                    {
                        formatData.BeginIE("intraFreqMeasurementSysInfo", IeIntraFreqMeasurementSysInfo_RSCP_LCR_r4.GetValueText(ie.Optionalhcs_not_used.Optionalcpich_RSCP.OptionalintraFreqMeasurementSysInfo));
                        IeIntraFreqMeasurementSysInfo_RSCP_LCR_r4.FormatIE(ie.Optionalhcs_not_used.Optionalcpich_RSCP.OptionalintraFreqMeasurementSysInfo, formatData, context);
                        formatData.EndIE();
                    }

                    if (ie.Optionalhcs_not_used.Optionalcpich_RSCP.OptionalinterFreqMeasurementSysInfo != null)
                    {
                        formatData.BeginIE("interFreqMeasurementSysInfo", IeInterFreqMeasurementSysInfo_RSCP_LCR_r4.GetValueText(ie.Optionalhcs_not_used.Optionalcpich_RSCP.OptionalinterFreqMeasurementSysInfo));
                        IeInterFreqMeasurementSysInfo_RSCP_LCR_r4.FormatIE(ie.Optionalhcs_not_used.Optionalcpich_RSCP.OptionalinterFreqMeasurementSysInfo, formatData, context);
                        formatData.EndIE();
                    }
                }

                if (ie.Optionalhcs_not_used.Optionalcpich_Ec_N0 != null)
                {
                    if (ie.Optionalhcs_not_used.Optionalcpich_Ec_N0.OptionalintraFreqMeasurementSysInfo != null)
                    {
                        formatData.BeginIE("intraFreqMeasurementSysInfo", IeIntraFreqMeasurementSysInfo_ECN0_LCR_r4.GetValueText(ie.Optionalhcs_not_used.Optionalcpich_Ec_N0.OptionalintraFreqMeasurementSysInfo));
                        IeIntraFreqMeasurementSysInfo_ECN0_LCR_r4.FormatIE(ie.Optionalhcs_not_used.Optionalcpich_Ec_N0.OptionalintraFreqMeasurementSysInfo, formatData, context);
                        formatData.EndIE();
                    }

                    if (ie.Optionalhcs_not_used.Optionalcpich_Ec_N0.OptionalinterFreqMeasurementSysInfo != null)
                    {
                        formatData.BeginIE("interFreqMeasurementSysInfo", IeInterFreqMeasurementSysInfo_ECN0_LCR_r4.GetValueText(ie.Optionalhcs_not_used.Optionalcpich_Ec_N0.OptionalinterFreqMeasurementSysInfo));
                        IeInterFreqMeasurementSysInfo_ECN0_LCR_r4.FormatIE(ie.Optionalhcs_not_used.Optionalcpich_Ec_N0.OptionalinterFreqMeasurementSysInfo, formatData, context);
                        formatData.EndIE();
                    }
                }
            }

            if (ie.Optionalhcs_used != null)
            {
                string tmp__8D0B1 = string.Empty;
                if (ie.Optionalhcs_used._choice_6 == 0)
                {
                    tmp__8D0B1 = "cpich-RSCP";
                }
                else if (ie.Optionalhcs_used._choice_6 == 1)
                {
                    tmp__8D0B1 = "cpich-Ec-N0";
                }
                else
                {
                    tmp__8D0B1 = "ERROR Unknown choice";
                }

                formatData.AddField("cellSelectQualityMeasure", tmp__8D0B1);
                if (ie.Optionalhcs_used.Optionalcpich_RSCP_1 != null)
                {
                    if (ie.Optionalhcs_used.Optionalcpich_RSCP_1.OptionalintraFreqMeasurementSysInfo != null)
                    {
                        formatData.BeginIE("intraFreqMeasurementSysInfo", IeIntraFreqMeasurementSysInfo_HCS_RSCP_LCR_r4.GetValueText(ie.Optionalhcs_used.Optionalcpich_RSCP_1.OptionalintraFreqMeasurementSysInfo));
                        IeIntraFreqMeasurementSysInfo_HCS_RSCP_LCR_r4.FormatIE(ie.Optionalhcs_used.Optionalcpich_RSCP_1.OptionalintraFreqMeasurementSysInfo, formatData, context);
                        formatData.EndIE();
                    }

                    if (ie.Optionalhcs_used.Optionalcpich_RSCP_1.OptionalinterFreqMeasurementSysInfo != null)
                    {
                        formatData.BeginIE("interFreqMeasurementSysInfo", IeInterFreqMeasurementSysInfo_HCS_RSCP_LCR_r4.GetValueText(ie.Optionalhcs_used.Optionalcpich_RSCP_1.OptionalinterFreqMeasurementSysInfo));
                        IeInterFreqMeasurementSysInfo_HCS_RSCP_LCR_r4.FormatIE(ie.Optionalhcs_used.Optionalcpich_RSCP_1.OptionalinterFreqMeasurementSysInfo, formatData, context);
                        formatData.EndIE();
                    }
                }

                if (ie.Optionalhcs_used.Optionalcpich_Ec_N0_1 != null)
                {
                    if (ie.Optionalhcs_used.Optionalcpich_Ec_N0_1.OptionalintraFreqMeasurementSysInfo != null)
                    {
                        formatData.BeginIE("intraFreqMeasurementSysInfo", IeIntraFreqMeasurementSysInfo_HCS_ECN0_LCR_r4.GetValueText(ie.Optionalhcs_used.Optionalcpich_Ec_N0_1.OptionalintraFreqMeasurementSysInfo));
                        IeIntraFreqMeasurementSysInfo_HCS_ECN0_LCR_r4.FormatIE(ie.Optionalhcs_used.Optionalcpich_Ec_N0_1.OptionalintraFreqMeasurementSysInfo, formatData, context);
                        formatData.EndIE();
                    }

                    if (ie.Optionalhcs_used.Optionalcpich_Ec_N0_1.OptionalinterFreqMeasurementSysInfo != null)
                    {
                        formatData.BeginIE("interFreqMeasurementSysInfo", IeInterFreqMeasurementSysInfo_HCS_ECN0_LCR_r4.GetValueText(ie.Optionalhcs_used.Optionalcpich_Ec_N0_1.OptionalinterFreqMeasurementSysInfo));
                        IeInterFreqMeasurementSysInfo_HCS_ECN0_LCR_r4.FormatIE(ie.Optionalhcs_used.Optionalcpich_Ec_N0_1.OptionalinterFreqMeasurementSysInfo, formatData, context);
                        formatData.EndIE();
                    }
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfo_LCR_r4_ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfo_LCR_r4_ext ie)
        {
            return "MeasurementControlSysInfo_LCR_r4_ext";
        }
    }
}
