/*
 * Formats a general on-device message by handing it entirely to a format method found by
 * reflection under the message's full type name in this assembly, so it adds no fields of its own.
 * The class is registered under the unknown-message identity. The untyped overload casts the
 * message and reports a match, and the handler factory wraps the formatting as a delegate.
 */
namespace NORRIRA.Decoder.Text.OnDeviceGeneral {
    using System.Reflection;
    using NORRIRA.Decoder.Messages.OnDeviceGeneral;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using System.Diagnostics.CodeAnalysis;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

	[Message(NORRIRA.IdentityRepository.MessageIdentity.UnknownMessage)]
	public static class GeneralOnDeviceMessage {
		/// <summary>
		/// Format general On Device message.
		/// </summary>
		/// <param name="message">Message.</param>
		/// <param name="formatter">Formatter.</param>
		/// <param name="context">Context.</param>
		[SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
		[SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
		public static void FormatMessage(this Messages.OnDeviceGeneral.GeneralOnDeviceMessage message, FormatData formatter, TextDecoderContext context) {
			// Unlike the other formatters, this one makes no decode attempt first, and a null
			// lookup result means the message produces no output.
			var formatMessageMethodInfo = Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Messages.OnDeviceGeneral.GeneralOnDeviceMessage", Assembly.GetExecutingAssembly());
			if (formatMessageMethodInfo != null) {
				// The method is called as a static method, with the message, formatter and context
				// in that order.
				formatMessageMethodInfo.Invoke(null, new object[] { message, formatter, context });
			}
		}

		/// <summary>
		/// Format general On Device message.
		/// </summary>
		/// <param name="message">Message.</param>
		/// <param name="formatter">Formatter.</param>
		/// <param name="context">Context.</param>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context) {
			bool ret = false;
			// The cast yields null for other types, so nothing is formatted and false is returned.
			var data = message as Messages.OnDeviceGeneral.GeneralOnDeviceMessage;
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
