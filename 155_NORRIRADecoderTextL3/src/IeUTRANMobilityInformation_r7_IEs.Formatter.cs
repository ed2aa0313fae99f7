#pragma warning disable 108, 114
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using System.Xml.XPath;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUTRANMobilityInformation_r7_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUTRANMobilityInformation_r7_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalintegrityProtectionModeInfo != null)
            {
                formatData.BeginIE("integrityProtectionModeInfo", IeIntegrityProtectionModeInfo_r7.GetValueText(ie.OptionalintegrityProtectionModeInfo));
                ie.OptionalintegrityProtectionModeInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalcipheringModeInfo != null)
            {
                formatData.BeginIE("cipheringModeInfo", IeCipheringModeInfo_r7.GetValueText(ie.OptionalcipheringModeInfo));
                ie.OptionalcipheringModeInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalnew_U_RNTI != null)
            {
                formatData.BeginIE("new-U-RNTI", IeU_RNTI.GetValueText(ie.Optionalnew_U_RNTI));
                ie.Optionalnew_U_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalnew_C_RNTI != null)
            {
                formatData.BeginIE("new-C-RNTI", IeC_RNTI.GetValueText(ie.Optionalnew_C_RNTI));
                ie.Optionalnew_C_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalnew_H_RNTI != null)
            {
                formatData.BeginIE("new-H-RNTI", IeH_RNTI.GetValueText(ie.Optionalnew_H_RNTI));
                ie.Optionalnew_H_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalue_ConnTimersAndConstants != null)
            {
                formatData.BeginIE("ue-ConnTimersAndConstants", IeUE_ConnTimersAndConstants_r5.GetValueText(ie.Optionalue_ConnTimersAndConstants));
                ie.Optionalue_ConnTimersAndConstants.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalcn_InformationInfo != null)
            {
                formatData.BeginIE("cn-InformationInfo", IeCN_InformationInfoFull.GetValueText(ie.Optionalcn_InformationInfo));
                ie.Optionalcn_InformationInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalprimary_plmn_Identity != null)
            {
                formatData.BeginIE("primary-plmn-Identity", IePLMN_Identity.GetValueText(ie.Optionalprimary_plmn_Identity));
                ie.Optionalprimary_plmn_Identity.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalura_Identity != null)
            {
                formatData.BeginIE("ura-Identity", IeURA_Identity.GetValueText(ie.Optionalura_Identity));
                ie.Optionalura_Identity.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((int?)ie.OptionalsupportForChangeOfUE_Capability != null)
            {
                // PrimitiveType = BOOLEAN
                string supportForChangeOfUE_Capability = string.Empty;
                if (ie.OptionalsupportForChangeOfUE_Capability == 0)
                {
                    supportForChangeOfUE_Capability = "False";
                }
                else
                {
                    supportForChangeOfUE_Capability = "True";
                }
                formatData.AddField("supportForChangeOfUE-Capability", supportForChangeOfUE_Capability);
            }
            if (ie.Optionaldl_CounterSynchronisationInfo != null)
            {
                formatData.BeginIE("dl-CounterSynchronisationInfo", IeDL_CounterSynchronisationInfo_r5.GetValueText(ie.Optionaldl_CounterSynchronisationInfo));
                ie.Optionaldl_CounterSynchronisationInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUTRANMobilityInformation_r7_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUTRANMobilityInformation_r7_IEs ie)
        {
            return "UTRANMobilityInformation_r7_IEs";
        }
    }
}
