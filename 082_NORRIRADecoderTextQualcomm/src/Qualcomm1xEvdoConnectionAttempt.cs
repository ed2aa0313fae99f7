namespace NORRIRA.Decoder.Text.Qualcomm {
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Reflection;

	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Qualcomm;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Text.Qualcomm.Tables;
	/// <summary>
	/// Implements the text formatter class for message "EV-DO Connection Attempt".
	/// </summary>
    [DisplayName("EV-DO Connection Attempt"), MessageAttribute(MessageIdentity.Qualcomm1xEvdoConnectionAttempt)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Qualcomm1xEvdoConnectionAttempt
    {
        #region Private Methods

        /// <summary>
        /// Formats incoming message and inserts into formatData
        /// </summary>
        /// <param name="message">Message to be formatted</param>
        /// <param name="formatData">Format data</param>
        /// <param name="context">The text decoder context</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoConnectionAttempt message, FormatData formatData, TextDecoderContext context) 
        {
            if (message.TryDecodeMessage()) 
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("Qualcomm.Lte", Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[]{message, formatData, context});
				}
				// Transaction Id
				formatData.AddField("Transaction Id", message.TransactionId);
				// Message Sequence
				formatData.AddField("Message Sequence", message.MessageSequence);
				// Result TCA or RTC ACK
				formatData.AddField("Result_TCA_RTCACK", string.Format("{0}({1})", message.Result_TCA_RTCACK, QualcommEvDoConnectionAttemptResult_TCA_RTCACKTable.Lookup(message.Result_TCA_RTCACK)));
				// Result
				formatData.AddField("Result", string.Format("{0}({1})", message.Result, QualcommEvDoConnectionAttemptResultTable.Lookup(message.Result)));
				// Duration
				formatData.AddField("Duration", message.Duration);
				// Success Count
				formatData.AddField("#Successes", message.SuccessCount);
				// Failure Count
				formatData.AddField("#Failures", message.FailureCount);
				// Attempts Count
				formatData.AddField("#Attempts", message.AttemptsCount);
				// EvDo Pilot PN Offset
				formatData.AddField("PN", message.PN);
				// Sector Id
				formatData.AddField("Sector Id", message.SectorId);
				// Color Code
				formatData.AddField("CC", message.ColorCode);
				// Number Of Pilots in Active Set Available for Handoff
				formatData.AddField("#HO", message.NumHO);
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Formats the incoming message
        /// </summary>
        /// <param name="message">Message to be formatted</param>
        /// <param name="formatData">Contains formatted text, title and summary</param>
        /// <param name="context">Carries additional information required while decoding and formatting the message</param>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decoded = false;
            NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoConnectionAttempt specificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoConnectionAttempt;

            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                decoded = true;
            }

            return decoded;
        }

        #endregion
    }
}
