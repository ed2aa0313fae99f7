namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;

    /// <summary>
    /// This class contains static methods for formatting instances of the
    /// IeDescriptiveGroupOrBroadcastCallReference_InfoPart class from the NORRIRA.Decoder.Messages.L3 namespace.
    /// </summary>
    /// <remarks>
    /// Generated from 3GPP spec 3GPP TS 24.008 V10.7.0 (004-i00)
    /// </remarks>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeDescriptiveGroupOrBroadcastCallReference_InfoPart
    {
        #region Methods
        /// <summary>
        /// Format an instance of the IeDescriptiveGroupOrBroadcastCallReference_InfoPart class
        /// </summary>
        /// <param name="ie">The instance to format.</param>
        /// <param name="formatData">FormatData object for adding decoded out.</param>
        /// <param name="context">Context information for the decoding process.</param>
        /// <remarks>
        /// Generated from 3GPP spec 3GPP TS 24.008 V10.7.0 (004-i00)
        /// </remarks>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDescriptiveGroupOrBroadcastCallReference_InfoPart ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Binary Coding of the Group or Broadcast Call Reference (Hex)", string.Format("0x{0:X7}",
                ie.BinaryCallRef)); // hexadecimal
            formatData.AddField("Service Flag (SF)", string.Format("({0}) {1}",
                ie.SF,
                ServiceFlagTable.Lookup(ie.SF)));

            formatData.AddField("Acknowledgement Flag (AF)", string.Format("({0}) {1}",
                ie.AF,
                AcknowledgementFlagTable.Lookup(ie.AF)));

            formatData.AddField("Call Priority", string.Format("({0}) {1}",
                ie.CallPriority,
                CallPriorityTable.Lookup(ie.CallPriority)));

            formatData.AddField("Ciphering Information", string.Format("({0}) {1}",
                ie.CipheringInformation,
                CipheringInformationTable.Lookup(ie.CipheringInformation)));
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDescriptiveGroupOrBroadcastCallReference_InfoPart ie)
        {
            string ieValToText = string.Empty;

            return ieValToText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDescriptiveGroupOrBroadcastCallReference_InfoPart ie)
        {
            return "DescriptiveGroupOrBroadcastCallReference_InfoPart";
        }
        #endregion
    }
}
