using System.Linq;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using System.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text;
namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeActiveSetUpdate_r8_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeActiveSetUpdate_r8_IEs ie, FormatData formatData, TextDecoderContext context)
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
                formatData.BeginIE("mimoParameters", IeMIMO_Parameters_r8.GetValueText(ie.OptionalmimoParameters));
                IeMIMO_Parameters_r8.FormatIE(ie.OptionalmimoParameters, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmaxAllowedUL_TX_Power != null)
            {
                formatData.BeginIE("maxAllowedUL-TX-Power", IeMaxAllowedUL_TX_Power.GetValueText(ie.OptionalmaxAllowedUL_TX_Power));
                IeMaxAllowedUL_TX_Power.FormatIE(ie.OptionalmaxAllowedUL_TX_Power, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalrl_AdditionInformationList != null)
            {
                formatData.BeginIE("rl-AdditionInformationList", IeRL_AdditionInformationList_r8.GetValueText(ie.Optionalrl_AdditionInformationList));
                IeRL_AdditionInformationList_r8.FormatIE(ie.Optionalrl_AdditionInformationList, formatData, context);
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
            string str_Optionaltx_DiversityMode = string.Empty;
            if (ie.Optionaltx_DiversityMode.HasValue)
            {
                str_Optionaltx_DiversityMode = string.Empty;
                str_Optionaltx_DiversityMode = string.Format("{0}", Tables.TX_DiversityModeTable.Lookup(ie.Optionaltx_DiversityMode.Value));
                formatData.AddField("tx-DiversityMode", str_Optionaltx_DiversityMode);
            }
            string str_Optionaldpc_Mode = string.Empty;
            if (ie.Optionaldpc_Mode.HasValue)
            {
                str_Optionaldpc_Mode = string.Empty;
                str_Optionaldpc_Mode = string.Format("{0}", Tables.DPC_ModeTable.Lookup(ie.Optionaldpc_Mode.Value));
                formatData.AddField("dpc-Mode", str_Optionaldpc_Mode);
            }
            if (ie.Optionalserving_HSDSCH_CellInformation != null)
            {
                formatData.BeginIE("serving-HSDSCH-CellInformation", IeServing_HSDSCH_CellInformation_r8.GetValueText(ie.Optionalserving_HSDSCH_CellInformation));
                IeServing_HSDSCH_CellInformation_r8.FormatIE(ie.Optionalserving_HSDSCH_CellInformation, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionale_dch_ReconfigurationInfo != null)
            {
                formatData.BeginIE("e-dch-ReconfigurationInfo", IeE_DCH_ReconfigurationInfo_r7.GetValueText(ie.Optionale_dch_ReconfigurationInfo));
                IeE_DCH_ReconfigurationInfo_r7.FormatIE(ie.Optionale_dch_ReconfigurationInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_16QAM_Config != null)
            {
                formatData.BeginIE("ul-16QAM-Config", IeUL_16QAM_Config.GetValueText(ie.Optionalul_16QAM_Config));
                IeUL_16QAM_Config.FormatIE(ie.Optionalul_16QAM_Config, formatData, context);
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
            string str_Optionale_DPDCH_PowerInterpolation = string.Empty;
            if (ie.Optionale_DPDCH_PowerInterpolation != null)
            {
                str_Optionale_DPDCH_PowerInterpolation = string.Empty;
                if (ie.Optionale_DPDCH_PowerInterpolation == 0)
                {
                    str_Optionale_DPDCH_PowerInterpolation = "False";
                }
                else
                {
                    str_Optionale_DPDCH_PowerInterpolation = "True";
                }
                formatData.AddField("e-DPDCH-PowerInterpolation", str_Optionale_DPDCH_PowerInterpolation);
            }
            if (ie.Optionaldl_SecondaryCellInfoFDD != null)
            {
                formatData.BeginIE("dl-SecondaryCellInfoFDD", IeDL_SecondaryCellInfoFDD.GetValueText(ie.Optionaldl_SecondaryCellInfoFDD));
                IeDL_SecondaryCellInfoFDD.FormatIE(ie.Optionaldl_SecondaryCellInfoFDD, formatData, context);
                formatData.EndIE();
            }
        }
 
        /// <summary>
        /// Gets the value text for the message
        /// </summary>
        /// <returns>The value text for the message</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeActiveSetUpdate_r8_IEs ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name of the message
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeActiveSetUpdate_r8_IEs ie)
        {
            return "ActiveSetUpdate_r8_IEs";
        }
    }
}
