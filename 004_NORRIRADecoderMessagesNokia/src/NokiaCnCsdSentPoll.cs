/*
 * Registers a message type under its parent that has no fields of its own. IdentifyMessage ignores
 * the cursor and context and hands the frame to DecodedMessage.InternalCreateMessage for this
 * type, and CreateMessage builds the instance. DecodeMessage only runs the base decode, so the
 * message carries whatever NokiaV3Message reads.
 */
using System;
using NORRIRA.Core;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Nokia
{
	[Serializable(), NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.NokiaCNCSDSentPoll), NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(new byte[]
	{
		5,
		0,
		14
	}, typeof(NokiaV3Message)), System.ComponentModel.DisplayName("CN CSD Sent Poll"), GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public partial class NokiaCnCsdSentPoll : NokiaV3Message
	{
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaCnCsdSentPoll));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
		{
			return new NokiaCnCsdSentPoll(identity, data);
		}

		// Reads nothing beyond the base, so the cursor is left where the base decode stops.
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
