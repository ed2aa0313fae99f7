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
    /// Primary Synch Channel Report message type.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Primary Synch Channel Report")]
    [Message(MessageIdentity.PritatroPrimarySyncReport)]
    public static class PritatroPrimarySyncReport
    {
        #region Static methods

        /// <summary>
        /// Format the Primary Synch Channel Report message.
        /// </summary>
        /// <param name="message">The Primary Synch Channel Report message to format.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The Text Decoder context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pritatro.PritatroPrimarySyncReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(PritatroTextStrings.FormatMessageMethodKey, Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                
                formatData.AddField(PritatroTextStrings.UarfcnField, message.UARFCN);
                formatData.AddField(PritatroTextStrings.UtraCarrierRssiField, message.UtraCarrierRssi);
                formatData.AddField(PritatroTextStrings.NumberOfDetectedSyncsField, message.NumberOfDetectedSyncs);

				string str = string.Empty;
                if (message.DetectedSyncs != null)
                {
	                formatData.BeginArray(PritatroTextStrings.DetectedSyncsArray, string.Empty);

					foreach (NORRIRA.Decoder.Messages.Pritatro.PritatroPrimarySyncReport.DetectedSyncsElement detectedSyncsElement in message.DetectedSyncs)
					{
						formatData.BeginArrayItem(str);
	                    formatData.AddField(PritatroTextStrings.RelativePathDelayField, string.Format(PritatroTextStrings.RelativePathDelayFormat, ((double) detectedSyncsElement.RelativePathDelay_x4 / 4.0 )));
	                    formatData.AddField(PritatroTextStrings.RscpField, detectedSyncsElement.Rscp);
	                    formatData.EndArrayItem();
                    }
	                formatData.EndArray();
                }
                IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);

            }
        }

        /// <summary>
        /// Format Primary Synch Channel Report message.
        /// </summary>
        /// <param name="message">The Primary Synch Channel Report message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The Text Decoder context.</param>
        /// <returns>True if message was formatted, false otherwise.</returns>
        public static bool FormatMessage(MessageType message, FormatData formatData, TextDecoderContext context)
        {
            bool messageFormatted = false;
            NORRIRA.Decoder.Messages.Pritatro.PritatroPrimarySyncReport transportChannelDispatchReport = message as NORRIRA.Decoder.Messages.Pritatro.PritatroPrimarySyncReport;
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
