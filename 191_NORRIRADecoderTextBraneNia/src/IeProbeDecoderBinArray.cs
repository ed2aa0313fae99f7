namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using SharedIe = NORRIRA.Decoder.Text.SharedUtility;
    using TypeMessages = NORRIRA.Decoder.Messages;

    /// <summary>
    /// This part of the class implements the Text Decoding parts.
    /// Add the user defined functions and overloads in this classes in a different file.
    /// This will help in regenerating and updating the Text Decoding layer.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeProbeDecoderBinArray
    {
        /// <summary>
        /// Add the IE fields in to the passed format data.
        /// </summary>
        /// <param name="ie">The information element.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The decoding context.</param>
        public static void FormatIE(this TypeMessages.BraneNia.IeProbeDecoderBinArray ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalempty != null)
            {
                formatData.BeginIE("Ie", SharedIe.IeDummyIE.GetValueText(ie.Optionalempty));
                SharedIe.IeDummyIE.FormatIE(ie.Optionalempty, formatData, context);
                formatData.EndIE();
            }

            var strOptionalarr = new StringBuilder();
            if (ie.Optionalarr != null)
            {
                foreach (var hex in ie.Optionalarr)
                {
                    strOptionalarr.Append(string.Format("{0:X2}", hex));
                }
            }

            var strArrVal = strOptionalarr.ToString();

            if (ie.Optionalarr != null)
            {
                formatData.BeginArray("MessageBuf", strArrVal);
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Gets the information element value as string.
        /// </summary>
        /// <param name="ie">The information element.</param>
        /// <returns>The value as string</returns>
        public static string GetValueText(this TypeMessages.BraneNia.IeProbeDecoderBinArray ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the name of the type.
        /// </summary>
        /// <param name="ie">The information element.</param>
        /// <returns>The name of the IeProbeDecoderBinArray.</returns>
        public static string GetName(this TypeMessages.BraneNia.IeProbeDecoderBinArray ie)
        {
            return "BinArray";
        }
    }
}
