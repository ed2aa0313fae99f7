namespace NORRIRA.Decoder.Text.Drt
{
    using System.Reflection;
    using System.CodeDom.Compiler;
    
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.DataModel;
    using System.ComponentModel;
    using Table = NORRIRA.Decoder.Text.Drt.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
    
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;

    [MessageAttribute((MessageIdentity)29201)]
    [DisplayName("DRT Error")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DrtErrorMessage
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Drt.DrtErrorMessage message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            
            if (!message.TryDecodeMessage())
            {
                return;
            }            
            var methodFormat = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("IE_MultiRadioHeader", Assembly.GetExecutingAssembly());
            if (methodFormat != null)
            {
                methodFormat.Invoke(null, new object[] { message, formatData, context });
            }            
            formatData.BeginIE("Error Message", IeAsciiString_NullTerminated.GetValueText(message.ErrorMessage));
            IeAsciiString_NullTerminated.FormatIE(message.ErrorMessage, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// Decodes the provided message.
        /// </summary>
        /// <param name="message">Message to decode.</param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        /// <returns>Whether or not the message is decoded.</returns>
        public static bool FormatMessage(Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            var decoded = false;

            var typedMessage = message as NORRIRA.Decoder.Messages.Drt.DrtErrorMessage;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                decoded = true;
            }

            return decoded;
        }
    }
}
