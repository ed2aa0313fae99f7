using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Cdma
{
	[DisplayName("RTC Ack Message")]
	[MessageAttribute(MessageIdentity.EvdoReverseTrafficChannelMacProtocolRtcAck)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class EvdoReverseTrafficChannelMacProtocolRtcAck
	{
		private static void FormatMessage(Messages.Cdma.EvdoReverseTrafficChannelMacProtocolRtcAck message, FormatData formatData, TextDecoderContext context)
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
			}
		}
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			Messages.Cdma.EvdoReverseTrafficChannelMacProtocolRtcAck evdoReverseTrafficChannelMacProtocolRtcAck = message as Messages.Cdma.EvdoReverseTrafficChannelMacProtocolRtcAck;
			if (evdoReverseTrafficChannelMacProtocolRtcAck != null)
			{
				EvdoReverseTrafficChannelMacProtocolRtcAck.FormatMessage(evdoReverseTrafficChannelMacProtocolRtcAck, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
