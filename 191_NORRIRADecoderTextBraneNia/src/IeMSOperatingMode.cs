namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using TypeMessages = NORRIRA.Decoder.Messages;

    /// <summary>
    /// This part of the class implements the Text Decoding parts.
    /// Add the user defined functions and overloads in this classes in a different file.
    /// This will help in regenerating and updating the Text Decoding layer.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMSOperatingMode
    {
        /// <summary>
        /// Add the IE fields in to the passed format data.
        /// </summary>
        /// <param name="ie">The information element.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The decoding context</param>
        public static void FormatIE(this TypeMessages.BraneNia.IeMSOperatingMode ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("PLMN Selection Mode", string.Format("{0}-{1}", ie.PLMNSelectionMode, Tables.PLMNSelectionModeTypeTable.Lookup(ie.PLMNSelectionMode)));
            formatData.AddField("MS Operation Mode", string.Format("{0}-{1}", ie.MSOperationMode, Tables.MSOperationModeTypeTable.Lookup(ie.MSOperationMode)));
            formatData.AddField("UMTS RAN Mode", string.Format("{0}-{1}", ie.UMTSRANMode, Tables.UMTSRANModeTypeTable.Lookup(ie.UMTSRANMode)));
            formatData.AddField("Network Access Mode", string.Format("{0}-{1}", ie.NetworkAccessMode, Tables.NetworkAccessModeTypeTable.Lookup(ie.NetworkAccessMode)));
            formatData.AddField("GSM_MultislotClass", (object)ie.GSM_MultislotClass);
            formatData.AddField("GPRS_MultislotClass", (object)ie.GPRS_MultislotClass);
            formatData.AddField("EGPRS_MultislotClass", (object)ie.EGPRS_MultislotClass);
            formatData.AddField("DTM_GPRS_multislotClass", (object)ie.DTM_GPRS_multislotClass);
            formatData.AddField("DTM EGPRS MultislotClass", (object)ie.DTM_EGPRS_multislotClass);
            formatData.AddField("GMSK_MultislotPowerProfile", (object)ie.GMSK_MultislotPowerProfile);
            formatData.AddField("EightPSK_MultislotPowerProfile", (object)ie.EightPSK_MultislotPowerProfile);
            formatData.AddField("SM_CapabilityValue", (object)ie.SM_CapabilityValue);
            formatData.AddField("GSM_EncryptionCap", (object)ie.GSM_EncryptionCap);
            formatData.AddField("GPRS Encryption Cap", (object)ie.GPRS_EncryptionCap);
        }

        /// <summary>
        /// Gets the information element value as string.
        /// </summary>
        /// <param name="ie">The information element.</param>
        /// <returns>The value as string.</returns>
        public static string GetValueText(this TypeMessages.BraneNia.IeMSOperatingMode ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the name of Mode of Operation.
        /// </summary>
        /// <param name="ie">The information element.</param>
        /// <returns>The name of mode of Operation.</returns>
        public static string GetName(this TypeMessages.BraneNia.IeMSOperatingMode ie)
        {
            return "Mode of Operation";
        }
    }
}
