namespace NORRIRA.Decoder.Text.Cdma
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Cdma;

    /// <summary>
    /// Implements the containing element IE formatting.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeExtendedMultiplexOptionInformation
    {
        /// <summary>
        /// Format as text.  This is the text decoder formatting
        /// of the Information Element (IE) into the specified output.
        /// </summary>
        /// <param name="ie">the IE values to format</param>
        /// <param name="formatData">Data used for formatting</param>
        /// <param name="context">The text decoder formatting context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeExtendedMultiplexOptionInformation ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("NUM_MO_FOR_FCH", ie.NUM_MO_FOR_FCH);
            if (ie.NUM_MO_FOR_FCH_ARRAY != null)
            {
                formatData.BeginArray("NUM_MO_FOR_FCH_ARRAY", string.Empty);
                foreach (var nUM_MO_FOR_FCH_ARRAYElement in ie.NUM_MO_FOR_FCH_ARRAY)
                {
                    var nUM_MO_FOR_FCH_ARRAYElementPrefix = string.Empty;
                    formatData.BeginArrayItem(nUM_MO_FOR_FCH_ARRAYElementPrefix);
                    formatData.BeginIE(nUM_MO_FOR_FCH_ARRAYElement.GetName(), nUM_MO_FOR_FCH_ARRAYElement.GetValueText());
                    nUM_MO_FOR_FCH_ARRAYElement.FormatIE(formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            formatData.AddField("NUM_MO_REV_FCH", ie.NUM_MO_REV_FCH);
            if (ie.NUM_MO_REV_FCH_ARRAY != null)
            {
                formatData.BeginArray("NUM_MO_REV_FCH_ARRAY", string.Empty);
                foreach (var nUM_MO_REV_FCH_ARRAYElement in ie.NUM_MO_REV_FCH_ARRAY)
                {
                    var nUM_MO_REV_FCH_ARRAYElementPrefix = string.Empty;
                    formatData.BeginArrayItem(nUM_MO_REV_FCH_ARRAYElementPrefix);
                    formatData.BeginIE(nUM_MO_REV_FCH_ARRAYElement.GetName(), nUM_MO_REV_FCH_ARRAYElement.GetValueText());
                    nUM_MO_REV_FCH_ARRAYElement.FormatIE(formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            formatData.AddField("NUM_MO_FOR_DCCH", ie.NUM_MO_FOR_DCCH);
            if (ie.NUM_MO_FOR_DCCH_ARRAY != null)
            {
                formatData.BeginArray("NUM_MO_FOR_DCCH_ARRAY", string.Empty);
                foreach (var element in ie.NUM_MO_FOR_DCCH_ARRAY)
                {
                    var nUM_MO_FOR_DCCH_ARRAYElementPrefix = string.Format("0x{0:x2}", element);
                    formatData.BeginArrayItem(nUM_MO_FOR_DCCH_ARRAYElementPrefix);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            formatData.AddField("NUM_MO_REV_DCCH", ie.NUM_MO_REV_DCCH);
            var nUM_MO_REV_DCCH_ARRAYElementPrefix_1 = string.Empty;
            if (ie.NUM_MO_REV_DCCH_ARRAY != null)
            {
                formatData.BeginArray("NUM_MO_REV_DCCH_ARRAY", string.Empty);
                foreach (var element_1 in ie.NUM_MO_REV_DCCH_ARRAY)
                {
                    nUM_MO_REV_DCCH_ARRAYElementPrefix_1 = string.Format("0x{0:x2}", element_1);
                    formatData.BeginArrayItem(nUM_MO_REV_DCCH_ARRAYElementPrefix_1);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            formatData.AddField("NUM_MO_FOR_SCH", ie.NUM_MO_FOR_SCH);
            var nUM_MO_FOR_SCH_ARRAYElementPrefix = string.Empty;
            if (ie.NUM_MO_FOR_SCH_ARRAY != null)
            {
                formatData.BeginArray("NUM_MO_FOR_SCH_ARRAY", string.Empty);
                foreach (var nUM_MO_FOR_SCH_ARRAYElement in ie.NUM_MO_FOR_SCH_ARRAY)
                {
                    nUM_MO_FOR_SCH_ARRAYElementPrefix = string.Empty;
                    formatData.BeginArrayItem(nUM_MO_FOR_SCH_ARRAYElementPrefix);
                    formatData.AddField("FOR_SCH_ID", nUM_MO_FOR_SCH_ARRAYElement.FOR_SCH_ID);
                    formatData.AddField("MO_FOR_SCH", nUM_MO_FOR_SCH_ARRAYElement.MO_FOR_SCH);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            formatData.AddField("NUM_MO_REV_SCH", ie.NUM_MO_REV_SCH);
            var nUM_MO_REV_SCH_ARRAYElementPrefix_1 = string.Empty;
            if (ie.NUM_MO_REV_SCH_ARRAY != null)
            {
                formatData.BeginArray("NUM_MO_REV_SCH_ARRAY", string.Empty);
                foreach (var nUM_MO_REV_SCH_ARRAYElement in ie.NUM_MO_REV_SCH_ARRAY)
                {
                    nUM_MO_REV_SCH_ARRAYElementPrefix_1 = string.Empty;
                    formatData.BeginArrayItem(nUM_MO_REV_SCH_ARRAYElementPrefix_1);
                    formatData.AddField("REV_SCH_ID", nUM_MO_REV_SCH_ARRAYElement.REV_SCH_ID);
                    formatData.AddField("MO_REV_SCH", nUM_MO_REV_SCH_ARRAYElement.MO_REV_SCH);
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
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeExtendedMultiplexOptionInformation ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Lookup a field name: string representation for the IE.
        /// </summary>
        /// <param name="ie">the IE to lookup</param>
        /// <returns>the string name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeExtendedMultiplexOptionInformation ie)
        {
            return "ExtendedMultiplexOptionInformation";
        }
    }
}
