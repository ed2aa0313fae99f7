namespace NORRIRA.Decoder.Text.Drt
{
    using System;
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;

    /// <summary>
    /// Formatter for the IeChannelVector item.
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeChannelVector
    {
        /// <summary>
        /// Format the IE.
        /// </summary>
        /// <param name="ie">IE structure.</param>
        /// <param name="formatData">Format data.</param>
        /// <param name="context">Decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeChannelVector ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("nrChannels", ie.nrChannels);
            string objText = string.Empty;
            if (ie.Channels != null)
            {
                formatData.BeginArray("Channels", string.Empty);
                foreach (ushort count in ie.Channels)
                {
                    objText = string.Format("[{0}]", count);
                    formatData.BeginArrayItem(objText);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Return a string of the IE value.
        /// </summary>
        /// <param name="ie">IE structure.</param>
        /// <returns>String representing the IE value.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeChannelVector ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Return the name of the IE.
        /// </summary>
        /// <param name="ie">IE structure.</param>
        /// <returns>String containing the name of the IE.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeChannelVector ie)
        {
            return "ChannelVector";
        }
    }
}
