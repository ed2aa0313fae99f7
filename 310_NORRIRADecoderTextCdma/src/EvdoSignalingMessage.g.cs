using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Messages.Cdma;

namespace NORRIRA.Decoder.Text.Cdma
{
	public static class EvdoSignalingMessage
	{
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool isFormattingSuccessful = false;
			#region FormatMessageContent
			var typedMessage = message as NORRIRA.Decoder.Messages.Cdma.EvdoSignalingMessage;
			if (typedMessage != null)
			{
				FormatMessage(typedMessage, formatData, context);
				isFormattingSuccessful = true;
			}
			#endregion
			return isFormattingSuccessful;
		}


		[SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Cdma.EvdoSignalingMessage message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				#region FormatMessageContent
				CdmaLayer3Message.FormatMessage(message, formatData, context);
				if (message.Header != null)
				{

					IeEvdoLayer3Header.FormatIE(message.Header, formatData, context);
				}
				#endregion
			}
		}
	}
}
