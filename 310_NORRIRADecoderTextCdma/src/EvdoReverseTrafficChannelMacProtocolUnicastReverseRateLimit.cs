using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Cdma
{
	[DisplayName("Unicast Reverse Rate Limit Message")]
	[MessageAttribute(MessageIdentity.EvdoReverseTrafficChannelMacProtocolUnicastReverseRateLimit)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class EvdoReverseTrafficChannelMacProtocolUnicastReverseRateLimit
	{
		private static void FormatMessage(Messages.Cdma.EvdoReverseTrafficChannelMacProtocolUnicastReverseRateLimit message, FormatData formatData, TextDecoderContext context)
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
				string text = string.Empty;
				text = string.Format("{0}", Tables.RateLimitTable.Lookup(message.RateLimit));
				formatData.AddField("RateLimit", text, new object[0]);
				formatData.AddField("Reserved", message.Reserved);
			}
		}
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			Messages.Cdma.EvdoReverseTrafficChannelMacProtocolUnicastReverseRateLimit evdoReverseTrafficChannelMacProtocolUnicastReverseRateLimit = message as Messages.Cdma.EvdoReverseTrafficChannelMacProtocolUnicastReverseRateLimit;
			if (evdoReverseTrafficChannelMacProtocolUnicastReverseRateLimit != null)
			{
				EvdoReverseTrafficChannelMacProtocolUnicastReverseRateLimit.FormatMessage(evdoReverseTrafficChannelMacProtocolUnicastReverseRateLimit, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
