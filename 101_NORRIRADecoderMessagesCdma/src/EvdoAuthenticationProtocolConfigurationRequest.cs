#region Using directives

using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using ComponentModel = System.ComponentModel;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.Decoder.Messages.Cdma
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity)27671)]
	[ComponentModel::DisplayName("Configuration Request Message")]
	[ParentMessage(new byte[] { 6, 80 }, typeof(EvdoSignalingMessage))]
	[MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Authentication")]
	public class EvdoAuthenticationProtocolConfigurationRequest : EvdoSignalingMessage
	{
		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoAuthenticationProtocolConfigurationRequest));
		}
		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new EvdoAuthenticationProtocolConfigurationRequest(identity, data);
		}
		
		protected EvdoAuthenticationProtocolConfigurationRequest(MessageIdentity identity, Frame data)
			: 	base(identity, data)
		{
		}

		private byte dv;
		public byte TransactionID
		{
			get { return dv; }
			internal set { dv = value; }
		}

		private TagINCL_AttributeRecord dw;

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagINCL_AttributeRecord
		{
			private IeAttributeRecord dx;
			public IeAttributeRecord AttributeRecord
			{
				get { return dx; }
				internal set { dx = value; }
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAttributeRecord record = new IeAttributeRecord();
				record.Decode(frame, cursor, context);
				AttributeRecord = record;
			}
		}

		public TagINCL_AttributeRecord OptionalINCL_AttributeRecord
		{
			get { return dw; }
			internal set { dw = value; }
		}

		public override Layer3Protocol Protocol
		{
			get
			{ return Layer3Protocol.EvdoAuthentication; }
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			for (int i = 0; i < 1; i += 1)
			{
				if (cursor.BitsLeft > 0)
				{
					var record = new TagINCL_AttributeRecord();
					record.Decode(frame, cursor, context);
					OptionalINCL_AttributeRecord = record;
				}
			}
		}
	}
}
