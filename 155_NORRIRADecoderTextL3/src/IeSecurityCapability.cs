using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSecurityCapability
    {
        public static void FormatIE(this Messages.L3.IeSecurityCapability ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("cipheringAlgorithmCap-spare15", ie.cipheringAlgorithmCap_spare15);
            formatData.AddField("cipheringAlgorithmCap-spare14", ie.cipheringAlgorithmCap_spare14);
            formatData.AddField("cipheringAlgorithmCap-spare13", ie.cipheringAlgorithmCap_spare13);
            formatData.AddField("cipheringAlgorithmCap-spare12", ie.cipheringAlgorithmCap_spare12);
            formatData.AddField("cipheringAlgorithmCap-spare11", ie.cipheringAlgorithmCap_spare11);
            formatData.AddField("cipheringAlgorithmCap-spare10", ie.cipheringAlgorithmCap_spare10);
            formatData.AddField("cipheringAlgorithmCap-spare9", ie.cipheringAlgorithmCap_spare9);
            formatData.AddField("cipheringAlgorithmCap-spare8", ie.cipheringAlgorithmCap_spare8);
            formatData.AddField("cipheringAlgorithmCap-spare7", ie.cipheringAlgorithmCap_spare7);
            formatData.AddField("cipheringAlgorithmCap-spare6", ie.cipheringAlgorithmCap_spare6);
            formatData.AddField("cipheringAlgorithmCap-spare5", ie.cipheringAlgorithmCap_spare5);
            formatData.AddField("cipheringAlgorithmCap-spare4", ie.cipheringAlgorithmCap_spare4);
            formatData.AddField("cipheringAlgorithmCap-spare3", ie.cipheringAlgorithmCap_spare3);
            formatData.AddField("cipheringAlgorithmCap-uea2", ie.cipheringAlgorithmCap_uea2);
            formatData.AddField("cipheringAlgorithmCap-uea1", ie.cipheringAlgorithmCap_uea1);
            formatData.AddField("cipheringAlgorithmCap-uea0", ie.cipheringAlgorithmCap_uea0);
            formatData.AddField("integrityProtectionAlgorithmCap-spare15", ie.integrityProtectionAlgorithmCap_spare15);
            formatData.AddField("integrityProtectionAlgorithmCap-spare14", ie.integrityProtectionAlgorithmCap_spare14);
            formatData.AddField("integrityProtectionAlgorithmCap-spare13", ie.integrityProtectionAlgorithmCap_spare13);
            formatData.AddField("integrityProtectionAlgorithmCap-spare12", ie.integrityProtectionAlgorithmCap_spare12);
            formatData.AddField("integrityProtectionAlgorithmCap-spare11", ie.integrityProtectionAlgorithmCap_spare11);
            formatData.AddField("integrityProtectionAlgorithmCap-spare10", ie.integrityProtectionAlgorithmCap_spare10);
            formatData.AddField("integrityProtectionAlgorithmCap-spare9", ie.integrityProtectionAlgorithmCap_spare9);
            formatData.AddField("integrityProtectionAlgorithmCap-spare8", ie.integrityProtectionAlgorithmCap_spare8);
            formatData.AddField("integrityProtectionAlgorithmCap-spare7", ie.integrityProtectionAlgorithmCap_spare7);
            formatData.AddField("integrityProtectionAlgorithmCap-spare6", ie.integrityProtectionAlgorithmCap_spare6);
            formatData.AddField("integrityProtectionAlgorithmCap-spare5", ie.integrityProtectionAlgorithmCap_spare5);
            formatData.AddField("integrityProtectionAlgorithmCap-spare4", ie.integrityProtectionAlgorithmCap_spare4);
            formatData.AddField("integrityProtectionAlgorithmCap-spare3", ie.integrityProtectionAlgorithmCap_spare3);
            formatData.AddField("integrityProtectionAlgorithmCap-uia2", ie.integrityProtectionAlgorithmCap_uia2);
            formatData.AddField("integrityProtectionAlgorithmCap-uia1", ie.integrityProtectionAlgorithmCap_uia1);
            formatData.AddField("integrityProtectionAlgorithmCap-spare0", ie.integrityProtectionAlgorithmCap_spare0);
        }

        public static string GetValueText(this Messages.L3.IeSecurityCapability ie)
        {
            string ret = String.Empty;
            return ret;
        }

        public static string GetName(this Messages.L3.IeSecurityCapability ie)
        {
            return "SecurityCapability";
        }
    }
}
