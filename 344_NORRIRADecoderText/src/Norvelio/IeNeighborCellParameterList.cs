namespace NORRIRA.Decoder.Text.Norvelio
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// NORRIRA.Decoder.Text.Norvelio.IeNeighborCellParameterList.cs.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNeighborCellParameterList
    {
        /// <summary>
        /// FormatIE.
        /// </summary>
        /// <param name="ie">ie.</param>
        /// <param name="formatData">formatData.</param>
        /// <param name="context">context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Norvelio.IeNeighborCellParameterList ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("NumberOfTdNeighborCells", ie.NumberOfTdNeighborCells);
            string valueText = string.Empty;
            if (ie.OptionalTdNeighbors != null)
            {
                formatData.BeginArray("TdNeighbor", string.Empty);
                foreach (NORRIRA.Decoder.Messages.Datang.IeTdNeighborInfo indexVar in ie.OptionalTdNeighbors)
                {
                    formatData.BeginArrayItem(valueText);
                    IeTdNeighborInfo.FormatIE(indexVar, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            formatData.AddField("NumberOfGsmNeighborCells", ie.NumberOfGsmNeighborCells);
            if (ie.OptionalGsmNeighbors != null)
            {
                formatData.BeginArray("GsmNeighbor", string.Empty);
                foreach (NORRIRA.Decoder.Messages.Norvelio.IeGsmNeighborInfo indexVar in ie.OptionalGsmNeighbors)
                {
                    formatData.BeginArrayItem(valueText);
                    IeGsmNeighborInfo.FormatIE(indexVar, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        /// <summary>
        /// GetValueText.
        /// </summary>
        /// <param name="ie">ie.</param>
        /// <returns>A string.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Norvelio.IeNeighborCellParameterList ie)
        {
            string valueText = string.Empty;
            return valueText;
        }

        /// <summary>
        /// GetName.
        /// </summary>
        /// <param name="ie">ie.</param>
        /// <returns>A string.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Norvelio.IeNeighborCellParameterList ie)
        {
            return "NeighborCellParameterList";
        }
    }
}
