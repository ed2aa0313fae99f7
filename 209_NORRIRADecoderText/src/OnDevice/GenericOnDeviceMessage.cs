/*
 * Formats the common header of a generic on-device message and declares a text decoder whose
 * starting type is that formatter. Header fields are written only when the context turns on field
 * headers and the message decodes, and they are grouped inside one IE block. The decoder names
 * SipBaseMessage as the base type of its relayed decoders and registers a single producer
 * identity.
 */
namespace NORRIRA.Decoder.Text.OnDevice {
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.OnDevice; 
    using NORRIRA.Decoder.Text.Sip;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using Decoder = NORRIRA.Decoder.Framework.Text.Decoder;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Generic;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

	[Message(NORRIRA.IdentityRepository.MessageIdentity.OnDeviceGenericOnDeviceMessage)]
	public static class GenericOnDeviceMessage {
		/// <summary>
		/// Format generic On Device message.
		/// </summary>
		/// <param name="message">Message.</param>
		/// <param name="formatter">Formatter.</param>
		/// <param name="context">Context.</param>
		[SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
		[SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
		public static void FormatMessage(this Messages.OnDevice.GenericOnDeviceMessage message, FormatData formatter, TextDecoderContext context) {
			// The default of false applies when the context holds no such setting, so by default
			// this message adds no output.
			if (context.GetInformationElementBoolean(DecoderContextInformationBoolean.ShowInformationElementFieldHeaders, false)) {
				if (message.TryDecodeMessage()) {
					// BeginIE and EndIE sit in the same branch, so a failed decode never leaves an
					// open block.
					formatter.BeginIE(OnDeviceStrings.OnDeviceGeneralHeader);
					formatter.AddField(OnDeviceStrings.MessageType, message.MessageType);
					formatter.AddField(OnDeviceStrings.Timestamp, message.Timestamp);
					formatter.AddField(OnDeviceStrings.ServiceId, message.ServiceId);
					formatter.AddField(OnDeviceStrings.ContextId, message.ContextId);
					formatter.AddField(OnDeviceStrings.OperationLogId, message.OperationLogId);
					formatter.AddField(OnDeviceStrings.PayloadLength, message.PayloadLength);
					formatter.EndIE();
				}
			}
		}

		/// <summary>
		/// Format generic On Device message.
		/// </summary>
		/// <param name="message">Message.</param>
		/// <param name="formatter">Formatter.</param>
		/// <param name="context">Context.</param>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context) {
			bool ret = false;
			// A message of any other type gives null here, and the method returns false without
			// writing anything.
			var data = message as Messages.OnDevice.GenericOnDeviceMessage;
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

	public class GenericOnDeviceTextDecoder : Decoder {
		/// <summary>
		/// Gets the base types of the relayed decoders.
		/// </summary>
		/// <value>The relayed decoders base types.</value>
		protected override global::System.Collections.Generic.ICollection<global::System.Type> RelayedDecodersBaseTypes {
			get {
				// A new list is built on each read, so each caller gets its own one-element
				// collection.
				var types = new List<Type>();
				types.Add(typeof(global::NORRIRA.Decoder.Text.Sip.SipBaseMessage));
				return types;
			}
		}

		/// <summary>
		/// This is the formatter class above, which shares its simple name with the message class.
		/// </summary>
		protected override Type StartType {
			get { return typeof(GenericOnDeviceMessage); }
		}

		/// <summary>
		/// Only one producer identity is registered, so other producers are not handled by this
		/// decoder.
		/// </summary>
		protected override void OnRegisterSupportedItems() {
			base.AddSupportedItem(global::NORRIRA.IdentityRepository.ProducerIdentity.OnDeviceGenericOnDeviceMessage);
		}
	}
}
