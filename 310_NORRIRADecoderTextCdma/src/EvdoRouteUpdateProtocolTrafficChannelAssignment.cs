using System.Text;

using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using System.ComponentModel;
using NORRIRA.IdentityRepository;


using NORRIRA.Decoder.Messages.Cdma;

namespace NORRIRA.Decoder.Text.Cdma
{
	/// <summary>
	/// Traffic Channel Assignment Message
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Traffic Channel Assignment Message")]
    [Message(MessageIdentity.EVDO_RouteUpdate_Protocol_TrafficChannelAssignment)]
	public static class EvdoRouteUpdateProtocolTrafficChannelAssignment
	{
		/// <summary>
		/// FormatMessage for EvdoRouteUpdateProtocolTrafficChannelAssignment message.
		/// </summary>
		private static void FormatMessage(Messages.Cdma.EvdoRouteUpdateProtocolTrafficChannelAssignment message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				var method = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[] { message, formatData, context });
				}
				formatData.BeginIE(IeEV_DO_TrafficChannelAssignment.GetName(message.TrafficChannelAssignment), IeEV_DO_TrafficChannelAssignment.GetValueText(message.TrafficChannelAssignment));
				IeEV_DO_TrafficChannelAssignment.FormatIE(message.TrafficChannelAssignment, formatData, context);
				formatData.EndIE();
			}
		}

		/// <summary>
		/// Formats the message sent.
		/// </summary>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			var handled = false;
			var messageObj = message as Messages.Cdma.EvdoRouteUpdateProtocolTrafficChannelAssignment;
			if (messageObj != null)
			{
				FormatMessage(messageObj, formatData, context);
				handled = true;
			}
			return handled;
		}	

	}
}
