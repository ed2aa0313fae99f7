namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using System.Text;
    using Messages.Qualcomm;
    using NORRIRA.Decoder.Framework.Text;
    using Tables;
    /// <summary>
    /// Provides GetName, GetValueText and FormatIE methods for IeQualCommRrSignalingPreamble
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualCommRrSignalingPreamble 
    {
        /// <summary>
        /// Method used to format the IE.
        /// </summary>
        /// <param name="ie">IE object</param>
        /// <param name="formatData">Output formatter object</param>
        /// <param name="context">General decoder context object</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualCommRrSignalingPreamble ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("ChannelType", string.Format("{0:X2} ({1})", ie.ChannelType, QualCommChannelType_tableTable.Lookup(ie.ChannelType)));
            string optionalmessage_type = string.Empty;
            if (ie.ChannelType != (byte)0x02) 
            {
                optionalmessage_type = string.Format("{0:X4}", L3.Tables.MessageType_RRTable.Lookup(ie.MessageType));
            } else
            {
                optionalmessage_type = "N/A";
            }
            formatData.AddField("MessageType", optionalmessage_type);
            formatData.AddField("Length", ie.Length2);
            var ul_dcch = ie.OptionalUL_DCCH;
            var ul_rach = ie.OptionalUL_RACH;
            var ul_sacch = ie.OptionalUL_SACCH;
            var ul_sdcch = ie.OptionalUL_SDCCH;
            var ul_facch = ie.OptionalUL_FACCH;
            var dl_dcch = ie.OptionalDL_DCCH;
            if (ie.OptionalDlBcchHeader != null)
            {
                formatData.BeginIE("header", L3.IeLayer2Header_BCCH.GetValueText(ie.OptionalDlBcchHeader));
                L3.IeLayer2Header_BCCH.FormatIE(ie.OptionalDlBcchHeader, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalDlCcchHeader != null)
            {
                formatData.BeginIE("header", L3.IeLayer2Header_CCCH.GetValueText(ie.OptionalDlCcchHeader));
                L3.IeLayer2Header_CCCH.FormatIE(ie.OptionalDlCcchHeader, formatData, context);
                formatData.EndIE();
            }
            var dl_sacch = ie.OptionalDL_SACCH;
            var dl_sdcch = ie.OptionalDL_SDCCH;
            var dl_facch = ie.OptionalDL_FACCH;
        }
        /// <summary>
        /// Method used to provide a simple description of the IE.
        /// </summary>
        /// <param name="ie">IE object</param>
        /// <returns>String with IE value text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualCommRrSignalingPreamble ie)
        {
            return string.Empty;
        }
        /// <summary>
        /// Used to get the name of the IE.
        /// </summary>
        /// <param name="ie">IE object</param>
        /// <returns>Name of the IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualCommRrSignalingPreamble ie)
        {
            return "Qualcomm Signaling Preamble";
        }
    }
}
