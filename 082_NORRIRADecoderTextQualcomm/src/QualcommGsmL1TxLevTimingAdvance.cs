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
	[MessageAttribute(MessageIdentity.QualcommGsmL1TxLevTimingAdvance)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("GSM L1 TxLev Timing Advance")]
	public static class QualcommGsmL1TxLevTimingAdvance
	{
		#region Private methods
		private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmL1TxLevTimingAdvance message, FormatData formatData, TextDecoderContext context)
		{
			
			if (!message.TryDecodeMessage())
			{
				return;
			}
			
			
			MethodInfo method = TextUtility.GetFormatMessageMethod("Arfcn", Assembly.GetExecutingAssembly());
			if (method != null)
			{
				method.Invoke(null, new object[] {message, formatData, context});
			}
			
			formatData.BeginIE("Frequency", IeQualcommArfcn.GetValueText(message.Arfcn));
			// Display the value and details for IeQualcommArfcn
			IeQualcommArfcn.FormatIE(message.Arfcn, formatData, context);
			formatData.EndIE();
			
			string str;
			if (message.TxLev > 31)
			{
				str = GsmL1TxLevTimingAdvance.TxLev_empty;
			}
			else
			{
				str = String.Format(GsmL1TxLevTimingAdvance.TxLev_fmt, message.TxLev);
			}
			formatData.AddField("TX Level", str);
			
			string ta;
			if (message.TimingAdvance == 255)
			{
				ta = GsmL1TxLevTimingAdvance.TxLev_empty;
			}
			else
			{
				ta = String.Format(GsmL1TxLevTimingAdvance.TxLev_fmt, message.TimingAdvance);
			}
			formatData.AddField("Timing Advance", ta);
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
			
			
			NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmL1TxLevTimingAdvance typedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmL1TxLevTimingAdvance;
			if (typedMessage != null)
			{
				FormatMessage(typedMessage, formatData, context);
				ret = true;
			}
			
			return ret;
		}
	} // End of QualcommGsmL1TxLevTimingAdvance class
} // End of namespace
