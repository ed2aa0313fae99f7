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
    /// Provides text decoding for WCDMA L3 Timer Expiry.
    /// </summary>
    [DisplayName("WCDMA L3 Timer Expiry")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.NokiaWcdmaL3TimerExpiry)]
    public static class NokiaWcdmaL3TimerExpiry
    {
        #region FormatMessage

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message to format.</param>
        private static void FormatMessage(Messages.Nokia.NokiaWcdmaL3TimerExpiry message,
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
                formatData.AddField("Timer ID", string.Format("{0} [{1}]", message.timerId, NORRIRA.Decoder.Text.Nokia.Tables.TableTimerIdTable.Lookup(message.timerId)));
                formatData.AddField("Instance", message.instance);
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
            Messages.Nokia.NokiaWcdmaL3TimerExpiry m = message as Messages.Nokia.NokiaWcdmaL3TimerExpiry;
            if (m != null)
            {
                FormatMessage(m, formatData, context); handled = true;
            }
            return handled;
        }

        #endregion
    }
}
