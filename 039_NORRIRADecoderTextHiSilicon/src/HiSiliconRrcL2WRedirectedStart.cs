/*
 * Turns an RRC LTE-to-UTRA redirection start message into text output. The public FormatMessage
 * narrows a general Message to this concrete type and hands it to the private overload. That
 * overload decodes the payload and then calls a static format method located by reflection under a
 * string key. All output comes from that method, and no state carries over between calls.
 */
namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    /// <summary>
    /// Message RRC LTE To UTRA Redirected Start
    /// </summary>
    [global::System.ComponentModel.DisplayName("RRC LTE To UTRA Redirected Start")]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.HiSiliconRrcL2WRedirectedStart)]
    public static class HiSiliconRrcL2WRedirectedStart
    {
        #region Private Methods

        /// <summary>
        /// This overload wins resolution over the public one because of its more specific parameter
        /// type, so there is no self-call.
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcL2WRedirectedStart message, FormatData formatData, TextDecoderContext context)
        {
            // Decoding must succeed before any output is produced; on failure the method returns
            // silently.
            if (message.TryDecodeMessage())
            {
                // The lookup searches the executing assembly and is not cached here.
                System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("0x5723", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    // A null target is used because the format method is static; the arguments go
                    // in the order message, formatData, context.
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Format the given message.
        /// </summary>
        /// <param name="message">The messsage to be formatted.</param>
        /// <param name="formatData">The format data to storing message.</param>
        /// <param name="context">The text decoder context.</param>
        /// <returns>Whether the formatting is successfull or not.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool ret = false;
            // Null and other message types both end up null at this point.
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcL2WRedirectedStart decodedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcL2WRedirectedStart;
            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                // True is returned once the type matches, whatever the outcome of decoding.
                ret = true;
            }
            return ret;
        }

        #endregion
    }
}
