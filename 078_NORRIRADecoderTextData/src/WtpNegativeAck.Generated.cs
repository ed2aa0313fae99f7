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
	[DisplayName("WTP Negative Ack")]
	[Message((NORRIRA.IdentityRepository.MessageIdentity)31127)]
	public static class WtpNegativeAck
	{
		private static void FormatMessage( IdMsg.WtpNegativeAck message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				var methodInfo = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Data.IeSolsarenCapabilities, FormatIE", Assembly.GetExecutingAssembly());

				if(methodInfo != null)
				{
					methodInfo.Invoke(null, new object []{message, formatData, context});
				}

				formatData.AddField("RetransmissionIndicator", string.Format("{0} ({1})", message.RetransmissionIndicator, Tables.RetransmissionIndicatorTable.Lookup(message.RetransmissionIndicator)));
				formatData.AddField("TransactionIdResponse", string.Format("{0} ({1})", message.TransactionIdResponse, Tables.TidResponseTable.Lookup(message.TransactionIdResponse)));
				formatData.AddField("TransactionId", message.TransactionId);
				formatData.AddField("NumberOfMissingPackets", message.NumberOfMissingPackets);

				var missingPacketSequenceNumber = string.Empty;
				if(message.MissingPacketSequenceNumbers != null)
				{
					formatData.BeginArray("MissingPacketSequenceNumbers", string.Empty);
					foreach(var _missingPacketSequenceNumber in message.MissingPacketSequenceNumbers)
					{
						missingPacketSequenceNumber = string.Format("{0}", _missingPacketSequenceNumber);
						formatData.BeginArrayItem(missingPacketSequenceNumber);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}

		public static bool FormatMessage(DM.Message message, FormatData formatData, TextDecoderContext context)
		{
			var messageFound = false;
			var msg = message as NORRIRA.Decoder.Messages.Data.WtpNegativeAck;

			if (msg != null)
			{
				FormatMessage(msg, formatData, context);
				messageFound = true;
			}

			return messageFound;
		}
	}
}
