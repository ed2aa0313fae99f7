using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Nokia
{
    /// <summary>
    /// Provides text decoding for CN CC Timer Stop.
    /// </summary>
    [DisplayName("CN CC Timer Stop")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.NokiaCnCcTimerStop)]
    public static class NokiaCnCcTimerStop
    {
        #region FormatMessage

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message to format.</param>
        private static void FormatMessage(Messages.Nokia.NokiaCnCcTimerStop message,
            FormatData formatData,
            TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {

                // Dynamic lookup of optional partial name handler
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessageSpecific", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("TI", message.ti);
                formatData.AddField("CC Timer", string.Format("{0} [{1}]", message.ccTimer, NORRIRA.Decoder.Text.Nokia.Tables.CcTimerTableTable.Lookup(message.ccTimer)));
            }
        }

        #endregion
        #region FormatMessage dispatch

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message to format.</param>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            Messages.Nokia.NokiaCnCcTimerStop m = message as Messages.Nokia.NokiaCnCcTimerStop;
            if (m != null)
            {
                FormatMessage(m, formatData, context); handled = true;
            }
            return handled;
        }

        #endregion
    }
}
