namespace NORRIRA.Decoder.Text.Norvelio
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// NORRIRA.Decoder.Text.Norvelio.IeTdNeighborStateInfo.cs.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTdNeighborStateInfo
    {
        /// <summary>
        /// FormatIE.
        /// </summary>
        /// <param name="ie">ie.</param>
        /// <param name="formatData">formatData.</param>
        /// <param name="context">context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Datang.IeTdNeighborStateInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IeCellParameterId.GetName(ie.CellParameterId), IeCellParameterId.GetValueText(ie.CellParameterId));
            IeCellParameterId.FormatIE(ie.CellParameterId, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeUarfcn.GetName(ie.Uarfcn), IeUarfcn.GetValueText(ie.Uarfcn));
            IeUarfcn.FormatIE(ie.Uarfcn, formatData, context);
            formatData.EndIE();
            formatData.AddField("NeighborStateBitmap", ie.NeighborStateBitmap);
        }

        /// <summary>
        /// GetValueText.
        /// </summary>
        /// <param name="ie">ie.</param>
        /// <returns>A string.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Datang.IeTdNeighborStateInfo ie)
        {
            string valueText = string.Empty;
            return valueText;
        }

        /// <summary>
        /// GetName.
        /// </summary>
        /// <param name="ie">ie.</param>
        /// <returns>A string.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Datang.IeTdNeighborStateInfo ie)
        {
            return "TdNeighborStateInfo";
        }
    }
}
