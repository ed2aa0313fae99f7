using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Cdma
{
	[DisplayName("Connection Deny Message")]
	[MessageAttribute(MessageIdentity.EvdoIdleStateProtocolConnectionDeny)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class EvdoIdleStateProtocolConnectionDeny
	{
		private static void FormatMessage(Messages.Cdma.EvdoIdleStateProtocolConnectionDeny message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[]
					{
						message,
						formatData,
						context
					});
				}
				formatData.AddField("TransactionID", message.TransactionID);
				formatData.AddField("DenyReason", string.Format("{0}({1})", message.DenyReason, Tables.DenyReasonTable.Lookup(message.DenyReason)), new object[0]);
				formatData.AddField("Reserved", message.Reserved);
			}
		}
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			Messages.Cdma.EvdoIdleStateProtocolConnectionDeny evdoIdleStateProtocolConnectionDeny = message as Messages.Cdma.EvdoIdleStateProtocolConnectionDeny;
			if (evdoIdleStateProtocolConnectionDeny != null)
			{
				EvdoIdleStateProtocolConnectionDeny.FormatMessage(evdoIdleStateProtocolConnectionDeny, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
