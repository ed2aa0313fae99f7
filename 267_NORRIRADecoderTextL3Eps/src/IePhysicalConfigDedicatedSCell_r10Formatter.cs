using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary>
    /// Formatter for IePhysicalConfigDedicatedSCell_r10
    /// </summary>
    /// <generatedoncl />
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IePhysicalConfigDedicatedSCell_r10
    {
        /// <summary>
        /// Formats IePhysicalConfigDedicatedSCell_r10
        /// </summary>
        /// <param name="ie">object to format</param>
        /// <param name="formatData">format output writer</param>
        /// <param name="context">caller context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IePhysicalConfigDedicatedSCell_r10 ie, FormatData formatData, TextDecoderContext context)
        {
            // OptionalnonUL_Configuration_r10 (Sequence)
            if (ie.OptionalnonUL_Configuration_r10 != null)
            {
                // OptionalantennaInfo_r10 (Choice)
                if (ie.OptionalnonUL_Configuration_r10.OptionalantennaInfo_r10 != null)
                {
                    formatData.BeginIE(OptionalantennaInfo_r10Name, ie.OptionalnonUL_Configuration_r10.OptionalantennaInfo_r10.GetValueText());
                    IeAntennaInfoDedicated_r10.FormatIE(ie.OptionalnonUL_Configuration_r10.OptionalantennaInfo_r10, formatData, context);
                    formatData.EndIE();
                }
                // OptionalcrossCarrierSchedulingConfig_r10 (Choice)
                if (ie.OptionalnonUL_Configuration_r10.OptionalcrossCarrierSchedulingConfig_r10 != null)
                {
                    formatData.BeginIE(OptionalcrossCarrierSchedulingConfig_r10Name, ie.OptionalnonUL_Configuration_r10.OptionalcrossCarrierSchedulingConfig_r10.GetValueText());
                    IeCrossCarrierSchedulingConfig_r10.FormatIE(ie.OptionalnonUL_Configuration_r10.OptionalcrossCarrierSchedulingConfig_r10, formatData, context);
                    formatData.EndIE();
                }
                // Optionalcsi_RS_Config_r10 (Sequence)
                if (ie.OptionalnonUL_Configuration_r10.Optionalcsi_RS_Config_r10 != null)
                {
                    formatData.BeginIE(Optionalcsi_RS_Config_r10Name, ie.OptionalnonUL_Configuration_r10.Optionalcsi_RS_Config_r10.GetValueText());
                    IeCSI_RS_Config_r10.FormatIE(ie.OptionalnonUL_Configuration_r10.Optionalcsi_RS_Config_r10, formatData, context);
                    formatData.EndIE();
                }
                // Optionalpdsch_ConfigDedicated_r10 (Sequence)
                if (ie.OptionalnonUL_Configuration_r10.Optionalpdsch_ConfigDedicated_r10 != null)
                {
                    formatData.BeginIE(Optionalpdsch_ConfigDedicated_r10Name, ie.OptionalnonUL_Configuration_r10.Optionalpdsch_ConfigDedicated_r10.GetValueText());
                    IePDSCH_ConfigDedicated.FormatIE(ie.OptionalnonUL_Configuration_r10.Optionalpdsch_ConfigDedicated_r10, formatData, context);
                    formatData.EndIE();
                }
            }
            // Optionalul_Configuration_r10 (Sequence)
            if (ie.Optionalul_Configuration_r10 != null)
            {
                // OptionalantennaInfoUL_r10 (Choice)
                if (ie.Optionalul_Configuration_r10.OptionalantennaInfoUL_r10 != null)
                {
                    formatData.BeginIE(OptionalantennaInfoUL_r10Name, ie.Optionalul_Configuration_r10.OptionalantennaInfoUL_r10.GetValueText());
                    IeAntennaInfoUL_r10.FormatIE(ie.Optionalul_Configuration_r10.OptionalantennaInfoUL_r10, formatData, context);
                    formatData.EndIE();
                }
                // Optionalpusch_ConfigDedicatedSCell_r10 (Clause _sequence_82)
                if (ie.Optionalul_Configuration_r10.Optionalpusch_ConfigDedicatedSCell_r10 != null)
                {
                    formatData.BeginIE(Optionalpusch_ConfigDedicatedSCell_r10Name, ie.Optionalul_Configuration_r10.Optionalpusch_ConfigDedicatedSCell_r10.GetValueText());
                    IePUSCH_ConfigDedicatedSCell_r10.FormatIE(ie.Optionalul_Configuration_r10.Optionalpusch_ConfigDedicatedSCell_r10, formatData, context);
                    formatData.EndIE();
                }
                // OptionaluplinkPowerControlDedicatedSCell_r10 (Sequence)
                if (ie.Optionalul_Configuration_r10.OptionaluplinkPowerControlDedicatedSCell_r10 != null)
                {
                    formatData.BeginIE(OptionaluplinkPowerControlDedicatedSCell_r10Name, ie.Optionalul_Configuration_r10.OptionaluplinkPowerControlDedicatedSCell_r10.GetValueText());
                    IeUplinkPowerControlDedicatedSCell_r10.FormatIE(ie.Optionalul_Configuration_r10.OptionaluplinkPowerControlDedicatedSCell_r10, formatData, context);
                    formatData.EndIE();
                }
                // Optionalcqi_ReportConfigSCell_r10 (Sequence)
                if (ie.Optionalul_Configuration_r10.Optionalcqi_ReportConfigSCell_r10 != null)
                {
                    formatData.BeginIE(Optionalcqi_ReportConfigSCell_r10Name, ie.Optionalul_Configuration_r10.Optionalcqi_ReportConfigSCell_r10.GetValueText());
                    IeCQI_ReportConfigSCell_r10.FormatIE(ie.Optionalul_Configuration_r10.Optionalcqi_ReportConfigSCell_r10, formatData, context);
                    formatData.EndIE();
                }
                // OptionalsoundingRS_UL_ConfigDedicated_r10 (Sequence)
                if (ie.Optionalul_Configuration_r10.OptionalsoundingRS_UL_ConfigDedicated_r10 != null)
                {
                    formatData.BeginIE(OptionalsoundingRS_UL_ConfigDedicated_r10Name, ie.Optionalul_Configuration_r10.OptionalsoundingRS_UL_ConfigDedicated_r10.GetValueText());
                    IeSoundingRS_UL_ConfigDedicated.FormatIE(ie.Optionalul_Configuration_r10.OptionalsoundingRS_UL_ConfigDedicated_r10, formatData, context);
                    formatData.EndIE();
                }
                // OptionalsoundingRS_UL_ConfigDedicated_v1020 (Sequence)
                if (ie.Optionalul_Configuration_r10.OptionalsoundingRS_UL_ConfigDedicated_v1020 != null)
                {
                    formatData.BeginIE(OptionalsoundingRS_UL_ConfigDedicated_v1020Name, ie.Optionalul_Configuration_r10.OptionalsoundingRS_UL_ConfigDedicated_v1020.GetValueText());
                    IeSoundingRS_UL_ConfigDedicated_v1020.FormatIE(ie.Optionalul_Configuration_r10.OptionalsoundingRS_UL_ConfigDedicated_v1020, formatData, context);
                    formatData.EndIE();
                }
                // OptionalsoundingRS_UL_ConfigDedicatedAperiodic_r10 (Clause _sequence_86)
                if (ie.Optionalul_Configuration_r10.OptionalsoundingRS_UL_ConfigDedicatedAperiodic_r10 != null)
                {
                    formatData.BeginIE(OptionalsoundingRS_UL_ConfigDedicatedAperiodic_r10Name, ie.Optionalul_Configuration_r10.OptionalsoundingRS_UL_ConfigDedicatedAperiodic_r10.GetValueText());
                    IeSoundingRS_UL_ConfigDedicatedAperiodic_r10.FormatIE(ie.Optionalul_Configuration_r10.OptionalsoundingRS_UL_ConfigDedicatedAperiodic_r10, formatData, context);
                    formatData.EndIE();
                }
            }
            // OptionalExtension (Sequence)
            if (ie.OptionalExtension != null)
            {
                // OptionalVersionBlock27 (Sequence)
                if (ie.OptionalExtension.OptionalVersionBlock27 != null)
                {
                    // Optionalcsi_RS_ConfigNZPToReleaseList_r11 (Sequence)
                    if (ie.OptionalExtension.OptionalVersionBlock27.Optionalcsi_RS_ConfigNZPToReleaseList_r11 != null)
                    {
                        formatData.BeginIE(Optionalcsi_RS_ConfigNZPToReleaseList_r11Name, ie.OptionalExtension.OptionalVersionBlock27.Optionalcsi_RS_ConfigNZPToReleaseList_r11.GetValueText());
                        IeCSI_RS_ConfigNZPToReleaseList_r11.FormatIE(ie.OptionalExtension.OptionalVersionBlock27.Optionalcsi_RS_ConfigNZPToReleaseList_r11, formatData, context);
                        formatData.EndIE();
                    }
                    // Optionalcsi_RS_ConfigNZPToAddModList_r11 (Sequence)
                    if (ie.OptionalExtension.OptionalVersionBlock27.Optionalcsi_RS_ConfigNZPToAddModList_r11 != null)
                    {
                        formatData.BeginIE(Optionalcsi_RS_ConfigNZPToAddModList_r11Name, ie.OptionalExtension.OptionalVersionBlock27.Optionalcsi_RS_ConfigNZPToAddModList_r11.GetValueText());
                        IeCSI_RS_ConfigNZPToAddModList_r11.FormatIE(ie.OptionalExtension.OptionalVersionBlock27.Optionalcsi_RS_ConfigNZPToAddModList_r11, formatData, context);
                        formatData.EndIE();
                    }
                    // Optionalcsi_RS_ConfigZPToReleaseList_r11 (Sequence)
                    if (ie.OptionalExtension.OptionalVersionBlock27.Optionalcsi_RS_ConfigZPToReleaseList_r11 != null)
                    {
                        formatData.BeginIE(Optionalcsi_RS_ConfigZPToReleaseList_r11Name, ie.OptionalExtension.OptionalVersionBlock27.Optionalcsi_RS_ConfigZPToReleaseList_r11.GetValueText());
                        IeCSI_RS_ConfigZPToReleaseList_r11.FormatIE(ie.OptionalExtension.OptionalVersionBlock27.Optionalcsi_RS_ConfigZPToReleaseList_r11, formatData, context);
                        formatData.EndIE();
                    }
                    // Optionalcsi_RS_ConfigZPToAddModList_r11 (Sequence)
                    if (ie.OptionalExtension.OptionalVersionBlock27.Optionalcsi_RS_ConfigZPToAddModList_r11 != null)
                    {
                        formatData.BeginIE(Optionalcsi_RS_ConfigZPToAddModList_r11Name, ie.OptionalExtension.OptionalVersionBlock27.Optionalcsi_RS_ConfigZPToAddModList_r11.GetValueText());
                        IeCSI_RS_ConfigZPToAddModList_r11.FormatIE(ie.OptionalExtension.OptionalVersionBlock27.Optionalcsi_RS_ConfigZPToAddModList_r11, formatData, context);
                        formatData.EndIE();
                    }
                    // Optionalepdcch_Config_r11 (Sequence)
                    if (ie.OptionalExtension.OptionalVersionBlock27.Optionalepdcch_Config_r11 != null)
                    {
                        formatData.BeginIE(Optionalepdcch_Config_r11Name, ie.OptionalExtension.OptionalVersionBlock27.Optionalepdcch_Config_r11.GetValueText());
                        IeEPDCCH_Config_r11.FormatIE(ie.OptionalExtension.OptionalVersionBlock27.Optionalepdcch_Config_r11, formatData, context);
                        formatData.EndIE();
                    }
                    // Optionalpdsch_ConfigDedicated_v1130 (Sequence)
                    if (ie.OptionalExtension.OptionalVersionBlock27.Optionalpdsch_ConfigDedicated_v1130 != null)
                    {
                        formatData.BeginIE(Optionalpdsch_ConfigDedicated_v1130Name, ie.OptionalExtension.OptionalVersionBlock27.Optionalpdsch_ConfigDedicated_v1130.GetValueText());
                        IePDSCH_ConfigDedicated_v1130.FormatIE(ie.OptionalExtension.OptionalVersionBlock27.Optionalpdsch_ConfigDedicated_v1130, formatData, context);
                        formatData.EndIE();
                    }
                    // Optionalcqi_ReportConfig_v1130 (Sequence)
                    if (ie.OptionalExtension.OptionalVersionBlock27.Optionalcqi_ReportConfig_v1130 != null)
                    {
                        formatData.BeginIE(Optionalcqi_ReportConfig_v1130Name, ie.OptionalExtension.OptionalVersionBlock27.Optionalcqi_ReportConfig_v1130.GetValueText());
                        IeCQI_ReportConfig_v1130.FormatIE(ie.OptionalExtension.OptionalVersionBlock27.Optionalcqi_ReportConfig_v1130, formatData, context);
                        formatData.EndIE();
                    }
                    // Optionalpusch_ConfigDedicated_v1130 (Sequence)
                    if (ie.OptionalExtension.OptionalVersionBlock27.Optionalpusch_ConfigDedicated_v1130 != null)
                    {
                        formatData.BeginIE(Optionalpusch_ConfigDedicated_v1130Name, ie.OptionalExtension.OptionalVersionBlock27.Optionalpusch_ConfigDedicated_v1130.GetValueText());
                        IePUSCH_ConfigDedicated_v1130.FormatIE(ie.OptionalExtension.OptionalVersionBlock27.Optionalpusch_ConfigDedicated_v1130, formatData, context);
                        formatData.EndIE();
                    }
                    // OptionaluplinkPowerControlDedicatedSCell_v1130 (Sequence)
                    if (ie.OptionalExtension.OptionalVersionBlock27.OptionaluplinkPowerControlDedicatedSCell_v1130 != null)
                    {
                        formatData.BeginIE(OptionaluplinkPowerControlDedicatedSCell_v1130Name, ie.OptionalExtension.OptionalVersionBlock27.OptionaluplinkPowerControlDedicatedSCell_v1130.GetValueText());
                        IeUplinkPowerControlDedicated_v1130.FormatIE(ie.OptionalExtension.OptionalVersionBlock27.OptionaluplinkPowerControlDedicatedSCell_v1130, formatData, context);
                        formatData.EndIE();
                    }
                }
                // UnknownExtensionAddition (Unknown)
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }
        /// <summary>
        /// Gets value text for IePhysicalConfigDedicatedSCell_r10
        /// </summary>
        /// <param name="ie">object to get</param>
        /// <returns>value text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IePhysicalConfigDedicatedSCell_r10 ie)
        {
            return string.Empty;
        }
        /// <summary>
        /// Gets IE name for IePhysicalConfigDedicatedSCell_r10
        /// </summary>
        /// <param name="ie">object to get</param>
        /// <returns>IE name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IePhysicalConfigDedicatedSCell_r10 ie)
        {
            return IePhysicalConfigDedicatedSCell_r10Name;
        }
    }
}
