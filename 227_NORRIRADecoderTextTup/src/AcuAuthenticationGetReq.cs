namespace NORRIRA.Decoder.Text.Tup
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.Tup;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Formatting code for ACU_AUTHENTICATION_GET_REQ.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("ACU_AUTHENTICATION_GET_REQ")]
    [Message(MessageIdentity.AcuAuthenticationGetReq)]
    public static class AcuAuthenticationGetReq
    {
        /// <summary>
        /// Formats the message ACU_AUTHENTICATION_GET_REQ.
        /// </summary>
        /// <param name="message">A decoded representation of the message.</param>
        /// <param name="formatData">Contains information about the formatted text.</param>
        /// <param name="context"> Text decoding context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.AcuAuthenticationGetReq message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }

            MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(@"E_TUP_AIRMTX_MMI__4AKnKrEPCiuvu;81", Assembly.GetExecutingAssembly());
            if (methodInfo != null)
            {
                methodInfo.Invoke(null, new object[] { message, formatData, context });
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageFormatted = false;

            NORRIRA.Decoder.Messages.Tup.AcuAuthenticationGetReq messageInternal = message as NORRIRA.Decoder.Messages.Tup.AcuAuthenticationGetReq;
            if (messageInternal != null)
            {
                FormatMessage(messageInternal, formatData, context);
                messageFormatted = true;
            }
            
            return messageFormatted;
        }
    }
}
