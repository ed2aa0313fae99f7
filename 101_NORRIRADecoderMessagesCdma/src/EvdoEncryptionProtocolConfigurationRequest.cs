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
	[ParentMessage(new byte[] { 7, 80 }, typeof(EvdoSignalingMessage))]
	[DisplayName("Configuration Request Message")]
	[MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Encryption")]
	[Message(MessageIdentity.EvdoEncryptionConfigurationRequest)]
	public class EvdoEncryptionProtocolConfigurationRequest : EvdoSignalingMessage
	{
		private byte m_transactionID;
		private TagINCL_AttributeRecord m_optionalINCL_AttributeRecord;
		new protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoEncryptionProtocolConfigurationRequest));
		}
		new protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new EvdoEncryptionProtocolConfigurationRequest(identity, data);
		}
		
		protected EvdoEncryptionProtocolConfigurationRequest(MessageIdentity identity, Frame data)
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
		public TagINCL_AttributeRecord OptionalINCL_AttributeRecord
		{
			get
			{
				return this.m_optionalINCL_AttributeRecord;
			}
			internal set
			{
				this.m_optionalINCL_AttributeRecord = value;
			}
		}
		public override Layer3Protocol Protocol
		{
			get
			{
				return Layer3Protocol.EvdoEncryption;
			}
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (cursor.BitsLeft > 0)
			{
				TagINCL_AttributeRecord attributeRecord = new TagINCL_AttributeRecord();
				attributeRecord.Decode(frame, cursor, context);
				this.OptionalINCL_AttributeRecord = attributeRecord;
			}
		}

		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagINCL_AttributeRecord
		{
			private IeAttributeRecord m_attributeRecord;
			public IeAttributeRecord AttributeRecord
			{
				get
				{
					return this.m_attributeRecord;
				}
				internal set
				{
					this.m_attributeRecord = value;
				}
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAttributeRecord attributeRecord = new IeAttributeRecord();
				attributeRecord.Decode(frame, cursor, context);
				this.AttributeRecord = attributeRecord;
			}
		}
	}
}
