namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePdcpDlConfigurationSubpacket
    {
        public static void FormatIE(
                    this NORRIRA.Decoder.Messages.Qualcomm.IePdcpDlConfigurationSubpacket ie, 
                    FormatData formatData, 
                    TextDecoderContext context)
        {

            if (ie.OptionalUnhandledVersion != null)
            {
                formatData.BeginIE("NORRIRA.Decoder.Messages.Qualcomm.IeDummyIE", 
                        NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalUnhandledVersion));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalUnhandledVersion, formatData, context);
                formatData.EndIE();
            }
            string configurationReasonField = String.Empty;
            configurationReasonField = String.Format(Context.IntegerToString, Qualcomm.Tables.LtePdcpConfigurationReasonTable.Lookup(ie.ConfigurationReason));
            formatData.AddField("Configuration Reason", configurationReasonField);
            string srbCipherAlgorithmField = String.Empty;
            srbCipherAlgorithmField = String.Format(Context.IntegerToString, Qualcomm.Tables.SrbCipherAlgorithmTable.Lookup(ie.SrbCipherAlgorithm));
            formatData.AddField("Srb Cipher Algorithm", srbCipherAlgorithmField);
            formatData.AddField("Srb Cipher Key Index", ie.SrbCipherKeyIndex);
            string srbIntegrityAlgorithmField = String.Empty;
            srbIntegrityAlgorithmField = String.Format(Context.IntegerToString, Qualcomm.Tables.SrbIntegrityAlgorithmTable.Lookup(ie.SrbIntegrityAlgorithm));
            formatData.AddField("Srb Integrity Algorithm", srbIntegrityAlgorithmField);
            formatData.AddField("Srb Integrity Key Index", ie.SrbIntegrityKeyIndex);
            string drbCipherAlgorithmField = String.Empty;
            drbCipherAlgorithmField = String.Format(Context.IntegerToString, Qualcomm.Tables.SrbCipherAlgorithmTable.Lookup(ie.DrbCipherAlgorithm));
            formatData.AddField("Drb Cipher Algorithm", drbCipherAlgorithmField);
            formatData.AddField("Drb Cipher Key Index", ie.DrbCipherKeyIndex);
            formatData.AddField("Array Size", ie.ArraySize);
            formatData.AddField("Num Released Rb", ie.NumReleasedRb);
            string releasedRbsConfigurationIndexField = String.Empty;
            if (ie.ReleasedRbsConfigurationIndex != null)
            {
                formatData.BeginArray("Released Rbs Configuration Index", String.Empty);
                foreach (byte releasedRbsConfigurationIndexItem in ie.ReleasedRbsConfigurationIndex)
                {
                    releasedRbsConfigurationIndexField = String.Format(Context.IntegerToString, releasedRbsConfigurationIndexItem);
                    formatData.BeginArrayItem(releasedRbsConfigurationIndexField);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("Number Of Added Or Modified Rb", ie.NumberOfAddedOrModifiedRb);
            string addedOrModifiedRbsItemText = String.Empty;
            if (ie.AddedOrModifiedRbs != null)
            {
                formatData.BeginArray("Added Or Modified Rbs", String.Empty);
                foreach (NORRIRA.Decoder.Messages.Qualcomm.IePdcpDlConfigurationSubpacket.AddedOrModifiedRbsElement addedOrModifiedRbsItem in ie.AddedOrModifiedRbs)
                {
                    formatData.BeginArrayItem(addedOrModifiedRbsItemText);
                    formatData.AddField("Radio Bearer Configuration Index", addedOrModifiedRbsItem.RadioBearerConfigurationIndex);
                    string actionField = String.Empty;
                    actionField = String.Format(Context.IntegerToString, addedOrModifiedRbsItem.Action);
                    formatData.AddField("Action", actionField);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("Num Active Rb", ie.NumActiveRb);
            string activeRadioBearersItemText = String.Empty;
            if (ie.ActiveRadioBearers != null)
            {
                formatData.BeginArray("Active Radio Bearers", String.Empty);
                foreach (NORRIRA.Decoder.Messages.Qualcomm.IePdcpDlConfigurationSubpacket.ActiveRadioBearersElement activeRadioBearersItem in ie.ActiveRadioBearers)
                {
                    formatData.BeginArrayItem(activeRadioBearersItemText);
                    formatData.AddField("Radio Bearer Id", activeRadioBearersItem.RadioBearerId);
                    formatData.AddField("Radio Bearer Configuration Index", activeRadioBearersItem.RadioBearerConfigurationIndex);
                    formatData.AddField("Eps Id", activeRadioBearersItem.EpsId);
                    string radioBearerModeField = String.Empty;
                    radioBearerModeField = String.Format(Context.IntegerToString, activeRadioBearersItem.RadioBearerMode);
                    formatData.AddField("Radio Bearer Mode", radioBearerModeField);
                    string radioBearerTypeField = String.Empty;
                    radioBearerTypeField = String.Format(Context.IntegerToString, Qualcomm.Tables.LteRadioBearerTypeTable.Lookup(activeRadioBearersItem.RadioBearerType));
                    formatData.AddField("Radio Bearer Type", radioBearerTypeField);
                    formatData.AddField("Pdcp Sn Length", activeRadioBearersItem.PdcpSnLength);
                    formatData.AddField("Status Report", activeRadioBearersItem.StatusReport);
                    formatData.AddField("Rohc Max Cid", activeRadioBearersItem.RohcMaxCid);
                    if (activeRadioBearersItem.OptionalVersion2 != null)
                    {
                        formatData.AddField("Rohc Enabled", activeRadioBearersItem.OptionalVersion2.RohcEnabled);
                    }
                    formatData.AddField("Rohc Mask", activeRadioBearersItem.RohcMask);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IePdcpDlConfigurationSubpacket ie)
        {
            return String.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IePdcpDlConfigurationSubpacket ie)
        {
            return "PdcpDlConfigurationSubpacket";
        }
    }
}
