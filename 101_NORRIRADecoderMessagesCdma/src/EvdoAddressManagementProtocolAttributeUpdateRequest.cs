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
	[Message((MessageIdentity)27724)]
	[ComponentModel::DisplayName("Attribute Update Request Message")]
	[ParentMessage(new byte[] { 17, 82 }, typeof(EvdoSignalingMessage))]
	[MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Address Management")]
	public partial class EvdoAddressManagementProtocolAttributeUpdateRequest : EvdoSignalingMessage
	{
		protected EvdoAddressManagementProtocolAttributeUpdateRequest(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame frame)
			: base(identity, frame)
		{
		}

		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoAddressManagementProtocolAttributeUpdateRequest));
		}
		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new EvdoAddressManagementProtocolAttributeUpdateRequest(identity, data);
		}

		private byte dy;
		public byte TransactionID
		{
			get { return dy; }
			internal set { dy = value; }
		}

		private ReadOnlyCollection<IeAttributeUpdateRequest> m_attributeOverrideArray;
		public ReadOnlyCollection<IeAttributeUpdateRequest> AttributeOverrideArray
		{
			get
			{
                if (m_attributeOverrideArray == null)
                {
                    // Return an empty list if no attribute records were decoded
                    m_attributeOverrideArray = new ReadOnlyCollection<IeAttributeUpdateRequest>(new System.Collections.Generic.List<IeAttributeUpdateRequest>());
                }
                return m_attributeOverrideArray;
            }
			internal set { m_attributeOverrideArray = value; }
		}

		public override Layer3Protocol Protocol
		{
			get
			{ return Layer3Protocol.EvdoAddressManagement; }
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			const int maximumRecordCount = 1024;
			System.Collections.Generic.List<IeAttributeUpdateRequest> list = new System.Collections.Generic.List<IeAttributeUpdateRequest>(1024);
			for (int i = 0; i < maximumRecordCount; i += 1)
			{
				if (cursor.BitsLeft < 16)
				{
					break;
				}
				var attributeUpdateRequest = new IeAttributeUpdateRequest();
				attributeUpdateRequest.Decode(frame, cursor, context);
				list.Add(attributeUpdateRequest);
			}
			AttributeOverrideArray = new ReadOnlyCollection<IeAttributeUpdateRequest>(list);
		}
	}
}
