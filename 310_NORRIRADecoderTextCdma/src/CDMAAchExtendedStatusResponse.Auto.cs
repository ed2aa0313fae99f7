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
	/// Extended Status Response
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Extended Status Response")]
	[Message(MessageIdentity.CDMAAchExtendedStatusResponse)]
	public static class AchExtendedStatusResponse
    {
		/// <summary>
		/// Format message
		/// </summary>
		/// <param name="message">Message to format</param>
		/// <param name="formatData">FormatData</param>
		/// <param name="context">TextDecoderContext</param>
		private static void FormatMessage(Messages.Cdma.AchExtendedStatusResponse message, FormatData formatData, TextDecoderContext context)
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
				// NUM_INFO_RECORDS
				formatData.AddField(Strings.NUM_INFO_RECORDS, message.NUM_INFO_RECORDS);
				// Contents
				{
					string name = string.Empty;
					if (message.Contents != null)
					{
							formatData.BeginArray(Strings.Contents, string.Empty);
							foreach (Messages.Cdma.AchExtendedStatusResponse.ContentsElement item in message.Contents)
							{
								formatData.BeginArrayItem(name);
								formatData.BeginIE(IeRECORD_TYPE_3_7_2_3_2_15_2.GetName(item.RECORD_TYPE), IeRECORD_TYPE_3_7_2_3_2_15_2.GetValueText(item.RECORD_TYPE));
								{
									IeRECORD_TYPE_3_7_2_3_2_15_2.FormatIE(item.RECORD_TYPE, formatData, context);
								}
								formatData.EndIE();
								// RECORD_LEN
								formatData.AddField(Strings.RECORD_LEN, item.RECORD_LEN);
								formatData.BeginIE(IeInformationRecords.GetName(item.InformationRecords), IeInformationRecords.GetValueText(item.InformationRecords));
								{
									IeInformationRecords.FormatIE(item.InformationRecords, formatData, context);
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
			Messages.Cdma.AchExtendedStatusResponse formatMessage = message as Messages.Cdma.AchExtendedStatusResponse;
			if (formatMessage != null)
			{
				AchExtendedStatusResponse.FormatMessage(formatMessage, formatData, context);
				messageformatted = true;
			}
			return messageformatted;
		}
    }
}
