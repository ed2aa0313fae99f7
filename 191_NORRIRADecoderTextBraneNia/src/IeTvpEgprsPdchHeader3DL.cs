namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.L3Eps;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.BraneNia;
    using NORRIRA.Decoder.Text.Internal;

    /// <summary>
    /// Class with text formatting extension methods for IeTvpEgprsPdchHeader3DL
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpEgprsPdchHeader3DL
    {
        /// <summary>
        /// Composes a formatted single line string representation of the IeTvpEgprsPdchHeader3DL ECI_PLUGIN_DOCSTRING_CLASS_FIELD
        /// </summary>
        /// <param name="ie">The ECI plugin docstring function parameter</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The decoder context.</param>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpEgprsPdchHeader3DL ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
                formatData.AddField("RRBP", ie.RRBP);
                formatData.AddField("ES_P", ie.ES_P);
                formatData.AddField("USF", ie.USF);
                formatData.AddField("PR", ie.PR);
                formatData.AddField("TFI", string.Format("{0}", ((2 * ie.TFI_2) + ie.TFI_1)));
                formatData.AddField("SPB", ie.SPB);
                formatData.AddField("CPS", ie.CPS);
                formatData.AddField("BSN1", string.Format("{0}", ((1024 * ie.BSN1_3) + (4 * ie.BSN1_2) + ie.BSN1_1)));
        }

        /// <summary>
        /// Composes a formatted string representation of the IeTvpEgprsPdchHeader3DL value
        /// </summary>
        /// <param name="ie">The ECI plugin docstring function parameter</param>
        /// <returns>
        /// The formatted class.
        /// </returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpEgprsPdchHeader3DL ie)
        {
                return string.Empty;
        }

        /// <summary>
        /// Gets the name of the IeTvpEgprsPdchHeader3DLMT12ECITYPE
        /// </summary>
        /// <param name="ie">The ECI plugin docstring function parameter</param>
        /// <returns>
        /// The name of the IE
        /// </returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpEgprsPdchHeader3DL ie)
        {
                return "IeTvpEgprsPdchHeader3DL";
        }
    }
}
