namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// This class provides some functionality for the IeAuxInfoGANSS_ID1_element structure.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAuxInfoGANSS_ID1_element
    {
        /// <summary>
        /// Formats the specified IeAuxInfoGANSS_ID1_element using the specified FormatData data store and TextDecoderContext context.
        /// </summary>
        /// <param name="ie">
        /// The IeAuxInfoGANSS_ID1_element to use.
        /// </param>
        /// <param name="formatData">
        /// The FormatData that contains the decoded text.
        /// </param>
        /// <param name="context">
        /// The TextDecoderContext that is the context for decoding.
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAuxInfoGANSS_ID1_element ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("svID", ie.svID);

            StringBuilder sBtemp = new StringBuilder();

            if (ie._BitStringArray_signalsAvailable != null)
            {
                foreach (byte _item in ie._BitStringArray_signalsAvailable)
                {
                    sBtemp.Append(string.Format("{0}", _item));
                }
            }

            string bitString = sBtemp.ToString();
            {
                string value = string.Empty;

                // varying array type = signalsAvailable
                // special rule - convert each element of sequence to a token
                if (ie._BitStringArray_signalsAvailable != null)
                {
                    formatData.BeginArray("signalsAvailable", bitString);
                    foreach (byte _item in ie._BitStringArray_signalsAvailable)
                    {
                        value = string.Format("{0}", _item);
                        formatData.BeginArrayItem(value);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Gets the text string value of the specified IeAuxInfoGANSS_ID1_element.
        /// </summary>
        /// <param name="ie">
        /// The IeAuxInfoGANSS_ID1_element to get the value of.
        /// </param>
        /// <returns></returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAuxInfoGANSS_ID1_element ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name of the specified IeAuxInfoGANSS_ID1_element.
        /// </summary>
        /// <param name="ie">
        /// The IeAuxInfoGANSS_ID1_element that provides the name.
        /// </param>
        /// <returns></returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAuxInfoGANSS_ID1_element ie)
        {
            return "AuxInfoGANSS_ID1_element";
        }
    }
}
