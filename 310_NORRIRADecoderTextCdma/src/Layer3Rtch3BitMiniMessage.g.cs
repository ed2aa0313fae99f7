using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Messages.Cdma;

namespace NORRIRA.Decoder.Text.Cdma
{
	public static class Layer3Rtch3BitMiniMessage
	{
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool isFormattingSuccessful = false;
			#region FormatMessageContent
			var typedMessage = message as NORRIRA.Decoder.Messages.Cdma.Layer3Rtch3BitMiniMessage;
			if (typedMessage != null)
			{
				FormatMessage(typedMessage, formatData, context);
				isFormattingSuccessful = true;
			}
			#endregion
			return isFormattingSuccessful;
		}


		[SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Cdma.Layer3Rtch3BitMiniMessage message, FormatData formatData, TextDecoderContext context)
		{
			#region Try Decode
			if (message.TryDecodeMessage())
			{
				#region FormatMessageContent
				formatData.AddField("Message Code", message.MessageCode); 
				#endregion
			}
			#endregion
		}
	}
}
