// NOTE: Generated code, do not edit
namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeURAUpdateConfirm_r5_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeURAUpdateConfirm_r5_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalintegrityProtectionModeInfo != null)
            {
                formatData.BeginIE("integrityProtectionModeInfo", IeIntegrityProtectionModeInfo.GetValueText(ie.OptionalintegrityProtectionModeInfo));
                IeIntegrityProtectionModeInfo.FormatIE(ie.OptionalintegrityProtectionModeInfo, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalcipheringModeInfo != null)
            {
                formatData.BeginIE("cipheringModeInfo", IeCipheringModeInfo.GetValueText(ie.OptionalcipheringModeInfo));
                IeCipheringModeInfo.FormatIE(ie.OptionalcipheringModeInfo, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalnew_U_RNTI != null)
            {
                formatData.BeginIE("new-U-RNTI", IeU_RNTI.GetValueText(ie.Optionalnew_U_RNTI));
                IeU_RNTI.FormatIE(ie.Optionalnew_U_RNTI, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalnew_C_RNTI != null)
            {
                formatData.BeginIE("new-C-RNTI", IeC_RNTI.GetValueText(ie.Optionalnew_C_RNTI));
                IeC_RNTI.FormatIE(ie.Optionalnew_C_RNTI, formatData, context);
                formatData.EndIE();
            }

            string _rrc_StateIndicatorString = string.Empty;
            _rrc_StateIndicatorString = string.Format("{0}", Tables.RRC_StateIndicatorTable.Lookup(ie.rrc_StateIndicator));
            formatData.AddField("rrc-StateIndicator", _rrc_StateIndicatorString);

            if (ie.Optionalutran_DRX_CycleLengthCoeff != null)
            {
                formatData.BeginIE("utran-DRX-CycleLengthCoeff", IeUTRAN_DRX_CycleLengthCoefficient.GetValueText(ie.Optionalutran_DRX_CycleLengthCoeff));
                IeUTRAN_DRX_CycleLengthCoefficient.FormatIE(ie.Optionalutran_DRX_CycleLengthCoeff, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalcn_InformationInfo != null)
            {
                formatData.BeginIE("cn-InformationInfo", IeCN_InformationInfo.GetValueText(ie.Optionalcn_InformationInfo));
                IeCN_InformationInfo.FormatIE(ie.Optionalcn_InformationInfo, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalura_Identity != null)
            {
                formatData.BeginIE("ura-Identity", IeURA_Identity.GetValueText(ie.Optionalura_Identity));
                IeURA_Identity.FormatIE(ie.Optionalura_Identity, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaldl_CounterSynchronisationInfo != null)
            {
                formatData.BeginIE("dl-CounterSynchronisationInfo", IeDL_CounterSynchronisationInfo_r5.GetValueText(ie.Optionaldl_CounterSynchronisationInfo));
                IeDL_CounterSynchronisationInfo_r5.FormatIE(ie.Optionaldl_CounterSynchronisationInfo, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeURAUpdateConfirm_r5_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeURAUpdateConfirm_r5_IEs ie)
        {
            string name = "URAUpdateConfirm_r5_IEs";
            return name;
        }
    }
}
