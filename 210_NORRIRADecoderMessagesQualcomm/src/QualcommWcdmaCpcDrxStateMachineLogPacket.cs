using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[ParentMessage(0x423A, typeof(QualcommWcdmaLogrecordMessage))]
	[Serializable]
	[DisplayName("CPC-DRX State Machine Log Packet")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.QualcommWcdmaCpcDrxStateMachineLogPacket)]
	public class QualcommWcdmaCpcDrxStateMachineLogPacket : QualcommWcdmaLogrecordMessage
	{
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommWcdmaCpcDrxStateMachineLogPacket));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommWcdmaCpcDrxStateMachineLogPacket(identity, data);
		}

		protected QualcommWcdmaCpcDrxStateMachineLogPacket(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
