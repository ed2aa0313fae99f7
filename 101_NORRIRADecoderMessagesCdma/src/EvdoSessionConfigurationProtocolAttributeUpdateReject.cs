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
	/// Session Configuration Protocol Message: Attribute Update Reject
	/// </summary>
	[MessageAttribute(MessageIdentity.EvdoSessionConfigurationProtocolAttributeUpdateReject), DisplayName("Attribute Update Reject Message"), ParentMessage(new byte[] { 0x12, 0x54 }, typeof(EvdoSignalingMessage))]
	[Serializable()]
	[MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Session Configuration")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class EvdoSessionConfigurationProtocolAttributeUpdateReject
		: EvdoSignalingMessage
	{
		// Cursor and context are not read. The type alone selects what InternalCreateMessage
		// builds.
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoSessionConfigurationProtocolAttributeUpdateReject));
		}

		// Factory that reaches the protected constructor.
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new EvdoSessionConfigurationProtocolAttributeUpdateReject(identity, data);
		}

		#region Construction

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="identity">The identity of the message instance.</param>
		/// <param name="data">The data of the message instance.</param>
		protected EvdoSessionConfigurationProtocolAttributeUpdateReject(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		#endregion

		#region Properties

		#region TransactionID
		// The only field of this message, 8 bits wide.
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
				// Fixed for this type. No frame content changes it.
				return Layer3Protocol.EvdoSessionConfiguration;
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
			// After the base, only the 8-bit TransactionID is read. Any bits after it stay unread
			// and do not appear in the message tree.
			base.DecodeMessage(frame, cursor, context);
			
			// TransactionID
			this.TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
		#endregion
		#endregion
	}
}
