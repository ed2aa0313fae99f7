using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Tup;

#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.Tup
{
    /// <summary>Defines the formatting for message TupDisplayReport</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.TupDisplayReport)]
    [DisplayName("Display Report")]
    public static class TupDisplayReport
    {
        /// <summary>
        /// Format a TupDisplayReport message into a short text format with basic information
        /// </summary>
        /// <param name="message">Message to format</param>
        /// <param name="formatData">Formatted message</param>
        /// <param name="context">Context while formatting multiple messages</param>
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Tup.TupDisplayReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageExtension = TextUtility.GetFormatMessageMethod("FormatMessageExtension", Assembly.GetExecutingAssembly());
                if (formatMessageExtension != null)
                    formatMessageExtension.Invoke(null, new object[3]
                                                    {message, formatData,
                                                     context});
            }
        }

        /// <summary>
        /// Format with basic information
        /// </summary>
        /// <param name="message">Message to format</param>
        /// <param name="formatData">Formatted message</param>
        /// <param name="context">Context while formatting multiple messages</param>
        /// <returns>Returns true if message is a TupDisplayReport</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool returnValue = false;
            global::NORRIRA.Decoder.Messages.Tup.TupDisplayReport realMessage = message as global::NORRIRA.Decoder.Messages.Tup.TupDisplayReport;
            if (null != realMessage)
            {
                FormatMessage(realMessage, formatData, context);
                returnValue = true;
            }
            return returnValue;
        }
    }
}

#pragma warning restore 1591
