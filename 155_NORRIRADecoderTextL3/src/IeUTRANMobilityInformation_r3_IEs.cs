using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUTRANMobilityInformation_r3_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUTRANMobilityInformation_r3_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(ie.rrc_TransactionIdentifier));
            IeRRC_TransactionIdentifier.FormatIE(ie.rrc_TransactionIdentifier, formatData, context);
            formatData.EndIE();
            if(ie.OptionalintegrityProtectionModeInfo != null)
            {
                formatData.BeginIE("integrityProtectionModeInfo", IeIntegrityProtectionModeInfo.GetValueText(ie.OptionalintegrityProtectionModeInfo));
                IeIntegrityProtectionModeInfo.FormatIE(ie.OptionalintegrityProtectionModeInfo, formatData, context);
                formatData.EndIE();
            }
            if(ie.OptionalcipheringModeInfo != null)
            {
                formatData.BeginIE("cipheringModeInfo", IeCipheringModeInfo.GetValueText(ie.OptionalcipheringModeInfo));
                IeCipheringModeInfo.FormatIE(ie.OptionalcipheringModeInfo, formatData, context);
                formatData.EndIE();
            }
            if(ie.Optionalnew_U_RNTI != null)
            {
                formatData.BeginIE("new-U-RNTI", IeU_RNTI.GetValueText(ie.Optionalnew_U_RNTI));
                IeU_RNTI.FormatIE(ie.Optionalnew_U_RNTI, formatData, context);
                formatData.EndIE();
            }
            if(ie.Optionalnew_C_RNTI != null)
            {
                formatData.BeginIE("new-C-RNTI", IeC_RNTI.GetValueText(ie.Optionalnew_C_RNTI));
                IeC_RNTI.FormatIE(ie.Optionalnew_C_RNTI, formatData, context);
                formatData.EndIE();
            }
            if(ie.Optionalue_ConnTimersAndConstants != null)
            {
                formatData.BeginIE("ue-ConnTimersAndConstants", IeUE_ConnTimersAndConstants.GetValueText(ie.Optionalue_ConnTimersAndConstants));
                IeUE_ConnTimersAndConstants.FormatIE(ie.Optionalue_ConnTimersAndConstants, formatData, context);
                formatData.EndIE();
            }
            if(ie.Optionalcn_InformationInfo != null)
            {
                formatData.BeginIE("cn-InformationInfo", IeCN_InformationInfoFull.GetValueText(ie.Optionalcn_InformationInfo));
                IeCN_InformationInfoFull.FormatIE(ie.Optionalcn_InformationInfo, formatData, context);
                formatData.EndIE();
            }
            if(ie.Optionalura_Identity != null)
            {
                formatData.BeginIE("ura-Identity", IeURA_Identity.GetValueText(ie.Optionalura_Identity));
                IeURA_Identity.FormatIE(ie.Optionalura_Identity, formatData, context);
                formatData.EndIE();
            }
            if(ie.Optionaldl_CounterSynchronisationInfo != null)
            {
                formatData.BeginIE("dl-CounterSynchronisationInfo", IeDL_CounterSynchronisationInfo.GetValueText(ie.Optionaldl_CounterSynchronisationInfo));
                IeDL_CounterSynchronisationInfo.FormatIE(ie.Optionaldl_CounterSynchronisationInfo, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUTRANMobilityInformation_r3_IEs ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUTRANMobilityInformation_r3_IEs ie)
        {
            return "UTRANMobilityInformation_r3_IEs";
        }
    }
}
