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
    /// RRC UTRA to LTE reselection fail
    /// </summary>
    [Message(MessageIdentity.HiSiliconRrcW2LReselectionFail)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("RRC UTRA To LTE Reselection Fail")]
    public static class HiSiliconRrcW2LReselectionFail
    {
        /// <summary>
        /// Format message
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcW2LReselectionFail message, FormatData formatData, TextDecoderContext context)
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

            var msg = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcW2LReselectionFail;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                formatted = true;
            }

            return formatted;
        }
    }
}
