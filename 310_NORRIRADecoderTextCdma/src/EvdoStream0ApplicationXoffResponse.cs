using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.DataModel;
using MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;
namespace NORRIRA.Decoder.Text.Cdma
{
    /// <summary>Xoff Response Message</summary>
    /// <remarks>DO Application Stream 0 Messages , Forward Rev0</remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Xoff Response Message")]
    [Message(MessageIdentity.StreamApp0XoffResponse)]
    public static class EvdoStream0ApplicationXoffResponse
    {
        /// <summary>Message text formatting method for  Xoff Response Message</summary>
        /// <param name="message">Xoff Response Message</param>
        /// <param name="formatData">Text formatting data container</param>
        /// <param name="context">Text decoder context</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoStream0ApplicationXoffResponse message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }
            MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("Enhanced Messages", Assembly.GetExecutingAssembly());
            if (formatMessageMethod != null)
            {
                formatMessageMethod.Invoke(null, new object[3] {
                    message,
                    formatData,
                    context
                });
            }
        }

        /// <summary>Text formatter for  Xoff Response Message</summary>
        /// <param name="message">Xoff Response Message</param>
        /// <param name="formatData">Text formatting data container</param>
        /// <param name="context">Text decoder context</param>
        /// <returns>True if this decoder could format the specified message; otherwise false.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            if (message is NORRIRA.Decoder.Messages.Cdma.EvdoStream0ApplicationXoffResponse evdoStream0ApplicationXoffResponse)
            {
                FormatMessage(evdoStream0ApplicationXoffResponse,
                    formatData,
                    context);
                result = true;
            }
            return result;
        }
    }
}
