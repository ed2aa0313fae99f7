namespace NORRIRA.Decoder.Messages.Cdma
{
	using System;
	using System.ComponentModel;
	using System.Text;
	using System.Diagnostics.CodeAnalysis;
	using Cursor = NORRIRA.DataModel.Cursor;
	using Message = NORRIRA.DataModel.Message;
	using Frame = NORRIRA.DataModel.Frame;
	using DataFrame = NORRIRA.DataModel.DataFrame;
	using MessagePathAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute;
	using ParentMessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute;
	using DecoderContext = NORRIRA.Decoder.Framework.DecoderContext;
	using MessageIdentificationContext = NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext;
	using HierarchyManager = NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager;
	using MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;
	using DataBitConverter = NORRIRA.DataModel.DataBitConverter;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using DecodedMessage = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage;

	/// <summary>
	/// Reverse Traffic Channel MAC Protocol Message: Configuration Request
	/// </summary>
	[MessageAttribute(MessageIdentity.EvdoReverseTrafficChannelMacProtocolConfigurationRequest), DisplayName("Configuration Request Message"), ParentMessage(new byte[] { 0x04, 0x50 }, typeof(EvdoSignalingMessage))]
	[Serializable()]
	[MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Reverse Traffic Channel MAC")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class EvdoReverseTrafficChannelMacProtocolConfigurationRequest
		: EvdoSignalingMessage
	{
		#region TagINCL_AttributeRecord_ConfigurationRequest

		// Wraps a single attribute record. An instance exists on the message only when bits
		// followed the TransactionID.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class TagINCL_AttributeRecord_ConfigurationRequest
		{
			#region Properties

			#region AttributeRecord
			private IeReverseTrafficChannelMAC_ProtocolAttributeRecord attributeRecord;

			public IeReverseTrafficChannelMAC_ProtocolAttributeRecord AttributeRecord
			{
				get
				{
					return this.attributeRecord;
				}
				internal set
				{
					this.attributeRecord = value;
				}
			}
			#endregion
			#endregion

			#region DecodeMessage
			/// <summary>
			/// Decodes the attributes of this instance from the content of the data frame.
			/// </summary>
			/// <param name="frame">The frame containing the raw data to be decoded.</param>
			/// <param name="cursor">The cursor referencing the current position to read from.</param>
			/// <param name="context">The context.</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// Decoded into a local and assigned afterwards, so AttributeRecord is set only
				// once Decode returns without throwing.
				IeReverseTrafficChannelMAC_ProtocolAttributeRecord tempattributerecord = new IeReverseTrafficChannelMAC_ProtocolAttributeRecord();
				tempattributerecord.Decode(frame, cursor, context);
				this.AttributeRecord = tempattributerecord;
			}
			#endregion
		}
		#endregion
		// Cursor and context are not read. The type alone selects what gets built.
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoReverseTrafficChannelMacProtocolConfigurationRequest));
		}

		// Factory that reaches the protected constructor.
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new EvdoReverseTrafficChannelMacProtocolConfigurationRequest(identity, data);
		}

		#region Construction

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="identity">The identity of the message instance.</param>
		/// <param name="data">The data of the message instance.</param>
		protected EvdoReverseTrafficChannelMacProtocolConfigurationRequest(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		#endregion

		#region Properties

		#region TransactionID
		private byte transactionId;

		public byte TransactionID
		{
			get
			{
				return this.transactionId;
			}
			internal set
			{
				this.transactionId = value;
			}
		}
		#endregion
		#region OptionalINCL_AttributeRecord_ConfigurationRequest
		// Null when nothing followed TransactionID in the frame.
		private TagINCL_AttributeRecord_ConfigurationRequest optionalAttributeRecord;

		public TagINCL_AttributeRecord_ConfigurationRequest OptionalINCL_AttributeRecord_ConfigurationRequest
		{
			get
			{
				return this.optionalAttributeRecord;
			}
			internal set
			{
				this.optionalAttributeRecord = value;
			}
		}
		#endregion
		#endregion
		#region Overrides

		#region Protocol
		/// <summary>
		/// Gets the protocol that sent this message.
		/// </summary>
		/// <value>The <see cref="Layer3Protocol"/> value that identifies the
		/// protocol that sent this message.</value>
		public override Layer3Protocol Protocol
		{
			get
			{
				return Layer3Protocol.EvdoReverseTrafficChannelMac;
			}
		}
		#endregion

		#region DecodeMessage
		/// <summary>
		/// Decodes the attributes of this instance from the content of the data frame.
		/// </summary>
		/// <param name="frame">The frame containing the raw data to be decoded.</param>
		/// <param name="cursor">The cursor referencing the current position to read from.</param>
		/// <param name="context">The context.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			// TransactionID
			this.TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			
			// Any remaining bit, even a single one, starts a record decode. With 0 bits left the
			// optional part stays null, so readers must check for null. For example, a body
			// holding only the 8-bit TransactionID yields null.
			if (cursor.BitsLeft > 0)
			{
				TagINCL_AttributeRecord_ConfigurationRequest tempincl_attributerecord_configurationrequest = new TagINCL_AttributeRecord_ConfigurationRequest();
				tempincl_attributerecord_configurationrequest.Decode(frame, cursor, context);
				// Assigned after Decode returns, so an exception inside Decode leaves the property
				// null.
				this.OptionalINCL_AttributeRecord_ConfigurationRequest = tempincl_attributerecord_configurationrequest;
			}
		}
		#endregion
		#endregion
	}
}
