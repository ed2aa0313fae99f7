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
	[DisplayName("SOLSAREN Push")]
	[Message((NORRIRA.IdentityRepository.MessageIdentity)30982)]
	public static class SolsarenPush
	{
		private static void FormatMessage( IdMsg.SolsarenPush message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				var methodInfo = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Data.IeSolsarenCapabilities, FormatIE", Assembly.GetExecutingAssembly());

				if(methodInfo != null)
				{
					methodInfo.Invoke(null, new object []{message, formatData, context});
				}

				formatData.BeginIE("HeadersLen", ((IdMsg.IeUIntVar)message.HeadersLen).GetValueText());

				IeUIntVar.FormatIE((IdMsg.IeUIntVar)message.HeadersLen, formatData, context);

				formatData.EndIE();

				IeSolsarenContentType.FormatIE((IdMsg.IeSolsarenContentType)message.ContentType, formatData, context);

				IeSolsarenHeaders.FormatIE((IdMsg.IeSolsarenHeaders)message.Headers, formatData, context);

				var data = string.Empty;
				if(message.Data != null)
				{
					formatData.BeginArray("Data", string.Empty);
					foreach(var _data in message.Data)
					{
						data = string.Format("{0}", _data);
						formatData.BeginArrayItem(data);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}

		public static bool FormatMessage(DM.Message message, FormatData formatData, TextDecoderContext context)
		{
			var messageFound = false;
			var msg = message as NORRIRA.Decoder.Messages.Data.SolsarenPush;

			if (msg != null)
			{
				FormatMessage(msg, formatData, context);
				messageFound = true;
			}

			return messageFound;
		}
	}
}
