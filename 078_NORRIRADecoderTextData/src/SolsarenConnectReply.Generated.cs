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
	[DisplayName("SOLSAREN Connect Reply")]
	[Message((NORRIRA.IdentityRepository.MessageIdentity)30978)]
	public static class SolsarenConnectReply
	{
		private static void FormatMessage( IdMsg.SolsarenConnectReply message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				var methodInfo = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Data.IeSolsarenCapabilities, FormatIE", Assembly.GetExecutingAssembly());

				if(methodInfo != null)
				{
					methodInfo.Invoke(null, new object []{message, formatData, context});
				}

				formatData.BeginIE("ServerSessionId", ((IdMsg.IeUIntVar)message.ServerSessionId).GetValueText());

				IeUIntVar.FormatIE((IdMsg.IeUIntVar)message.ServerSessionId, formatData, context);

				formatData.EndIE();
				formatData.BeginIE("CapabilitiesLen", ((IdMsg.IeUIntVar)message.CapabilitiesLen).GetValueText());

				IeUIntVar.FormatIE((IdMsg.IeUIntVar)message.CapabilitiesLen, formatData, context);

				formatData.EndIE();
				formatData.BeginIE("HeadersLen", ((IdMsg.IeUIntVar)message.HeadersLen).GetValueText());

				IeUIntVar.FormatIE((IdMsg.IeUIntVar)message.HeadersLen, formatData, context);

				formatData.EndIE();

				if(message.OptionalCapabilities != null)
				{
					IeSolsarenCapabilities.FormatIE((IdMsg.IeSolsarenCapabilities)message.OptionalCapabilities, formatData, context);
				}

				if(message.OptionalHeaders != null)
				{
					IeSolsarenHeaders.FormatIE((IdMsg.IeSolsarenHeaders)message.OptionalHeaders, formatData, context);
				}
			}
		}

		public static bool FormatMessage(DM.Message message, FormatData formatData, TextDecoderContext context)
		{
			var messageFound = false;
			var msg = message as NORRIRA.Decoder.Messages.Data.SolsarenConnectReply;

			if (msg != null)
			{
				FormatMessage(msg, formatData, context);
				messageFound = true;
			}

			return messageFound;
		}
	}
}
