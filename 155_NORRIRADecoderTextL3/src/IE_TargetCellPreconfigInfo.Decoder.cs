using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTargetCellPreconfigInfo
    {
        public static void FormatIE(this Messages.L3.IeTargetCellPreconfigInfo ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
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
            formatData.BeginIE("serving-HSDSCH-CellInformation", IeServing_HSDSCH_CellInformation_r8.GetValueText(ie.serving_HSDSCH_CellInformation));
            ie.serving_HSDSCH_CellInformation.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("e-dch-ReconfigurationInfo", IeE_DCH_ReconfigurationInfo_r7.GetValueText(ie.e_dch_ReconfigurationInfo));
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
                formatData.BeginIE("mimoParameters", IeMIMO_Parameters_r8.GetValueText(ie.OptionalmimoParameters));
                ie.OptionalmimoParameters.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_SecondaryCellInfoFDD != null)
            {
                formatData.BeginIE("dl-SecondaryCellInfoFDD", IeDL_SecondaryCellInfoFDD.GetValueText(ie.Optionaldl_SecondaryCellInfoFDD));
                ie.Optionaldl_SecondaryCellInfoFDD.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetValueText(this Messages.L3.IeTargetCellPreconfigInfo ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this Messages.L3.IeTargetCellPreconfigInfo ie)
        {
            return "TargetCellPreconfigInfo";
        }
    }
}
