using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Core;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	///  Control and forward link multi-flow MRLP protocol statistics for all TCA instances,7145
	/// </summary>
	[Serializable()]
	[DisplayName("EV-DO Multilink Multi RLP Forward Statistics")]
	[Message(MessageIdentity.QualcommMultilink1xevdoMultirlpFwdStats)]
	[ParentMessage(4773, typeof(QualcommCdmaLogrecordMessage))]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class Qualcomm1xEvdoMultiMRLPFwdStats : QualcommCdmaLogrecordMessage
	{
		
		/// <summary>
		///  Message construction must be performed through identification mechanism
		/// </summary>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoMultiMRLPFwdStats));
		}
		
		/// <summary>
		///  Message construction must be performed through identification mechanism
		/// </summary>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new Qualcomm1xEvdoMultiMRLPFwdStats(identity, data);
		}
		
		/// <summary>
		///  Standard Algorithm constructor
		/// </summary>
		protected Qualcomm1xEvdoMultiMRLPFwdStats(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
        private ReadOnlyCollection<IeQnInstanceData> m_qnInstances;
        /// <summary>
		/// 
		///  Version
		/// </summary>
		public byte Version
		{
			get
			{
				return m_version;
			}
			internal set
			{
				m_version = value;
			}
		}
		
		private byte m_version;
		/// <summary>
		/// 
		///  Used on PCAP
		/// </summary>
		public byte LinkFlowId
		{
			get
			{
				return m_linkFlowId;
			}
			internal set
			{
				m_linkFlowId = value;
			}
		}
		
		private byte m_linkFlowId;
		/// <summary>
		/// 
		///  The Route Number associated with the airlink flow and instance
		/// </summary>
		public byte RouteNumber
		{
			get
			{
				return m_routeNumber;
			}
			internal set
			{
				m_routeNumber = value;
			}
		}
		
		private byte m_routeNumber;
		/// <summary>
		/// 
		///  The Packet Flow Protocol used for the airlink flow
		///  	0x01 - Default Packet Application
		///  	0x02 - Stream Packet Application
		///  	0x03 - MDM Link Control Message Application (HDR Signaling)
		///  	0x04 - NLPID 1 Flow Application (IP)
		///  	0x05 - Generic SLP Application
		/// </summary>
		public byte FlowProtocol
		{
			get
			{
				return m_flowProtocol;
			}
			internal set
			{
				m_flowProtocol = value;
			}
		}
		
		private byte m_flowProtocol;
		/// <summary>
		/// 
		///  The Route Protocol used for the airlink flow
		///  	0x01 - Default
		///  	0x02 - Enhanced 
		///  	0x04 - Quick Connect
		/// </summary>
		public byte RouteProtocol
		{
			get
			{
				return m_routeProtocol;
			}
			internal set
			{
				m_routeProtocol = value;
			}
		}
		
		private byte m_routeProtocol;
		/// <summary>
		/// 
		///  0 - Primary
		///  1 - Supplemental
		/// </summary>
		public byte PacketStream
		{
			get
			{
				return m_packetStream;
			}
			internal set
			{
				m_packetStream = value;
			}
		}
		
		private byte m_packetStream;
		/// <summary>
		/// 
		///  The RLP Sequence Type
		///  	0x00 - 8 bit sequence numbers (es this is the case on the PCAP)
		///  	0x01 - 24 bit sequence numbers
		/// </summary>
		public byte SequenceType
		{
			get
			{
				return m_sequenceType;
			}
			internal set
			{
				m_sequenceType = value;
			}
		}
		
		private byte m_sequenceType;
		/// <summary>
		/// 
		///  The length of the reset timer
		/// </summary>
		public byte SequenceLength
		{
			get
			{
				return m_sequenceLength;
			}
			internal set
			{
				m_sequenceLength = value;
			}
		}
		
		private byte m_sequenceLength;
		/// <summary>
		/// 
		///  Sequence Length Short?
		/// </summary>
		public byte SequenceLengthShort
		{
			get
			{
				return m_sequenceLengthShort;
			}
			internal set
			{
				m_sequenceLengthShort = value;
			}
		}
		
		private byte m_sequenceLengthShort;
		/// <summary>
		/// 
		///  Reset Time
		/// </summary>
		public IeQualcommTimestamp ResetTime
		{
			get
			{
				return m_resetTime;
			}
			internal set
			{
				m_resetTime = value;
			}
		}
		
		private IeQualcommTimestamp m_resetTime;
		/// <summary>
		/// 
		///  Air Link Times
		/// </summary>
		public ulong ATQuickNakIndCount
		{
			get
			{
				return m_atQuickNakIndCount;
			}
			internal set
			{
				m_atQuickNakIndCount = value;
			}
		}
		
		private ulong m_atQuickNakIndCount;
		public ulong ATQuickNakCount
		{
			get
			{
				return m_atQuickNakCount;
			}
			internal set
			{
				m_atQuickNakCount = value;
			}
		}
		
		private ulong m_atQuickNakCount;
		public ulong ATDelayedNakCount
		{
			get
			{
				return m_atDelayedNakCount;
			}
			internal set
			{
				m_atDelayedNakCount = value;
			}
		}
		
		private ulong m_atDelayedNakCount;
		public ulong ATDelayedNakDataUnitCount
		{
			get
			{
				return m_atDelayedNakDataUnitCount;
			}
			internal set
			{
				m_atDelayedNakDataUnitCount = value;
			}
		}
		
		private ulong m_atDelayedNakDataUnitCount;
		public ulong RxReTransmitBytes
		{
			get
			{
				return m_rxReTransmitBytes;
			}
			internal set
			{
				m_rxReTransmitBytes = value;
			}
		}
		
		private ulong m_rxReTransmitBytes;
		public ulong RxReTransmitFrames
		{
			get
			{
				return m_rxReTransmitFrames;
			}
			internal set
			{
				m_rxReTransmitFrames = value;
			}
		}
		
		private ulong m_rxReTransmitFrames;
		public ulong RxNewDataBytes
		{
			get
			{
				return m_rxNewDataBytes;
			}
			internal set
			{
				m_rxNewDataBytes = value;
			}
		}
		
		private ulong m_rxNewDataBytes;
		public ulong RxNewDataFrames
		{
			get
			{
				return m_rxNewDataFrames;
			}
			internal set
			{
				m_rxNewDataFrames = value;
			}
		}
		
		private ulong m_rxNewDataFrames;
		public ulong RxFirstDataUnit
		{
			get
			{
				return m_rxFirstDataUnit;
			}
			internal set
			{
				m_rxFirstDataUnit = value;
			}
		}
		
		private ulong m_rxFirstDataUnit;
		public ulong RxLastDataUnit
		{
			get
			{
				return m_rxLastDataUnit;
			}
			internal set
			{
				m_rxLastDataUnit = value;
			}
		}
		
		private ulong m_rxLastDataUnit;
		public ulong RxDuplicateDataBytes
		{
			get
			{
				return m_rxDuplicateDataBytes;
			}
			internal set
			{
				m_rxDuplicateDataBytes = value;
			}
		}
		
		private ulong m_rxDuplicateDataBytes;
		public ulong RxDuplicateDataFrames
		{
			get
			{
				return m_rxDuplicateDataFrames;
			}
			internal set
			{
				m_rxDuplicateDataFrames = value;
			}
		}
		
		private ulong m_rxDuplicateDataFrames;
		public uint Aborts
		{
			get
			{
				return m_aborts;
			}
			internal set
			{
				m_aborts = value;
			}
		}
		
		private uint m_aborts;
		public ulong NakAbortDataUnitsApprox
		{
			get
			{
				return m_nakAbortDataUnitsApprox;
			}
			internal set
			{
				m_nakAbortDataUnitsApprox = value;
			}
		}
		
		private ulong m_nakAbortDataUnitsApprox;
		public uint Resets
		{
			get
			{
				return m_resets;
			}
			internal set
			{
				m_resets = value;
			}
		}
		
		private uint m_resets;
		public uint ATResetRequestCount
		{
			get
			{
				return m_atResetRequestCount;
			}
			internal set
			{
				m_atResetRequestCount = value;
			}
		}
		
		private uint m_atResetRequestCount;
		public uint ANResetAckCount
		{
			get
			{
				return m_anResetAckCount;
			}
			internal set
			{
				m_anResetAckCount = value;
			}
		}
		
		private uint m_anResetAckCount;
		public uint ANResetRequestCount
		{
			get
			{
				return m_anResetRequestCount;
			}
			internal set
			{
				m_anResetRequestCount = value;
			}
		}
		
		private uint m_anResetRequestCount;
		public IeQualcommTimestamp LastRLPResetTime
		{
			get
			{
				return m_lastRLPResetTime;
			}
			internal set
			{
				m_lastRLPResetTime = value;
			}
		}
		
		private IeQualcommTimestamp m_lastRLPResetTime;
		public uint RXReseqQueueSize
		{
			get
			{
				return m_rxReseqQueueSize;
			}
			internal set
			{
				m_rxReseqQueueSize = value;
			}
		}
		
		private uint m_rxReseqQueueSize;
		public uint RXNakAbortQueueSize
		{
			get
			{
				return m_rxNakAbortQueueSize;
			}
			internal set
			{
				m_rxNakAbortQueueSize = value;
			}
		}
		
		private uint m_rxNakAbortQueueSize;
		public uint RXDelayedNakQueueSize
		{
			get
			{
				return m_rxDelayedNakQueueSize;
			}
			internal set
			{
				m_rxDelayedNakQueueSize = value;
			}
		}
		
		private uint m_rxDelayedNakQueueSize;
		public IeQualcommRxTotal RxTotal
		{
			get
			{
				return m_rxTotal;
			}
			internal set
			{
				m_rxTotal = value;
			}
		}
		
		private IeQualcommRxTotal m_rxTotal;
		public byte NumQNInstances
		{
			get
			{
				return m_numQNInstances;
			}
			internal set
			{
				m_numQNInstances = value;
			}
		}
		
		private byte m_numQNInstances;
		public ReadOnlyCollection<IeQnInstanceData> QnInstances
		{
			get
			{
				if ((m_qnInstances == null))
				{
					m_qnInstances = new ReadOnlyCollection<IeQnInstanceData>(new List<IeQnInstanceData>());
				}
				return m_qnInstances;
			}
			internal set
			{
				m_qnInstances = value;
			}
		}
		
		/// <summary>
		///  Decodes the message fields from the frame data
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			Cursor cursor2 = new ReverseCursor(16, true);
			uint unitsSigned = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			byte[] data = new byte[2];
			
			data[0] = ((byte)((unitsSigned >> 8) 
						& 255));
			
			data[1] = ((byte)(unitsSigned 
						& 255));
			LinkFlowId = ((byte)(DataBitConverter.ToUInt32BigEndian(data, cursor2, 5)));
			RouteNumber = ((byte)(DataBitConverter.ToUInt32BigEndian(data, cursor2, 1)));
			FlowProtocol = ((byte)(DataBitConverter.ToUInt32BigEndian(data, cursor2, 4)));
			RouteProtocol = ((byte)(DataBitConverter.ToUInt32BigEndian(data, cursor2, 4)));
			PacketStream = ((byte)(DataBitConverter.ToUInt32BigEndian(data, cursor2, 1)));
			SequenceType = ((byte)(DataBitConverter.ToUInt32BigEndian(data, cursor2, 1)));
			SequenceLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			SequenceLengthShort = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			IeQualcommTimestamp resetTimeTmp = new IeQualcommTimestamp();
			resetTimeTmp.Decode(frame, cursor, context, LogCode);
			this.ResetTime = resetTimeTmp;
			ATQuickNakIndCount = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			ATQuickNakCount = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			ATDelayedNakCount = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			ATDelayedNakDataUnitCount = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			RxReTransmitBytes = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			RxReTransmitFrames = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			RxNewDataBytes = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			RxNewDataFrames = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			RxFirstDataUnit = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			RxLastDataUnit = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			RxDuplicateDataBytes = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			RxDuplicateDataFrames = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			Aborts = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			NakAbortDataUnitsApprox = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			Resets = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			ATResetRequestCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			ANResetAckCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			ANResetRequestCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			IeQualcommTimestamp lastRLPResetTimeTmp = new IeQualcommTimestamp();
			lastRLPResetTimeTmp.Decode(frame, cursor, context, LogCode);
			this.LastRLPResetTime = lastRLPResetTimeTmp;
			RXReseqQueueSize = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			RXNakAbortQueueSize = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			RXDelayedNakQueueSize = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			IeQualcommRxTotal rxTotalTmp = new IeQualcommRxTotal();
			rxTotalTmp.Decode(frame, cursor, context, RxNewDataBytes, RxReTransmitBytes, RxNewDataFrames, RxReTransmitFrames);
			this.RxTotal = rxTotalTmp;
			NumQNInstances = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			System.Int32 iteratorInt32 = ((NumQNInstances 
						> 256) 
						? 256 
						: NumQNInstances);
			List<IeQnInstanceData> QnInstancesTmp = new List<IeQnInstanceData>(iteratorInt32);
			for (int index = 0; index < iteratorInt32; index++)
			{
				IeQnInstanceData element = new IeQnInstanceData();
				element.Decode(frame, cursor, context, 27557);
				QnInstancesTmp.Add(element);
			}
			this.QnInstances = new ReadOnlyCollection<IeQnInstanceData>(QnInstancesTmp);
		}
	}
}
