using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>Tvp Command Ack</summary>
	[Serializable]
	[ParentMessage((ushort)2, typeof(TvpIoProtocolMessage))]
	[DisplayName("Tvp Command Ack")]
	[MessagePath(@"Debug;Mode Reports;BraneNia")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.TvpCommandAck)]
	public class TvpCommandAck : TvpIoProtocolMessage
	{
		private IeTvpCommandAckType m_ackType;

		/// <exclude />
		public override bool Internal
		{
			get
			{
				return true;
			}
		}

		/// <exclude />
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpCommandAck));
		}

		/// <exclude />
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpCommandAck(identity, data);
		}

		/// <exclude />
		protected TvpCommandAck(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		public IeTvpCommandAckType ackType
		{
			get
			{
				return this.m_ackType;
			}

			internal set
			{
				this.m_ackType = value;
			}
		}

		/// <summary>Decodes the message</summary>
		/// <param name="frame">The DataFrame holding the underlying message data</param>
		/// <param name="cursor">The cursor identifying the data in the underlying frame</param>
		/// <param name="context">The context that contains design specific settings for the decoding</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeTvpCommandAckType ackTypeValue = new IeTvpCommandAckType();
			ackTypeValue.Decode(frame, cursor, context);
			this.ackType = ackTypeValue;
		}
	}
}
