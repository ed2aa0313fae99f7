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
    /// Provides text decoding for WCDMA RLC Message Extended.
    /// </summary>
    [DisplayName("WCDMA RLC Message Extended")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.NokiaWcdmaRlcMessageExtended)]
    public static class NokiaWcdmaRlcMessageExtended
    {
        #region FormatMessage

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message to format.</param>
        private static void FormatMessage(Messages.Nokia.NokiaWcdmaRlcMessageExtended message,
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
                formatData.AddField("LI Type", message.liType);
                formatData.AddField("RLC Message Length", message.rlcMsgLength);
                string label = string.Empty;
                if (message.RlcMsgContent != null)
                {
                    formatData.BeginArray("RLC Message Content", string.Empty);
                    foreach (var item in message.RlcMsgContent)
                    {
                        label = string.Format("{0:}", item);
                        formatData.BeginArrayItem(label);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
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
            Messages.Nokia.NokiaWcdmaRlcMessageExtended m = message as Messages.Nokia.NokiaWcdmaRlcMessageExtended;
            if (m != null)
            {
                FormatMessage(m, formatData, context); handled = true;
            }
            return handled;
        }

        #endregion
    }
}
