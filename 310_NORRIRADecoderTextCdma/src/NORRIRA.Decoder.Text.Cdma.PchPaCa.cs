using System.Linq;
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
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.PchPaCa)]
    [System.ComponentModel.DisplayNameAttribute("PACA")]
    public static class PchPaCa
    {
        /// <summary>
        /// Static method which formats message of type PchPaCa for the document object model (DOM).
        /// </summary>
        /// <param name="formatData">Instance of the FormatData class that methods add fields and message elements 
        /// to for the document object model (DOM).</param>
        /// <param name="message">Instance of the PchPaCa class containing the message data to
        /// be formatted.</param>
        /// <param name="context">Instance of the TextDecoderContext class containing the packet and conversion 
        /// context data.</param>
        static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.PchPaCa message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (null != formatMethod)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                IeConditionalCdmaLayer2PagingHeader.FormatIE(message.layer2Block, formatData, context);

                formatData.AddField("RESERVED", message.RESERVED);
                formatData.AddField("PURPOSE", string.Format("{0:x2} ({1})", message.PURPOSE, NORRIRA.Decoder.Text.Cdma.Tables.PURPOSETable.Lookup(message.PURPOSE)));
                formatData.AddField("Q_POS", message.Q_POS);
                formatData.AddField("PACA_TIMEOUT", message.PACA_TIMEOUT);
                IeConditionalCrc30Bits.FormatIE(message.CRC, formatData, context);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.Cdma.PchPaCa derivedMessage = message as NORRIRA.Decoder.Messages.Cdma.PchPaCa;
            if (null != derivedMessage)
            {
                FormatMessage(derivedMessage, formatData, context);
                handled = true;
            }

            return handled;
        }    
    }

}
