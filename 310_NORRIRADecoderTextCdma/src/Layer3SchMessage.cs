/*
 * Turns a CDMA layer 3 SCH message into text fields: the untyped entry point casts the message and
 * hands it to the typed overload, which adds fields only when the message decodes, putting a
 * length field first for one producer.
 */
using System.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Text.Cdma
{
	public static class Layer3SchMessage
	{
		private const int Layer3SchMessageConverterProducerIdentity = 16388;

		/// <summary>
		/// Returns true whenever the message has the SCH type, even if decoding then fails and no
		/// field is added.
		/// </summary>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool isFormattingSuccessful = false;
			#region FormatMessageContent
			var typedMessage = message as NORRIRA.Decoder.Messages.Cdma.Layer3SchMessage;
			if (typedMessage != null)
			{
				FormatMessage(typedMessage, formatData, context);
				isFormattingSuccessful = true;
			}
			#endregion
			return isFormattingSuccessful;
		}


		[SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Cdma.Layer3SchMessage message, FormatData formatData, TextDecoderContext context)
		{
			#region Try Decode
			if (message.TryDecodeMessage())
			{
				#region FormatMessageContent
				// Only this producer gets the length field; the message code is added for every
				// decoded message.
				if ((int)message.ProducerIdentity == Layer3SchMessageConverterProducerIdentity)
				{
					formatData.AddField(Properties.Resources.LENGTH, message.Length);
				}
				formatData.AddField("Message Code", message.MessageCode);
				#endregion
			}
			#endregion
		}
	}
}
