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
    /// Provides text decoding for WCDMA DPCH Channel Status.
    /// </summary>
    [DisplayName("WCDMA DPCH Channel Status")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.NokiaWcdmaDpchChannelStatus)]
    public static class NokiaWcdmaDpchChannelStatus
    {
        #region FormatMessage

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message to format.</param>
        private static void FormatMessage(Messages.Nokia.NokiaWcdmaDpchChannelStatus message,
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
                formatData.AddField("RRC DPCH state", string.Format("{0} [{1}]", message.RRC_DPCH_State, NORRIRA.Decoder.Text.Nokia.Tables.RRC_DPCH_StateTable.Lookup(message.RRC_DPCH_State)));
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
            Messages.Nokia.NokiaWcdmaDpchChannelStatus m = message as Messages.Nokia.NokiaWcdmaDpchChannelStatus;
            if (m != null)
            {
                FormatMessage(m, formatData, context); handled = true;
            }
            return handled;
        }

        #endregion
    }
}
