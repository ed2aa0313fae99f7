namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    
    /// <summary>
    /// GC_BSIC_VERIFICATION
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeQ_BsicVerification
    {
        /// <summary>
        /// Format an IeQ_BsicVerification object
        /// </summary>
        /// <param name=ie>The IE</param>
        /// <param name=formatData>The format data</param>
        /// <param name=context>The context</param>
        public static void FormatIE(this Messages.Qualcomm.IeQ_BsicVerification ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("CRC", string.Format("{0} ({1})", ie.Crc, Q_BsicVerification_CRCTable.Lookup(ie.Crc)));
            if (ie.OptionalCRC_PASS != null)
            {
                formatData.AddField("RFN_MISMATCH", string.Format("{0} ({1})", ie.OptionalCRC_PASS.RfnMismatch, Q_BsicVerification_RfnMismatchTable.Lookup(ie.OptionalCRC_PASS.RfnMismatch)));
                formatData.AddField("BSIC_MISMATCH", string.Format("{0} ({1})", ie.OptionalCRC_PASS.BsicMismatch, Q_BsicVerification_BsicMismatchTable.Lookup(ie.OptionalCRC_PASS.BsicMismatch)));
                formatData.AddField("APPLICABLE", string.Format("{0} ({1})", ie.OptionalCRC_PASS.Applicable, Q_BsicVerification_ApplicabilityTable.Lookup(ie.OptionalCRC_PASS.Applicable)));
            }
        }

        /// <summary>
        /// Get the text for the Value portion of the field
        /// </summary>
        /// <param name=ie>The IE</param>
        /// <returns>Value text; empty if none</returns>
        public static string GetValueText(this Messages.Qualcomm.IeQ_BsicVerification ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the text for the name portion of the field
        /// </summary>
        /// <param name=ie>The IE</param>
        /// <returns>Name text; empty if none</returns>
        public static string GetName(this Messages.Qualcomm.IeQ_BsicVerification ie)
        {
            return "BSIC/RFN Verification";
        }
    }
}
