using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePhysicalConfigDedicated
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3Eps.IePhysicalConfigDedicated ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            // ie.pdsch-ConfigDedicated
            if (ie.Optionalpdsch_ConfigDedicated != null)
            {
                formatData.BeginIE("pdsch-ConfigDedicated", IePDSCH_ConfigDedicated.GetValueText(ie.Optionalpdsch_ConfigDedicated));
                IePDSCH_ConfigDedicated.FormatIE(ie.Optionalpdsch_ConfigDedicated, formatData, context);
                formatData.EndIE();
            }

            // ie.pucch-ConfigDedicated
            if (ie.Optionalpucch_ConfigDedicated != null)
            {
                formatData.BeginIE("pucch-ConfigDedicated", IePUCCH_ConfigDedicated.GetValueText(ie.Optionalpucch_ConfigDedicated));
                IePUCCH_ConfigDedicated.FormatIE(ie.Optionalpucch_ConfigDedicated, formatData, context);
                formatData.EndIE();
            }

            // ie.pusch-ConfigDedicated
            if (ie.Optionalpusch_ConfigDedicated != null)
            {
                formatData.BeginIE("pusch-ConfigDedicated", IePUSCH_ConfigDedicated.GetValueText(ie.Optionalpusch_ConfigDedicated));
                IePUSCH_ConfigDedicated.FormatIE(ie.Optionalpusch_ConfigDedicated, formatData, context);
                formatData.EndIE();
            }

            // ie.uplinkPowerControlDedicated
            if (ie.OptionaluplinkPowerControlDedicated != null)
            {
                formatData.BeginIE("uplinkPowerControlDedicated", IeUplinkPowerControlDedicated.GetValueText(ie.OptionaluplinkPowerControlDedicated));
                IeUplinkPowerControlDedicated.FormatIE(ie.OptionaluplinkPowerControlDedicated, formatData, context);
                formatData.EndIE();
            }

            // ie.tpc-PDCCH-ConfigPUCCH
            if (ie.Optionaltpc_PDCCH_ConfigPUCCH != null)
            {
                formatData.BeginIE("tpc-PDCCH-ConfigPUCCH", IeTPC_PDCCH_Config.GetValueText(ie.Optionaltpc_PDCCH_ConfigPUCCH));
                IeTPC_PDCCH_Config.FormatIE(ie.Optionaltpc_PDCCH_ConfigPUCCH, formatData, context);
                formatData.EndIE();
            }

            // ie.tpc-PDCCH-ConfigPUSCH
            if (ie.Optionaltpc_PDCCH_ConfigPUSCH != null)
            {
                formatData.BeginIE("tpc-PDCCH-ConfigPUSCH", IeTPC_PDCCH_Config.GetValueText(ie.Optionaltpc_PDCCH_ConfigPUSCH));
                IeTPC_PDCCH_Config.FormatIE(ie.Optionaltpc_PDCCH_ConfigPUSCH, formatData, context);
                formatData.EndIE();
            }

            // ie.cqi-ReportConfig
            if (ie.Optionalcqi_ReportConfig != null)
            {
                formatData.BeginIE(
                    "cqi-ReportConfig",
                    IeCQI_ReportConfig.GetValueText(
                        ie.Optionalcqi_ReportConfig));
                IeCQI_ReportConfig.FormatIE(ie.Optionalcqi_ReportConfig, formatData, context);
                formatData.EndIE();
            }

            // ie.soundingRS-UL-ConfigDedicated
            if (ie.OptionalsoundingRS_UL_ConfigDedicated != null)
            {
                formatData.BeginIE(
                    "soundingRS-UL-ConfigDedicated",
                    IeSoundingRS_UL_ConfigDedicated.GetValueText(
                        ie.OptionalsoundingRS_UL_ConfigDedicated));
                IeSoundingRS_UL_ConfigDedicated.FormatIE(ie.OptionalsoundingRS_UL_ConfigDedicated, formatData, context);
                formatData.EndIE();
            }

            // ie.antennaInfo
            if (ie.OptionalantennaInfo != null)
            {
                var antennaInfoName = ie.OptionalantennaInfo._choice_2 == 0
                    ? "explicitValue"
                    : ie.OptionalantennaInfo._choice_2 == 1 ? "defaultValue" : string.Empty;
                formatData.AddField(
                            "_choice_2",
                            antennaInfoName);
                if (ie.OptionalantennaInfo.OptionalexplicitValue != null)
                {
                    formatData.BeginIE(
                        "explicitValue",
                        IeAntennaInfoDedicated.GetValueText(
                            ie.OptionalantennaInfo.OptionalexplicitValue));
                    IeAntennaInfoDedicated.FormatIE(ie.OptionalantennaInfo.OptionalexplicitValue, formatData, context);
                    formatData.EndIE();
                }
            }

            // ie.schedulingRequestConfig
            if (ie.OptionalschedulingRequestConfig != null)
            {
                formatData.BeginIE(
                    "schedulingRequestConfig",
                    IeSchedulingRequestConfig.GetValueText(
                        ie.OptionalschedulingRequestConfig));
                IeSchedulingRequestConfig.FormatIE(ie.OptionalschedulingRequestConfig, formatData, context);
                formatData.EndIE();
            }

            // ie.cqi-ReportConfig-v920
            if (ie.OptionalExtension != null)
            {
                if (ie.OptionalExtension.OptionalVersionBlock23 != null)
                {
                    if (ie.OptionalExtension.OptionalVersionBlock23.Optionalcqi_ReportConfig_v920 != null)
                    {
                        formatData.BeginIE(
                            "cqi-ReportConfig-v920",
                            IeCQI_ReportConfig_v920.GetValueText(
                                ie.OptionalExtension.OptionalVersionBlock23.Optionalcqi_ReportConfig_v920));
                        IeCQI_ReportConfig_v920.FormatIE(ie.OptionalExtension.OptionalVersionBlock23.Optionalcqi_ReportConfig_v920, formatData, context);
                        formatData.EndIE();
                    }

                    if (ie.OptionalExtension.OptionalVersionBlock23.OptionalantennaInfo_v920 != null)
                    {
                        formatData.BeginIE(
                            "antennaInfo-v920",
                            IeAntennaInfoDedicated_v920.GetValueText(
                                ie.OptionalExtension.OptionalVersionBlock23.OptionalantennaInfo_v920));
                        IeAntennaInfoDedicated_v920.FormatIE(ie.OptionalExtension.OptionalVersionBlock23.OptionalantennaInfo_v920, formatData, context);
                        formatData.EndIE();
                    }
                }

                if (ie.OptionalExtension.OptionalVersionBlock24 != null)
                {
                    if (ie.OptionalExtension.OptionalVersionBlock24.OptionalantennaInfo_r10 != null)
                    {
                        var antennaInfoR10Name = ie.OptionalExtension.OptionalVersionBlock24.OptionalantennaInfo_r10._choice_4 == 0
                            ? "explicitValue-r10"
                            : ie.OptionalExtension.OptionalVersionBlock24.OptionalantennaInfo_r10._choice_4 == 1
                                ? "defaultValue"
                                : string.Empty;
                        formatData.AddField(
                            "_choice_4",
                            antennaInfoR10Name);
                        if (ie.OptionalExtension.OptionalVersionBlock24.OptionalantennaInfo_r10.OptionalexplicitValue_r10 != null)
                        {
                            formatData.BeginIE(
                                "explicitValue-r10",
                                IeAntennaInfoDedicated_r10.GetValueText(
                                    ie.OptionalExtension.OptionalVersionBlock24.OptionalantennaInfo_r10.OptionalexplicitValue_r10));
                            IeAntennaInfoDedicated_r10.FormatIE(ie.OptionalExtension.OptionalVersionBlock24.OptionalantennaInfo_r10.OptionalexplicitValue_r10, formatData, context);
                            formatData.EndIE();
                        }
                    }

                    if (ie.OptionalExtension.OptionalVersionBlock24.OptionalantennaInfoUL_r10 != null)
                    {
                        formatData.BeginIE(
                            "antennaInfoUL-r10",
                            IeAntennaInfoUL_r10.GetValueText(
                                ie.OptionalExtension.OptionalVersionBlock24.OptionalantennaInfoUL_r10));
                        IeAntennaInfoUL_r10.FormatIE(ie.OptionalExtension.OptionalVersionBlock24.OptionalantennaInfoUL_r10, formatData, context);
                        formatData.EndIE();
                    }

                    if (ie.OptionalExtension.OptionalVersionBlock24.Optionalcif_Presence_r10 != null)
                    {
                        var dummy3Name = ie.OptionalExtension.OptionalVersionBlock24.Optionalcif_Presence_r10 == 0
                            ? "false"
                            : "true";
                        formatData.AddField(
                            "dummy3",
                            dummy3Name);
                    }

                    if (ie.OptionalExtension.OptionalVersionBlock24.Optionalcqi_ReportConfig_r10 != null)
                    {
                        formatData.BeginIE(
                            "cqi-ReportConfig-r10",
                            IeCQI_ReportConfig_r10.GetValueText(
                                ie.OptionalExtension.OptionalVersionBlock24.Optionalcqi_ReportConfig_r10));
                        IeCQI_ReportConfig_r10.FormatIE(ie.OptionalExtension.OptionalVersionBlock24.Optionalcqi_ReportConfig_r10, formatData, context);
                        formatData.EndIE();
                    }

                    if (ie.OptionalExtension.OptionalVersionBlock24.Optionalcsi_RS_Config_r10 != null)
                    {
                        formatData.BeginIE(
                            "csi-RS-Config-r10",
                            IeCSI_RS_Config_r10.GetValueText(
                                ie.OptionalExtension.OptionalVersionBlock24.Optionalcsi_RS_Config_r10));
                        IeCSI_RS_Config_r10.FormatIE(ie.OptionalExtension.OptionalVersionBlock24.Optionalcsi_RS_Config_r10, formatData, context);
                        formatData.EndIE();
                    }

                    if (ie.OptionalExtension.OptionalVersionBlock24.Optionalpucch_ConfigDedicated_v1020 != null)
                    {
                        formatData.BeginIE(
                            "pucch-ConfigDedciated-v1020",
                            IePUCCH_ConfigDedicated_v1020.GetValueText(
                                ie.OptionalExtension.OptionalVersionBlock24.Optionalpucch_ConfigDedicated_v1020));
                        IePUCCH_ConfigDedicated_v1020.FormatIE(ie.OptionalExtension.OptionalVersionBlock24.Optionalpucch_ConfigDedicated_v1020, formatData, context);
                        formatData.EndIE();
                    }

                    if (ie.OptionalExtension.OptionalVersionBlock24.Optionalpusch_ConfigDedicated_v1020 != null)
                    {
                        formatData.BeginIE(
                            "pusch-ConfigDedicated-v1020",
                            IePUSCH_ConfigDedicated_v1020.GetValueText(
                                ie.OptionalExtension.OptionalVersionBlock24.Optionalpusch_ConfigDedicated_v1020));
                        IePUSCH_ConfigDedicated_v1020.FormatIE(ie.OptionalExtension.OptionalVersionBlock24.Optionalpusch_ConfigDedicated_v1020, formatData, context);
                        formatData.EndIE();
                    }

                    if (ie.OptionalExtension.OptionalVersionBlock24.OptionalschedulingRequestConfig_v1020 != null)
                    {
                        formatData.BeginIE(
                            "schedulingRequestConfig-v1020",
                            IeSchedulingRequestConfig_v1020.GetValueText(
                                ie.OptionalExtension.OptionalVersionBlock24.OptionalschedulingRequestConfig_v1020));
                        IeSchedulingRequestConfig_v1020.FormatIE(ie.OptionalExtension.OptionalVersionBlock24.OptionalschedulingRequestConfig_v1020, formatData, context);
                        formatData.EndIE();
                    }

                    if (ie.OptionalExtension.OptionalVersionBlock24.OptionalsoundingRS_UL_ConfigDedicated_v1020 != null)
                    {
                        formatData.BeginIE(
                            "soundingRS-UL-ConfigDedicated-v1020",
                            IeSoundingRS_UL_ConfigDedicated_v1020.GetValueText(
                                ie.OptionalExtension.OptionalVersionBlock24.OptionalsoundingRS_UL_ConfigDedicated_v1020));
                        IeSoundingRS_UL_ConfigDedicated_v1020.FormatIE(ie.OptionalExtension.OptionalVersionBlock24.OptionalsoundingRS_UL_ConfigDedicated_v1020, formatData, context);
                        formatData.EndIE();
                    }

                    if (ie.OptionalExtension.OptionalVersionBlock24.OptionalsoundingRS_UL_ConfigDedicatedAperiodic_r10 != null)
                    {
                        formatData.BeginIE(
                            "soundingRS-UL-ConfigDedicatedAperiodic-r10",
                            IeSoundingRS_UL_ConfigDedicatedAperiodic_r10.GetValueText(
                                ie.OptionalExtension.OptionalVersionBlock24.OptionalsoundingRS_UL_ConfigDedicatedAperiodic_r10));
                        IeSoundingRS_UL_ConfigDedicatedAperiodic_r10.FormatIE(ie.OptionalExtension.OptionalVersionBlock24.OptionalsoundingRS_UL_ConfigDedicatedAperiodic_r10, formatData, context);
                        formatData.EndIE();
                    }

                    if (ie.OptionalExtension.OptionalVersionBlock24.OptionaluplinkPowerControlDedicated_v1020 != null)
                    {
                        formatData.BeginIE(
                            "uplinkPowerControlDedicated-v1020",
                            IeUplinkPowerControlDedicated_v1020.GetValueText(
                                ie.OptionalExtension.OptionalVersionBlock24.OptionaluplinkPowerControlDedicated_v1020));
                        IeUplinkPowerControlDedicated_v1020.FormatIE(ie.OptionalExtension.OptionalVersionBlock24.OptionaluplinkPowerControlDedicated_v1020, formatData, context);
                        formatData.EndIE();
                    }
                }

                if (ie.OptionalExtension.OptionalVersionBlock25 != null)
                {
                    if (ie.OptionalExtension.OptionalVersionBlock25.OptionaladditionalSpectrumEmissionCA_r10 != null)
                    {
                        var dummy5Name = string.Empty;
                        if (ie.OptionalExtension.OptionalVersionBlock25.OptionaladditionalSpectrumEmissionCA_r10._choice_6 == 0)
                        {
                            dummy5Name = "release";
                        }
                        else if (ie.OptionalExtension.OptionalVersionBlock25.OptionaladditionalSpectrumEmissionCA_r10._choice_6 == 1)
                        {
                            dummy5Name = "setup";
                        }
                        else
                        {
                            dummy5Name = string.Empty;
                        }

                        formatData.AddField(
                                            "dummy5",
                                            dummy5Name);

                        if (ie.OptionalExtension.OptionalVersionBlock25.OptionaladditionalSpectrumEmissionCA_r10.OptionalsetupadditionalSpectrumEmissionPCell_r10 != null)
                        {
                            formatData.BeginIE(
                                "additionalSpectrumEmissionPCell-r10",
                                IeAdditionalSpectrumEmission.GetValueText(
                                    ie.OptionalExtension.OptionalVersionBlock25.OptionaladditionalSpectrumEmissionCA_r10.OptionalsetupadditionalSpectrumEmissionPCell_r10));
                            IeAdditionalSpectrumEmission.FormatIE(ie.OptionalExtension.OptionalVersionBlock25.OptionaladditionalSpectrumEmissionCA_r10.OptionalsetupadditionalSpectrumEmissionPCell_r10, formatData, context);
                            formatData.EndIE();
                        }
                    }
                }

                if (ie.OptionalExtension.OptionalVersionBlock26 != null)
                {
                    if (ie.OptionalExtension.OptionalVersionBlock26.Optionalcsi_RS_ConfigNZPToReleaseList_r11 != null)
                    {
                        formatData.BeginIE(
                            "csi-RS-ConfigNZPToReleaseList-r11",
                            IeCSI_RS_ConfigNZPToReleaseList_r11.GetValueText(
                                ie.OptionalExtension.OptionalVersionBlock26.Optionalcsi_RS_ConfigNZPToReleaseList_r11));
                        IeCSI_RS_ConfigNZPToReleaseList_r11.FormatIE(ie.OptionalExtension.OptionalVersionBlock26.Optionalcsi_RS_ConfigNZPToReleaseList_r11, formatData, context);
                        formatData.EndIE();
                    }

                    if (ie.OptionalExtension.OptionalVersionBlock26.Optionalcsi_RS_ConfigNZPToAddModList_r11 != null)
                    {
                        formatData.BeginIE(
                            "csi-RS-ConfigNZPToAddModList-r11",
                            IeCSI_RS_ConfigNZPToAddModList_r11.GetValueText(
                                ie.OptionalExtension.OptionalVersionBlock26.Optionalcsi_RS_ConfigNZPToAddModList_r11));
                        IeCSI_RS_ConfigNZPToAddModList_r11.FormatIE(ie.OptionalExtension.OptionalVersionBlock26.Optionalcsi_RS_ConfigNZPToAddModList_r11, formatData, context);
                        formatData.EndIE();
                    }

                    if (ie.OptionalExtension.OptionalVersionBlock26.Optionalcsi_RS_ConfigZPToReleaseList_r11 != null)
                    {
                        formatData.BeginIE(
                            "csi-RS-ConfigZPToReleaseList-r11",
                            IeCSI_RS_ConfigZPToReleaseList_r11.GetValueText(
                                ie.OptionalExtension.OptionalVersionBlock26.Optionalcsi_RS_ConfigZPToReleaseList_r11));
                        IeCSI_RS_ConfigZPToReleaseList_r11.FormatIE(ie.OptionalExtension.OptionalVersionBlock26.Optionalcsi_RS_ConfigZPToReleaseList_r11, formatData, context);
                        formatData.EndIE();
                    }

                    if (ie.OptionalExtension.OptionalVersionBlock26.Optionalcsi_RS_ConfigZPToAddModList_r11 != null)
                    {
                        formatData.BeginIE(
                            "csi-RS-ConfigZPToAddModList-r11",
                            IeCSI_RS_ConfigZPToAddModList_r11.GetValueText(
                                ie.OptionalExtension.OptionalVersionBlock26.Optionalcsi_RS_ConfigZPToAddModList_r11));
                        IeCSI_RS_ConfigZPToAddModList_r11.FormatIE(ie.OptionalExtension.OptionalVersionBlock26.Optionalcsi_RS_ConfigZPToAddModList_r11, formatData, context);
                        formatData.EndIE();
                    }

                    if (ie.OptionalExtension.OptionalVersionBlock26.Optionalepdcch_Config_r11 != null)
                    {
                        formatData.BeginIE(
                            "epdcch-Config-r11",
                            IeEPDCCH_Config_r11.GetValueText(
                                ie.OptionalExtension.OptionalVersionBlock26.Optionalepdcch_Config_r11));
                        IeEPDCCH_Config_r11.FormatIE(ie.OptionalExtension.OptionalVersionBlock26.Optionalepdcch_Config_r11, formatData, context);
                        formatData.EndIE();
                    }

                    if (ie.OptionalExtension.OptionalVersionBlock26.Optionalpdsch_ConfigDedicated_v1130 != null)
                    {
                        formatData.BeginIE(
                            "pdsch-ConfigDedicated-v1130",
                            IePDSCH_ConfigDedicated_v1130.GetValueText(
                                ie.OptionalExtension.OptionalVersionBlock26.Optionalpdsch_ConfigDedicated_v1130));
                        IePDSCH_ConfigDedicated_v1130.FormatIE(ie.OptionalExtension.OptionalVersionBlock26.Optionalpdsch_ConfigDedicated_v1130, formatData, context);
                        formatData.EndIE();
                    }

                    if (ie.OptionalExtension.OptionalVersionBlock26.Optionalcqi_ReportConfig_v1130 != null)
                    {
                        formatData.BeginIE(
                            "cqi-ReportConfig-v1130",
                            IeCQI_ReportConfig_v1130.GetValueText(
                                ie.OptionalExtension.OptionalVersionBlock26.Optionalcqi_ReportConfig_v1130));
                        IeCQI_ReportConfig_v1130.FormatIE(ie.OptionalExtension.OptionalVersionBlock26.Optionalcqi_ReportConfig_v1130, formatData, context);
                        formatData.EndIE();
                    }

                    if (ie.OptionalExtension.OptionalVersionBlock26.Optionalpucch_ConfigDedicated_v1130 != null)
                    {
                        formatData.BeginIE(
                            "pucch-ConfigDedicated-v1130",
                            IePUCCH_ConfigDedicated_v1130.GetValueText(
                                ie.OptionalExtension.OptionalVersionBlock26.Optionalpucch_ConfigDedicated_v1130));
                        IePUCCH_ConfigDedicated_v1130.FormatIE(ie.OptionalExtension.OptionalVersionBlock26.Optionalpucch_ConfigDedicated_v1130, formatData, context);
                        formatData.EndIE();
                    }

                    if (ie.OptionalExtension.OptionalVersionBlock26.Optionalpusch_ConfigDedicated_v1130 != null)
                    {
                        formatData.BeginIE(
                            "pusch-ConfigDedicated-v1130",
                            IePUSCH_ConfigDedicated_v1130.GetValueText(
                                ie.OptionalExtension.OptionalVersionBlock26.Optionalpusch_ConfigDedicated_v1130));
                        IePUSCH_ConfigDedicated_v1130.FormatIE(ie.OptionalExtension.OptionalVersionBlock26.Optionalpusch_ConfigDedicated_v1130, formatData, context);
                        formatData.EndIE();
                    }

                    if (ie.OptionalExtension.OptionalVersionBlock26.OptionaluplinkPowerControlDedicated_v1130 != null)
                    {
                        formatData.BeginIE(
                            "uplinkPowerControlDedicated-v1130",
                            IeUplinkPowerControlDedicated_v1130.GetValueText(
                                ie.OptionalExtension.OptionalVersionBlock26.OptionaluplinkPowerControlDedicated_v1130));
                        IeUplinkPowerControlDedicated_v1130.FormatIE(ie.OptionalExtension.OptionalVersionBlock26.OptionaluplinkPowerControlDedicated_v1130, formatData, context);
                        formatData.EndIE();
                    }
                }

                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IePhysicalConfigDedicated ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IePhysicalConfigDedicated ie)
        {
            return "IePhysicalConfigDedicated";
        }
    }
}
