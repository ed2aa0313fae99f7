namespace NORRIRA.Decoder.Text.Pritatro
{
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
    /// WCDMA H223 Mux Tx Data Report message type.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("WCDMA H223 Mux Tx Data Report")]
    [Message(MessageIdentity.PritatroWcdmaH223MuxTxDataReport)]
    public static class PritatroWcdmaH223MuxTxDataReport
    {
        #region Static methods

        /// <summary>
        /// Format the WCDMA H223 Mux Tx Data Report message.
        /// </summary>
        /// <param name="message">The WCDMA H223 Mux Tx Data Report message to format.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The Text Decoder context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pritatro.PritatroWcdmaH223MuxTxDataReport message, FormatData formatData, TextDecoderContext context)
        {

            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(PritatroTextStrings.FormatMessageMethodKey, Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                
                formatData.AddField(PritatroTextStrings.DataLengthField, message.DataLength);

				string str = string.Empty;
                if (message.Data != null)
                {
	                formatData.BeginArray(PritatroTextStrings.DataArray, string.Empty);

					foreach (byte b in message.Data)
					{
						str = string.Format(PritatroTextStrings.ValueFormat, b);
						formatData.BeginArrayItem(str);
	                    formatData.EndArrayItem();
                    }
	                formatData.EndArray();
                }
                IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
            }
        }

        /// <summary>
        /// Format WCDMA H223 Mux Tx Data Report message.
        /// </summary>
        /// <param name="message">The WCDMA H223 Mux Tx Data Report message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The Text Decoder context.</param>
        /// <returns>True if message was formatted, false otherwise.</returns>
        public static bool FormatMessage(MessageType message, FormatData formatData, TextDecoderContext context)
        {
            bool messageFormatted = false;
            NORRIRA.Decoder.Messages.Pritatro.PritatroWcdmaH223MuxTxDataReport transportChannelDispatchReport = message as NORRIRA.Decoder.Messages.Pritatro.PritatroWcdmaH223MuxTxDataReport;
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
