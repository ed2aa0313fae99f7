using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.LG;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Text.LG
{
    /// <summary>
    /// This class defines extension methods to print the LG Message.
    /// </summary>
    [Message(NORRIRA.Decoder.Messages.LG.LGMessage.MessageIdentity)]
    public static class LGMessage
    {
        /// <summary>
        /// Prints a LG Message.
        /// </summary>
        /// <param name="message">The Message.</param>
        /// <param name="formatter">The FormatData.</param>
        /// <param name="context">TextDecoderContext.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.LG.LGMessage message, FormatData formatter, TextDecoderContext context)
        {
           message.TryDecodeMessage();
        }

        /// <summary>
        /// Method to print a LG Message. 
        /// This method is wrapper over the core PrintMessage method.
        /// </summary>
        /// <param name="message">Message to Print.</param>
        /// <param name="formatter">FormatData.</param>
        /// <param name="context">TextDecoderContext.</param>
        /// <returns>True if the message has been handled.</returns>
        public static bool FormatMessage(DataModel.Message message, Framework.Text.FormatData formatter, Framework.Text.TextDecoderContext context)
        {
            NORRIRA.Decoder.Messages.LG.LGMessage msg = message as NORRIRA.Decoder.Messages.LG.LGMessage;
            bool retVal = false;

            if (msg != null)
            {
                FormatMessage(msg, formatter, context);
                retVal = true;
            }
            return retVal;
        }

        /// <summary>
        /// Provides a Handler, which can be used when there is a need 
        /// to print a LG Message.
        /// </summary>
        /// <returns>The FormatMessageHandler to print a LG Message.</returns>
        public static NORRIRA.Decoder.Framework.Text.FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }
    }
}
