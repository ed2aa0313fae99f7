using System;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Cdma
{
	/// <summary>
	/// Configuration Request Message 
	/// 
	/// 
	/// </summary>
	/// <remarks>
	/// <para>Source: This message is sent by an access network.</para>
	/// <para>Purpose: This message is sent by an access network to check to see if the access network and the access terminal support the same set of attributes and to verify agreement on parameters negotiated for each attribute.</para>
	/// <para>Further description: This message is used to verify agreement on the attributes and parameters negotiated for the Access Channel MAC protocol. The content of this message is a Global Configuration Response message. The Configuration Response message is defined in the UATI and Session Management Protocols
	/// The access network includes the Access Channel MAC protocol type and subtype in the PersonalityAttributeRecords field of this message. The access terminal shall implement all the attributes and parameters negotiated in the current session for the Access Channel MAC protocol. If the session is a new session, access network shall include the default values of all supported attributes, including the ones that it did not specifically negotiate.</para>
	/// </remarks>
	[ParentMessage(new byte[]{ 0x02, 0x50}, typeof(EvdoSignalingMessage))]
	[Message((MessageIdentity)MessageIdentity.ConfigurationRequestMessageAccessChannelMacProtocolAccessChannelMac)]
	[MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Access Channel MAC")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[DisplayName("Configuration Request Message")]
	public class EvdoAccessChannelMacProtocolConfigurationRequest : EvdoSignalingMessage
	{
		protected static NORRIRA.DataModel.Message IdentifyMessage( HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data,NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context )
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoAccessChannelMacProtocolConfigurationRequest));
		}

		/// <summary>
		/// Create this message.
		/// </summary>
		protected static NORRIRA.DataModel.Message CreateMessage( MessageIdentity identity, Frame data )
		{
			return new EvdoAccessChannelMacProtocolConfigurationRequest(identity, data);
		}

		/// <summary>
		/// Message Constructor
		/// </summary>
		protected EvdoAccessChannelMacProtocolConfigurationRequest(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		private byte transactionID;

		public byte  TransactionID 
		{
			get
			{
				return transactionID;
			}
			internal set
			{
				transactionID = value;
			}
		}

		private TagINCL_AttributeRecord_ConfigurationRequest optionalAttributeRecord;

		/// <summary>
		/// Contains the Attribute Records.
		/// </summary>
		public TagINCL_AttributeRecord_ConfigurationRequest OptionalINCL_AttributeRecord_ConfigurationRequest 
		{
			get
			{
				return optionalAttributeRecord;
			}
			internal set
			{
				optionalAttributeRecord = value;
			}
		}

		/// <summary>
		/// Retrieves the current mesage layer 3 protocol being used.
		/// </summary>
		public override Layer3Protocol Protocol 
		{
			get
			{
				return Layer3Protocol.EvdoAccessChannelMac;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor,DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			TransactionID = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (cursor.BitsLeft > 0)
			{
				TagINCL_AttributeRecord_ConfigurationRequest taginclATTRIBUTERECORD_CONFIGURATIONREQUEST = 
					new TagINCL_AttributeRecord_ConfigurationRequest();
				taginclATTRIBUTERECORD_CONFIGURATIONREQUEST.Decode(frame, cursor, context);
				OptionalINCL_AttributeRecord_ConfigurationRequest = taginclATTRIBUTERECORD_CONFIGURATIONREQUEST;
			}
		}

		#region TagINCLUSION_ATTRIBUTE_RECORD_ConfigurationRequest class.
		/// <summary>
		/// TagINCLUSION_ATTRIBUTE_RECORD_ConfigurationRequest Class
		/// Optional INCLUSION_ATTRIBUTE_RECORD_ConfigurationRequest
		/// Attribute Record
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagINCL_AttributeRecord_ConfigurationRequest
		{
			private IeAccessChannelMAC_ProtocolAttributeRecord attributeRecord;

			public IeAccessChannelMAC_ProtocolAttributeRecord AttributeRecord 
			{
				get
				{
					return attributeRecord;
				}
				internal set
				{
					attributeRecord = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAccessChannelMAC_ProtocolAttributeRecord ieaccesschannelmacprotocolATTRIBUTERECORD = 
					new IeAccessChannelMAC_ProtocolAttributeRecord();
				ieaccesschannelmacprotocolATTRIBUTERECORD.Decode(frame, cursor, context);
				AttributeRecord = ieaccesschannelmacprotocolATTRIBUTERECORD;
			}
		}
		#endregion
	}
}
