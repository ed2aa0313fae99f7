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
    /// GPRS PDP Context NAS Cnf
    /// </summary>
    [Message(MessageIdentity.HiSiliconGPRSPDPContextNASCnf)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("GPRS PDP Context NAS Confirmation")]
    public static class HiSiliconGPRSPDPContextNASCnf
    {
        /// <summary>
        /// Format message
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGPRSPDPContextNASCnf message, FormatData formatData, TextDecoderContext context)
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

            var msg = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGPRSPDPContextNASCnf;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                formatted = true;
            }

            return formatted;
        }
    }
}
