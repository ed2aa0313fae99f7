using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Text.Nokia.Tables;

namespace NORRIRA.Decoder.Text.Nokia
{
    [Message(MessageIdentity.E_LTE_NOKIA_CN_EMM_TIMER_EXPIRY)]
    [DisplayName("CN EMM Timer Expiry")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NokiaCnEmmTimerExpiry
    {
        #region Formatting Message

        static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaCnEmmTimerExpiry message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(@"FormatMessage", Assembly.GetExecutingAssembly());

                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                string timerText = string.Empty;

                timerText = string.Format(@"{0}", EmmTimerTable.Lookup(message.Timer));

                formatData.AddField("Timer", timerText);

            }
        }

        static public bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retval = false;

            NORRIRA.Decoder.Messages.Nokia.NokiaCnEmmTimerExpiry typedMessage = (message as NORRIRA.Decoder.Messages.Nokia.NokiaCnEmmTimerExpiry);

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
