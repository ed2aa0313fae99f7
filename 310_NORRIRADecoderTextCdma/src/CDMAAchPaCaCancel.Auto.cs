namespace NORRIRA.Decoder.Text.Cdma
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Reflection;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Framework.Text;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
	using NORRIRA.Decoder.Messages;
	using NORRIRA.Decoder.Messages.Cdma;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.IdentityRepository;

	/// <summary>
	/// PACA Cancel
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("PACA Cancel")]
	[Message(MessageIdentity.CDMAAchPaCaCancel)]
	public static class AchPaCaCancel
    {
		/// <summary>
		/// Format message
		/// </summary>
		/// <param name="message">Message to format</param>
		/// <param name="formatData">FormatData</param>
		/// <param name="context">TextDecoderContext</param>
		private static void FormatMessage(Messages.Cdma.AchPaCaCancel message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo canonicalFormatMethod = TextUtility.GetFormatMessageMethod(Strings.Canonical, Assembly.GetExecutingAssembly());
				if (canonicalFormatMethod != null)
				{
					canonicalFormatMethod.Invoke(null, new object[] { message, formatData, context });
				}
				// layer2Data
				IeConditionalCdmaLayer2Header_ACH.FormatIE(message.layer2Data, formatData, context);
				// CRC
				IeConditionalCrc30Bits.FormatIE(message.CRC, formatData, context);
			}
		}

		/// <summary>Format the message.</summary>
		/// <param name="message">The DataModel.Message to check.</param>
		/// <param name="formatData">
		/// FormatData where text should be added.
		/// Text should only be added if message is of correct type.
		/// </param>
		/// <param name="context">TextDecoderContext used for the text decoding.</param>
		/// <remarks>This is the top-level method for Message formatting.</remarks>
		/// <returns>Returns true if the message was formatted.</returns> 
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool messageformatted = false;
			Messages.Cdma.AchPaCaCancel formatMessage = message as Messages.Cdma.AchPaCaCancel;
			if (formatMessage != null)
			{
				AchPaCaCancel.FormatMessage(formatMessage, formatData, context);
				messageformatted = true;
			}
			return messageformatted;
		}
    }
}
