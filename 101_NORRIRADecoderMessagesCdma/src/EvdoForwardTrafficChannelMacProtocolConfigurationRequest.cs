using System;
using System.Text;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
 	#region Message definition
	/// <summary>
	/// <p>
	/// Protocol : Evdo Forward Traffic Channel MAC<br>
	/// Message URI : TEMSCDMAMessages.EvdoForwardTrafficChannelMacProtocolConfigurationRequest<br>
	/// Description : Configuration Request Message<br>
	/// </p>
	/// <p>
	/// Flags used:<br>
	/// </p>
	/// <p>
	/// Message History:<br>
	/// </p>
	/// </summary>
	[Serializable]
	[MessageAttribute((MessageIdentity)27658)]
	[ParentMessage(new byte[]
	{
		(byte)0x3,
		(byte)0x50
	}
	, typeof(EvdoSignalingMessage))]
	[MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Forward Traffic Channel MAC")]
	[DisplayName("Configuration Request Message")]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public class EvdoForwardTrafficChannelMacProtocolConfigurationRequest : EvdoSignalingMessage
    {
		#region Member variables

		byte m_transactionID;
		TagINCL_AttributeRecord_ConfigurationRequest m_optionalINCL_AttributeRecord_ConfigurationRequestField;

		#endregion

		#region Message decoding methods

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			// Check restrictions for creating this message

			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoForwardTrafficChannelMacProtocolConfigurationRequest));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			// Check restrictions for creating this message

			return  new EvdoForwardTrafficChannelMacProtocolConfigurationRequest(identity, data);
		}

		#endregion

		#region Construction

		protected EvdoForwardTrafficChannelMacProtocolConfigurationRequest(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		#endregion

		#region Message fields

		/// <summary>
		///  1 bytes
		/// </summary>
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

		/// <summary>
		/// for INCL == 1 (repeated while (Cursor.BitsLeft > 0))
		/// <br/> 3  + ? ((int)((uint)(Cursor.BitsLeft) - (uint)(0)) / (uint)(8)) bytes
		/// </summary>
		public TagINCL_AttributeRecord_ConfigurationRequest OptionalINCL_AttributeRecord_ConfigurationRequest
		{
			get
			{
				return this.m_optionalINCL_AttributeRecord_ConfigurationRequestField;
			}
			internal set
			{
				this.m_optionalINCL_AttributeRecord_ConfigurationRequestField = value;
			}
		}

		#endregion

		#region Message protocol

		public override Layer3Protocol Protocol
		{
			get
			{
				return Layer3Protocol.EvdoForwardTrafficChannelMac;
			}
		}

		#endregion

		#region Message decoding

		protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			this.TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			
			if(cursor.BitsLeft > 0)
			{
				TagINCL_AttributeRecord_ConfigurationRequest incl = new TagINCL_AttributeRecord_ConfigurationRequest();
				incl.Decode(frame, cursor, context);
				this.OptionalINCL_AttributeRecord_ConfigurationRequest = incl;
			}
		}

		#endregion

		#region ConfigurationRequest

		[GeneratedCode("EMPSL","2.0 (C#.NET)")]
		[Serializable]
		public class TagINCL_AttributeRecord_ConfigurationRequest
		{
			IeForwardTrafficChannelMAC_ProtocolAttributeRecord m_attributeRecordField;

			/// <summary>
			///  3 -  bytes
			/// </summary>
			public IeForwardTrafficChannelMAC_ProtocolAttributeRecord AttributeRecord
			{
				get
				{
					return this.m_attributeRecordField;
				}
				internal set
				{
					this.m_attributeRecordField = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeForwardTrafficChannelMAC_ProtocolAttributeRecord attributeRecord = new IeForwardTrafficChannelMAC_ProtocolAttributeRecord();
				attributeRecord.Decode(frame, cursor, context);
				AttributeRecord = attributeRecord;
			}
		}

		#endregion
	}
	#endregion
}
