namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// IE Extension for IeActiveSetUpdate_r11_IEs
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeActiveSetUpdate_r11_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeActiveSetUpdate_r11_IEs ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.OptionalactivationTime != null)
            {
                formatData.BeginIE("activationTime", IeActivationTime.GetValueText(ie.OptionalactivationTime));
                IeActivationTime.FormatIE(ie.OptionalactivationTime, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalnewU_RNTI != null)
            {
                formatData.BeginIE("newU-RNTI", IeU_RNTI.GetValueText(ie.OptionalnewU_RNTI));
                IeU_RNTI.FormatIE(ie.OptionalnewU_RNTI, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalnewH_RNTI != null)
            {
                formatData.BeginIE("newH-RNTI", IeH_RNTI.GetValueText(ie.OptionalnewH_RNTI));
                IeH_RNTI.FormatIE(ie.OptionalnewH_RNTI, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalnewPrimary_E_RNTI != null)
            {
                formatData.BeginIE("newPrimary-E-RNTI", IeE_RNTI.GetValueText(ie.OptionalnewPrimary_E_RNTI));
                IeE_RNTI.FormatIE(ie.OptionalnewPrimary_E_RNTI, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalnewSecondary_E_RNTI != null)
            {
                formatData.BeginIE("newSecondary-E-RNTI", IeE_RNTI.GetValueText(ie.OptionalnewSecondary_E_RNTI));
                IeE_RNTI.FormatIE(ie.OptionalnewSecondary_E_RNTI, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalcn_InformationInfo != null)
            {
                formatData.BeginIE("cn-InformationInfo", IeCN_InformationInfo_r6.GetValueText(ie.Optionalcn_InformationInfo));
                IeCN_InformationInfo_r6.FormatIE(ie.Optionalcn_InformationInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldtx_drx_TimingInfo != null)
            {
                formatData.BeginIE("dtx-drx-TimingInfo", IeDTX_DRX_TimingInfo_r7.GetValueText(ie.Optionaldtx_drx_TimingInfo));
                IeDTX_DRX_TimingInfo_r7.FormatIE(ie.Optionaldtx_drx_TimingInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldtx_drx_Info != null)
            {
                formatData.BeginIE("dtx-drx-Info", IeDTX_DRX_Info_r7.GetValueText(ie.Optionaldtx_drx_Info));
                IeDTX_DRX_Info_r7.FormatIE(ie.Optionaldtx_drx_Info, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalhs_scch_LessInfo != null)
            {
                formatData.BeginIE("hs-scch-LessInfo", IeHS_SCCH_LessInfo_r7.GetValueText(ie.Optionalhs_scch_LessInfo));
                IeHS_SCCH_LessInfo_r7.FormatIE(ie.Optionalhs_scch_LessInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmimoParameters != null)
            {
                formatData.BeginIE("mimoParameters", IeMIMO_Parameters_r9.GetValueText(ie.OptionalmimoParameters));
                IeMIMO_Parameters_r9.FormatIE(ie.OptionalmimoParameters, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalmimo4x4Parameters != null)
            {
                formatData.BeginIE("mimo4x4Parameters", IeMIMO4x4_Parameters.GetValueText(ie.Optionalmimo4x4Parameters));
                IeMIMO4x4_Parameters.FormatIE(ie.Optionalmimo4x4Parameters, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmaxAllowedUL_TX_Power != null)
            {
                formatData.BeginIE("maxAllowedUL-TX-Power", IeMaxAllowedUL_TX_Power.GetValueText(ie.OptionalmaxAllowedUL_TX_Power));
                IeMaxAllowedUL_TX_Power.FormatIE(ie.OptionalmaxAllowedUL_TX_Power, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_SecondaryCellInfoFDD != null)
            {
                formatData.BeginIE("ul-SecondaryCellInfoFDD", IeUL_SecondaryCellInfoFDD.GetValueText(ie.Optionalul_SecondaryCellInfoFDD));
                IeUL_SecondaryCellInfoFDD.FormatIE(ie.Optionalul_SecondaryCellInfoFDD, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionale_dch_ReconfigurationInfo_SecULFrequency != null)
            {
                formatData.BeginIE("e-dch-ReconfigurationInfo-SecULFrequency", IeE_DCH_ReconfigurationInfo_SecULFrequency.GetValueText(ie.Optionale_dch_ReconfigurationInfo_SecULFrequency));
                IeE_DCH_ReconfigurationInfo_SecULFrequency.FormatIE(ie.Optionale_dch_ReconfigurationInfo_SecULFrequency, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_CLTD_InfoFDD != null)
            {
                formatData.BeginIE("ul-CLTD-InfoFDD", IeUL_CLTD_InfoFDD.GetValueText(ie.Optionalul_CLTD_InfoFDD));
                IeUL_CLTD_InfoFDD.FormatIE(ie.Optionalul_CLTD_InfoFDD, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalf_tpich_ReconfigurationInfo != null)
            {
                formatData.BeginIE("f-tpich-ReconfigurationInfo", IeF_TPICH_ReconfigurationInfo.GetValueText(ie.Optionalf_tpich_ReconfigurationInfo));
                IeF_TPICH_ReconfigurationInfo.FormatIE(ie.Optionalf_tpich_ReconfigurationInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_OLTD_InfoFDD != null)
            {
                formatData.BeginIE("ul-OLTD-InfoFDD", IeUL_OLTD_InfoFDD.GetValueText(ie.Optionalul_OLTD_InfoFDD));
                IeUL_OLTD_InfoFDD.FormatIE(ie.Optionalul_OLTD_InfoFDD, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalrl_AdditionInformationList != null)
            {
                formatData.BeginIE("rl-AdditionInformationList", IeRL_AdditionInformationList_r11.GetValueText(ie.Optionalrl_AdditionInformationList));
                IeRL_AdditionInformationList_r11.FormatIE(ie.Optionalrl_AdditionInformationList, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalrl_AdditionInformationList_SecULFreq != null)
            {
                formatData.BeginIE("rl-AdditionInformationList-SecULFreq", IeRL_AdditionInformationList_SecULFreq.GetValueText(ie.Optionalrl_AdditionInformationList_SecULFreq));
                IeRL_AdditionInformationList_SecULFreq.FormatIE(ie.Optionalrl_AdditionInformationList_SecULFreq, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalservingCellChangeParameters != null)
            {
                formatData.BeginIE("servingCellChangeParameters", IeServingCellChangeParameters.GetValueText(ie.OptionalservingCellChangeParameters));
                IeServingCellChangeParameters.FormatIE(ie.OptionalservingCellChangeParameters, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalrl_RemovalInformationList != null)
            {
                formatData.BeginIE("rl-RemovalInformationList", IeRL_RemovalInformationList.GetValueText(ie.Optionalrl_RemovalInformationList));
                IeRL_RemovalInformationList.FormatIE(ie.Optionalrl_RemovalInformationList, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalrl_RemovalInformationList_SecULFreq != null)
            {
                formatData.BeginIE("rl-RemovalInformationList-SecULFreq", IeRL_RemovalInformationList_SecULFreq.GetValueText(ie.Optionalrl_RemovalInformationList_SecULFreq));
                IeRL_RemovalInformationList_SecULFreq.FormatIE(ie.Optionalrl_RemovalInformationList_SecULFreq, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaltx_DiversityMode != null)
            {
                string enumText = string.Empty;
                enumText = string.Format("{0}", Tables.TX_DiversityModeTable.Lookup(ie.Optionaltx_DiversityMode.Value));
                formatData.AddField("tx-DiversityMode", enumText);
            }
            if (ie.Optionaldpc_Mode != null)
            {
                string enumText = string.Empty;
                enumText = string.Format("{0}", Tables.DPC_ModeTable.Lookup(ie.Optionaldpc_Mode.Value));
                formatData.AddField("dpc-Mode", enumText);
            }
            if (ie.Optionalserving_HSDSCH_CellInformation != null)
            {
                formatData.BeginIE("serving-HSDSCH-CellInformation", IeServing_HSDSCH_CellInformation_r11.GetValueText(ie.Optionalserving_HSDSCH_CellInformation));
                IeServing_HSDSCH_CellInformation_r11.FormatIE(ie.Optionalserving_HSDSCH_CellInformation, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionale_dch_ReconfigurationInfo != null)
            {
                formatData.BeginIE("e-dch-ReconfigurationInfo", IeE_DCH_ReconfigurationInfo_r11.GetValueText(ie.Optionale_dch_ReconfigurationInfo));
                IeE_DCH_ReconfigurationInfo_r11.FormatIE(ie.Optionale_dch_ReconfigurationInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_16QAM_Config != null)
            {
                formatData.BeginIE("ul-16QAM-Config", IeUL_16QAM_Config.GetValueText(ie.Optionalul_16QAM_Config));
                IeUL_16QAM_Config.FormatIE(ie.Optionalul_16QAM_Config, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_64QAM_Config != null)
            {
                formatData.BeginIE("ul-64QAM-Config", IeUL_64QAM_Config.GetValueText(ie.Optionalul_64QAM_Config));
                IeUL_64QAM_Config.FormatIE(ie.Optionalul_64QAM_Config, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_MIMO_InfoFDD != null)
            {
                formatData.BeginIE("ul-MIMO-InfoFDD", IeUL_MIMO_InfoFDD.GetValueText(ie.Optionalul_MIMO_InfoFDD));
                IeUL_MIMO_InfoFDD.FormatIE(ie.Optionalul_MIMO_InfoFDD, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionale_dch_ReconfInfoSameCell != null)
            {
                formatData.BeginIE("e-dch-ReconfInfoSameCell", IeE_DCH_RL_InfoSameServingCell.GetValueText(ie.Optionale_dch_ReconfInfoSameCell));
                IeE_DCH_RL_InfoSameServingCell.FormatIE(ie.Optionale_dch_ReconfInfoSameCell, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionale_TFC_Boost_Info != null)
            {
                formatData.BeginIE("e-TFC-Boost-Info", IeE_TFC_Boost_Info_r7.GetValueText(ie.Optionale_TFC_Boost_Info));
                IeE_TFC_Boost_Info_r7.FormatIE(ie.Optionale_TFC_Boost_Info, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionale_DPDCH_PowerInterpolation != null)
            {
                string boolText;
                if (ie.Optionale_DPDCH_PowerInterpolation == 0)
                {
                    boolText = "False";
                }
                else
                {
                    boolText = "True";
                }
                formatData.AddField("e-DPDCH-PowerInterpolation", boolText);
            }
            if (ie.Optionaldl_SecondaryCellInfoFDD != null)
            {
                formatData.BeginIE("dl-SecondaryCellInfoFDD", IeDL_SecondaryCellInfoFDD_r11.GetValueText(ie.Optionaldl_SecondaryCellInfoFDD));
                IeDL_SecondaryCellInfoFDD_r11.FormatIE(ie.Optionaldl_SecondaryCellInfoFDD, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionaladditionalDLSecCellInfoListFDD != null)
            {
                formatData.BeginIE("additionalDLSecCellInfoListFDD", IeAdditionalDLSecCellInfoListFDD_r11.GetValueText(ie.OptionaladditionalDLSecCellInfoListFDD));
                IeAdditionalDLSecCellInfoListFDD_r11.FormatIE(ie.OptionaladditionalDLSecCellInfoListFDD, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionaladditionalDLSecCellInfoListFDD2 != null)
            {
                formatData.BeginIE("additionalDLSecCellInfoListFDD2", IeAdditionalDLSecCellInfoListFDD2.GetValueText(ie.OptionaladditionalDLSecCellInfoListFDD2));
                IeAdditionalDLSecCellInfoListFDD2.FormatIE(ie.OptionaladditionalDLSecCellInfoListFDD2, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Implement IValueText
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeActiveSetUpdate_r11_IEs ie)
        {
            return string.Empty;

        }

        /// <summary>
        /// Implement IName
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeActiveSetUpdate_r11_IEs ie)
        {
            return "ActiveSetUpdate_r11_IEs";
        }
    }
}
