namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// TS 44.060 11.2.40b
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCompactInformationStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCompactInformationStruct ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IeCellIdentification.GetName(ie.cellIdentification), IeCellIdentification.GetValueText(ie.cellIdentification));
            IeCellIdentification.FormatIE(ie.cellIdentification, formatData, context);
            formatData.EndIE();

            { // Append CompactNeighborCellParams array
                var separator = String.Empty;
                if (ie.CompactNeighborCellParams != null)
                {
                    formatData.BeginArray("COMPACT Neighbor Cell Parameters", separator);
                    foreach (var arrayElement in ie.CompactNeighborCellParams)
                    {
                        formatData.BeginArrayItem(separator);
                        IeCompactNeighborCellParams.FormatIE(arrayElement, formatData, context);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Build a complete value string for this IE.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCompactInformationStruct ie)
        {
            var retVal = String.Empty;

            return retVal;
        }

        /// <summary>
        /// Build a name string for this message.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCompactInformationStruct ie)
        {
            return "COMPACT Information";
        }

    }
}
