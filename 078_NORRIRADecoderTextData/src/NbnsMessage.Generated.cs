namespace NORRIRA.Decoder.Text.Data
{
	using System.CodeDom.Compiler;
	using System.Diagnostics.CodeAnalysis;
	using System.ComponentModel;
	using System.Reflection;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using DM = NORRIRA.DataModel;
	using IdMsg = NORRIRA.Decoder.Messages.Data;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

	[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
	[DisplayName("NBNS Message")]
	[Message((NORRIRA.IdentityRepository.MessageIdentity)521)]
	public static class NbnsMessage
	{
		private static void FormatMessage( IdMsg.NbnsMessage message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				var methodInfo = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("ExpertTypeString", Assembly.GetExecutingAssembly());

				if(methodInfo != null)
				{
					methodInfo.Invoke(null, new object []{message, formatData, context});
				}

				formatData.BeginIE(IeNBNSHeader.GetName(message.NBNSHeader), IeNBNSHeader.GetValueText(message.NBNSHeader));

				IeNBNSHeader.FormatIE(message.NBNSHeader, formatData, context);

				formatData.EndIE();

				formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeShowIfMessageIsTruncated.GetName(message.ShowIfMessageIsTruncated), NORRIRA.Decoder.Text.SharedUtility.IeShowIfMessageIsTruncated.GetValueText(message.ShowIfMessageIsTruncated));

				NORRIRA.Decoder.Text.SharedUtility.IeShowIfMessageIsTruncated.FormatIE(message.ShowIfMessageIsTruncated, formatData, context);

				formatData.EndIE();
			}
		}

		public static string GetAdditionalInfoText(this IdMsg.NbnsMessage message)
		{
			if (message.TryDecodeMessage())
			{
				var additionalInfo = "ExpertTypeString";

				return additionalInfo;
			}
			else
			{
				return string.Empty;
			}
		}

		public static bool FormatMessage(DM.Message message, FormatData formatData, TextDecoderContext context)
		{
			var messageFound = false;
			var msg = message as NORRIRA.Decoder.Messages.Data.NbnsMessage;

			if (msg != null)
			{
				FormatMessage(msg, formatData, context);
				messageFound = true;
			}

			return messageFound;
		}

		public static string GetAdditionalInfoText(DM.Message message)
		{
			var additionalInfoText = string.Empty;
			var specificMessage = message as NORRIRA.Decoder.Messages.Data.NbnsMessage;

			if (specificMessage != null)
			{
				additionalInfoText = GetAdditionalInfoText(specificMessage);
			}

			return additionalInfoText;
		}

		public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
		{
			return new GetAdditionalInfoTextHandler(GetAdditionalInfoText);
		}
	}
}
