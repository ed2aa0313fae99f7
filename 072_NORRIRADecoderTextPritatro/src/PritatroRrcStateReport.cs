namespace NORRIRA.Decoder.Text.Pritatro
{
    using System.Linq;
    using System.Text;
    using System.ComponentModel;
    using System.Reflection;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.Pritatro;
    using NORRIRA.Decoder.Text.Pritatro.Tables;
    using NORRIRA.Decoder.Text.Pritatro;


    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.IdentityRepository;
    using MessageType = NORRIRA.DataModel.Message;

    /// <summary>
    /// RRC State Report message type.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("RRC State Report")]
    [Message(MessageIdentity.PritatroRrcStateReport)]
    public static class PritatroRrcStateReport
    {
        #region Static methods

        /// <summary>
        /// Format the RRC State Report message.
        /// </summary>
        /// <param name="message">The RRC State Report message to format.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The Text Decoder context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pritatro.PritatroRrcStateReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(PritatroTextStrings.FormatMessageMethodKey, Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                
                formatData.AddField(PritatroTextStrings.RrcStateField, string.Format(PritatroTextStrings.ValueAndDescriptionFormat, message.RrcState, PritatroRrcStateTable.Lookup(message.RrcState)));
                IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
            }
        }

        /// <summary>
        /// Format RRC State Report message.
        /// </summary>
        /// <param name="message">The RRC State Report message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The Text Decoder context.</param>
        /// <returns>True if message was formatted, false otherwise.</returns>
        public static bool FormatMessage(MessageType message, FormatData formatData, TextDecoderContext context)
        {
            bool messageFormatted = false;
            NORRIRA.Decoder.Messages.Pritatro.PritatroRrcStateReport transportChannelDispatchReport = message as NORRIRA.Decoder.Messages.Pritatro.PritatroRrcStateReport;
            if (transportChannelDispatchReport != null)
            {
                FormatMessage(transportChannelDispatchReport, formatData, context);
                messageFormatted = true;
            }

            return messageFormatted;
        }

        #endregion
    }
}
