#region Using directives

using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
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
	[Message((MessageIdentity)27705)]
	[ComponentModel::DisplayName("Attribute Update Request Message")]
	[ParentMessage(new byte[] { 14, 82 }, typeof(EvdoSignalingMessage))]
	[MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Route Update")]
	public class EvdoRouteUpdateProtocolAttributeUpdateRequest : EvdoSignalingMessage
	{
		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoRouteUpdateProtocolAttributeUpdateRequest));
		}
		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new EvdoRouteUpdateProtocolAttributeUpdateRequest(identity, data);
		}
		
		protected EvdoRouteUpdateProtocolAttributeUpdateRequest(MessageIdentity identity, Frame data)
			: 	base(identity, data)
		{
		}

		private byte ec;
		public byte TransactionID
		{
			get { return ec; }
			internal set { ec = value; }
		}

		private ReadOnlyCollection<IeRouteUpdateProtocol_AttributeRecord> m_attributeOverrideArray;
		public ReadOnlyCollection<IeRouteUpdateProtocol_AttributeRecord> AttributeOverrideArray
		{
			get
			{
                // Return an empty list if no attribute records were decoded
                if (m_attributeOverrideArray == null) m_attributeOverrideArray = new ReadOnlyCollection<IeRouteUpdateProtocol_AttributeRecord>(new System.Collections.Generic.List<IeRouteUpdateProtocol_AttributeRecord>());
                return m_attributeOverrideArray;
            }
			internal set { m_attributeOverrideArray = value; }
		}

		public override Layer3Protocol Protocol
		{
			get
			{ return Layer3Protocol.EvdoRouteUpdate; }
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			System.Collections.Generic.List<IeRouteUpdateProtocol_AttributeRecord> list = new System.Collections.Generic.List<IeRouteUpdateProtocol_AttributeRecord>(1024);
			const int maximumRecordCount = 1024;
			for (int i = 0; i < maximumRecordCount; i += 1)
			{
				if (cursor.BitsLeft < 16)
				{
					break;
				}
				var attributeUpdateRequest = new IeRouteUpdateProtocol_AttributeRecord();
				attributeUpdateRequest.Decode(frame, cursor, context);
				list.Add(attributeUpdateRequest);
			}
			AttributeOverrideArray = new ReadOnlyCollection<IeRouteUpdateProtocol_AttributeRecord>(list);
		}
	}
}
