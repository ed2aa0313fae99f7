namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;
    using Message = NORRIRA.DataModel.Message;

    /// <summary>
    /// QUALCOMM RLC UL AM Control PDU Log
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.QualcommRlcUlAmControlPduLog)]
    [DisplayName("RLC UL AM Control PDU Log")]
    public static class QualcommRlcUlAmControlPduLog
    {
        /// <summary>
        /// Formats a message of type Qualcomm.QualcommRlcUlAmControlPduLog to the formatData.
        /// </summary>
        /// <param name="message">The message to be formatted.</param>
        /// <param name="formatData">The formatData.</param>
        /// <param name="context"></param>
        private static void FormatMessage(Messages.Qualcomm.QualcommRlcUlAmControlPduLog message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo info = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod
                    (@"Version_Message", System.Reflection.Assembly.GetExecutingAssembly());
                if (info != null)
                {
                    info.Invoke(null, new object[] { message, formatData, context });
                }

                IeUlRlcAmPduControl_LogicChannel.FormatIE(message.UlRlcAmPduLogChan, formatData, context);
            }
        }

        /// <summary>
        /// Formats a message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The formatData.</param>
        /// <param name="context"></param>
        /// <returns>True if the message was formatted; otherwise false.</returns>
        public static bool FormatMessage(Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool handled = false;

            Messages.Qualcomm.QualcommRlcUlAmControlPduLog concreteMessage = message as Messages.Qualcomm.QualcommRlcUlAmControlPduLog;
            if (concreteMessage != null)
            {
                FormatMessage(concreteMessage, formatData, context);
                handled = true;
            }

            return handled;
        }
    }
}
