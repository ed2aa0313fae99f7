namespace NORRIRA.Decoder.Text.Drt
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapMimoControl
    {
        /// <summary>
        /// Format IE - DlMapMimoControl
        /// </summary>
        /// <param name="ie">ie data</param>
        /// <param name="formatData">format data</param>
        /// <param name="context">The decode context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapMimoControl ie, FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE(IeMatrixIndType.GetName(ie.MatrixInd), IeMatrixIndType.GetValueText(ie.MatrixInd));
            IeMatrixIndType.FormatIE(ie.MatrixInd, formatData, context);
            formatData.EndIE();
            formatData.AddField("NumBeamformStreams", ie.NumBeamformStreams);
        }

        /// <summary>
        /// Get IE - DlMapMimoControl value text
        /// </summary>
        /// <param name="ie">ie data</param>
        /// <returns>IE value text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapMimoControl ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get IE - DlMapMimoControl name
        /// </summary>
        /// <param name="ie">ie data</param>
        /// <returns>IE Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapMimoControl ie)
        {
            return "DlMapMimoControl";
        }        
    }
}
