namespace NORRIRA.Decoder.Text.Caltavel
{
    using System.Reflection;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    // NORRIRA.Decoder.Framework holds a MessageAttribute too; a formatter's [Message] is Text's.
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.Caltavel;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Static class for formatting the message.
    /// </summary>
    [System.ComponentModel.DisplayName("Query Active Modules")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.OttawaOutputQueryActiveModules)]
    public static class CaltavelQueryActiveModules
    {
        /// <summary>
        /// Wrapper to provide custom formatting for the CaltavelQueryActiveModules message.
        /// </summary>
        /// <param name="message">Message for formatting.</param>
        /// <param name="formatData">FormatData object to use for formatting.</param>
        /// <param name="context">Holds additional information that may be used by the plugin during decoding.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Caltavel.CaltavelQueryActiveModules message, FormatData formatData, TextDecoderContext context)
        {
            // Verify we have the correct message
            if (message.TryDecodeMessage())
            {
            
                // Check to see if there is any user specific message formatting
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (null != methodInfo)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        /// <summary>
        /// This is the entry point called by the ICD loader to decode the Data Model messages.
        /// Checks if the input message object to this method is an instance of CaltavelQueryActiveModules
        /// class and if yes, formats the message. 
        /// </summary>
        /// <param name="message">Message for formatting.</param>
        /// <param name="formatData">FormatData object to use for formatting.</param>
        /// <param name="context">Holds additional information that may be used by the plugin during decoding.</param>
        /// <returns>Returns a value indicating whether the message was formatted.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.Caltavel.CaltavelQueryActiveModules messageObject = message as NORRIRA.Decoder.Messages.Caltavel.CaltavelQueryActiveModules;
            if (null != messageObject)
            {
                FormatMessage(messageObject, formatData, context);
                formatted = true;
            }

            return formatted;
        }
    }
}
