using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;

#pragma warning disable 219


namespace NORRIRA.Decoder.Text.L3Eps
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUplinkPowerControlDedicated_v1020
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeUplinkPowerControlDedicated_v1020 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.OptionaldeltaTxD_OffsetListPUCCH_r10 != null)
            {
                formatData.BeginIE( "deltaTxD_OffsetListPUCCH_r10" , IeDeltaTxD_OffsetListPUCCH_r10.GetValueText(ie.OptionaldeltaTxD_OffsetListPUCCH_r10));
                IeDeltaTxD_OffsetListPUCCH_r10.FormatIE(ie.OptionaldeltaTxD_OffsetListPUCCH_r10, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalpSRS_OffsetAp_r10 != null)
            {
                formatData.AddField( "Optional pSRS_OffsetAp_r10" , ie.OptionalpSRS_OffsetAp_r10);
            }
        }
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeUplinkPowerControlDedicated_v1020 ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeUplinkPowerControlDedicated_v1020 ie)
        {
            return "UplinkPowerControlDedicated_v1020";
        }
    } // class IeUplinkPowerControlDedicated_v1020
    
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSI_OrPSI_GERAN
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeSI_OrPSI_GERAN ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string type = string.Empty;
            if (ie._choice_2 == 0)
            {
                type = "SystemInformationBlock";
            }
            else if (ie._choice_2 == 1)
            {
                type = "PSI";
            }
            else
            {
                type = "Unknown";
            }
            formatData.AddField( "Type" , type);
            if (ie.Optionalsi != null)
            {
                formatData.BeginIE( "SystemInformationBlock" , IeSystemInfoListGERAN.GetValueText(ie.Optionalsi));
                IeSystemInfoListGERAN.FormatIE(ie.Optionalsi, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalpsi != null)
            {
                formatData.BeginIE( "PSI" , IeSystemInfoListGERAN.GetValueText(ie.Optionalpsi));
                IeSystemInfoListGERAN.FormatIE(ie.Optionalpsi, formatData, context);
                formatData.EndIE();
            }
        }
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSI_OrPSI_GERAN ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSI_OrPSI_GERAN ie)
        {
            return "SI_OrPSI_GERAN";
        }
    } // class IeSI_OrPSI_GERAN
    
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDRB_CountMSB_Info
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeDRB_CountMSB_Info ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE( "drb_Identity" , IeDRB_Identity.GetValueText(ie.drb_Identity));
            IeDRB_Identity.FormatIE(ie.drb_Identity, formatData, context);
            formatData.EndIE();
            formatData.AddField( "countMSB_Uplink" , ie.countMSB_Uplink);
            formatData.AddField( "countMSB_Downlink" , ie.countMSB_Downlink);
        }
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeDRB_CountMSB_Info ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeDRB_CountMSB_Info ie)
        {
            return "DRB_CountMSB_Info";
        }
    } // class IeDRB_CountMSB_Info
    
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeReportConfigToAddModList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeReportConfigToAddModList ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string itemName = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray( "ReportConfigToAddModList" , string.Empty);
                foreach (var item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(itemName);
                    IeReportConfigToAddMod.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeReportConfigToAddModList ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeReportConfigToAddModList ie)
        {
            return "ReportConfigToAddModList";
        }
    } // class IeReportConfigToAddModList
    
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionReject_v1020_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReject_v1020_IEs ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.OptionalextendedWaitTime_r10 != null)
            {
                formatData.AddField( "extendedWaitTime_r10 seconds" , ie.OptionalextendedWaitTime_r10);
            }
            if (ie.OptionalnonCriticalExtension != null)
            {
                formatData.BeginIE( "nonCriticalExtension" , IeRRCConnectionReject_v1130_IEs.GetValueText(ie.OptionalnonCriticalExtension));
                IeRRCConnectionReject_v1130_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
                formatData.EndIE();
            }
        }
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReject_v1020_IEs ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReject_v1020_IEs ie)
        {
            return "RRCConnectionReject_v1020_IEs";
        }
    } // class IeRRCConnectionReject_v1020_IEs
    
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSystemInformationBlockType2
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType2 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.Optionalac_BarringInfo != null)
            {
                string ac_BarringForEmergency = string.Empty;
                if (ie.Optionalac_BarringInfo.ac_BarringForEmergency != false)
                {
                    ac_BarringForEmergency = "True";
                }
                else
                {
                    ac_BarringForEmergency = "False";
                }
                formatData.AddField( "ac_BarringForEmergency" , ac_BarringForEmergency);
                if (ie.Optionalac_BarringInfo.Optionalac_BarringForMO_Signalling != null)
                {
                    formatData.BeginIE( "ac_BarringForMO_Signalling" , IeAC_BarringConfig.GetValueText(ie.Optionalac_BarringInfo.Optionalac_BarringForMO_Signalling));
                    IeAC_BarringConfig.FormatIE(ie.Optionalac_BarringInfo.Optionalac_BarringForMO_Signalling, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalac_BarringInfo.Optionalac_BarringForMO_Data != null)
                {
                    formatData.BeginIE( "ac_BarringForMO_Data" , IeAC_BarringConfig.GetValueText(ie.Optionalac_BarringInfo.Optionalac_BarringForMO_Data));
                    IeAC_BarringConfig.FormatIE(ie.Optionalac_BarringInfo.Optionalac_BarringForMO_Data, formatData, context);
                    formatData.EndIE();
                }
            }
            formatData.BeginIE( "radioResourceConfigCommon" , IeRadioResourceConfigCommonSIB.GetValueText(ie.radioResourceConfigCommon));
            IeRadioResourceConfigCommonSIB.FormatIE(ie.radioResourceConfigCommon, formatData, context);
            formatData.EndIE();
            formatData.BeginIE( "ue_TimersAndConstants" , IeUE_TimersAndConstants.GetValueText(ie.ue_TimersAndConstants));
            IeUE_TimersAndConstants.FormatIE(ie.ue_TimersAndConstants, formatData, context);
            formatData.EndIE();
            if (ie.Optionalul_CarrierFreq != null)
            {
                formatData.BeginIE( "ul_CarrierFreq" , IeARFCN_ValueEUTRA.GetValueText(ie.Optionalul_CarrierFreq));
                IeARFCN_ValueEUTRA.FormatIE(ie.Optionalul_CarrierFreq, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_Bandwidth != null)
            {
                string ul_Bandwidth = string.Empty;
                if (ie.Optionalul_Bandwidth.ul_Bandwidth == 0)
                {
                    ul_Bandwidth = "N6";
                }
                else if (ie.Optionalul_Bandwidth.ul_Bandwidth == 1)
                {
                    ul_Bandwidth = "N15";
                }
                else if (ie.Optionalul_Bandwidth.ul_Bandwidth == 2)
                {
                    ul_Bandwidth = "N25";
                }
                else if (ie.Optionalul_Bandwidth.ul_Bandwidth == 3)
                {
                    ul_Bandwidth = "N75";
                }
                else if (ie.Optionalul_Bandwidth.ul_Bandwidth == 4)
                {
                    ul_Bandwidth = "N100";
                }
                else if (ie.Optionalul_Bandwidth.ul_Bandwidth == 5)
                {
                    ul_Bandwidth = "N50";
                }
                else
                {
                    ul_Bandwidth = "UNKNOWN";
                }
                formatData.AddField( "ul_Bandwidth" , ul_Bandwidth);
            }
            formatData.BeginIE( "additionalSpectrumEmission" , IeAdditionalSpectrumEmission.GetValueText(ie.additionalSpectrumEmission));
            IeAdditionalSpectrumEmission.FormatIE(ie.additionalSpectrumEmission, formatData, context);
            formatData.EndIE();
            if (ie.Optionalmbsfn_SubframeConfigList != null)
            {
                formatData.BeginIE( "mbsfn_SubframeConfigList" , IeMBSFN_SubframeConfigList.GetValueText(ie.Optionalmbsfn_SubframeConfigList));
                IeMBSFN_SubframeConfigList.FormatIE(ie.Optionalmbsfn_SubframeConfigList, formatData, context);
                formatData.EndIE();
            }
            string itemValue = string.Empty;
            itemValue = string.Format( "T{0}" , NORRIRA.Decoder.Text.L3Eps.Tables.TimeAlignmentTimerTable.Lookup(ie.timeAlignmentTimerCommon));
            formatData.AddField( "timeAlignmentTimerCommon" , itemValue);
            if (ie.OptionalExtension == null)
            {
                return;
            }
            if (ie.OptionalExtension.OptionalExtension0 != null)
            {
                formatData.BeginIE( "lateNonCriticalExtension" , IeSystemInformationBlockType2_v8h0_IEsContainer.GetValueText(ie.OptionalExtension.OptionalExtension0.lateNonCriticalExtension));
                IeSystemInformationBlockType2_v8h0_IEsContainer.FormatIE(ie.OptionalExtension.OptionalExtension0.lateNonCriticalExtension, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalExtension.OptionalVersionBlock6 != null)
            {
                if (ie.OptionalExtension.OptionalVersionBlock6.Optionalssac_BarringForMMTEL_Voice_r9 != null)
                {
                    formatData.BeginIE( "ssac_BarringForMMTEL_Voice_r9" , IeAC_BarringConfig.GetValueText(ie.OptionalExtension.OptionalVersionBlock6.Optionalssac_BarringForMMTEL_Voice_r9));
                    IeAC_BarringConfig.FormatIE(ie.OptionalExtension.OptionalVersionBlock6.Optionalssac_BarringForMMTEL_Voice_r9, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalExtension.OptionalVersionBlock6.Optionalssac_BarringForMMTEL_Video_r9 != null)
                {
                    formatData.BeginIE( "ssac_BarringForMMTEL_Video_r9" , IeAC_BarringConfig.GetValueText(ie.OptionalExtension.OptionalVersionBlock6.Optionalssac_BarringForMMTEL_Video_r9));
                    IeAC_BarringConfig.FormatIE(ie.OptionalExtension.OptionalVersionBlock6.Optionalssac_BarringForMMTEL_Video_r9, formatData, context);
                    formatData.EndIE();
                }
            }
            if (ie.OptionalExtension.OptionalVersionBlock7 != null && ie.OptionalExtension.OptionalVersionBlock7.Optionalac_BarringForCSFB_r10 != null)
            {
                formatData.BeginIE( "ac_BarringForCSFB_r10" , IeAC_BarringConfig.GetValueText(ie.OptionalExtension.OptionalVersionBlock7.Optionalac_BarringForCSFB_r10));
                IeAC_BarringConfig.FormatIE(ie.OptionalExtension.OptionalVersionBlock7.Optionalac_BarringForCSFB_r10, formatData, context);
                formatData.EndIE();
            }
            NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
        }
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType2 ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType2 ie)
        {
            return "SystemInformationBlockType2";
        }
    } // class IeSystemInformationBlockType2
    
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellReselectionParametersCDMA2000
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCellReselectionParametersCDMA2000 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE( "bandClassList" , IeBandClassListCDMA2000.GetValueText(ie.bandClassList));
            IeBandClassListCDMA2000.FormatIE(ie.bandClassList, formatData, context);
            formatData.EndIE();
            formatData.BeginIE( "neighCellList" , IeNeighCellListCDMA2000.GetValueText(ie.neighCellList));
            IeNeighCellListCDMA2000.FormatIE(ie.neighCellList, formatData, context);
            formatData.EndIE();
            formatData.BeginIE( "t_ReselectionCDMA2000" , IeT_Reselection.GetValueText(ie.t_ReselectionCDMA2000));
            IeT_Reselection.FormatIE(ie.t_ReselectionCDMA2000, formatData, context);
            formatData.EndIE();
            if (ie.Optionalt_ReselectionCDMA2000_SF != null)
            {
                formatData.BeginIE( "t_ReselectionCDMA2000_SF" , IeSpeedStateScaleFactors.GetValueText(ie.Optionalt_ReselectionCDMA2000_SF));
                IeSpeedStateScaleFactors.FormatIE(ie.Optionalt_ReselectionCDMA2000_SF, formatData, context);
                formatData.EndIE();
            }
        }
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCellReselectionParametersCDMA2000 ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCellReselectionParametersCDMA2000 ie)
        {
            return "CellReselectionParametersCDMA2000";
        }
    } // class IeCellReselectionParametersCDMA2000
} // namespace NORRIRA.Decoder.Text.L3Eps
