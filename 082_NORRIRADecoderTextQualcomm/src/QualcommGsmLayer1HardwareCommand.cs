namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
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
	[MessageAttribute(MessageIdentity.QualcommGsmLayer1HardwareCommand)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("GSM Layer 1 Hardware Command")]
	public static class QualcommGsmLayer1HardwareCommand
	{
		#region Private methods
		private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1HardwareCommand message, FormatData formatData, TextDecoderContext context)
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
			
			
			NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1HardwareCommand typedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1HardwareCommand;
			if (typedMessage != null)
			{
				FormatMessage(typedMessage, formatData, context);
				ret = true;
			}
			
			return ret;
		}
	} // End of QualcommGsmLayer1HardwareCommand class
} // End of namespace
