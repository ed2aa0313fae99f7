namespace NORRIRA.Decoder.Text.BraneNia
{
    #region Namespace Imports

    using System;
    using System.CodeDom.Compiler;
    using System.Text;

    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

    #endregion

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLID_Delay_t
    {
        #region Information Element Formatting

        /// <summary>
        /// Formats an information element stored in an information field.
        /// </summary>
        /// <param name="ie">IE reference.</param>
        /// <param name="formatData">A <see cref="FormatData"/> instance.</param>
        /// <param name="context">An <see cref="TextDecoderContext"/> instance.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeLID_Delay_t ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(@"Candidate Slot From Stage3", ie.CandidateSlotFromStage3);
            formatData.AddField(@"Candidate Metric From Stage3", ie.CandidateMetricFromStage3);
        }

        /// <summary>
        /// Gets the value of an information element in a formatted string.
        /// </summary>
        /// <param name="ie">IE reference.</param>
        /// <returns>Value of an information element in a formatted string</returns>>
        public static String GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeLID_Delay_t ie)
        {
            return String.Empty;
        }

        /// <summary>
        /// Gets the information element name.
        /// </summary>
        /// <param name="ie">IE reference.</param>
        /// <returns>Information element name.</returns>
        public static String GetName(this NORRIRA.Decoder.Messages.BraneNia.IeLID_Delay_t ie)
        {
            return @"LID_Delay_t";
        }

        #endregion
    }
}
