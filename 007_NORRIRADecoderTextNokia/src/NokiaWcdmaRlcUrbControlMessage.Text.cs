using System;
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
    /// Provides text decoding for Wcdma Rlc Urb Control Message.
    /// </summary>
    [DisplayName("Wcdma Rlc Urb Control Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.NokiaWcdmaRlcUrbControlMessage)]
    public static class NokiaWcdmaRlcUrbControlMessage
    {
        #region FormatMessage

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message to format.</param>
        private static void FormatMessage(Messages.Nokia.NokiaWcdmaRlcUrbControlMessage message,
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
                formatData.AddField("Mode", string.Format("{0} [{1}]", message.mode, NORRIRA.Decoder.Text.Nokia.Tables.ModeTableTable.Lookup(message.mode)));
                formatData.AddField("Direction", string.Format("{0} [{1}]", message.NokiaDirection, NORRIRA.Decoder.Text.Nokia.Tables.DirectionTableTable.Lookup(message.NokiaDirection)));
                formatData.AddField("Radio Bearer Id", message.radioBearerId);
                formatData.AddField("LI Type", message.LI_Type);
                formatData.AddField("RLC Message Length", message.RLC_MessageLength);
                formatData.BeginIE(IeRLC_Message.GetName(message.RLC_Message), IeRLC_Message.GetValueText(message.RLC_Message));

                IeRLC_Message.FormatIE(message.RLC_Message, formatData, context);
                formatData.EndIE();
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
            Messages.Nokia.NokiaWcdmaRlcUrbControlMessage m = message as Messages.Nokia.NokiaWcdmaRlcUrbControlMessage;
            if (m != null)
            {
                FormatMessage(m, formatData, context); handled = true;
            }
            return handled;
        }

        #endregion
    }
}
