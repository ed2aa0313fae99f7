/*
 * Reads the RRC MSCH header to pick which message class handles a frame, and decodes that header
 * into Layer3Header on instances. IdentifyMessage decodes the header only to get its mt value and
 * uses that to choose a registered message type, falling back to a plain WcdmaRrcMschMessage when
 * nothing matches. DecodeMessage later reads the header again in the normal decode pass.
 */
using System;
using System.CodeDom.Compiler;
using System.Reflection;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
	[MessagePath("Layer 3 Messages;RRC;MSCH")]
	[Message((MessageIdentity) 0)]
	[Serializable]
	[Obfuscation(Feature="renaming", Exclude=true)]
	[ParentMessage(0, typeof(Layer3Message))]
	public class WcdmaRrcMschMessage : Layer3Message
	{

		public override Layer3Protocol Protocol { get { return Layer3Protocol.Rrc; } }

		// Members
		public IeL3WcdmaRrcMsch Layer3Header { get; private set; }

		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame frame, MessageIdentificationContext context)
		{
			NORRIRA.DataModel.DataFrame dataFrame = frame as NORRIRA.DataModel.DataFrame;

			if (cursor == null)
			{
				throw new System.ArgumentNullException("cursor");
			}

			IeL3WcdmaRrcMsch il3hdr = new IeL3WcdmaRrcMsch();
			// A new DecoderContext is used here because this decode only serves to identify the
			// message.
			il3hdr.Decode(dataFrame, cursor, new DecoderContext());

			// The header's mt value is the selector; a null result means no more specific type was
			// found.
			NORRIRA.DataModel.Message msg = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(WcdmaRrcMschMessage), context, (int)il3hdr.mt);
			if (msg == null)
			{
				msg = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(WcdmaRrcMschMessage));
			}
			return msg;
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame frame)
		{
			return new WcdmaRrcMschMessage(identity, frame);
		}

		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			// Derived messages such as MbmsSchedulingInformation call this before decoding their
			// own fields, so Layer3Header is set before their optional-field bitmap is read.
			base.DecodeMessage(frame, cursor, context);

			IeL3WcdmaRrcMsch il3hdr = new IeL3WcdmaRrcMsch();
			il3hdr.Decode(frame, cursor, context);
			Layer3Header = il3hdr;
		}

		protected WcdmaRrcMschMessage(MessageIdentity identity, NORRIRA.DataModel.Frame frame)
			: base(identity, frame)
		{
		}
	}
}
