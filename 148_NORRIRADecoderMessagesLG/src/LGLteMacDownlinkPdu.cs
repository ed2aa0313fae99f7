using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.CodeDom.Compiler;


namespace NORRIRA.Decoder.Messages.LG 
{
	/// <summary>
    /// SAMPLE FIRST
    /// EMP Tag: @ingroup decoders
    /// LG log packet decoder
    /// </summary>
    /// <remarks>
    ///<code>
    /// Log Packet Information
    ///   Log Packet Code : 0x432
    ///   Log Packet Name : LTE MAC DL PDU
    ///   Log Packet Generation Condition
    ///   When UE receives a Data from downlink.
    /// Log Packet Generation Period
    ///   Only when UE receives downlink message
    /// Remarks
    ///   N/A
    ///  
    /// Log Data Size = 200 byes
    /// 
    /// Bit ordering scheme: ([logcode,] [version], [myCDMAlevel=S])
    /// 8-bit value order     : LSB -&gt; MSB
    /// N-bit value order     : LSB -&gt; MSB
    /// Byte Ordering on 16+ bit values : Little endian
    /// Floating Point value: (See CDMA spec for FP format)
    ///   byte swap, then least significant bit (lsb) -&gt; most significant bit (msb), within each byte
    /// </code>
    /// </remarks>
    [Message((MessageIdentity)44085)]
	[DisplayName("LTE MAC Downlink PDU")] 
	[ParentMessage(46133, typeof(LGLogMessage))] 
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")] [Serializable()] 
	public class LGLteMacDownlinkPdu : LGLogMessage
	{
		#region identify
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteMacDownlinkPdu));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new LGLteMacDownlinkPdu(identity, data);
		}
		
		protected LGLteMacDownlinkPdu(MessageIdentity identity, Frame data)
			: base(identity, data)
		{}
		#endregion
		private ReadOnlyCollection<MacDownlinkPduarrayElement> m_macDownlinkPduarray;
		
		private Byte m_pduCount;
		#region AttributeProperties
		public Byte	PduCount
		{
			get
			{
				return m_pduCount;
			}
			internal set
			{
				m_pduCount = value;
			}
		}
		
		public ReadOnlyCollection<MacDownlinkPduarrayElement> MacDownlinkPduarray
		{
			get
			{
				if (m_macDownlinkPduarray == null)
				{
					m_macDownlinkPduarray = new ReadOnlyCollection<MacDownlinkPduarrayElement>(new List<MacDownlinkPduarrayElement>());
				}
				return m_macDownlinkPduarray;
			}
			internal set
			{
				m_macDownlinkPduarray = value;
			}
		}
		#endregion
        #region Decode
        /// <summary>
        /// Decodes the message from the given data frame.
        /// </summary>
        /// <remarks>
        /// Updates the Length property to indicate how many bits were decoded from the given frame.
        /// The value for Length is incremented by the length of the current structure, plus the
        /// length of any sub structures that are successfully decoded.
        /// 
        /// Clears any existing elements with the structure and decodes the frame into it's
        /// elements, which are the name/value pairs that we record about the packet.
        /// </remarks>
        /// <param name="frame">The entire message, of which this packet is a part of</param>
        /// <param name="cursor">Bookmark that indicates the starting place of this specific packet</param>
        /// <param name="context">
        /// The decoding context in which decode Takes place. This is only used as a pass through argument for
        /// any sub structures that this packet contains.
        /// </param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			PduCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (PduCount > 100)
			{
				context.AddRangeFaultWarning("Fault: MAX:100 CurrentVal=[{0}]", PduCount, "PduCount", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			cursor.Move(24);
			//   Reserved
			
			
			
			MacDownlinkPduarrayElement[] macDownlinkPduarrayTmp = new MacDownlinkPduarrayElement[(PduCount > 100) ? 100L : PduCount];
			for (int i = 0; (i < PduCount) && (i < 100); i++)
			{
				macDownlinkPduarrayTmp[i] = new MacDownlinkPduarrayElement();
				macDownlinkPduarrayTmp[i].Decode(frame, cursor, context);
			}
			MacDownlinkPduarray = new ReadOnlyCollection<MacDownlinkPduarrayElement>(macDownlinkPduarrayTmp);
		}
        #endregion
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")] [Serializable()] 
		public class MacDownlinkPduarrayElement
		{
			#region AttributeFields
			private uint m_transportBlockSize;
			
			private ushort m_receiveTTI;
			
			private ushort m_antennaIndex;
			
			private ushort m_logicalChannelId;
			
			private ushort m_length;
			#endregion
			#region AttributeProperties
			public uint TransportBlockSize
			{
				get
				{
					return m_transportBlockSize;
				}
				internal set
				{
					m_transportBlockSize = value;
				}
			}
			
			public ushort ReceiveTTI
			{
				get
				{
					return m_receiveTTI;
				}
				internal set
				{
					m_receiveTTI = value;
				}
			}
			
			public ushort AntennaIndex
			{
				get
				{
					return m_antennaIndex;
				}
				internal set
				{
					m_antennaIndex = value;
				}
			}
			
			public ushort LogicalChannelId
			{
				get
				{
					return m_logicalChannelId;
				}
				internal set
				{
					m_logicalChannelId = value;
				}
			}
			
			public ushort Length
			{
				get
				{
					return m_length;
				}
				internal set
				{
					m_length = value;
				}
			}
			#endregion
            #region Decode
            /// <summary>
            /// Decodes the message from the given data frame.
            /// </summary>
            /// <remarks>
            /// Updates the Length property to indicate how many bits were decoded from the given frame.
            /// The value for Length is incremented by the length of the current structure, plus the
            /// length of any sub structures that are successfully decoded.
            /// 
            /// Clears any existing elements with the structure and decodes the frame into it's
            /// elements, which are the name/value pairs that we record about the packet.
            /// </remarks>
            /// <param name="frame">The entire message, of which this packet is a part of</param>
            /// <param name="cursor">Bookmark that indicates the starting place of this specific packet</param>
            /// <param name="context">
            /// The decoding context in which decode Takes place. This is only used as a pass through argument for
            /// any sub structures that this packet contains.
            /// </param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				TransportBlockSize = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				ReceiveTTI = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				if (ReceiveTTI > 10239)
				{
					context.AddRangeFaultWarning("Possible Fault: MAX:10239 CurrentVal=[{0}]", ReceiveTTI, "ReceiveTTI", cursor.BitPosition - 16, cursor.BitPosition - 1);
				}
				AntennaIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				if (AntennaIndex > 1)
				{
					context.AddRangeFaultWarning("Possible Fault: MAX:1 CurrentVal=[{0}]", AntennaIndex, "AntennaIndex", cursor.BitPosition - 16, cursor.BitPosition - 1);
				}
				LogicalChannelId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				if (LogicalChannelId > 32)
				{
					context.AddRangeFaultWarning("Possible Fault: MAX:32 CurrentVal=[{0}]", LogicalChannelId, "LogicalChannelId", cursor.BitPosition - 16, cursor.BitPosition - 1);
				}
				Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				}
            #endregion
		}
	}
}
