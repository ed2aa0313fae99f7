namespace NORRIRA.Decoder.Text.OnDevice {
    using System;
    using System.Text;
    using System.Globalization;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.OnDevice;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

	[Message(NORRIRA.IdentityRepository.MessageIdentity.OnDeviceAqmMosMessage)]
    public static class AqmMosMessage {
		/// <summary>
		/// Format AQM Mos message.
		/// </summary>
		/// <param name="message">Decoder message to format</param>
		/// <param name="formatter">Format data being populated</param>
		/// <param name="context">Decoding context.</param>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
		public static void FormatMessage(this Messages.OnDevice.AqmMosMessage message, FormatData formatter, TextDecoderContext context) {
			formatter.AddField(OnDeviceStrings.Delay, String.Format(CultureInfo.InvariantCulture, "{0} [{1}]", message.Delay, NORRIRA.DataModel.ExtendsUnit.Name(NORRIRA.DataModel.Unit.ms)));
			formatter.AddField(OnDeviceStrings.MosAlgorithm, message.MosAlgorithm.StringValue());
			formatter.AddField(OnDeviceStrings.ResultType, message.ResultType);
			formatter.AddField(OnDeviceStrings.MosValue, message.MosValue);
			formatter.AddField(OnDeviceStrings.SpeechReferenceIndex, message.SpeechReferenceIndex);
		}

		/// <summary>
		/// Format AQM Mos message.
		/// </summary>
		/// <param name="message">Decoder message to format</param>
		/// <param name="formatter">Format data being populated</param>
		/// <param name="context">Decoding context.</param>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context) {
			bool ret = false;
			var data = message as Messages.OnDevice.AqmMosMessage;
			if (data != null) {
				FormatMessage(data, formatter, context);
				ret = true;
			}
			return ret;
		}

		/// <summary>
		/// Create a format message handler delegate for this class.
		/// </summary>
		public static FormatMessageHandler CreateFormatMessageHandler() {
			return new FormatMessageHandler(FormatMessage);
		}
	}
}
