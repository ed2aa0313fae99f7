namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using System.Text;
    using Messages.Qualcomm;
    using NORRIRA.Decoder.Framework.Text;
    using Tables;
    /// <summary>
    /// Provides GetName, GetValueText and FormatIE methods for IeQualcommNorriraRrcSignalingPreamble
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommNorriraRrcSignalingPreamble 
    {
        /// <summary>
        /// Method used to format the IE.
        /// </summary>
        /// <param name="ie">IE object</param>
        /// <param name="formatData">Output formatter object</param>
        /// <param name="context">General decoder context object</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommNorriraRrcSignalingPreamble ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("LogChanType", string.Format("{0:X2} ({1})", ie.LogChanType, LogChanTypeTableTable.Lookup(ie.LogChanType)));
            formatData.AddField("Rb-Id", ie.Rb_Id);
            string uarfcndl = string.Empty;
            if ((ie.UarfcnDl == 0x0000FFFF) || (ie.UarfcnDl == 0x00000000)) 
            {
                uarfcndl = "N/A";
            } else
            {
                uarfcndl = string.Format("{0:X4}", ie.UarfcnDl);
            }
            formatData.AddField("UarfcnDl", uarfcndl);
            string primaryscramblingcode = string.Empty;
            if ((ie.PrimaryScramblingCode != 0x0000FFFF)) 
            {
                primaryscramblingcode = string.Format("{0:X4}", ie.PrimaryScramblingCode);
            } else
            {
                primaryscramblingcode = "N/A";
            }
            formatData.AddField("PrimaryScramblingCode", primaryscramblingcode);
            formatData.AddField("MessageLength", ie.MessageLength);
        }
        /// <summary>
        /// Method used to provide a simple description of the IE.
        /// </summary>
        /// <param name="ie">IE object</param>
        /// <returns>String with IE value text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommNorriraRrcSignalingPreamble ie)
        {
            return string.Empty;
        }
        /// <summary>
        /// Used to get the name of the IE.
        /// </summary>
        /// <param name="ie">IE object</param>
        /// <returns>Name of the IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommNorriraRrcSignalingPreamble ie)
        {
            return "TEMSRRCSignalingPreamble";
        }
    }
}
