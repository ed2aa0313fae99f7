#region Using directives

using System.ComponentModel;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;

using System.Reflection;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;

#endregion

namespace NORRIRA.Decoder.Text.Quavilor
{
    /// <summary>
    /// Text formater for the Quavilor message 42777 DM HSPA Item Refresh Response 
    /// </summary>
    [MessageAttribute(MessageIdentity.QuavilorDmHspaItemRefreshResponse)]
    [DisplayName("DM HSPA Item Refresh Response")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class QuavilorDmHspaItemRefreshResponse
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Quavilor.QuavilorDmHspaItemRefreshResponse message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("QuavilorSharedL3Message", System.Reflection.Assembly.GetExecutingAssembly()); 
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        /// <summary>
        /// Invoke formating of message.
        /// </summary>
        /// <param name="message">Decoded message to format.</param>
        /// <param name="formatData">Formated output data.</param>
        /// <param name="context">Decoder context information.</param>
        /// <returns>True if message was expected type.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageFormatted = false;

            NORRIRA.Decoder.Messages.Quavilor.QuavilorDmHspaItemRefreshResponse myMessage = message as NORRIRA.Decoder.Messages.Quavilor.QuavilorDmHspaItemRefreshResponse;
            if (myMessage != null)
            {
                FormatMessage(myMessage, formatData, context);
                messageFormatted = true;
            }

            return messageFormatted;
        }
    }
}
