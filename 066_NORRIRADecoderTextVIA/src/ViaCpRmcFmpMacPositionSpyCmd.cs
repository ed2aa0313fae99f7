using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.VIA;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.VIA
{
    /// <summary>
    /// Provides formatting for the CP Rx Modem Control FMP MAC Position Spy Command message.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((MessageIdentity)57375)]
    [DisplayName("CP Rx Modem Control FMP MAC Position Spy Command")]
    public static class ViaCpRmcFmpMacPositionSpyCmd
    {
        #region Static Methods

        /// <summary>
        /// Formats the specified CP Rx Modem Control FMP MAC Position Spy Command message object into the format data structure.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The text decoder context.</param>
        private static void FormatMessage(
            Messages.VIA.ViaCpRmcFmpMacPositionSpyCmd message,
            FormatData formatData,
            TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var method = TextUtility
                    .GetFormatMessageMethod("FormatViaMessageIdentification", Assembly.GetExecutingAssembly());

                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                var text = String.Empty;
                // The data item is a boolean display as False/True
                text = String.Format("{0}", message.CommandEnabled); // Command Enabled
                formatData.AddField("Command Enabled", text);
            }
        }

        #endregion

        #region Logic Handlers

        /// <summary>
        /// Formats the specified message.
        /// </summary>
        /// <param name="message">The message to be formatted.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        /// <returns>Returns true, if the message type is recognized; otherwise, false.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var returnValue = false;
            var messageType = message as Messages.VIA.ViaCpRmcFmpMacPositionSpyCmd;

            if (messageType != null)
            {
                ViaCpRmcFmpMacPositionSpyCmd.FormatMessage(messageType, formatData, context);
                returnValue = true;
            }

            return returnValue;
        }

        #endregion
    }
}
