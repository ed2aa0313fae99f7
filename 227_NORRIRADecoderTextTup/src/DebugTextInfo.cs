namespace NORRIRA.Decoder.Text.Tup
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;
    using DataModel = NORRIRA.DataModel;
    
    
    [MessageAttribute(MessageIdentity.TupWcdmaDebugTextInfo)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Debug Text Information")]
    public static class DebugTextInfo
    {
        #region Debug Text Information for TUP_WCDMA
        /// <summary>
        /// This function formats a message of type Debug Text Information.
        /// </summary>
        /// <param name="message">Message to format.</param>
        /// <param name="formatData">Response format.</param>
        /// <param name="context">Text decoder context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.DebugTextInfo message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatExternalMessageMethod = TextUtility.GetFormatMessageMethod("ExtendedFormatMessage", Assembly.GetExecutingAssembly());
                if (formatExternalMessageMethod != null)
                {
                    formatExternalMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                SharedUtility.IeAsciiString_8bit.FormatIE(message.DebugText, formatData, context);
            }
        }
        #endregion
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Tup.DebugTextInfo msg = message as NORRIRA.Decoder.Messages.Tup.DebugTextInfo;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
