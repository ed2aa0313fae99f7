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
	[Message((MessageIdentity)27682)]
	[ComponentModel::DisplayName("Configuration Request Message")]
	[ParentMessage(new byte[] { 10, 80 }, typeof(EvdoSignalingMessage))]
	[MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Air Link Management")]
	public class EvdoAirLinkManagementProtocolConfigurationRequest : EvdoSignalingMessage
	{
		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoAirLinkManagementProtocolConfigurationRequest));
		}
		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new EvdoAirLinkManagementProtocolConfigurationRequest(identity, data);
		}
		
		protected EvdoAirLinkManagementProtocolConfigurationRequest(MessageIdentity identity, Frame data)
			: 	base(identity, data)
		{
		}

		private byte dz;
		public byte TransactionID
		{
			get { return dz; }
			internal set { dz = value; }
		}

		private TagINCL_AttributeRecord_ConfigurationRequest ea;

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagINCL_AttributeRecord_ConfigurationRequest
		{
			private IeAttributeRecord eb;
			public IeAttributeRecord AttributeRecord
			{
				get { return eb; }
				internal set { eb = value; }
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAttributeRecord record = new IeAttributeRecord();
				record.Decode(frame, cursor, context);
				AttributeRecord = record;
			}
		}

		public TagINCL_AttributeRecord_ConfigurationRequest OptionalINCL_AttributeRecord_ConfigurationRequest
		{
			get { return ea; }
			internal set { ea = value; }
		}

		public override Layer3Protocol Protocol
		{
			get
			{ return Layer3Protocol.EvdoAirLinkManagement; }
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			for (int i = 0; i < 1; i += 1)
			{
				if (cursor.BitsLeft > 0)
				{
					var record = new TagINCL_AttributeRecord_ConfigurationRequest();
					record.Decode(frame, cursor, context);
					OptionalINCL_AttributeRecord_ConfigurationRequest = record;
				}
			}
		}
	}
}
