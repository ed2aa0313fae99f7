namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;
    using Decoder = NORRIRA.Decoder;

    #region UL_16QAM_Config
    /// <summary>
    /// Format methods for UL_16QAM_Config
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_16QAM_Config
    {
        public static void FormatIE(this Decoder.Messages.L3.IeUL_16QAM_Config ie, FormatData formatData, TextDecoderContext context)
        {
            if(ie.Optionalul_16QAM_Settings != null)
            {
                formatData.BeginIE("ul-16QAM-Settings", IeUL_16QAM_Settings.GetValueText(ie.Optionalul_16QAM_Settings));
                IeUL_16QAM_Settings.FormatIE(ie.Optionalul_16QAM_Settings, formatData, context);
                formatData.EndIE();
            }

            if(ie.Optionale_TFCI_TableIndex != null)
            {
                formatData.BeginIE("e-TFCI-TableIndex", IeE_TFCI_TableIndex.GetValueText(ie.Optionale_TFCI_TableIndex));
                IeE_TFCI_TableIndex.FormatIE(ie.Optionale_TFCI_TableIndex, formatData, context);
                formatData.EndIE();
            }

            if(ie.Optionalmac_es_e_resetIndicator != null)
            {
                formatData.BeginIE("mac-es-e-resetIndicator: true", IeDummyIE.GetValueText(ie.Optionalmac_es_e_resetIndicator));
                IeDummyIE.FormatIE(ie.Optionalmac_es_e_resetIndicator, formatData, context);
                formatData.EndIE();
            }

        }

        public static string GetValueText(this Decoder.Messages.L3.IeUL_16QAM_Config ie)
        {
            return string.Empty;
        }

        public static string GetName(this Decoder.Messages.L3.IeUL_16QAM_Config ie)
        {
            return "UL_16QAM_Config";
        }
    }
    #endregion

    #region UE_InternalReportCriteria
    /// <summary>
    /// Format methods for UE_InternalReportCriteria
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_InternalReportCriteria
    {
        public static void FormatIE(this Decoder.Messages.L3.IeUE_InternalReportCriteria ie, FormatData formatData, TextDecoderContext context)
        {
            { // Choice -> UE_InternalReportCriteria
                string tmp_Table = string.Empty;
                if(ie._choice_2 == 0)
                    tmp_Table = "ue-InternalReportingCriteria";
                else if(ie._choice_2 == 1)
                    tmp_Table = "periodicalReportingCriteria";
                else if(ie._choice_2 == 2)
                    tmp_Table = "noReporting";
                else
                    tmp_Table = "ERROR Unknown choice";
                formatData.AddField("UE-InternalReportCriteria", tmp_Table);
            }

            if(ie.Optionalue_InternalReportingCriteria != null)
            {
                formatData.BeginIE("ue-InternalReportingCriteria", IeUE_InternalReportingCriteria.GetValueText(ie.Optionalue_InternalReportingCriteria));
                IeUE_InternalReportingCriteria.FormatIE(ie.Optionalue_InternalReportingCriteria, formatData, context);
                formatData.EndIE();
            }

            if(ie.OptionalperiodicalReportingCriteria != null)
            {
                formatData.BeginIE("periodicalReportingCriteria", IePeriodicalReportingCriteria.GetValueText(ie.OptionalperiodicalReportingCriteria));
                IePeriodicalReportingCriteria.FormatIE(ie.OptionalperiodicalReportingCriteria, formatData, context);
                formatData.EndIE();
            }

        }

        public static string GetValueText(this Decoder.Messages.L3.IeUE_InternalReportCriteria ie)
        {
            return string.Empty;
        }

        public static string GetName(this Decoder.Messages.L3.IeUE_InternalReportCriteria ie)
        {
            return "UE_InternalReportCriteria";
        }
    }
    #endregion

    #region MBSFN_TDDTimeSlotInfo
    /// <summary>
    /// Format methods for MBSFN_TDDTimeSlotInfo
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBSFN_TDDTimeSlotInfo
    {
        public static void FormatIE(this Decoder.Messages.L3.IeMBSFN_TDDTimeSlotInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("timeSlotNumber", IeTimeslotNumber_LCR_r4.GetValueText(ie.timeSlotNumber));
            IeTimeslotNumber_LCR_r4.FormatIE(ie.timeSlotNumber, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("cellParametersID", IeCellParametersID.GetValueText(ie.cellParametersID));
            IeCellParametersID.FormatIE(ie.cellParametersID, formatData, context);
            formatData.EndIE();

        }

        public static string GetValueText(this Decoder.Messages.L3.IeMBSFN_TDDTimeSlotInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this Decoder.Messages.L3.IeMBSFN_TDDTimeSlotInfo ie)
        {
            return "MBSFN_TDDTimeSlotInfo";
        }
    }
    #endregion
    #region NewInterRATCellList_B
    /// <summary>
    /// Format methods for NewInterRATCellList_B
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNewInterRATCellList_B
    {
        public static void FormatIE(this Decoder.Messages.L3.IeNewInterRATCellList_B ie, FormatData formatData, TextDecoderContext context)
        {
            string text = string.Empty;
            if(ie._sequence_1 != null)
            {
                formatData.BeginArray("NewInterRATCellList-B", string.Empty);
                foreach(var b in ie._sequence_1)
                {
                    formatData.BeginArrayItem(text);
                    IeNewInterRATCell_B.FormatIE(b, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

        }

        public static string GetValueText(this Decoder.Messages.L3.IeNewInterRATCellList_B ie)
        {
            return string.Empty;
        }

        public static string GetName(this Decoder.Messages.L3.IeNewInterRATCellList_B ie)
        {
            return "NewInterRATCellList_B";
        }
    }
    #endregion

    #region Common_E_DCH_MAC_d_Flow_Info_ConcurrentTTI
    /// <summary>
    /// Format methods for Common_E_DCH_MAC_d_Flow_Info_ConcurrentTTI
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCommon_E_DCH_MAC_d_Flow_Info_ConcurrentTTI
    {
        public static void FormatIE(this Decoder.Messages.L3.IeCommon_E_DCH_MAC_d_Flow_Info_ConcurrentTTI ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("mac-d-FlowIdentity", IeE_DCH_MAC_d_FlowIdentity.GetValueText(ie.mac_d_FlowIdentity));
            IeE_DCH_MAC_d_FlowIdentity.FormatIE(ie.mac_d_FlowIdentity, formatData, context);
            formatData.EndIE();

            if(ie.Optionalmac_d_FlowPowerOffset != null)
            {
                formatData.BeginIE("mac-d-FlowPowerOffset", IeE_DCH_MAC_d_FlowPowerOffset.GetValueText(ie.Optionalmac_d_FlowPowerOffset));
                IeE_DCH_MAC_d_FlowPowerOffset.FormatIE(ie.Optionalmac_d_FlowPowerOffset, formatData, context);
                formatData.EndIE();
            }

            if(ie.Optionalmac_d_FlowMaxRetrans != null)
            {
                formatData.BeginIE("mac-d-FlowMaxRetrans", IeE_DCH_MAC_d_FlowMaxRetrans.GetValueText(ie.Optionalmac_d_FlowMaxRetrans));
                IeE_DCH_MAC_d_FlowMaxRetrans.FormatIE(ie.Optionalmac_d_FlowMaxRetrans, formatData, context);
                formatData.EndIE();
            }

        }

        public static string GetValueText(this Decoder.Messages.L3.IeCommon_E_DCH_MAC_d_Flow_Info_ConcurrentTTI ie)
        {
            return string.Empty;
        }

        public static string GetName(this Decoder.Messages.L3.IeCommon_E_DCH_MAC_d_Flow_Info_ConcurrentTTI ie)
        {
            return "Common_E_DCH_MAC_d_Flow_Info_ConcurrentTTI";
        }
    }
    #endregion

    #region PUSCH_SysInfo_HCR_r5
    /// <summary>
    /// Format methods for PUSCH_SysInfo_HCR_r5
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePUSCH_SysInfo_HCR_r5
    {
        public static void FormatIE(this Decoder.Messages.L3.IePUSCH_SysInfo_HCR_r5 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("pusch-Identity", IePUSCH_Identity.GetValueText(ie.pusch_Identity));
            IePUSCH_Identity.FormatIE(ie.pusch_Identity, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("pusch-Info", IePUSCH_Info.GetValueText(ie.pusch_Info));
            IePUSCH_Info.FormatIE(ie.pusch_Info, formatData, context);
            formatData.EndIE();

            if(ie.Optionalusch_TransportChannelsInfo != null)
            {
                formatData.BeginIE("usch-TransportChannelsInfo", IeUSCH_TransportChannelsInfo.GetValueText(ie.Optionalusch_TransportChannelsInfo));
                IeUSCH_TransportChannelsInfo.FormatIE(ie.Optionalusch_TransportChannelsInfo, formatData, context);
                formatData.EndIE();
            }

            if(ie.Optionalusch_TFCS != null)
            {
                formatData.BeginIE("usch-TFCS", IeTFCS.GetValueText(ie.Optionalusch_TFCS));
                IeTFCS.FormatIE(ie.Optionalusch_TFCS, formatData, context);
                formatData.EndIE();
            }

        }

        public static string GetValueText(this Decoder.Messages.L3.IePUSCH_SysInfo_HCR_r5 ie)
        {
            return string.Empty;
        }

        public static string GetName(this Decoder.Messages.L3.IePUSCH_SysInfo_HCR_r5 ie)
        {
            return "PUSCH_SysInfo_HCR_r5";
        }
    }
    #endregion
}
