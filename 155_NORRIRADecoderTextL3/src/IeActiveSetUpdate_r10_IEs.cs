using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Text formatting for the IeActiveSetUpdate_r10_IEs information element.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeActiveSetUpdate_r10_IEs
    {
        /// <summary>
        /// Formats this information element into Text.
        /// </summary>
        /// <param name="ie">information element to format</param>
        /// <param name="formatData">formatting container for output</param>
        /// <param name="context">context for decoding this IE</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeActiveSetUpdate_r10_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            string valueText = string.Empty;

            // normal IE field
            if (ie.OptionalactivationTime != null)
            {
                formatData.BeginIE("activationTime", ie.OptionalactivationTime.GetValueText());
                ie.OptionalactivationTime.FormatIE(formatData, context);
                formatData.EndIE();
            }

            // normal IE field
            if (ie.OptionalnewU_RNTI != null)
            {
                formatData.BeginIE("newU-RNTI", ie.OptionalnewU_RNTI.GetValueText());
                ie.OptionalnewU_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }

            // normal IE field
            if (ie.OptionalnewH_RNTI != null)
            {
                formatData.BeginIE("newH-RNTI", ie.OptionalnewH_RNTI.GetValueText());
                ie.OptionalnewH_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }

            // normal IE field
            if (ie.OptionalnewPrimary_E_RNTI != null)
            {
                formatData.BeginIE("newPrimary-E-RNTI", ie.OptionalnewPrimary_E_RNTI.GetValueText());
                ie.OptionalnewPrimary_E_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }

            // normal IE field
            if (ie.OptionalnewSecondary_E_RNTI != null)
            {
                formatData.BeginIE("newSecondary-E-RNTI", ie.OptionalnewSecondary_E_RNTI.GetValueText());
                ie.OptionalnewSecondary_E_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }

            // normal IE field
            if (ie.Optionalcn_InformationInfo != null)
            {
                formatData.BeginIE("cn-InformationInfo", ie.Optionalcn_InformationInfo.GetValueText());
                ie.Optionalcn_InformationInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }

            // normal IE field
            if (ie.Optionaldtx_drx_TimingInfo != null)
            {
                formatData.BeginIE("dtx-drx-TimingInfo", ie.Optionaldtx_drx_TimingInfo.GetValueText());
                ie.Optionaldtx_drx_TimingInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }

            // normal IE field
            if (ie.Optionaldtx_drx_Info != null)
            {
                formatData.BeginIE("dtx-drx-Info", ie.Optionaldtx_drx_Info.GetValueText());
                ie.Optionaldtx_drx_Info.FormatIE(formatData, context);
                formatData.EndIE();
            }

            // normal IE field
            if (ie.Optionalhs_scch_LessInfo != null)
            {
                formatData.BeginIE("hs-scch-LessInfo", ie.Optionalhs_scch_LessInfo.GetValueText());
                ie.Optionalhs_scch_LessInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }

            // normal IE field
            if (ie.OptionalmimoParameters != null)
            {
                formatData.BeginIE("mimoParameters", ie.OptionalmimoParameters.GetValueText());
                ie.OptionalmimoParameters.FormatIE(formatData, context);
                formatData.EndIE();
            }

            // normal IE field
            if (ie.OptionalmaxAllowedUL_TX_Power != null)
            {
                formatData.BeginIE("maxAllowedUL-TX-Power", ie.OptionalmaxAllowedUL_TX_Power.GetValueText());
                ie.OptionalmaxAllowedUL_TX_Power.FormatIE(formatData, context);
                formatData.EndIE();
            }

            // normal IE field
            if (ie.Optionalul_SecondaryCellInfoFDD != null)
            {
                formatData.BeginIE("ul-SecondaryCellInfoFDD", ie.Optionalul_SecondaryCellInfoFDD.GetValueText());
                ie.Optionalul_SecondaryCellInfoFDD.FormatIE(formatData, context);
                formatData.EndIE();
            }

            // normal IE field
            if (ie.Optionale_dch_ReconfigurationInfo_SecULFrequency != null)
            {
                formatData.BeginIE("e-dch-ReconfigurationInfo-SecULFrequency", ie.Optionale_dch_ReconfigurationInfo_SecULFrequency.GetValueText());
                ie.Optionale_dch_ReconfigurationInfo_SecULFrequency.FormatIE(formatData, context);
                formatData.EndIE();
            }

            // normal IE field
            if (ie.Optionalrl_AdditionInformationList != null)
            {
                formatData.BeginIE("rl-AdditionInformationList", ie.Optionalrl_AdditionInformationList.GetValueText());
                ie.Optionalrl_AdditionInformationList.FormatIE(formatData, context);
                formatData.EndIE();
            }

            // normal IE field
            if (ie.Optionalrl_AdditionInformationList_SecULFreq != null)
            {
                formatData.BeginIE("rl-AdditionInformationList-SecULFreq", ie.Optionalrl_AdditionInformationList_SecULFreq.GetValueText());
                ie.Optionalrl_AdditionInformationList_SecULFreq.FormatIE(formatData, context);
                formatData.EndIE();
            }

            // normal IE field
            if (ie.OptionalservingCellChangeParameters != null)
            {
                formatData.BeginIE("servingCellChangeParameters", ie.OptionalservingCellChangeParameters.GetValueText());
                ie.OptionalservingCellChangeParameters.FormatIE(formatData, context);
                formatData.EndIE();
            }

            // normal IE field
            if (ie.Optionalrl_RemovalInformationList != null)
            {
                formatData.BeginIE("rl-RemovalInformationList", ie.Optionalrl_RemovalInformationList.GetValueText());
                ie.Optionalrl_RemovalInformationList.FormatIE(formatData, context);
                formatData.EndIE();
            }

            // normal IE field
            if (ie.Optionalrl_RemovalInformationList_SecULFreq != null)
            {
                formatData.BeginIE("rl-RemovalInformationList-SecULFreq", ie.Optionalrl_RemovalInformationList_SecULFreq.GetValueText());
                ie.Optionalrl_RemovalInformationList_SecULFreq.FormatIE(formatData, context);
                formatData.EndIE();
            }

            // enumeration field:
            if (ie.Optionaltx_DiversityMode != null)
            {
                valueText = string.Empty;
                valueText = string.Format("{0}", TX_DiversityModeTable.Lookup(ie.Optionaltx_DiversityMode.Value));
                formatData.AddField("tx-DiversityMode", valueText);
            }

            // enumeration field:
            if (ie.Optionaldpc_Mode != null)
            {
                valueText = string.Empty;
                valueText = string.Format("{0}", DPC_ModeTable.Lookup(ie.Optionaldpc_Mode.Value));
                formatData.AddField("dpc-Mode", valueText);
            }

            // normal IE field
            if (ie.Optionalserving_HSDSCH_CellInformation != null)
            {
                formatData.BeginIE("serving-HSDSCH-CellInformation", ie.Optionalserving_HSDSCH_CellInformation.GetValueText());
                ie.Optionalserving_HSDSCH_CellInformation.FormatIE(formatData, context);
                formatData.EndIE();
            }

            // normal IE field
            if (ie.Optionale_dch_ReconfigurationInfo != null)
            {
                formatData.BeginIE("e-dch-ReconfigurationInfo", ie.Optionale_dch_ReconfigurationInfo.GetValueText());
                ie.Optionale_dch_ReconfigurationInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }

            // normal IE field
            if (ie.Optionalul_16QAM_Config != null)
            {
                formatData.BeginIE("ul-16QAM-Config", ie.Optionalul_16QAM_Config.GetValueText());
                ie.Optionalul_16QAM_Config.FormatIE(formatData, context);
                formatData.EndIE();
            }

            // normal IE field
            if (ie.Optionale_dch_ReconfInfoSameCell != null)
            {
                formatData.BeginIE("e-dch-ReconfInfoSameCell", ie.Optionale_dch_ReconfInfoSameCell.GetValueText());
                ie.Optionale_dch_ReconfInfoSameCell.FormatIE(formatData, context);
                formatData.EndIE();
            }

            // normal IE field
            if (ie.Optionale_TFC_Boost_Info != null)
            {
                formatData.BeginIE("e-TFC-Boost-Info", ie.Optionale_TFC_Boost_Info.GetValueText());
                ie.Optionale_TFC_Boost_Info.FormatIE(formatData, context);
                formatData.EndIE();
            }

            // normal IE field
            if (ie.Optionale_DPDCH_PowerInterpolation != null)
            {
                valueText = string.Empty;
                if (  ie.Optionale_DPDCH_PowerInterpolation ==  0)
                {
                    valueText = "False";
                }
                else
                {
                   valueText = "True";   
                }
                formatData.AddField("e-DPDCH-PowerInterpolation", valueText);
            }

            // normal IE field
            if (ie.Optionaldl_SecondaryCellInfoFDD != null)
            {
                formatData.BeginIE("dl-SecondaryCellInfoFDD", ie.Optionaldl_SecondaryCellInfoFDD.GetValueText());
                ie.Optionaldl_SecondaryCellInfoFDD.FormatIE(formatData, context);
                formatData.EndIE();
            }

            // normal IE field
            if (ie.OptionaladditionalDLSecCellInfoListFDD != null)
            {
                formatData.BeginIE("additionalDLSecCellInfoListFDD", ie.OptionaladditionalDLSecCellInfoListFDD.GetValueText());
                ie.OptionaladditionalDLSecCellInfoListFDD.FormatIE(formatData, context);
                formatData.EndIE();
            }

        }



        /// <summary>
        /// Gets the value text for this information element.
        /// </summary>
        /// <param name="ie">information element to format</param>
        /// <returns>formatted value text, or <see cref="string.Empty"/> if none is available</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeActiveSetUpdate_r10_IEs ie)
        {
            return "";
        }

        /// <summary>
        /// Gets the name of this information element.
        /// </summary>
        /// <param name="ie">information element to format</param>
        /// <returns>the name of this information element</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeActiveSetUpdate_r10_IEs ie)
        {
            return "ActiveSetUpdate_r10_IEs";
        }
    }
}
