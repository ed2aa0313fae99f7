using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTargetCellPreconfigInfo_r11
    {
        public static void FormatIE(this Messages.L3.IeTargetCellPreconfigInfo_r11 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.OptionalactivationTimeOffset != null)
            {
                formatData.BeginIE("activationTimeOffset", IeActivationTimeOffset.GetValueText(ie.OptionalactivationTimeOffset));
                ie.OptionalactivationTimeOffset.FormatIE(formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("new-H-RNTI", IeH_RNTI.GetValueText(ie.new_H_RNTI));
            ie.new_H_RNTI.FormatIE(formatData, context);
            formatData.EndIE();
            if (ie.OptionalnewPrimary_E_RNTI != null)
            {
                formatData.BeginIE("newPrimary-E-RNTI", IeE_RNTI.GetValueText(ie.OptionalnewPrimary_E_RNTI));
                ie.OptionalnewPrimary_E_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalnewSecondary_E_RNTI != null)
            {
                formatData.BeginIE("newSecondary-E-RNTI", IeE_RNTI.GetValueText(ie.OptionalnewSecondary_E_RNTI));
                ie.OptionalnewSecondary_E_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("serving-HSDSCH-CellInformation", IeServing_HSDSCH_CellInformation_r11.GetValueText(ie.serving_HSDSCH_CellInformation));
            ie.serving_HSDSCH_CellInformation.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("e-dch-ReconfigurationInfo", IeE_DCH_ReconfigurationInfo_r11.GetValueText(ie.e_dch_ReconfigurationInfo));
            ie.e_dch_ReconfigurationInfo.FormatIE(formatData, context);
            formatData.EndIE();
            if (ie.Optionaldtx_drx_TimingInfo != null)
            {
                formatData.BeginIE("dtx-drx-TimingInfo", IeDTX_DRX_TimingInfo_r7.GetValueText(ie.Optionaldtx_drx_TimingInfo));
                ie.Optionaldtx_drx_TimingInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldtx_drx_Info != null)
            {
                formatData.BeginIE("dtx-drx-Info", IeDTX_DRX_Info_r7.GetValueText(ie.Optionaldtx_drx_Info));
                ie.Optionaldtx_drx_Info.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalhs_scch_LessInfo != null)
            {
                formatData.BeginIE("hs-scch-LessInfo", IeHS_SCCH_LessInfo_r7.GetValueText(ie.Optionalhs_scch_LessInfo));
                ie.Optionalhs_scch_LessInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmimoParameters != null)
            {
                formatData.BeginIE("mimoParameters", IeMIMO_Parameters_r9.GetValueText(ie.OptionalmimoParameters));
                ie.OptionalmimoParameters.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalmimo4x4Parameters != null)
            {
                formatData.BeginIE("mimo4x4Parameters", IeMIMO4x4_Parameters.GetValueText(ie.Optionalmimo4x4Parameters));
                ie.Optionalmimo4x4Parameters.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_SecondaryCellInfoFDD != null)
            {
                formatData.BeginIE("dl-SecondaryCellInfoFDD", IeDL_SecondaryCellInfoFDD_r11.GetValueText(ie.Optionaldl_SecondaryCellInfoFDD));
                ie.Optionaldl_SecondaryCellInfoFDD.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionaladditionalDLSecCellInfoListFDD != null)
            {
                formatData.BeginIE("additionalDLSecCellInfoListFDD", IeAdditionalDLSecCellInfoListFDD_r11.GetValueText(ie.OptionaladditionalDLSecCellInfoListFDD));
                ie.OptionaladditionalDLSecCellInfoListFDD.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionaladditionalDLSecCellInfoListFDD2 != null)
            {
                formatData.BeginIE("additionalDLSecCellInfoListFDD2", IeAdditionalDLSecCellInfoListFDD2.GetValueText(ie.OptionaladditionalDLSecCellInfoListFDD2));
                ie.OptionaladditionalDLSecCellInfoListFDD2.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_SecondaryCellInfoFDD != null)
            {
                formatData.BeginIE("ul-SecondaryCellInfoFDD", IeUL_SecondaryCellInfoFDD.GetValueText(ie.Optionalul_SecondaryCellInfoFDD));
                ie.Optionalul_SecondaryCellInfoFDD.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionale_dch_ReconfigurationInfo_SecULFrequency != null)
            {
                formatData.BeginIE("e-dch-ReconfigurationInfo-SecULFrequency", IeE_DCH_ReconfigurationInfo_SecULFrequency.GetValueText(ie.Optionale_dch_ReconfigurationInfo_SecULFrequency));
                ie.Optionale_dch_ReconfigurationInfo_SecULFrequency.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_CLTD_InfoFDD != null)
            {
                formatData.BeginIE("ul-CLTD-InfoFDD", IeUL_CLTD_InfoFDD.GetValueText(ie.Optionalul_CLTD_InfoFDD));
                ie.Optionalul_CLTD_InfoFDD.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalf_tpich_ReconfigurationInfo != null)
            {
                formatData.BeginIE("f-tpich-ReconfigurationInfo", IeF_TPICH_ReconfigurationInfo.GetValueText(ie.Optionalf_tpich_ReconfigurationInfo));
                ie.Optionalf_tpich_ReconfigurationInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionaluL_OLTD_InfoFDD != null)
            {
                formatData.BeginIE("uL-OLTD-InfoFDD", IeUL_OLTD_InfoFDD.GetValueText(ie.OptionaluL_OLTD_InfoFDD));
                ie.OptionaluL_OLTD_InfoFDD.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_16QAM_Config != null)
            {
                formatData.BeginIE("ul-16QAM-Config", IeUL_16QAM_Config.GetValueText(ie.Optionalul_16QAM_Config));
                ie.Optionalul_16QAM_Config.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_64QAM_Config != null)
            {
                formatData.BeginIE("ul-64QAM-Config", IeUL_64QAM_Config.GetValueText(ie.Optionalul_64QAM_Config));
                ie.Optionalul_64QAM_Config.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_MIMO_Info != null)
            {
                formatData.BeginIE("ul-MIMO-Info", IeUL_MIMO_InfoFDD.GetValueText(ie.Optionalul_MIMO_Info));
                ie.Optionalul_MIMO_Info.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetValueText(this Messages.L3.IeTargetCellPreconfigInfo_r11 ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this Messages.L3.IeTargetCellPreconfigInfo_r11 ie)
        {
            return "TargetCellPreconfigInfo_r11";
        }
    }
}
