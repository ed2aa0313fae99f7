using System.Text;
using System.Windows;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeActiveSetUpdate_r7_IEs
    {   
        #region IE format functions, used when displaying the whole Information Element
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeActiveSetUpdate_r7_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if ( ie.OptionalactivationTime != null )
            {
                    formatData.BeginIE("activationTime", ie.OptionalactivationTime.GetValueText());
                    ie.OptionalactivationTime.FormatIE(formatData, context);
                    formatData.EndIE();
            }
            if ( ie.OptionalnewU_RNTI != null )
            {
                    formatData.BeginIE("newU-RNTI", ie.OptionalnewU_RNTI.GetValueText());
                    ie.OptionalnewU_RNTI.FormatIE(formatData, context);
                    formatData.EndIE();
            }
            if ( ie.OptionalnewH_RNTI != null )
            {
                    formatData.BeginIE("newH-RNTI", ie.OptionalnewH_RNTI.GetValueText());
                    ie.OptionalnewH_RNTI.FormatIE(formatData, context);
                    formatData.EndIE();
            }
            if ( ie.OptionalnewPrimary_E_RNTI != null )
            {
                    formatData.BeginIE("newPrimary-E-RNTI", ie.OptionalnewPrimary_E_RNTI.GetValueText());
                    ie.OptionalnewPrimary_E_RNTI.FormatIE(formatData, context);
                    formatData.EndIE();
            }
            if ( ie.OptionalnewSecondary_E_RNTI != null )
            {
                    formatData.BeginIE("newSecondary-E-RNTI", ie.OptionalnewSecondary_E_RNTI.GetValueText());
                    ie.OptionalnewSecondary_E_RNTI.FormatIE(formatData, context);
                    formatData.EndIE();
            }
            if ( ie.Optionalcn_InformationInfo != null )
            {
                    formatData.BeginIE("cn-InformationInfo", ie.Optionalcn_InformationInfo.GetValueText());
                    ie.Optionalcn_InformationInfo.FormatIE(formatData, context);
                    formatData.EndIE();
            }
            if ( ie.Optionaldtx_drx_TimingInfo != null )
            {
                    formatData.BeginIE("dtx-drx-TimingInfo", ie.Optionaldtx_drx_TimingInfo.GetValueText());
                    ie.Optionaldtx_drx_TimingInfo.FormatIE(formatData, context);
                    formatData.EndIE();
            }
            if ( ie.Optionaldtx_drx_Info != null )
            {
                    formatData.BeginIE("dtx-drx-Info", ie.Optionaldtx_drx_Info.GetValueText());
                    ie.Optionaldtx_drx_Info.FormatIE(formatData, context);
                    formatData.EndIE();
            }
            if ( ie.Optionalhs_scch_LessInfo != null )
            {
                    formatData.BeginIE("hs-scch-LessInfo", ie.Optionalhs_scch_LessInfo.GetValueText());
                    ie.Optionalhs_scch_LessInfo.FormatIE(formatData, context);
                    formatData.EndIE();
            }
            if ( ie.OptionalmimoParameters != null )
            {
                    formatData.BeginIE("mimoParameters", ie.OptionalmimoParameters.GetValueText());
                    ie.OptionalmimoParameters.FormatIE(formatData, context);
                    formatData.EndIE();
            }
            if ( ie.OptionalmaxAllowedUL_TX_Power != null )
            {
                    formatData.BeginIE("maxAllowedUL-TX-Power", ie.OptionalmaxAllowedUL_TX_Power.GetValueText());
                    ie.OptionalmaxAllowedUL_TX_Power.FormatIE(formatData, context);
                    formatData.EndIE();
            }
            if ( ie.Optionalrl_AdditionInformationList != null )
            {
                    formatData.BeginIE("rl-AdditionInformationList", ie.Optionalrl_AdditionInformationList.GetValueText());
                    ie.Optionalrl_AdditionInformationList.FormatIE(formatData, context);
                    formatData.EndIE();
            }
            if ( ie.Optionalrl_RemovalInformationList != null )
            {
                    formatData.BeginIE("rl-RemovalInformationList", ie.Optionalrl_RemovalInformationList.GetValueText());
                    ie.Optionalrl_RemovalInformationList.FormatIE(formatData, context);
                    formatData.EndIE();
            }
            string tx_DiversityMode_string;
            if (ie.Optionaltx_DiversityMode != null)
            {
                tx_DiversityMode_string = string.Empty;
                tx_DiversityMode_string = string.Format("{0}", Tables.TX_DiversityModeTable.Lookup(ie.Optionaltx_DiversityMode.Value));
                formatData.AddField("tx-DiversityMode", tx_DiversityMode_string);
            }
            string dpc_Mode_string;
            if (ie.Optionaldpc_Mode != null)
            {
                dpc_Mode_string = string.Empty;
                dpc_Mode_string = string.Format("{0}", Tables.DPC_ModeTable.Lookup(ie.Optionaldpc_Mode.Value));
                formatData.AddField("dpc-Mode", dpc_Mode_string);
            }
            if ( ie.Optionalserving_HSDSCH_CellInformation != null )
            {
                    formatData.BeginIE("serving-HSDSCH-CellInformation", ie.Optionalserving_HSDSCH_CellInformation.GetValueText());
                    ie.Optionalserving_HSDSCH_CellInformation.FormatIE(formatData, context);
                    formatData.EndIE();
            }
            if ( ie.Optionale_dch_ReconfigurationInfo != null )
            {
                    formatData.BeginIE("e-dch-ReconfigurationInfo", ie.Optionale_dch_ReconfigurationInfo.GetValueText());
                    ie.Optionale_dch_ReconfigurationInfo.FormatIE(formatData, context);
                    formatData.EndIE();
            }
            if ( ie.Optionalul_16QAM_Config != null )
            {
                    formatData.BeginIE("ul-16QAM-Config", ie.Optionalul_16QAM_Config.GetValueText());
                    ie.Optionalul_16QAM_Config.FormatIE(formatData, context);
                    formatData.EndIE();
            }
            if ( ie.Optionale_dch_ReconfInfoSameCell != null )
            {
                    formatData.BeginIE("e-dch-ReconfInfoSameCell", ie.Optionale_dch_ReconfInfoSameCell.GetValueText());
                    ie.Optionale_dch_ReconfInfoSameCell.FormatIE(formatData, context);
                    formatData.EndIE();
            }
            if ( ie.Optionale_TFC_Boost_Info != null )
            {
                    formatData.BeginIE("e-TFC-Boost-Info", ie.Optionale_TFC_Boost_Info.GetValueText());
                    ie.Optionale_TFC_Boost_Info.FormatIE(formatData, context);
                    formatData.EndIE();
            }
            string e_DPDCH_PowerInterpolation_string;
            if (ie.Optionale_DPDCH_PowerInterpolation != null)
            {
                e_DPDCH_PowerInterpolation_string = string.Empty;
                if ( ie.Optionale_DPDCH_PowerInterpolation == 0 )
                {
                    e_DPDCH_PowerInterpolation_string = "False";
                }
                else
                {
                    e_DPDCH_PowerInterpolation_string = "True";
                }
                formatData.AddField("e-DPDCH-PowerInterpolation", e_DPDCH_PowerInterpolation_string);
            }
        }
        #endregion
        #region IE Value text function
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeActiveSetUpdate_r7_IEs ie)
        {            
            return string.Empty;
        }
        #endregion
        #region IE Name function
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeActiveSetUpdate_r7_IEs ie)
        {
            return "ActiveSetUpdate_r7_IEs";
        }
        #endregion
    }
}
