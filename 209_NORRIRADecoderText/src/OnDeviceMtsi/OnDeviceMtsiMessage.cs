using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.OnDeviceMtsi;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.OnDeviceMtsi
{
    /// <summary>
    /// Static class which holds the entry point for formatting the message
    /// </summary>
    [Message(MessageIdentity.OnDeviceMtsiMessage)]
    public static class OnDeviceMtsiMessage
    {
        /// <summary>
        /// This is the entry point for formatting the message. Its called via reflection.
        /// So if the parameters on which its called changes then the corresponding code in
        /// CreateFormatMessageHandler also needs to be changed as well as the signature for
        /// delegate <see cref="FormatMessageHandler"/>
        /// </summary>
        /// <param name="context">The context.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceMtsiMessage message, FormatData formatter, TextDecoderContext context)
        {
            MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("", Assembly.GetExecutingAssembly());
            if (formatMessageMethod != null)
            {
                formatMessageMethod.Invoke(null, new object[3] { message, formatter, context });
            }
        }


        /// <summary>
        /// Formats the message when it is an on-device MTSI message
        /// </summary>
        /// <param name="message">The instance of the message to be formatter</param>
        /// <param name="formatter">The format handler</param>
        /// <param name="context">The text decode context</param>
        /// <returns></returns>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool isFormatted = false;

            if (message is NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceMtsiMessage)
            {
                FormatMessage(message as NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceMtsiMessage, formatter, context);
                isFormatted = true;
            }

            return isFormatted;
        }

        /// <summary>
        /// This method caches the <see cref="FormatMessageHandler"/> delegate
        /// </summary>
        /// <returns>A <see cref="FormatMessageHandler"/> delegate</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }
    }
}
