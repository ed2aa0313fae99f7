namespace NORRIRA.Decoder.Text.Norvelio
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// NORRIRA.Decoder.Text.Norvelio.IeFpachInfo.cs.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFpachInfo
    {
        /// <summary>
        /// FormatIE.
        /// </summary>
        /// <param name="ie">ie.</param>
        /// <param name="formatData">formatData.</param>
        /// <param name="context">context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Norvelio.IeFpachInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("FpachTimeslot", ie.FpachTimeslot);
            formatData.AddField("Wt", ie.Wt);
            formatData.AddField("Indicator", ie.Indicator);
            formatData.BeginIE(IeFpachInfoField.GetName(ie.FpachInfoField), IeFpachInfoField.GetValueText(ie.FpachInfoField));
            IeFpachInfoField.FormatIE(ie.FpachInfoField, formatData, context);
            formatData.EndIE();
            formatData.AddField("SubSfn", ie.SubSfn);
        }

        /// <summary>
        /// GetValueText.
        /// </summary>
        /// <param name="ie">ie.</param>
        /// <returns>A string.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Norvelio.IeFpachInfo ie)
        {
            string valueText = string.Empty;
            return valueText;
        }

        /// <summary>
        /// GetName.
        /// </summary>
        /// <param name="ie">ie.</param>
        /// <returns>A string.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Norvelio.IeFpachInfo ie)
        {
            return "FpachInfo";
        }
    }
}
