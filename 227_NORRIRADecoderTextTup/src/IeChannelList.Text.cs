namespace NORRIRA.Decoder.Text.Tup
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Tup;
    using NORRIRA.Decoder.Text.SharedUtility;

    /// <summary>
    /// The Text Formatter for the <see cref="IeChannelList"/> object.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IeChannelList
    {
        /// <summary>
        /// The Text Formatter for the <see cref="IeChannelList"/> object.
        /// </summary>
        /// <param name="ie">
        ///	The <see cref="IeChannelList"/> instance to format.
        /// </param>
        /// <param name="formatData">
        /// The FormatData to populate. 
        /// IMPORTANT: Do NOT handle cleanup of FormatData, it is being used and then disposed by CallTrace.
        /// </param>
        /// <param name="context">
        /// The context for decode. This is passed from the engine.
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeChannelList ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Channels != null)
            {
                string fmt = string.Empty;
                formatData.BeginArray("Channels", string.Empty);
                foreach (NORRIRA.Decoder.Messages.Tup.IeTupChannelNumber value in ie.Channels)
                {
                    formatData.BeginArrayItem(fmt);
                    formatData.BeginIE(IeTupChannelNumber.GetName(value), IeTupChannelNumber.GetValueText(value));
                    IeTupChannelNumber.FormatIE(value, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        /// <summary>
        /// Generates the readable text for the value of the Information Element.
        /// </summary>
        /// <param name="ie">
        /// The Information Element object.
        /// </param>
        /// <returns>
        /// A value formatted for text display.
        /// </returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeChannelList ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Generates the readable text of the InformationElement's name.
        /// </summary>
        /// <param name="ie">
        /// The Information Element object.
        /// </param>
        /// <returns>
        /// A label formatted for text display.
        /// </returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeChannelList ie)
        {
            return "Channels";
        }
    }
}
