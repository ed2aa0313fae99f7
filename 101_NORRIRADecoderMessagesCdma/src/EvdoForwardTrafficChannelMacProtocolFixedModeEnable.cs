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
	/// Forward Traffic Channel MAC Protocol Message: Fixed Mode Enable
	/// </summary>
	[MessageAttribute(MessageIdentity.EvdoForwardTrafficChannelMacProtocolFixedModeEnable), DisplayName("Fixed Mode Enable Message"), ParentMessage(new byte[] { 0x03, 0x00 }, typeof(EvdoSignalingMessage))]
	[Serializable()]
	[MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Forward Traffic Channel MAC")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class EvdoForwardTrafficChannelMacProtocolFixedModeEnable
		: EvdoSignalingMessage
	{
		// Identification hook for this type. Cursor and context are not read, so the type alone
		// decides what InternalCreateMessage builds for the frame.
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoForwardTrafficChannelMacProtocolFixedModeEnable));
		}

		// Factory the framework calls with an identity and a frame. It reaches the protected
		// constructor, which does no decoding itself.
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new EvdoForwardTrafficChannelMacProtocolFixedModeEnable(identity, data);
		}

		#region Construction

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="identity">The identity of the message instance.</param>
		/// <param name="data">The data of the message instance.</param>
		protected EvdoForwardTrafficChannelMacProtocolFixedModeEnable(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		#endregion

		#region Properties

		#region TCAMessageSequence
		// Holds the whole 8-bit sequence field. All setters here are internal, so only decoding
		// assigns these values.
		private byte tcaMessageSequence;

		public byte TCAMessageSequence
		{
			get
			{
				return this.tcaMessageSequence;
			}
			internal set
			{
				this.tcaMessageSequence = value;
			}
		}
		#endregion
		#region DRCCover
		// A 3-bit field, so its value lies in 0 to 7 and the cast to byte keeps it whole.
		private byte drcCover;

		public byte DRCCover
		{
			get
			{
				return this.drcCover;
			}
			internal set
			{
				this.drcCover = value;
			}
		}
		#endregion
		#region DRCValue
		// A 4-bit field, range 0 to 15.
		private byte drcValue;

		public byte DRCValue
		{
			get
			{
				return this.drcValue;
			}
			internal set
			{
				this.drcValue = value;
			}
		}
		#endregion
		#region EndTime
		// A 16-bit field read big-endian, range 0 to 65535.
		private UInt16 endTime;

		public UInt16 EndTime
		{
			get
			{
				return this.endTime;
			}
			internal set
			{
				this.endTime = value;
			}
		}
		#endregion
		#region Reserved
		// A 1-bit field, so it holds 0 or 1 after decoding.
		private byte reserved;

		public byte Reserved
		{
			get
			{
				return this.reserved;
			}
			internal set
			{
				this.reserved = value;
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
				return Layer3Protocol.EvdoForwardTrafficChannelMac;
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
			// This must run before the field reads. Every read advances the same cursor, so the
			// base's bits are consumed first and each field starts where the previous one ended.
			// The fields below take 8 + 3 + 4 + 16 + 1 = 32 bits. Reordering a read or changing a
			// width shifts every later field.
			base.DecodeMessage(frame, cursor, context);
			
			// TCAMessageSequence
			this.TCAMessageSequence = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			
			// DRCCover
			this.DRCCover = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			
			// DRCValue
			this.DRCValue = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			
			// EndTime
			this.EndTime = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			
			// Reserved
			this.Reserved = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		}
		#endregion
		#endregion
	}
}
