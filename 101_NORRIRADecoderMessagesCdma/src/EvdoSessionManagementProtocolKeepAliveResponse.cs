using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(new byte[] { 16, 3 }, typeof(EvdoSignalingMessage))]
	[DisplayName("Keep Alive Response Message")]
	[MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Session Management")]
	[Message(MessageIdentity.EvdoSessionManagementKeepAliveResponse)]
	public class EvdoSessionManagementProtocolKeepAliveResponse : EvdoSignalingMessage
	{
		private byte m_transactionID;
		new protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoSessionManagementProtocolKeepAliveResponse));
		}
		new protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new EvdoSessionManagementProtocolKeepAliveResponse(identity, data);
		}
		
		protected EvdoSessionManagementProtocolKeepAliveResponse(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		
		public byte TransactionID
		{
			get
			{
				return this.m_transactionID;
			}
			internal set
			{
				this.m_transactionID = value;
			}
		}
		public override Layer3Protocol Protocol
		{
			get
			{
				return Layer3Protocol.EvdoSessionManagement;
			}
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
