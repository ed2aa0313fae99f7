namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using System;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

	/// <summary>
	/// A specialized logrecord message.
	/// </summary>
	[ParentMessage(4145, typeof(QualcommCdmaLogrecordMessage))]
	[Message((NORRIRA.IdentityRepository.MessageIdentity)26929)]
	[global::System.Serializable, global::System.ComponentModel.DisplayName("RLP Statistics"), global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QualcommRlpStatistics : QualcommCdmaLogrecordMessage
	{
		/// <summary>
		/// Builds the instance through the hierarchy manager without examining the cursor, so no
		/// further subtype is chosen below this log record.
		/// </summary>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommRlpStatistics));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommRlpStatistics(identity, data);
		}

		protected QualcommRlpStatistics(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		byte m_serviceId;

		/// <summary>
		/// Gets the service id.
		/// </summary>
		public byte SERVICE_ID
		{
			get
			{
				return this.m_serviceId;
			}
			internal set
			{
				this.m_serviceId = value;
			}
		}

		ulong m_resetTime;

		/// <summary>
		/// Gets the reset time.
		/// </summary>
		public ulong RESET_TIME
		{
			get
			{
				return this.m_resetTime;
			}
			internal set
			{
				this.m_resetTime = value;
			}
		}

		uint m_naksReceived;

		/// <summary>
		/// Gets the number of NAKs received.
		/// </summary>
		public uint NAKS_RECEIVED
		{
			get
			{
				return this.m_naksReceived;
			}
			internal set
			{
				this.m_naksReceived = value;
			}
		}

		uint m_reXmitNotFound;

		/// <summary>
		/// Gets the number of retransmissions not found.
		/// </summary>
		public uint RE_XMIT_NOT_FOUND
		{
			get
			{
				return this.m_reXmitNotFound;
			}
			internal set
			{
				this.m_reXmitNotFound = value;
			}
		}

		ushort m_largestContigErasure;

		/// <summary>
		/// Gets the largest contiguous erasure.
		/// </summary>
		public ushort LARGEST_CONTIG_ERASURE
		{
			get
			{
				return this.m_largestContigErasure;
			}
			internal set
			{
				this.m_largestContigErasure = value;
			}
		}

		byte m_resets;

		/// <summary>
		/// Gets the number of resets.
		/// </summary>
		public byte RESETS
		{
			get
			{
				return this.m_resets;
			}
			internal set
			{
				this.m_resets = value;
			}
		}

		byte m_aborts;

		/// <summary>
		/// Gets the number of aborts.
		/// </summary>
		public byte ABORTS
		{
			get
			{
				return this.m_aborts;
			}
			internal set
			{
				this.m_aborts = value;
			}
		}

		uint m_lastRtt;

		/// <summary>
		/// Gets the last round trip time.
		/// </summary>
		public uint LAST_RTT
		{
			get
			{
				return this.m_lastRtt;
			}
			internal set
			{
				this.m_lastRtt = value;
			}
		}

		byte m_rlpBlobUsed;

		/// <summary>
		/// Gets the RLP blob used value.
		/// </summary>
		public byte RLP_BLOB_USED
		{
			get
			{
				return this.m_rlpBlobUsed;
			}
			internal set
			{
				this.m_rlpBlobUsed = value;
			}
		}

		uint m_rxRexmitFrameCount;

		/// <summary>
		/// Gets the received retransmitted frame count.
		/// </summary>
		public uint RX_REXMIT_FR_CNT
		{
			get
			{
				return this.m_rxRexmitFrameCount;
			}
			internal set
			{
				this.m_rxRexmitFrameCount = value;
			}
		}

		uint m_rxIdleFrameCount;

		/// <summary>
		/// Gets the received idle frame count.
		/// </summary>
		public uint RX_IDLE_FR_CNT
		{
			get
			{
				return this.m_rxIdleFrameCount;
			}
			internal set
			{
				this.m_rxIdleFrameCount = value;
			}
		}

		uint m_rxFillFrameCount;

		/// <summary>
		/// Gets the received fill frame count.
		/// </summary>
		public uint RX_FILL_FR_CNT
		{
			get
			{
				return this.m_rxFillFrameCount;
			}
			internal set
			{
				this.m_rxFillFrameCount = value;
			}
		}

		uint m_rxBlankFrameCount;

		/// <summary>
		/// Gets the received blank frame count.
		/// </summary>
		public uint RX_BLANK_FR_CNT
		{
			get
			{
				return this.m_rxBlankFrameCount;
			}
			internal set
			{
				this.m_rxBlankFrameCount = value;
			}
		}

		uint m_rxNullFrameCount;

		/// <summary>
		/// Gets the received null frame count.
		/// </summary>
		public uint RX_NULL_FR_CNT
		{
			get
			{
				return this.m_rxNullFrameCount;
			}
			internal set
			{
				this.m_rxNullFrameCount = value;
			}
		}

		uint m_rxNewDataFrameCount;

		/// <summary>
		/// Gets the received new data frame count.
		/// </summary>
		public uint RX_NEW_DATA_FR_CNT
		{
			get
			{
				return this.m_rxNewDataFrameCount;
			}
			internal set
			{
				this.m_rxNewDataFrameCount = value;
			}
		}

		uint m_rx20msFrameCount;

		/// <summary>
		/// Gets the received 20 ms frame count.
		/// </summary>
		public uint RX_20MS_FR_CNT
		{
			get
			{
				return this.m_rx20msFrameCount;
			}
			internal set
			{
				this.m_rx20msFrameCount = value;
			}
		}

		uint m_rxTotalBytes;

		/// <summary>
		/// Gets the total number of received bytes.
		/// </summary>
		public uint RX_TOTAL_BYTES
		{
			get
			{
				return this.m_rxTotalBytes;
			}
			internal set
			{
				this.m_rxTotalBytes = value;
			}
		}

		uint m_rxRlpErasures;

		/// <summary>
		/// Gets the received RLP erasures.
		/// </summary>
		public uint RX_RLP_ERASURES
		{
			get
			{
				return this.m_rxRlpErasures;
			}
			internal set
			{
				this.m_rxRlpErasures = value;
			}
		}

		uint m_rxMuxErasures;

		/// <summary>
		/// Gets the received MUX erasures.
		/// </summary>
		public uint RX_MUX_ERASURES
		{
			get
			{
				return this.m_rxMuxErasures;
			}
			internal set
			{
				this.m_rxMuxErasures = value;
			}
		}

		uint m_txRexmitFrameCount;

		/// <summary>
		/// Gets the transmitted retransmitted frame count.
		/// </summary>
		public uint TX_REXMIT_FR_CNT
		{
			get
			{
				return this.m_txRexmitFrameCount;
			}
			internal set
			{
				this.m_txRexmitFrameCount = value;
			}
		}

		uint m_txIdleFrameCount;

		/// <summary>
		/// Gets the transmitted idle frame count.
		/// </summary>
		public uint TX_IDLE_FR_CNT
		{
			get
			{
				return this.m_txIdleFrameCount;
			}
			internal set
			{
				this.m_txIdleFrameCount = value;
			}
		}

		uint m_txNewDataFrameCount;

		/// <summary>
		/// Gets the transmitted new data frame count.
		/// </summary>
		public uint TX_NEW_DATA_FR_CNT
		{
			get
			{
				return this.m_txNewDataFrameCount;
			}
			internal set
			{
				this.m_txNewDataFrameCount = value;
			}
		}

		uint m_tx20msFrameCount;

		/// <summary>
		/// Gets the transmitted 20 ms frame count.
		/// </summary>
		public uint TX_20MS_FR_CNT
		{
			get
			{
				return this.m_tx20msFrameCount;
			}
			internal set
			{
				this.m_tx20msFrameCount = value;
			}
		}

		uint m_txTotalBytes;

		/// <summary>
		/// Gets the total number of transmitted bytes.
		/// </summary>
		public uint TX_TOTAL_BYTES
		{
			get
			{
				return this.m_txTotalBytes;
			}
			internal set
			{
				this.m_txTotalBytes = value;
			}
		}

		byte m_txNaksCount;

		/// <summary>
		/// Gets the transmitted NAK count.
		/// </summary>
		public byte TX_NAKS_CNT
		{
			get
			{
				return this.m_txNaksCount;
			}
			internal set
			{
				this.m_txNaksCount = value;
			}
		}

		private System.Collections.ObjectModel.ReadOnlyCollection<IeTxNaksEx> m_txNaksArray;
		/// <summary>
		/// Gets tx naks array.
		/// </summary>
		public System.Collections.ObjectModel.ReadOnlyCollection<IeTxNaksEx> TxNaksArray
		{
			get
			{
				// Created on first read so the property never returns null, whether DecodeMessage
				// has not run or the record held no NAK entries.
				if (m_txNaksArray == null)
				{
					m_txNaksArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeTxNaksEx>(new System.Collections.Generic.List<IeTxNaksEx>());
				}
				return m_txNaksArray;
			}
			internal set
			{
				m_txNaksArray = value;
			}
		}

		/// <summary>
		/// Decodes the message part of a message.
		/// </summary>
		/// <param name="frame">The frame to decode from.</param>
		/// <param name="cursor">The current position in the frame.</param>
		/// <param name="context">The context for decoding.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The base class consumes the log record header first; every read below starts where
			// it leaves the cursor.
			base.DecodeMessage(frame, cursor, context);
			// Each read advances the cursor, so these statements must stay in wire order, and all
			// values are little-endian. The fixed part is 87 bytes: 26 for the fields from
			// SERVICE_ID to RLP_BLOB_USED, 40 for the ten 32-bit RX counters, 20 for the five
			// 32-bit TX counters, then 1 byte for TX_NAKS_CNT.
			this.SERVICE_ID = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			// Read as a 64-bit value; changing the width moves every field after it.
			this.RESET_TIME = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			this.NAKS_RECEIVED = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.RE_XMIT_NOT_FOUND = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			// 16 bits wide, unlike the 32-bit counters around it.
			LARGEST_CONTIG_ERASURE = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			RESETS = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			ABORTS = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			LAST_RTT = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			RLP_BLOB_USED = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			RX_REXMIT_FR_CNT = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			RX_IDLE_FR_CNT = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			RX_FILL_FR_CNT = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			RX_BLANK_FR_CNT = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			RX_NULL_FR_CNT = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			RX_NEW_DATA_FR_CNT = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			RX_20MS_FR_CNT = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			RX_TOTAL_BYTES = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			RX_RLP_ERASURES = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			RX_MUX_ERASURES = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			TX_REXMIT_FR_CNT = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			TX_IDLE_FR_CNT = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			TX_NEW_DATA_FR_CNT = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			TX_20MS_FR_CNT = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			TX_TOTAL_BYTES = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			// One byte, so the declared entry count is 0 to 255. It sizes the list below and is
			// kept even when fewer entries are actually decoded.
			TX_NAKS_CNT = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

			// Pre-sizes the list to the declared count, never above 256; a count of 0 gives an
			// empty list.
			int capacity = 256;
			if (TX_NAKS_CNT <= 256)
			{
				capacity = TX_NAKS_CNT;
			}
			var list = new System.Collections.Generic.List<IeTxNaksEx>(capacity);
			// Stops at the declared count, at 256 entries, or when fewer than 32 bits remain
			// before an entry. A truncated record therefore yields a shorter list, with no error,
			// instead of a read past the frame. For example, a count of 4 with data for only two
			// entries leaves TxNaksArray at 2 while TX_NAKS_CNT stays 4.
			for (int num = 0; num < 256 && num < TX_NAKS_CNT && cursor.BitsLeft > 31; num++)
			{
				IeTxNaksEx item = new IeTxNaksEx();
				item.Decode(frame, cursor, context);
				list.Add(item);
			}
			// Always assigned, even when empty, so a decoded message never falls back to the
			// lazily created collection.
			TxNaksArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeTxNaksEx>(list);
		}

	}

}
