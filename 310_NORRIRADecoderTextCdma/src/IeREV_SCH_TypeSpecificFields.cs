namespace NORRIRA.Decoder.Text.Cdma
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.Decoder.Text.SharedUtility;

    /// <summary>
    /// Implements the containing element IE formatting.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeREV_SCH_TypeSpecificFields
    {
        /// <summary>
        /// Format as text.  This is the text decoder formatting
        /// of the Information Element (IE) into the specified output.
        /// </summary>
        /// <param name="ie">the IE values to format</param>
        /// <param name="formatData">Data used for formatting</param>
        /// <param name="context">The text decoder formatting context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeREV_SCH_TypeSpecificFields ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("REV_SCH_LEN", ie.REV_SCH_LEN);
            formatData.BeginIE("REV_SCH_RC_MAP", ie.REV_SCH_RC_MAP.GetValueText());
            ie.REV_SCH_RC_MAP.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.AddField("REV_SCH_NUM", ie.REV_SCH_NUM);
            var rEV_SCH_NUM_ARRAYElementPrefix = string.Empty;
            if (ie.REV_SCH_NUM_ARRAY != null)
            {
                formatData.BeginArray("REV_SCH_NUM_ARRAY", string.Empty);
                foreach (var rEV_SCH_NUM_ARRAYElement in ie.REV_SCH_NUM_ARRAY)
                {
                    formatData.BeginArrayItem(rEV_SCH_NUM_ARRAYElementPrefix);
                    formatData.AddField("REV_TURBO_SUPPORTED", rEV_SCH_NUM_ARRAYElement.REV_TURBO_SUPPORTED);
                    if (rEV_SCH_NUM_ARRAYElement.OptionalINCL_REV_MAX_TURBO_BLOCK_SIZE != null)
                    {
                        formatData.AddField("REV_MAX_TURBO_BLOCK_SIZE", rEV_SCH_NUM_ARRAYElement.OptionalINCL_REV_MAX_TURBO_BLOCK_SIZE.REV_MAX_TURBO_BLOCK_SIZE);
                    }

                    formatData.AddField("REV_CONV_SUPPORTED", rEV_SCH_NUM_ARRAYElement.REV_CONV_SUPPORTED);
                    if (rEV_SCH_NUM_ARRAYElement.OptionalINCL_REV_CONV_SUPPORTED != null)
                    {
                        formatData.AddField("REV_MAX_CONV_BLOCK_SIZE", rEV_SCH_NUM_ARRAYElement.OptionalINCL_REV_CONV_SUPPORTED.REV_MAX_CONV_BLOCK_SIZE);
                    }

                    if (rEV_SCH_NUM_ARRAYElement.OptionalRevA != null)
                    {
                        formatData.AddField("REV_FRAME_40_SUPPORTED", rEV_SCH_NUM_ARRAYElement.OptionalRevA.REV_FRAME_40_SUPPORTED);
                        formatData.AddField("REV_FRAME_80_SUPPORTED", rEV_SCH_NUM_ARRAYElement.OptionalRevA.REV_FRAME_80_SUPPORTED);
                        formatData.AddField("REV_MAX_RATE", rEV_SCH_NUM_ARRAYElement.OptionalRevA.REV_MAX_RATE);
                    }

                    if (rEV_SCH_NUM_ARRAYElement.OptionalRevA_else != null)
                    {
                        formatData.AddField("RESERVED", rEV_SCH_NUM_ARRAYElement.OptionalRevA_else.RESERVED);
                    }

                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        /// <summary>
        /// Lookup a text value representation for the IE.
        /// </summary>
        /// <param name="ie">the IE to lookup</param>
        /// <returns>the value text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeREV_SCH_TypeSpecificFields ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Lookup a field name: string representation for the IE.
        /// </summary>
        /// <param name="ie">the IE to lookup</param>
        /// <returns>the string name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeREV_SCH_TypeSpecificFields ie)
        {
            return "REV_SCH_TypeSpecificFields";
        }
    }
}
