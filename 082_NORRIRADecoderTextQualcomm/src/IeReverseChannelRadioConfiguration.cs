namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Framework.Text;
    using System.Runtime.Versioning;
    using System.CodeDom.Compiler;
    
    /// <summary>
    /// Qualcomm.IeReverseChannelRadioConfiguration
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeReverseChannelRadioConfiguration
    {
        /// <summary>
        /// Format ie.
        /// </summary>
        /// <param name="ie">Ie.</param>
        /// <param name="formatData">Format data.</param>
        /// <param name="context">Context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeReverseChannelRadioConfiguration ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("DCCH_RC", ie.DCCH_RC);
            formatData.AddField("SCH1_RC", ie.SCH1_RC);
            formatData.AddField("SCH0_RC", ie.SCH0_RC);
            formatData.AddField("FCH_RC", ie.FCH_RC);
        }
        
        /// <summary>
        /// Gets the value text of the ie.
        /// </summary>
        /// <returns>
        /// The value text.
        /// </returns>
        /// <param name='ie'>
        /// The ie.
        /// </param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeReverseChannelRadioConfiguration ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the name of the ie.
        /// </summary>
        /// <returns>
        /// The name.
        /// </returns>
        /// <param name='ie'>
        /// The ie.
        /// </param>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeReverseChannelRadioConfiguration ie)
        {
            return "Reverse Channel Radio Config";
        }
    }
}
