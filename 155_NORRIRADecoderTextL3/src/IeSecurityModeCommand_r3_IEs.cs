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
    public static class IeSecurityModeCommand_r3_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSecurityModeCommand_r3_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(ie.rrc_TransactionIdentifier));
            IeRRC_TransactionIdentifier.FormatIE(ie.rrc_TransactionIdentifier, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("securityCapability", IeSecurityCapability.GetValueText(ie.securityCapability));
            IeSecurityCapability.FormatIE(ie.securityCapability, formatData, context);
            formatData.EndIE();
            if(ie.OptionalcipheringModeInfo != null)
            {
                formatData.BeginIE("cipheringModeInfo", IeCipheringModeInfo.GetValueText(ie.OptionalcipheringModeInfo));
                IeCipheringModeInfo.FormatIE(ie.OptionalcipheringModeInfo, formatData, context);
                formatData.EndIE();
            }
            if(ie.OptionalintegrityProtectionModeInfo != null)
            {
                formatData.BeginIE("integrityProtectionModeInfo", IeIntegrityProtectionModeInfo.GetValueText(ie.OptionalintegrityProtectionModeInfo));
                IeIntegrityProtectionModeInfo.FormatIE(ie.OptionalintegrityProtectionModeInfo, formatData, context);
                formatData.EndIE();
            }
            string cn_DomainIdentity = string.Empty;
            cn_DomainIdentity = string.Format("{0}", CN_DomainIdentityTable.Lookup(ie.cn_DomainIdentity));
            formatData.AddField("cn-DomainIdentity", cn_DomainIdentity);
            if(ie.Optionalue_SystemSpecificSecurityCap != null)
            {
                formatData.BeginIE("ue-SystemSpecificSecurityCap", IeInterRAT_UE_SecurityCapList.GetValueText(ie.Optionalue_SystemSpecificSecurityCap));
                IeInterRAT_UE_SecurityCapList.FormatIE(ie.Optionalue_SystemSpecificSecurityCap, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSecurityModeCommand_r3_IEs ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSecurityModeCommand_r3_IEs ie)
        {
            return "SecurityModeCommand_r3_IEs";
        }
    }
}
