namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

    #region LteText

    /// <summary> Methods for displaying the  value parts of the IEs in the
    /// messages.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellChangeOrderFromUTRAN_r3_IEs
    {
        /// <summary>
        /// Method for displaying the value parts of the IEs in the messages.
        /// </summary>
        /// <param name="ie">The IE to format.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The text code context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellChangeOrderFromUTRAN_r3_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("rrc-TransactionIdentifier", ie.rrc_TransactionIdentifier.GetValueText());
            ie.rrc_TransactionIdentifier.FormatIE(formatData, context);
            formatData.EndIE();
            if (ie.Optionaldummy != null)
            {
                formatData.BeginIE("dummy", ie.Optionaldummy.GetValueText());
                ie.Optionaldummy.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalactivationTime != null)
            {
                formatData.BeginIE("activationTime", ie.OptionalactivationTime.GetValueText());
                ie.OptionalactivationTime.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalrab_InformationList != null)
            {
                formatData.BeginIE("rab-InformationList", ie.Optionalrab_InformationList.GetValueText());
                ie.Optionalrab_InformationList.FormatIE(formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("interRAT-TargetCellDescription", ie.interRAT_TargetCellDescription.GetValueText());
            ie.interRAT_TargetCellDescription.FormatIE(formatData, context);
            formatData.EndIE();
        }
        /// <summary>
        /// Method for getting the value text
        /// </summary>
        /// <param name="ie">The Ie object</param>
        /// <returns>The value text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellChangeOrderFromUTRAN_r3_IEs ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Method for getting the sequence name
        /// </summary>
        /// <param name="ie">The Ie object</param>
        /// <returns>The sequence name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellChangeOrderFromUTRAN_r3_IEs ie)
        {
            return "CellChangeOrderFromUTRAN_r3_IEs";
        }
    }
    #endregion
}
