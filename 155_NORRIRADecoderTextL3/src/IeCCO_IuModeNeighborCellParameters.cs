namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// TS 44.060 12.32 Iu Mode Neighbor Cell
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCCO_IuModeNeighborCellParameters
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCCO_IuModeNeighborCellParameters ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalparams_kwd != null) // Append Optionalparams_kwd if present
            {
                formatData.BeginIE(
                        IeCCO_IuModeCellSelectionParameters.GetName(ie.Optionalparams_kwd),
                        IeCCO_IuModeCellSelectionParameters.GetValueText(ie.Optionalparams_kwd));
                IeCCO_IuModeCellSelectionParameters.FormatIE(ie.Optionalparams_kwd, formatData, context);
                formatData.EndIE();
            }

            formatData.AddField("Number of Frequencies", ie.NR_OF_FREQUENCIES);

            { // Append IuModeCellSelectionParams array
                var separator = String.Empty;
                if (ie.IuModeCellSelectionParams != null)
                {
                    formatData.BeginArray("Iu Mode Cell Selection Parameter List", separator);
                    foreach (var arrayElement in ie.IuModeCellSelectionParams)
                    {
                        formatData.BeginArrayItem(separator);
                        formatData.BeginIE(IeCCO_IuModeCellSelectionParameters.GetName(arrayElement), IeCCO_IuModeCellSelectionParameters.GetValueText(arrayElement));
                        IeCCO_IuModeCellSelectionParameters.FormatIE(arrayElement, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Build a complete value string for this IE.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCCO_IuModeNeighborCellParameters ie)
        {
            var retVal = String.Empty;

            return retVal;
        }

        /// <summary>
        /// Build a name string for this message.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCCO_IuModeNeighborCellParameters ie)
        {
            return "Iu Mode Neighbor Cell Parameters";
        }

    }
}
