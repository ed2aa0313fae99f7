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
	/// Status Response
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Status Response")]
	[Message(MessageIdentity.CDMAAchStatusResponse)]
	public static class AchStatusResponse
    {
		/// <summary>
		/// Format message
		/// </summary>
		/// <param name="message">Message to format</param>
		/// <param name="formatData">FormatData</param>
		/// <param name="context">TextDecoderContext</param>
		private static void FormatMessage(Messages.Cdma.AchStatusResponse message, FormatData formatData, TextDecoderContext context)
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
				// QUAL_INFO_TYPE
				formatData.AddField(Strings.QUAL_INFO_TYPE, message.QUAL_INFO_TYPE);
				// QUAL_INFO_LEN
				formatData.AddField(Strings.QUAL_INFO_LEN, message.QUAL_INFO_LEN);
				// BAND_CLASS_InformationElement
				formatData.BeginIE(IeBAND_CLASS_InformationElement.GetName(message.BAND_CLASS_InformationElement), IeBAND_CLASS_InformationElement.GetValueText(message.BAND_CLASS_InformationElement));
				{
						IeBAND_CLASS_InformationElement.FormatIE(message.BAND_CLASS_InformationElement, formatData, context);
				}
				formatData.EndIE();
				// Contents
				{
					string name = string.Empty;
					if (message.Contents != null)
					{
							formatData.BeginArray(Strings.Contents, string.Empty);
							foreach (Messages.Cdma.IeStatusResponse_ArrayContent item in message.Contents)
							{
								formatData.BeginArrayItem(name);
								formatData.BeginIE(IeStatusResponse_ArrayContent.GetName(item), IeStatusResponse_ArrayContent.GetValueText(item));
								{
									IeStatusResponse_ArrayContent.FormatIE(item, formatData, context);
								}
								formatData.EndIE();
								formatData.EndArrayItem();
							}
							formatData.EndArray();
					}
				}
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
			Messages.Cdma.AchStatusResponse formatMessage = message as Messages.Cdma.AchStatusResponse;
			if (formatMessage != null)
			{
				AchStatusResponse.FormatMessage(formatMessage, formatData, context);
				messageformatted = true;
			}
			return messageformatted;
		}
    }
}
