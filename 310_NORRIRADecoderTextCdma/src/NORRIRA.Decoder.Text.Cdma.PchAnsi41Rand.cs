using System.Linq.Expressions;
using System.Reflection;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text.Cdma;
using NORRIRA.Decoder.Text.Cdma.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Text.Cdma
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.PchAnsi41Rand)]
    [System.ComponentModel.DisplayNameAttribute("ANSI 41 RAND")]
    public static class PchAnsi41Rand
    {
        /// <summary>
        /// Static method which formats message of type PchAnsi41Rand for the document object model (DOM).
        /// </summary>
        /// <param name="formatData">Instance of the FormatData class that methods add fields and message elements 
        /// to for the document object model (DOM).</param>
        /// <param name="message">Instance of the PchAnsi41Rand class containing the message data to
        /// be formatted.</param>
        /// <param name="context">Instance of the TextDecoderContext class containing the packet and conversion 
        /// context data.</param>
        static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.PchAnsi41Rand message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (null != formatMethod)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("PILOT_PN", message.PILOT_PN);
                formatData.AddField("RESERVED", message.RESERVED);
                formatData.AddField("RAND", message.RAND);
                IeConditionalCrc30Bits.FormatIE(message.CRC, formatData, context);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.Cdma.PchAnsi41Rand derivedMessage = message as NORRIRA.Decoder.Messages.Cdma.PchAnsi41Rand;
            if (null != derivedMessage)
            {
                FormatMessage(derivedMessage, formatData, context);
                handled = true;
            }

            return handled;
        }    
    }

}
