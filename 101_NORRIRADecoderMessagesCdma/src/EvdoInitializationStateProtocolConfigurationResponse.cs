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
	/// Protocol : Evdo Initialization State<br>
	/// Message URI : TEMSCDMAMessages.EvdoInitializationStateProtocolConfigurationResponse<br>
	/// Description : Configuration Response Message<br>
	/// </p>
	/// <p>
	/// Flags used:<br>
	/// </p>
	/// <p>
	/// Message History:<br>
	/// </p>
	/// </summary>
	[Serializable]
	[MessageAttribute((MessageIdentity)27686)]
	[ParentMessage(new byte[]
	{
		(byte)0xB,
		(byte)0x51
	}
	, typeof(EvdoSignalingMessage))]
	[MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Initialization State")]
	[DisplayName("Configuration Response Message")]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public partial class EvdoInitializationStateProtocolConfigurationResponse : EvdoSignalingMessage
    {
        protected EvdoInitializationStateProtocolConfigurationResponse(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame frame)
            : base(identity, frame)
        {
        }

		#region Member variables

		byte m_transactionID;
		TagINCL_AttributeRecord_ConfigurationResponse m_optionalINCL_AttributeRecord_ConfigurationResponseField;

		#endregion

		#region Message decoding methods

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			// Check restrictions for creating this message

			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoInitializationStateProtocolConfigurationResponse));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			// Check restrictions for creating this message

			return  new EvdoInitializationStateProtocolConfigurationResponse(identity, data);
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
		/// <br/> 1  + ? ((int)((uint)(Cursor.BitsLeft) - (uint)(0)) / (uint)(8)) bytes
		/// </summary>
		public TagINCL_AttributeRecord_ConfigurationResponse OptionalINCL_AttributeRecord_ConfigurationResponse
		{
			get
			{
				return this.m_optionalINCL_AttributeRecord_ConfigurationResponseField;
			}
			internal set
			{
				this.m_optionalINCL_AttributeRecord_ConfigurationResponseField = value;
			}
		}

		#endregion

		#region Message protocol

		public override Layer3Protocol Protocol
		{
			get
			{
				return Layer3Protocol.EvdoInitializationState;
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
				TagINCL_AttributeRecord_ConfigurationResponse incl = new TagINCL_AttributeRecord_ConfigurationResponse();
				incl.Decode(frame, cursor, context);
				this.OptionalINCL_AttributeRecord_ConfigurationResponse = incl;
			}
		}

		#endregion

		#region ConfigurationResponse

		[GeneratedCode("EMPSL","2.0 (C#.NET)")]
		[Serializable]
		public class TagINCL_AttributeRecord_ConfigurationResponse
		{
			IeAttributeRecord m_attributeRecordField;

			/// <summary>
			///  2 -  bytes
			/// </summary>
			public IeAttributeRecord AttributeRecord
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
				IeAttributeRecord attributeRecord = new IeAttributeRecord();
				attributeRecord.Decode(frame, cursor, context);
				AttributeRecord = attributeRecord;
			}
		}

		#endregion
	}
	#endregion
}
