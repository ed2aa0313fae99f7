namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    
    
    /// <summary>
    /// MsNetworkCapability
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMsNetworkCapability
    {
        /// <summary>
        /// Format as text
        /// </summary>
        /// <param name="formatData">Format data</param>
        /// <param name="context">Text decoding context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMsNetworkCapability ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if ((ie.OptionalOctet1 != null))
            {
                formatData.AddField("GEA/1", string.Format("({0}) {1}", ie.OptionalOctet1.GEA_1, NORRIRA.Decoder.Text.L3.Tables.GEA_1Table.Lookup(ie.OptionalOctet1.GEA_1)));
                formatData.AddField("SM capabilities via dedicated channels", string.Format("({0}) {1}", ie.OptionalOctet1.SmCapabilitiesViaDedicatedChannels, NORRIRA.Decoder.Text.L3.Tables.SmCapabilitiesViaDedicatedChannelsTable.Lookup(ie.OptionalOctet1.SmCapabilitiesViaDedicatedChannels)));
                formatData.AddField("SM capabilities via GPRS channels", string.Format("({0}) {1}", ie.OptionalOctet1.SmCapabilitiesViaGprsChannels, NORRIRA.Decoder.Text.L3.Tables.SmCapabilitiesViaGprsChannelsTable.Lookup(ie.OptionalOctet1.SmCapabilitiesViaGprsChannels)));
                formatData.AddField("UCS2 Support", string.Format("({0}) {1}", ie.OptionalOctet1.UCS2Support, NORRIRA.Decoder.Text.L3.Tables.UCS2SupportTable.Lookup(ie.OptionalOctet1.UCS2Support)));
                formatData.AddField("SS Screening Indicator", string.Format("{0}, Defined in 24.080", ie.OptionalOctet1.SsScreeningIndicator));
                formatData.AddField("SoLSA Capability", string.Format("({0}) {1}", ie.OptionalOctet1.SoLsaCapability, NORRIRA.Decoder.Text.L3.Tables.SoLsaCapabilityTable.Lookup(ie.OptionalOctet1.SoLsaCapability)));
                formatData.AddField("Revision Level Indicator", string.Format("({0}) {1}", ie.OptionalOctet1.RevisionLevelIndicator, NORRIRA.Decoder.Text.L3.Tables.RevisionLevelIndicatorTable.Lookup(ie.OptionalOctet1.RevisionLevelIndicator)));
            }
            if ((ie.OptionalOctet2 != null))
            {
                formatData.AddField("PFC Feature Mode", string.Format("({0}) {1}", ie.OptionalOctet2.PfcFeatureMode, NORRIRA.Decoder.Text.L3.Tables.PfcFeatureModeTable.Lookup(ie.OptionalOctet2.PfcFeatureMode)));
                formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeExtendedGeaBits.GetName(ie.OptionalOctet2.extendedGeaBits), NORRIRA.Decoder.Text.L3.IeExtendedGeaBits.GetValueText(ie.OptionalOctet2.extendedGeaBits));
                NORRIRA.Decoder.Text.L3.IeExtendedGeaBits.FormatIE(ie.OptionalOctet2.extendedGeaBits, formatData, context);
                formatData.EndIE();
                formatData.AddField("LCS VA Capability", string.Format("({0}) {1}", ie.OptionalOctet2.LcsVaCapability, NORRIRA.Decoder.Text.L3.Tables.LcsVaCapabilityTable.Lookup(ie.OptionalOctet2.LcsVaCapability)));
            }
            if ((ie.OptionalOctet3 != null))
            {
                formatData.AddField("PS Inter-RAT HO from GERAN to UTRAN Iu Mode Capability", string.Format("({0}) {1}", ie.OptionalOctet3.PSInterRatHoFromGeranToUtranIuModeCapability, NORRIRA.Decoder.Text.L3.Tables.PsInterRatHoToUtranIuModeCapabilityTable.Lookup(ie.OptionalOctet3.PSInterRatHoFromGeranToUtranIuModeCapability)));
                formatData.AddField("PS Inter-RAT HO from GERAN to E-UTRAN S1 Mode Capability", string.Format("({0}) {1}", ie.OptionalOctet3.PSInterRatHoFromGeranToEutranS1ModeCapability, NORRIRA.Decoder.Text.L3.Tables.PsInterRatHoFromGeranToEutranS1ModeCapabilityTable.Lookup(ie.OptionalOctet3.PSInterRatHoFromGeranToEutranS1ModeCapability)));
                formatData.AddField("EMM Combined Procedures Capability", string.Format("({0}) {1}", ie.OptionalOctet3.EmmCombinedProceduresCapability, NORRIRA.Decoder.Text.L3.Tables.EmmCombinedProceduresCapabilityTable.Lookup(ie.OptionalOctet3.EmmCombinedProceduresCapability)));
                formatData.AddField("ISR Support", string.Format("({0}) {1}", ie.OptionalOctet3.IsrSupport, NORRIRA.Decoder.Text.L3.Tables.IsrSupportTable.Lookup(ie.OptionalOctet3.IsrSupport)));
                formatData.AddField("SRVCC To GERAN/UTRAN Capability", string.Format("({0}) {1}", ie.OptionalOctet3.SrvccToGeranUtranCapability, NORRIRA.Decoder.Text.L3.Tables.SrvccToGeranUtranCapabilityTable.Lookup(ie.OptionalOctet3.SrvccToGeranUtranCapability)));
                formatData.AddField("EPC Capability", string.Format("({0}) {1}", ie.OptionalOctet3.EpcCapability, NORRIRA.Decoder.Text.L3.Tables.EpcCapabilityTable.Lookup(ie.OptionalOctet3.EpcCapability)));
                formatData.AddField("NF Capability", string.Format("({0}) {1}", ie.OptionalOctet3.NfCapability, NORRIRA.Decoder.Text.L3.Tables.NfCapabilityTable.Lookup(ie.OptionalOctet3.NfCapability)));
                formatData.AddField("GERAN Network Sharing Capability", string.Format("({0}) {1}", ie.OptionalOctet3.GeranNetworkSharingCapability, NORRIRA.Decoder.Text.L3.Tables.GeranNetworkSharingCapabilityTable.Lookup(ie.OptionalOctet3.GeranNetworkSharingCapability)));
            }
        }
        
        /// <summary>
        /// Compute the text display of the value of this IE
        /// </summary>
        /// <returns>Dispay text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMsNetworkCapability ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Get display name
        /// </summary>
        /// <returns>Display name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMsNetworkCapability ie)
        {
            return "MS Network Capability";
        }
    }
}
