namespace NORRIRA.Decoder.Messages.Qualcomm
{

	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using DataModel;
	using Framework;
	using Framework.MessageIdentification;
	using IdentityRepository;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

	[Serializable()]
	[ParentMessage(45189, typeof(QualcommLteLogrecordMessage))]
	[Message(MessageIdentity.LTE_RLC_DL_AM_SIGNALING_PDU)]
	[DisplayName("RLC DL AM Signaling PDU")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QualcommLteRlcDownlinkAmSignalingPdu : QualcommLteLogrecordMessage
	{
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor,
			Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteRlcDownlinkAmSignalingPdu));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommLteRlcDownlinkAmSignalingPdu(identity, data);
		}

		protected QualcommLteRlcDownlinkAmSignalingPdu(MessageIdentity identity, Frame data) 
			: base(identity, data)
		{
		}



		private IeLteRlcLogPacketStructure contents;

		public IeLteRlcLogPacketStructure Contents
		{
			get
			{
				return contents;
			}

			internal set
			{
				contents = value;
			}
		} /* Contents */



		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			var ieBuffer = new IeLteRlcLogPacketStructure();
			ieBuffer.Decode(frame, cursor, context);
			Contents = ieBuffer;
		}

	}
}
