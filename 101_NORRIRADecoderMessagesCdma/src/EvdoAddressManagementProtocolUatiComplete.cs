/*
 * Decodes a UATI Complete signaling message. After the base EvdoSignalingMessage fields,
 * DecodeMessage reads a sequence byte, a reserved field and a length field, then reads up to 16
 * bytes into a read-only collection. The static IdentifyMessage and CreateMessage hooks build an
 * instance from a frame. Decoded values go into properties with internal setters, so outside code
 * can only read them. Until DecodeMessage runs, the properties hold defaults and the byte
 * collection is empty.
 */
namespace NORRIRA.Decoder.Messages.Cdma
{
	using System;
	using System.Collections.Generic;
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
	/// Address Management Protocol Message: UATI Complete
	/// </summary>
	[MessageAttribute(MessageIdentity.EvdoAddressManagementProtocolUatiComplete), DisplayName("UATI Complete Message"), ParentMessage(new byte[] { 0x11, 0x02 }, typeof(EvdoSignalingMessage))]
	[Serializable()]
	[MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Address Management")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class EvdoAddressManagementProtocolUatiComplete
		: EvdoSignalingMessage
	{
		// Ignores the cursor and context. It builds the instance from the frame through
		// DecodedMessage, passing this class's type.
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoAddressManagementProtocolUatiComplete));
		}

		// Creates an instance through the protected constructor. Every field keeps its default
		// value until DecodeMessage is called on it.
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new EvdoAddressManagementProtocolUatiComplete(identity, data);
		}

		#region Construction

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="identity">The identity of the message instance.</param>
		/// <param name="data">The data of the message instance.</param>
		protected EvdoAddressManagementProtocolUatiComplete(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		#endregion

		#region Properties

		#region MessageSequence
		private byte messageSequence;

		public byte MessageSequence
		{
			get
			{
				return this.messageSequence;
			}
			internal set
			{
				this.messageSequence = value;
			}
		}
		#endregion
		#region Reserved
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
		#region UpperOldUATILength
		// Holds the count exactly as read from the frame. It can be larger than the number of
		// bytes stored in UpperOldUATILength_ARRAY, because decoding stops after 16.
		private byte upperOldUatiLength;

		public byte UpperOldUATILength
		{
			get
			{
				return this.upperOldUatiLength;
			}
			internal set
			{
				this.upperOldUatiLength = value;
			}
		}
		#endregion
		#region UpperOldUATILength_ARRAY
		// The getter replaces a null backing field with an empty read-only list, so readers get an
		// empty collection rather than null before decoding.
		public System.Collections.ObjectModel.ReadOnlyCollection<byte> UpperOldUATILength_ARRAY
		{
			get
			{
				if (this.m_upperOldUATILength_ARRAY == null)
				{
					this.m_upperOldUATILength_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>());
				}
				return this.m_upperOldUATILength_ARRAY;
			}
			internal set
			{
				this.m_upperOldUATILength_ARRAY = (System.Collections.ObjectModel.ReadOnlyCollection<byte>) value;
			}
		}
		private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_upperOldUATILength_ARRAY;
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
				return Layer3Protocol.EvdoAddressManagement;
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
			// Base decoding runs first on the same cursor, so the fields below are read from the
			// position where it stops.
			base.DecodeMessage(frame, cursor, context);
			
			// MessageSequence
			this.MessageSequence = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			
			// Reserved
			this.Reserved = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			
			// UpperOldUATILength
			this.UpperOldUATILength = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			
			
			// This value only sizes the list's initial capacity. The loop below applies the same
			// cap of 16 on its own.
			byte length; // declared as byte as this is the largest array length
			// Caps the capacity at 16: a length of 20 gives 16, a length of 5 gives 5, and a
			// length of 0 gives an empty list.
			if (UpperOldUATILength > 16)
			{
				length = 16;
			}
			else
			{
				length = UpperOldUATILength;
			}
			
			List<byte> tempUpperOldUATILength_ARRAYList = new List<byte>(length);
			// Reads one byte per step while both bounds hold. With UpperOldUATILength at 20, it
			// reads 16 bytes and does not read the other 4 here. The byte counter stops at 16, so
			// it cannot wrap.
			for (byte i = 0; (i < 16) && (i < UpperOldUATILength); i++)
			{
				// Upper16bitsOfOldUATI
				byte tempupper16bitsofolduati = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				tempUpperOldUATILength_ARRAYList.Add(tempupper16bitsofolduati);
			}
			// Replaces any earlier collection with a read-only wrapper around the bytes just read,
			// kept in frame order.
			this.UpperOldUATILength_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(tempUpperOldUATILength_ARRAYList);
		}
		#endregion
		#endregion
	}
}
