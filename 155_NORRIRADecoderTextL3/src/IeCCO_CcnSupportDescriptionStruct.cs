namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// TS 44.060 12.33 CCN Support Description
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCCO_CcnSupportDescriptionStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCCO_CcnSupportDescriptionStruct ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Number of Cells", ie.Number_Cells);

            { // Append CCN_SUPPORTED array
                var separator = string.Empty;
                if (ie.CCN_SUPPORTED != null)
                {
                    formatData.BeginArray("CCN_SUPPORTED", separator);
                    foreach (var arrayElement in ie.CCN_SUPPORTED)
                    {
                        separator = string.Format("({0}) {1}", arrayElement, Tables.CCN_SUPPORTEDTable.Lookup(arrayElement));
                        formatData.BeginArrayItem(separator);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Build a complete value string for this IE.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCCO_CcnSupportDescriptionStruct ie)
        {
            var retVal = String.Empty;

            return retVal;
        }

        /// <summary>
        /// Build a name string for this message.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCCO_CcnSupportDescriptionStruct ie)
        {
            return "CCN Support Description";
        }

    }
}
