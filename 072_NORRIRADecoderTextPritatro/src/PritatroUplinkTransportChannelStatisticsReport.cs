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
    /// Uplink Transport Channel Statistics Report message type.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Uplink Transport Channel Statistics Report")]
    [Message(MessageIdentity.PritatroUplinkTransportChannelStatisticsReport)]
    public static class PritatroUplinkTransportChannelStatisticsReport
    {
        #region Static methods

        /// <summary>
        /// Format the Uplink Transport Channel Statistics Report message.
        /// </summary>
        /// <param name="message">The Uplink Transport Channel Statistics Report message to format.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The Text Decoder context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pritatro.PritatroUplinkTransportChannelStatisticsReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(PritatroTextStrings.FormatMessageMethodKey, Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                
                formatData.AddField(PritatroTextStrings.TrChNumbersField, message.TrChNumbers);
                formatData.AddField(PritatroTextStrings.TrChTypeField, string.Format(PritatroTextStrings.ValueAndDescriptionFormat, message.TrChType, PritatroRakeTransportChannelType_UlTable.Lookup(message.TrChType)));

				string str = string.Empty;
                if (message.TransportChannels != null)
                {
	                formatData.BeginArray(PritatroTextStrings.TransportChannelsArray, string.Empty);

					foreach (NORRIRA.Decoder.Messages.Pritatro.PritatroUplinkTransportChannelStatisticsReport.TransportChannelsElement transportChannelsElement in message.TransportChannels)
					{
						formatData.BeginArrayItem(str);
	                    formatData.AddField(PritatroTextStrings.TrChIdField, transportChannelsElement.TrChId);
	                    formatData.AddField(PritatroTextStrings.NrOfTrBlocksField, transportChannelsElement.NrOfTrBlocks);
	                    formatData.EndArrayItem();
                    }
	                formatData.EndArray();
                }
                IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
            }
        }

        /// <summary>
        /// Format Uplink Transport Channel Statistics Report message.
        /// </summary>
        /// <param name="message">The Uplink Transport Channel Statistics Report message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The Text Decoder context.</param>
        /// <returns>True if message was formatted, false otherwise.</returns>
        public static bool FormatMessage(MessageType message, FormatData formatData, TextDecoderContext context)
        {
            bool messageFormatted = false;
            NORRIRA.Decoder.Messages.Pritatro.PritatroUplinkTransportChannelStatisticsReport transportChannelDispatchReport = message as NORRIRA.Decoder.Messages.Pritatro.PritatroUplinkTransportChannelStatisticsReport;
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
