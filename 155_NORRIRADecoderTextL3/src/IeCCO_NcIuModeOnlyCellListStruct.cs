namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// TS 44.060 12.31b.3.7 Iu Mode Only Cell Description
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCCO_NcIuModeOnlyCellListStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCCO_NcIuModeOnlyCellListStruct ie, FormatData formatData, TextDecoderContext context)
        {
            { // Append ListOfAddedCells array
                var separator = String.Empty;
                if (ie.ListOfAddedCells != null)
                {
                    formatData.BeginArray("Added Cells", separator);
                    foreach (var arrayElement in ie.ListOfAddedCells)
                    {
                        formatData.BeginArrayItem(separator);
                        IeCCO_AddIuModeOnlyCellListStruct.FormatIE(arrayElement, formatData, context);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Build a complete value string for this IE.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCCO_NcIuModeOnlyCellListStruct ie)
        {
            var retVal = String.Empty;

            return retVal;
        }

        /// <summary>
        /// Build a name string for this message.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCCO_NcIuModeOnlyCellListStruct ie)
        {
            return "NC Iu Mode Only Cell List";
        }

    }
}
