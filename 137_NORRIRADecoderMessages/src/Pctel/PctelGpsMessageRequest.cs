using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Pctel
{
	[ParentMessage(new UInt16[]
	{
		769,
		1
	}, typeof(PctelMessage))]
	[Serializable]
	[MessagePath("Mode Reports;PCTEL")]
	[Message(MessageIdentity.PctelGpsMessageRequest)]
	[DisplayName("GPS Message Request")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class PctelGpsMessageRequest : PctelMessage
	{
		private Byte m_messageMode;

		private Byte m_extendedInformation;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelGpsMessageRequest));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PctelGpsMessageRequest(identity, data);
		}

		protected PctelGpsMessageRequest(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		public Byte MessageMode
		{
			get
			{
				return this.m_messageMode;
			}

			internal set
			{
				this.m_messageMode = value;
			}
		}

		public Byte ExtendedInformation
		{
			get
			{
				return this.m_extendedInformation;
			}

			internal set
			{
				this.m_extendedInformation = value;
			}
		}

		internal protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.MessageMode = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			this.ExtendedInformation = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
		}
	}
}
