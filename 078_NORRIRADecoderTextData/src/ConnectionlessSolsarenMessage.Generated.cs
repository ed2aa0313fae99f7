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
	using System.Linq;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

	[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
	[DisplayName("SOLSAREN Message (CL)")]
	[Message((NORRIRA.IdentityRepository.MessageIdentity)31136)]
	public static class ConnectionlessSolsarenMessage
	{
		private static void FormatMessage( IdMsg.ConnectionlessSolsarenMessage message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				var methodInfo = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Framework.Text.Data.Generated.SolsarenPush,FormatMessage", Assembly.GetExecutingAssembly());

				if(methodInfo != null)
				{
					methodInfo.Invoke(null, new object []{message, formatData, context});
				}

				formatData.AddField("TransactionId", message.TransactionId);
				formatData.AddField("SolsarenPduType", string.Format("{0} ({1})", message.SolsarenPduType, Tables.SolsarenPduTypeTable.Lookup(message.SolsarenPduType)));

				if(message.OptionalStatus != null)
				{
					var optionalStatus = string.Empty;
					optionalStatus = string.Format("{0}", Tables.SolsarenStatusTable.Lookup((IdMsg.SolsarenStatus)message.OptionalStatus));
					formatData.AddField("OptionalStatus", optionalStatus);
				}
			}
		}

		public static bool FormatMessage(DM.Message message, FormatData formatData, TextDecoderContext context)
		{
			var messageFound = false;
			var msg = message as NORRIRA.Decoder.Messages.Data.ConnectionlessSolsarenMessage;

			if (msg != null)
			{
				FormatMessage(msg, formatData, context);
				messageFound = true;
			}

			return messageFound;
		}
	}
}
