namespace NORRIRA.Decoder.Text.Cdma
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Cdma;

    /// <summary>
    /// Implements the containing element IE formatting.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMultipleCharacterExtendedDisplay
    {
        /// <summary>
        /// Format as text.  This is the text decoder formatting
        /// of the Information Element (IE) into the specified output.
        /// </summary>
        /// <param name="ie">the IE values to format</param>
        /// <param name="formatData">Data used for formatting</param>
        /// <param name="context">The text decoder formatting context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeMultipleCharacterExtendedDisplay ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("MC_EXT_DISPLAY_IND", ie.MC_EXT_DISPLAY_IND);
            formatData.AddField("DISPLAY_TYPE", ie.DISPLAY_TYPE);
            if (ie.Contents != null)
            {
                formatData.BeginArray("Contents", string.Empty);
                foreach (var contentsElement in ie.Contents)
                {
                    var contentsElementPrefix = string.Empty;
                    formatData.BeginArrayItem(contentsElementPrefix);
                    formatData.AddField("DISPLAY_TAG", contentsElement.DISPLAY_TAG);
                    formatData.AddField("NUM_RECORD", contentsElement.NUM_RECORD);
                    if (contentsElement.OptionalINCL_DISPLAY_TAG != null)
                    {
                        var optionalINCL_DISPLAY_TAGElementPrefix = string.Empty;
                        if (contentsElement.OptionalINCL_DISPLAY_TAG.RECORD_ARRAY != null)
                        {
                            formatData.BeginArray("RECORD_ARRAY", string.Empty);
                            foreach (var rECORD_ARRAYElement in contentsElement.OptionalINCL_DISPLAY_TAG.RECORD_ARRAY)
                            {
                                var rECORD_ARRAYElementPrefix = string.Empty;
                                formatData.BeginArrayItem(rECORD_ARRAYElementPrefix);
                                formatData.AddField("DISPLAY_ENCODING", rECORD_ARRAYElement.DISPLAY_ENCODING);
                                formatData.AddField("NUM_FIELDS", rECORD_ARRAYElement.NUM_FIELDS);
                                var fIELDS_ARRAYElementPrefix = string.Empty;
                                if (rECORD_ARRAYElement.FIELDS_ARRAY != null)
                                {
                                    formatData.BeginArray("FIELDS_ARRAY", string.Empty);
                                    foreach (var element in rECORD_ARRAYElement.FIELDS_ARRAY)
                                    {
                                        fIELDS_ARRAYElementPrefix = string.Format("0x{0:x2}", element);
                                        formatData.BeginArrayItem(fIELDS_ARRAYElementPrefix);
                                        formatData.EndArrayItem();
                                    }

                                    formatData.EndArray();
                                }

                                formatData.EndArrayItem();
                            }

                            formatData.EndArray();
                        }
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
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeMultipleCharacterExtendedDisplay ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Lookup a field name: string representation for the IE.
        /// </summary>
        /// <param name="ie">the IE to lookup</param>
        /// <returns>the string name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeMultipleCharacterExtendedDisplay ie)
        {
            return "MultipleCharacterExtendedDisplay";
        }
    }
}
