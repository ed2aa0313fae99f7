/*
 * Formats MelvovoCqiConfig messages. It narrows the incoming Message to the concrete type with an
 * as cast and, only on success, forwards it with formatData through a private overload to
 * ReflectionFormatter.FormatItem.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Melvovo;
using NORRIRA.DataModel;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Text.Melvovo
{
    [Message(NORRIRA.IdentityRepository.MessageIdentity.MelvovoCqiConfig)]
    public static class MelvovoCqiConfig
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification="All messages need to have this method with this signature")]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formated = false;
            // Null input and messages of other types both cast to null. Either way the method
            // returns false without formatting.
            NORRIRA.Decoder.Messages.Melvovo.MelvovoCqiConfig CqiConfigMessage = message as NORRIRA.Decoder.Messages.Melvovo.MelvovoCqiConfig;
            if (CqiConfigMessage != null)
            {
                FormatMessage(CqiConfigMessage, formatData);
                formated = true;
            }
            return formated;
        }

        /// <summary>
        /// There is no null check here; the public method's check keeps null out of this overload.
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoCqiConfig message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }
    }
}
