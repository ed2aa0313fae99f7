namespace NORRIRA.Decoder.Text.Drt
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    using System.CodeDom.Compiler;
    using System.Globalization;
    using NORRIRA.Decoder.Text.Drt.Tables;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMatrixIndType
    {
        /// <summary>
        /// Format IE - MatrixInd
        /// </summary>
        /// <param name="ie">ie data</param>
        /// <param name="formatData">format data</param>
        /// <param name="context">The decode context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeMatrixIndType ie, FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("MATRIX_IND", string.Format(CultureInfo.InvariantCulture, "{0} ({1})", ie.MATRIX_IND, MATRIX_IND_ENUMTable.Lookup(ie.MATRIX_IND)));
        }
        
        /// <summary>
        /// Get IE - MatrixInd value text
        /// </summary>
        /// <param name="ie">ie data</param>
        /// <returns>IE value text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeMatrixIndType ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get IE - MatrixInd name
        /// </summary>
        /// <param name="ie">ie data</param>
        /// <returns>IE Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeMatrixIndType ie)
        {
            return "MatrixInd";
        }        
    }
}
