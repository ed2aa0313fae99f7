/*
 * Formats an on-device SIP signalling message as text by decoding it, passing it to a format
 * method looked up by reflection under a SIP base message type name in this assembly, and then
 * appending the direction and length fields. The typed extension method does the work, and the
 * untyped overload casts a general message and reports whether it matched. The handler factory
 * wraps the formatting in a FormatMessageHandler delegate.
 */
namespace NORRIRA.Decoder.Text.OnDevice.BaseClasses {
    using System.Reflection;
    using NORRIRA.Decoder.Messages.OnDeviceMtsi;
	using NORRIRA.Decoder.Text.Sip;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Business;
    using System.Diagnostics.CodeAnalysis;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

	[Message(NORRIRA.IdentityRepository.MessageIdentity.OnDeviceSipSignaling)]
	public static class OnDeviceSipSignaling {
		/// <summary>
		/// on device Sip Signalling message.
		/// </summary>
		/// <param name="message">Message.</param>
		/// <param name="formatter">Formatter.</param>
		/// <param name="context">Context.</param>
		[SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters not needed but signature must be this way")]
		public static void FormatMessage(this Messages.OnDeviceMtsi.OnDeviceSipSignaling message, FormatData formatter, TextDecoderContext context) {
			// If decoding fails, nothing at all is added, not even the direction and length
			// fields.
			if (message.TryDecodeMessage()) {
				MethodInfo formatMessageMethodInfo = Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Messages.Sip.SipBaseMessage", Assembly.GetExecutingAssembly());
				if (formatMessageMethodInfo != null) {
					// The target is null because the found method is invoked as a static method,
					// and the argument array must follow its parameter order.
					formatMessageMethodInfo.Invoke(null, new object[] { message, formatter, context });
				}
				// These two fields come after whatever the SIP formatter wrote; when the lookup
				// returns null they are the only output.
				formatter.AddField(OnDeviceStrings.MtsiDirection, message.MtsiDirection.ToString());
				formatter.AddField(OnDeviceStrings.MessageLength, message.MessageLength);
			}
		}

		/// <summary>
		/// on device Sip Signalling message.
		/// </summary>
		/// <param name="message">Message.</param>
		/// <param name="formatter">Formatter.</param>
		/// <param name="context">Context.</param>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context) {
			bool ret = false;
			// The cast yields null for any other message type, so the method then formats nothing
			// and returns false.
			var data = message as Messages.OnDeviceMtsi.OnDeviceSipSignaling;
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
