using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Decoder.Text.Nokia.Tables;

namespace NORRIRA.Decoder.Text.Nokia
{
    /// <summary>
    /// Class that formats text for the Nokia Gsm Mac Timer Expiry message.
    /// </summary>
    [Message(MessageIdentity.E_NOKIA_GSM_NOKIA_MAC_TIMER_EXPIRY)]
    [DisplayName("GSM MAC Timer Expiry")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NokiaGsmMacTimerExpiry
    {
        #region Formatting Message

        /// <summary>
        /// Creates display items for Nokia Gsm Mac Timer Expiry messages.
        /// </summary>
        /// <param name="message">Received message.</param>
        /// <param name="formatData">Class with convenience properties
        /// for formatting display items.</param>
        /// <param name="context">Context used when decoding a thread of messages.</param>
        static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaGsmMacTimerExpiry message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(@"FormatMessage", Assembly.GetExecutingAssembly());

                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Timer", string.Format(@"{0:d} ({1:G})", message.Timer, GSM_MAC_TimerTable.Lookup(message.Timer)));

            }
        }

        static public bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retval = false;

            NORRIRA.Decoder.Messages.Nokia.NokiaGsmMacTimerExpiry typedMessage = (message as NORRIRA.Decoder.Messages.Nokia.NokiaGsmMacTimerExpiry);

            if (null != typedMessage)
            {
                FormatMessage(typedMessage, formatData, context);
                retval = true;
            }

            return retval;
        } // FormatMessage



        #endregion
    }
}
