namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.ComponentModel;
    using System.Reflection;
    using System.CodeDom.Compiler;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    
    /// <summary>
    /// TDS L2 HO MAC Rx first UL grant
    /// </summary>
    [Message(MessageIdentity.HiSiliconTdsLtwoHoMacRxFirstUlGrant)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("TDS L2 HO MAC Rx First UL Grant")]
    public static class HiSiliconTdsLtwoHoMacRxFirstUlGrant
    {
        /// <summary>
        /// Format message
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTdsLtwoHoMacRxFirstUlGrant message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] {message, formatData, context});
                }
            }
        }

        /// <summary>
        /// Write the decoded message to FormatData.
        /// </summary>
        /// <param name="message">Message.</param>
        /// <param name="formatData">FormatData.</param>
        /// <param name="context">TextDecoderContext.</param>
        /// <returns>True - if the message is decoded successfully.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;

            var msg = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTdsLtwoHoMacRxFirstUlGrant;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                formatted = true;
            }

            return formatted;
        }
    }
}
