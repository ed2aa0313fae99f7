namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// IeRrRepeatedUtranTddNeighbourCellsStruct
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRrRepeatedUtranTddNeighbourCellsStruct
    {
        /// <summary>
        /// Format IE 
        /// </summary>
        /// <param name="ie">IE structure</param>
        /// <param name="formatData">format output string</param>
        /// <param name="context">context object contains settings and att at hand</param>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeRrRepeatedUtranTddNeighbourCellsStruct ie,
            FormatData formatData, 
            TextDecoderContext context)
        {
            #region Variables

            #endregion

            #region Body source code
   
            formatData.AddField(
                fieldName: "TDD ARFCN",
                value: (object)ie.TddArfcn);
   
            formatData.AddField(
                fieldName: "Zero indicator",
                value: (object)ie.Tdd_Indic0);
   
            formatData.AddField(
                fieldName: "Number of TDD cells",
                value: (object)ie.NR_OF_TDD_CELLS);
            formatData.BeginIE(IeTddCellInformationField.GetName(ie.cellInfo), IeTddCellInformationField.GetValueText(ie.cellInfo));
            IeTddCellInformationField.FormatIE(ie.cellInfo, formatData, context);
            formatData.EndIE();
            #endregion
        }
        /// <summary>
        /// Get Value as text
        /// </summary>
        /// <param name="ie">IE structure</param>
        /// <returns>pure value text, returns empty sting if do not want to display</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRrRepeatedUtranTddNeighbourCellsStruct ie)
        {
            #region Body source code

            return string.Empty;

            #endregion
        }
        /// <summary>
        /// Get name
        /// </summary>
        /// <param name="ie">IE structure</param>
        /// <returns>name</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRrRepeatedUtranTddNeighbourCellsStruct ie)
        {
            #region Body source code

            return "Repeated UTRAN TDD Neighbour Cells";

            #endregion
        }

    }
}
