using System;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text.Cdma.Tables;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Cdma
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Message(MessageIdentity.EvdoIdleStateProtocolConnectionRequest), System.ComponentModel.DisplayName("Connection Request Message")]
	public static class EvdoIdleStateProtocolConnectionRequest
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoIdleStateProtocolConnectionRequest message, FormatData formatData, TextDecoderContext context)
		{
			
			if(message.TryDecodeMessage()) {
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Messages.Cdma.EvdoIdleStateProtocolConnectionRequest.Text.cs", Assembly.GetExecutingAssembly());
				if(formatMessageMethod != null) {
					formatMessageMethod.Invoke(null, new object[3] {
						message,
						formatData,
						context
					});
				}
				formatData.AddField("Transaction ID", message.TransactionID);
				formatData.AddField("Request Reason", String.Format("{0} ({1})", message.RequestReason, RequestReasonTable.Lookup(message.RequestReason)));
				formatData.AddField("Reserved", message.Reserved);
			}
		}
		
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool messageFormatted = false;
			NORRIRA.Decoder.Messages.Cdma.EvdoIdleStateProtocolConnectionRequest evdoMessage = message as NORRIRA.Decoder.Messages.Cdma.EvdoIdleStateProtocolConnectionRequest;
			if(evdoMessage != null) {
				FormatMessage(evdoMessage, formatData, context);
				messageFormatted = true;
			}
			return messageFormatted;
		}
	}
}
