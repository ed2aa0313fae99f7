/*
 * Lets the HiSilicon decoder accept a base HiSilicon message: the Message-typed overload reports
 * it as handled, while the typed extension overload writes no fields.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    /// <summary>
    /// This class contains the text decoding for <see cref="ProducerIdentity"/> of <see cref="MessageIdentity"/> value <see cref="MessageIdentity.HiSiliconMessage"/>.
    /// </summary>
    [Message(MessageIdentity.HiSiliconMessage)]
    public static class HiSiliconMessage
    {
        public static void FormatMessage(this Decoder.Messages.HiSilicon.HiSiliconMessage message, FormatData formatter, TextDecoderContext context)
        { }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {   
            bool handled = false;

            // The as cast also succeeds for any subclass of the base message type, so such
            // messages are reported as handled here with no fields added.
            var specificMessage = message as Decoder.Messages.HiSilicon.HiSiliconMessage;
            if(specificMessage != null)
            {
                FormatMessage(specificMessage, formatter, context);
                handled = true;
            }

            return handled;
        }

        /// <summary>
        /// The FormatMessage method group is bound to whichever overload fits the delegate's
        /// signature.
        /// </summary>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }
    }
}
