namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
	using System; 
	using System.Diagnostics.CodeAnalysis; 
	using System.CodeDom.Compiler; 
	using System.ComponentModel; 
	using System.Reflection; 
	using NORRIRA.Decoder.Framework; 
	using NORRIRA.Decoder.Framework.Text; 
	using NORRIRA.Decoder.Messages.Qualcomm; 
	using NORRIRA.Decoder.Text.Qualcomm.Tables; 
	using NORRIRA.DataModel; 
	using NORRIRA.IdentityRepository; 

	/// <summary>
	/// Provide generic cellular data formatting method, FormatMessage.
	/// </summary>
	[MessageAttribute(MessageIdentity.QualcommGsmLayer1MessageMetricsD)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("GSM L1 Message Metrics (TS4)")]
	public static class QualcommGsmLayer1MessageMetricsD
	{
		#region Private methods
		private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1MessageMetricsD message, FormatData formatData, TextDecoderContext context)
		{
			
			if (!message.TryDecodeMessage())
			{
				return;
			}
			
			
			MethodInfo method = TextUtility.GetFormatMessageMethod("_version_", Assembly.GetExecutingAssembly());
			if (method != null)
			{
				method.Invoke(null, new object[] {message, formatData, context});
			}
			
			IeQ_GsmLayer1MessageMetricsContents.FormatIE(message.contents, formatData, context);
		}
		#endregion
		
		
		#region Text message formator
		/// <summary>
		/// Create an instance of GetAdditionalInfoTextHandler.
		/// </summary>
		/// <returns>The created instance of GetAdditionalInfoTextHandler.</returns>
		public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
		{
			return new GetAdditionalInfoTextHandler(GetAdditionalInfoText);
		}
		
		
		/// <summary>
		/// Get additional information text in the specific message.
		/// </summary>
		/// <param name="message">
		/// Specific message that could include the additional information.
		/// </param>
		/// <returns>
		/// Return the text of additional information.
		/// </returns>
		public static string GetAdditionalInfoText(Message message)
		{
			string text = string.Empty;
			
			NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1MessageMetricsD typedMessage =
				message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1MessageMetricsD;
			if (typedMessage != null)
			{
				text = typedMessage.GetAdditionalInfoText(); 
			}
			
			return text;
		}
		
		
		/// <summary>
		/// Get additional information text in the specific message.
		/// </summary>
		/// <param name="message">
		/// Specific message that could include the additional information.
		/// </param>
		/// <returns>
		/// Return the text of additional information.
		/// </returns>
		public static string GetAdditionalInfoText(this NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1MessageMetricsD message)
		{
			if (!message.TryDecodeMessage())
			{
				return string.Empty;
			}
			
			// current slot, coding scheme of current timeslot, bad frame indicator for header, cyclic redundancy check of header
			string infoText = String.Format(GsmLayer1MessageMetricsD.ExtractedInfo_fmt, 
				message.contents.Timeslot, message.contents.CodingScheme, 
				message.contents.MsgStatus.BadFrameIndicator, message.contents.MsgStatus.Header_CRC); 
			return infoText;
		}
		#endregion
		
		/// <summary>
		/// It formats a message to a string format.
		/// </summary>
		/// <param name="message">The message to be formatted.</param>
		/// <param name="formatData">The format data to hold the string output.</param>
		/// <param name="context">The text decoder context to provide any optional format
		/// parameters.</param>
		/// <returns>True if the message is decoded; Otherwise False.</returns>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool ret = false;
			
			
			NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1MessageMetricsD typedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1MessageMetricsD;
			if (typedMessage != null)
			{
				FormatMessage(typedMessage, formatData, context);
				ret = true;
			}
			
			return ret;
		}
	} // End of QualcommGsmLayer1MessageMetricsD class
} // End of namespace
