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
	[DisplayName("FTP Download Data")]
	[Message((NORRIRA.IdentityRepository.MessageIdentity)525)]
	public static class FtpDownloadData
	{
		private static void FormatMessage( IdMsg.FtpDownloadData message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				var methodInfo = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Framework.Text.Data.Generated.NetworkHostReplyIeFtpData,FormatMessage", Assembly.GetExecutingAssembly());

				if(methodInfo != null)
				{
					methodInfo.Invoke(null, new object []{message, formatData, context});
				}

				formatData.BeginIE(IeFTPDataHeader.GetName(message.FtpHeader), IeFTPDataHeader.GetValueText(message.FtpHeader));

				IeFTPDataHeader.FormatIE(message.FtpHeader, formatData, context);

				formatData.EndIE();
			}
		}

		public static string GetAdditionalInfoText(this IdMsg.FtpDownloadData message)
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
			var msg = message as NORRIRA.Decoder.Messages.Data.FtpDownloadData;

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
			var specificMessage = message as NORRIRA.Decoder.Messages.Data.FtpDownloadData;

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
