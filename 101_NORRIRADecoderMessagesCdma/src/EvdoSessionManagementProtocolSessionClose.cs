#region Using Directives

#region System Namespaces
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
#endregion

#region Local Namespaces
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
#endregion
#endregion

namespace NORRIRA.Decoder.Messages.Cdma
{
	#region Message
	/// <summary>
	/// Class representing message SessionClose.
	/// </summary>
	[Serializable]
	[ParentMessage(new byte[]{16, 1}, typeof(EvdoSignalingMessage))]
	[Message((MessageIdentity)27712)]
	[System.ComponentModel.DisplayName("Session Close Message")]
	[MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Session Management")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class EvdoSessionManagementProtocolSessionClose : EvdoSignalingMessage
	{
		#region Fields
		private byte m_closeReason;
		private byte m_moreInfoLen;
		// CloseReason can select at most one branch, so at most one of these two records is
		// non-null after decoding.
		private TagINCL_CloseReason_0x03 m_INCL_CloseReason_0x03;
		private TagINCL_CloseReason_0x04 m_INCL_CloseReason_0x04;
		#endregion

		#region Authoring Identification
		/// <summary>
		/// Determines the identity of the message using the HierarchyManager and some contextual information
		/// about the message suspect.
		/// </summary>
		/// <param name="manager">The HierarchyManager </param>
		/// <param name="cursor">The current position of the cursor.  If this method is successful, the cursor will be
		/// moved after the portion of data that has been identified has been read.  If this method returns false,
		/// the cursor will be left unmodified.</param>
		/// <param name="data">The frame being decoded - it is up to this method to restrict its view of the frame to just the data that is relevant for
		/// this message.</param>
		/// <param name="context">The Context in which this message is being identified.</param>
		/// <returns>A Message object representig this message, or null if the identity could not be deduced for any reason.</returns>
		new protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			// The cursor is not passed on here, so identification does not move it. The message is
			// created purely by its type.
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoSessionManagementProtocolSessionClose));
		}
		#endregion

		#region Construction
		/// <summary>
		/// Creates a Message object representing this message
		/// </summary>
		/// <param name="identity">The identity of this message</param>
		/// <param name="data">The frame which contains the data of this message.  This may be null if the message should be associated with no data.</param>
		/// <returns>A Message object representing this message.  This should be a new instance of the class each time it is called, rather than a cached instance.</returns>
		new protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			// A new instance is created on every call. Decoded fields live on the instance, so
			// sharing one would mix the results of different frames.
			return new EvdoSessionManagementProtocolSessionClose(identity, data);
		}
		#endregion

		#region Construction / Cloning / Initialization
		/// <summary>
		/// Initializes a new instance of the EvdoSessionManagementProtocolSessionClose class with the given
		/// information.
		/// </summary>
		/// <param name="identity">The identity of this Message</param>
		/// <param name="data">The frame which contains the data this message represents.  This may be null for messages which are not associated with a frame.</param>
		protected EvdoSessionManagementProtocolSessionClose(MessageIdentity identity, Frame data) :
		base(identity, data)
		{
		}
		#endregion

		#region Accessors
		/// <summary>
		/// The property accessor for Close Reason.
		/// </summary>
		public byte CloseReason
		{
			get
			{
				return this.m_closeReason;
			}
			// The setter is internal, so only the decoder's assembly can change a decoded value.
			// Callers see it as read-only.
			internal set
			{
				this.m_closeReason = value;
			}
		}
		/// <summary>
		/// The property accessor for More Info Length.
		/// </summary>
		public byte MoreInfoLen
		{
			get
			{
				return this.m_moreInfoLen;
			}
			internal set
			{
				this.m_moreInfoLen = value;
			}
		}
		/// <summary>
		/// The property accessor for Optional Information Record.  This value is set to
		/// null if this field is absent for this particular instance of the message.
		/// </summary>
		public TagINCL_CloseReason_0x03 OptionalINCL_CloseReason_0x03
		{
			get
			{
				return this.m_INCL_CloseReason_0x03;
			}
			internal set
			{
				this.m_INCL_CloseReason_0x03 = value;
			}
		}
		/// <summary>
		/// The property accessor for Optional Information Record.  This value is set to
		/// null if this field is absent for this particular instance of the message.
		/// </summary>
		public TagINCL_CloseReason_0x04 OptionalINCL_CloseReason_0x04
		{
			get
			{
				return this.m_INCL_CloseReason_0x04;
			}
			internal set
			{
				this.m_INCL_CloseReason_0x04 = value;
			}
		}
		/// <summary>
		/// Property accessor for Protocol
		/// </summary>
		public override Layer3Protocol Protocol
		{
			get
			{
				// The protocol is fixed for this message type and does not depend on any decoded
				// field.
				return Layer3Protocol.EvdoSessionManagement;
			}
		}
		#endregion

		#region Core Message Decoding
		/// <summary>
		/// Decodes information for the given Message from the given reader for the given logical channel
		/// stream at the given location in the bit stream.  When overridden in a derived class, this
		/// method should read an instance of the given message from a binary stream.
		/// </summary>
		/// <param name="frame">The data frame being decoded.  The frame may have associated contextual information
		/// which can be retrieved from it though its DataFrameProperties container.  The data contained within the
		/// source array is only valid during the call to DecodeMessage, and should not be kept by a converter.</param>
		/// <param name="cursor">The current location within the bit stream. </param>
		/// <param name="context">The decoder context in which this instance of this message is being decoded.  The decoder context can
		/// be used to retrieve useful contextually relevant information about the decode process or systems involved,
		/// and to store information relevant to other messages decoded within the same frame or in the same decode operation.</param>
		/// <exception cref="System.IO.EndOfStreamException">If the data required to decode the message could not be read.</exception>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The base class reads the shared signalling header first, and the fields below start
			// where it leaves the cursor, so this call must stay ahead of the CloseReason read.
			base.DecodeMessage (frame, cursor, context);
			// CloseReason and MoreInfoLen are each one whole byte, read in this order. Swapping
			// the reads would make every later field misaligned.
			this.CloseReason = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.MoreInfoLen = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// Limits the reads for the optional record to MoreInfoLen bytes. For example, a
			// MoreInfoLen of 5 gives a limit of 40 bits, and the largest value, 255, gives 2040
			// bits.
			cursor.PushBitLimit(this.MoreInfoLen * 8);
			// The finally block pops the limit even when a sub-record decode throws, so the
			// caller's decoding never keeps this narrowed limit. Every push must stay paired with
			// exactly one pop.
			try
			{
				// Only close reasons 3 and 4 carry a detail record. For any other reason nothing
				// is read inside the limit, and both optional properties stay null.
				if (this.CloseReason == 3)
				{
					TagINCL_CloseReason_0x03 INCL_CloseReason_0x03 = new TagINCL_CloseReason_0x03();
					INCL_CloseReason_0x03.Decode(frame, cursor, context);
					// The property is assigned only after Decode returns. If the record cannot be
					// read, the exception leaves this property null instead of holding a
					// half-filled record.
					this.OptionalINCL_CloseReason_0x03 = INCL_CloseReason_0x03;
				}
				else if (this.CloseReason == 4)
				{
					TagINCL_CloseReason_0x04 INCL_CloseReason_0x04 = new TagINCL_CloseReason_0x04();
					INCL_CloseReason_0x04.Decode(frame, cursor, context);
					this.OptionalINCL_CloseReason_0x04 = INCL_CloseReason_0x04;
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
		#endregion

		#region Sub Messages
		/// <summary>
		/// Class representing TagINCL_CloseReason_0x03.
		/// </summary>
		[Serializable]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagINCL_CloseReason_0x03
		{
			#region Fields
			/// <summary>
			/// This holds the one-bit width flag, 0 or 1 as read. It decides which of the two type
			/// records below is set.
			/// </summary>
			private byte m_typeLength;
			private TagINCL_TypeLength_15bit_1 m_INCL_TypeLength_15bit_1;
			private TagINCL_TypeLength_7bit_1 m_INCL_TypeLength_7bit_1;
			private ushort m_subType;
			#endregion

			#region Accessors
			/// <summary>
			/// The property accessor for Type Length Format.
			/// </summary>
			public byte TypeLength
			{
				get
				{
					return this.m_typeLength;
				}
				internal set
				{
					this.m_typeLength = value;
				}
			}
			/// <summary>
			/// The property accessor for Optional TypeLength_15bit.  This value is set to
			/// null if this field is absent for this particular instance of the message.
			/// </summary>
			public TagINCL_TypeLength_15bit_1 OptionalINCL_TypeLength_15bit_1
			{
				get
				{
					return this.m_INCL_TypeLength_15bit_1;
				}
				internal set
				{
					this.m_INCL_TypeLength_15bit_1 = value;
				}
			}
			/// <summary>
			/// The property accessor for Optional TypeLength_7bit.  This value is set to
			/// null if this field is absent for this particular instance of the message.
			/// </summary>
			public TagINCL_TypeLength_7bit_1 OptionalINCL_TypeLength_7bit_1
			{
				get
				{
					return this.m_INCL_TypeLength_7bit_1;
				}
				internal set
				{
					this.m_INCL_TypeLength_7bit_1 = value;
				}
			}
			/// <summary>
			/// The property accessor for Type.
			/// </summary>
			public ushort SubType
			{
				get
				{
					return this.m_subType;
				}
				internal set
				{
					this.m_subType = value;
				}
			}
			#endregion

			#region Core Message Decoding
			/// <summary>
			/// Reads an instance of this message from the specified binary stream at the specified bit
			/// location.
			/// </summary>
			/// <param name="frame">The data frame being decoded.  The frame may have associated contextual information
			/// which can be retrieved from it though its DataFrameProperties container.  The data contained within the
			/// source array is only valid during the call to DecodeMessage, and should not be kept by a converter.</param>
			/// <param name="cursor">Location within the bit stream</param>
			/// <param name="context">Channel Context decoding this message</param>
			new public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// This is a one-bit flag that selects the width of the following type field. With
				// 1, the flag plus a 15-bit type fills 16 bits. With any other value, the flag
				// plus a 7-bit type fills 8 bits.
				this.TypeLength = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
				if (this.TypeLength == 1)
				{
					// Exactly one of the two type records is filled by this method. The other one
					// stays null.
					TagINCL_TypeLength_15bit_1 INCL_TypeLength_15bit_1 = new TagINCL_TypeLength_15bit_1();
					INCL_TypeLength_15bit_1.Decode(frame, cursor, context);
					this.OptionalINCL_TypeLength_15bit_1 = INCL_TypeLength_15bit_1;
				}
				else
				{
					TagINCL_TypeLength_7bit_1 INCL_TypeLength_7bit_1 = new TagINCL_TypeLength_7bit_1();
					INCL_TypeLength_7bit_1.Decode(frame, cursor, context);
					this.OptionalINCL_TypeLength_7bit_1 = INCL_TypeLength_7bit_1;
				}
				// SubType follows the type field with no padding, so it must be read after the
				// type record of either width.
				this.SubType = ((ushort)(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor)));
			}
			#endregion
			#region Construction
			/// <summary>
			/// Initializes a new instance of the TagINCL_CloseReason_0x03 class with the
			/// default values.
			/// </summary>
			public TagINCL_CloseReason_0x03()
			{
			}
			#endregion

			#region Sub Messages
			/// <summary>
			/// Class representing TagINCL_TypeLength_15bit_1.
			/// </summary>
			[Serializable]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagINCL_TypeLength_15bit_1
			{
				#region Fields
				private ushort m_type;
				#endregion

				#region Accessors
				/// <summary>
				/// The property accessor for Type.
				/// </summary>
				public ushort Type
				{
					get
					{
						return this.m_type;
					}
					internal set
					{
						this.m_type = value;
					}
				}
				#endregion

				#region Core Message Decoding
				/// <summary>
				/// Reads an instance of this message from the specified binary stream at the specified bit
				/// location.
				/// </summary>
				/// <param name="frame">The data frame being decoded.  The frame may have associated contextual information
				/// which can be retrieved from it though its DataFrameProperties container.  The data contained within the
				/// source array is only valid during the call to DecodeMessage, and should not be kept by a converter.</param>
				/// <param name="cursor">Location within the bit stream</param>
				/// <param name="context">Channel Context decoding this message</param>
				new public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					// Fifteen bits are at most 32767, so the cast to ushort keeps every bit that
					// was read.
					this.Type = ((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15)));
				}
				#endregion
				#region Construction
				/// <summary>
				/// Initializes a new instance of the TagINCL_TypeLength_15bit_1 class with the
				/// default values.
				/// </summary>
				public TagINCL_TypeLength_15bit_1()
				{
				}
				#endregion
			}
			/// <summary>
			/// Class representing TagINCL_TypeLength_7bit_1.
			/// </summary>
			[Serializable]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagINCL_TypeLength_7bit_1
			{
				#region Fields
				private byte m_type;
				#endregion

				#region Accessors
				/// <summary>
				/// The property accessor for Type.
				/// </summary>
				public byte Type
				{
					get
					{
						return this.m_type;
					}
					internal set
					{
						this.m_type = value;
					}
				}
				#endregion

				#region Core Message Decoding
				/// <summary>
				/// Reads an instance of this message from the specified binary stream at the specified bit
				/// location.
				/// </summary>
				/// <param name="frame">The data frame being decoded.  The frame may have associated contextual information
				/// which can be retrieved from it though its DataFrameProperties container.  The data contained within the
				/// source array is only valid during the call to DecodeMessage, and should not be kept by a converter.</param>
				/// <param name="cursor">Location within the bit stream</param>
				/// <param name="context">Channel Context decoding this message</param>
				new public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					// Seven bits are at most 127, so the cast to byte keeps every bit that was
					// read.
					this.Type = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)));
				}
				#endregion
			}
			#endregion
		}
		/// <summary>
		/// Class representing TagINCL_CloseReason_0x04.
		/// </summary>
		[Serializable]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagINCL_CloseReason_0x04
		{
			#region Fields
			/// <summary>
			/// This stays null until Decode assigns it or the getter first creates the empty
			/// collection.
			/// </summary>
			private ReadOnlyCollection<byte> m_numAttributeRecords_ARRAY;
			private byte m_typeLength;
			private TagINCL_TypeLength_15bit_2 m_INCL_TypeLength_15bit_2;
			private TagINCL_TypeLength_7bit_2 m_INCL_TypeLength_7bit_2;
			private ushort m_subType;
			private byte m_numAttributeRecords;
			#endregion

			#region Accessors
			/// <summary>
			/// The property accessor for Type Length Format.
			/// </summary>
			public byte TypeLength
			{
				get
				{
					return this.m_typeLength;
				}
				internal set
				{
					this.m_typeLength = value;
				}
			}
			/// <summary>
			/// The property accessor for Optional TypeLength_15bit.  This value is set to
			/// null if this field is absent for this particular instance of the message.
			/// </summary>
			public TagINCL_TypeLength_15bit_2 OptionalINCL_TypeLength_15bit_2
			{
				get
				{
					return this.m_INCL_TypeLength_15bit_2;
				}
				internal set
				{
					this.m_INCL_TypeLength_15bit_2 = value;
				}
			}
			/// <summary>
			/// The property accessor for Optional TypeLength_7bit.  This value is set to
			/// null if this field is absent for this particular instance of the message.
			/// </summary>
			public TagINCL_TypeLength_7bit_2 OptionalINCL_TypeLength_7bit_2
			{
				get
				{
					return this.m_INCL_TypeLength_7bit_2;
				}
				internal set
				{
					this.m_INCL_TypeLength_7bit_2 = value;
				}
			}
			/// <summary>
			/// The property accessor for Type.
			/// </summary>
			public ushort SubType
			{
				get
				{
					return this.m_subType;
				}
				internal set
				{
					this.m_subType = value;
				}
			}
			/// <summary>
			/// The property accessor for Number of Attribute Records.
			/// </summary>
			public byte NumAttributeRecords
			{
				get
				{
					return this.m_numAttributeRecords;
				}
				internal set
				{
					this.m_numAttributeRecords = value;
				}
			}
			/// <summary>
			/// The property accessor for NumAttributeRecords_ARRAY.
			/// </summary>
			public ReadOnlyCollection<byte> NumAttributeRecords_ARRAY
			{
				get
				{
					// Before Decode runs, the getter returns an empty collection instead of null.
					// Callers can enumerate it without a null check.
					if (this.m_numAttributeRecords_ARRAY == null)
					this.m_numAttributeRecords_ARRAY = ((ReadOnlyCollection<byte>)(new ReadOnlyCollection<byte>(new List<byte>())));
					return this.m_numAttributeRecords_ARRAY;
				}
				internal set
				{
					this.m_numAttributeRecords_ARRAY = value;
				}
			}
			#endregion

			#region Core Message Decoding
			/// <summary>
			/// Reads an instance of this message from the specified binary stream at the specified bit
			/// location.
			/// </summary>
			/// <param name="frame">The data frame being decoded.  The frame may have associated contextual information
			/// which can be retrieved from it though its DataFrameProperties container.  The data contained within the
			/// source array is only valid during the call to DecodeMessage, and should not be kept by a converter.</param>
			/// <param name="cursor">Location within the bit stream</param>
			/// <param name="context">Channel Context decoding this message</param>
			new public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// This uses the same one-bit width flag as the close reason 3 record. A value of 1
				// selects the 15-bit type, and anything else selects the 7-bit type.
				this.TypeLength = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
				if (this.TypeLength == 1)
				{
					TagINCL_TypeLength_15bit_2 INCL_TypeLength_15bit_2 = new TagINCL_TypeLength_15bit_2();
					INCL_TypeLength_15bit_2.Decode(frame, cursor, context);
					this.OptionalINCL_TypeLength_15bit_2 = INCL_TypeLength_15bit_2;
				}
				else
				{
					TagINCL_TypeLength_7bit_2 INCL_TypeLength_7bit_2 = new TagINCL_TypeLength_7bit_2();
					INCL_TypeLength_7bit_2.Decode(frame, cursor, context);
					this.OptionalINCL_TypeLength_7bit_2 = INCL_TypeLength_7bit_2;
				}
				// The field order here is SubType, then the record count, then one byte per
				// record. Each read depends on the cursor position left by the one before it.
				this.SubType = ((ushort)(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor)));
				this.NumAttributeRecords = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				// The count comes from a single byte, so it is at most 255. The list capacity
				// therefore equals the number of records to be read.
				int length4 = (this.NumAttributeRecords <= 256) ? this.NumAttributeRecords : 256;
				List<byte> INCL_NumAttributes_array = new List<byte>(length4);
				// Reads exactly NumAttributeRecords bytes, one per attribute record. For example,
				// a count of 3 consumes 3 more bytes, and a count of 0 reads nothing and leaves an
				// empty collection.
				for (int index1 = 0; index1 < 256 && index1 < this.NumAttributeRecords; index1++)
				{
					INCL_NumAttributes_array.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
				}
				// The list is wrapped in a read-only view, so callers cannot add or remove records
				// through the property.
				this.NumAttributeRecords_ARRAY = new ReadOnlyCollection<byte>(INCL_NumAttributes_array);
			}
			#endregion

			#region Sub Messages
			/// <summary>
			/// Class representing TagINCL_TypeLength_15bit_2.
			/// </summary>
			[Serializable]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagINCL_TypeLength_15bit_2
			{
				#region Fields
				private ushort m_type;
				#endregion

				#region Accessors
				/// <summary>
				/// The property accessor for Type.
				/// </summary>
				public ushort Type
				{
					get
					{
						return this.m_type;
					}
					internal set
					{
						this.m_type = value;
					}
				}
				#endregion

				#region Core Message Decoding
				/// <summary>
				/// Reads an instance of this message from the specified binary stream at the specified bit
				/// location.
				/// </summary>
				/// <param name="frame">The data frame being decoded.  The frame may have associated contextual information
				/// which can be retrieved from it though its DataFrameProperties container.  The data contained within the
				/// source array is only valid during the call to DecodeMessage, and should not be kept by a converter.</param>
				/// <param name="cursor">Location within the bit stream</param>
				/// <param name="context">Channel Context decoding this message</param>
				new public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this.Type = ((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15)));
				}
				#endregion
				#region Construction
				/// <summary>
				/// Initializes a new instance of the TagINCL_TypeLength_15bit_2 class with the
				/// default values.
				/// </summary>
				public TagINCL_TypeLength_15bit_2()
				{
				}
				#endregion
			}
			/// <summary>
			/// Class representing TagINCL_TypeLength_7bit_2.
			/// </summary>
			[Serializable]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagINCL_TypeLength_7bit_2
			{
				#region Fields
				private byte m_type;
				#endregion

				#region Accessors
				/// <summary>
				/// The property accessor for Type.
				/// </summary>
				public byte Type
				{
					get
					{
						return this.m_type;
					}
					internal set
					{
						this.m_type = value;
					}
				}
				#endregion

				#region Core Message Decoding
				/// <summary>
				/// Reads an instance of this message from the specified binary stream at the specified bit
				/// location.
				/// </summary>
				/// <param name="frame">The data frame being decoded.  The frame may have associated contextual information
				/// which can be retrieved from it though its DataFrameProperties container.  The data contained within the
				/// source array is only valid during the call to DecodeMessage, and should not be kept by a converter.</param>
				/// <param name="cursor">Location within the bit stream</param>
				/// <param name="context">Channel Context decoding this message</param>
				new public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this.Type = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)));
				}
				#endregion
				#region Construction
				/// <summary>
				/// Initializes a new instance of the TagINCL_TypeLength_7bit_2 class with the
				/// default values.
				/// </summary>
				public TagINCL_TypeLength_7bit_2()
				{
				}
				#endregion
			}
			#endregion
		}
		#endregion
	}
	#endregion
}
