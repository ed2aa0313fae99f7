using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Quavilor
{
	[Serializable]
	[ParentMessage(new byte[]
	{
		4,
		(byte)32
	}, typeof(QuavilorMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.QuavilorUrrcStatusInfoMessage)]
	[DisplayName("URRC Status Info Message")]
	public class QuavilorUrrcStatusInfoMessage : QuavilorMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorUrrcStatusInfoMessage));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QuavilorUrrcStatusInfoMessage(identity, data);
		}
		protected QuavilorUrrcStatusInfoMessage(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		public IeTimestamp Timestamp
		{
			get;
			internal set;
		}
		public UmtsRrcState RrcState
		{
			get;
			internal set;
		}
		public CnDomainId CnDomainId
		{
			get;
			internal set;
		}
		public ProtocolVersion ProtocolVersion
		{
			get;
			internal set;
		}
		public bool HsDschReceptionOk
		{
			get;
			internal set;
		}
		public bool EDchReceptionOk
		{
			get;
			internal set;
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeTimestamp ieTimestamp = default(IeTimestamp);
			ieTimestamp.Decode(frame, cursor, context);
			this.Timestamp = ieTimestamp;
			this.RrcState = (UmtsRrcState)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			this.CnDomainId = (CnDomainId)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			this.ProtocolVersion = (ProtocolVersion)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			this.HsDschReceptionOk = DataBitConverter.ToByteBigEndian(frame.Data, cursor) == 1;
			this.EDchReceptionOk = DataBitConverter.ToByteBigEndian(frame.Data, cursor) == 1;
		}
	}
}
