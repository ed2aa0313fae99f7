using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeControlChannelPacketData
	{
		private uint ccSht128BitsGood;
		private uint ccSht256BitsGood;
		private uint ccSht512BitsGood;
		private uint ccShtBad;
		private uint cc38400Good;
		private uint cc38400Bad;
		private uint cc76800Good;
		private uint cc76800Bad;
		private IeQualcommEvdoRevBPacketCountArray ccSht128Bits;

		private IeQualcommEvdoRevBPacketCountArray ccSht256Bits;

		private IeQualcommEvdoRevBPacketCountArray ccSht512Bits;

		private IeQualcommEvdoRevBPacketCountArray ccRate38400;

		private IeQualcommEvdoRevBPacketCountArray ccRate76800;
		public uint CCSht_128bits_Good
		{
			get
			{
				return this.ccSht128BitsGood;
			}
			internal set
			{
				this.ccSht128BitsGood = value;
			}
		}
		public uint CCSht_256bits_Good
		{
			get
			{
				return this.ccSht256BitsGood;
			}
			internal set
			{
				this.ccSht256BitsGood = value;
			}
		}
		public uint CCSht_512bits_Good
		{
			get
			{
				return this.ccSht512BitsGood;
			}
			internal set
			{
				this.ccSht512BitsGood = value;
			}
		}
		public uint CCSht_Bad
		{
			get
			{
				return this.ccShtBad;
			}
			internal set
			{
				this.ccShtBad = value;
			}
		}
		public uint CC38400_Good
		{
			get
			{
				return this.cc38400Good;
			}
			internal set
			{
				this.cc38400Good = value;
			}
		}
		public uint CC38400_Bad
		{
			get
			{
				return this.cc38400Bad;
			}
			internal set
			{
				this.cc38400Bad = value;
			}
		}
		public uint CC76800_Good
		{
			get
			{
				return this.cc76800Good;
			}
			internal set
			{
				this.cc76800Good = value;
			}
		}
		public uint CC76800_Bad
		{
			get
			{
				return this.cc76800Bad;
			}
			internal set
			{
				this.cc76800Bad = value;
			}
		}
		public IeQualcommEvdoRevBPacketCountArray CCSht_128bits
		{
			get
			{
				return this.ccSht128Bits;
			}
			internal set
			{
				this.ccSht128Bits = value;
			}
		}
		public IeQualcommEvdoRevBPacketCountArray CCSht_256bits
		{
			get
			{
				return this.ccSht256Bits;
			}
			internal set
			{
				this.ccSht256Bits = value;
			}
		}
		public IeQualcommEvdoRevBPacketCountArray CCSht_512bits
		{
			get
			{
				return this.ccSht512Bits;
			}
			internal set
			{
				this.ccSht512Bits = value;
			}
		}
		public IeQualcommEvdoRevBPacketCountArray CCRate38400
		{
			get
			{
				return this.ccRate38400;
			}
			internal set
			{
				this.ccRate38400 = value;
			}
		}
		public IeQualcommEvdoRevBPacketCountArray CCRate76800
		{
			get
			{
				return this.ccRate76800;
			}
			internal set
			{
				this.ccRate76800 = value;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.CCSht_128bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.CCSht_256bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.CCSht_512bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.CCSht_Bad = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.CC38400_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.CC38400_Bad = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.CC76800_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.CC76800_Bad = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			IeQualcommEvdoRevBPacketCountArray Myobject = new IeQualcommEvdoRevBPacketCountArray();
			Myobject.Decode(frame, cursor, context, 4);
			this.CCSht_128bits = Myobject;
			Myobject = new IeQualcommEvdoRevBPacketCountArray();
			Myobject.Decode(frame, cursor, context, 4);
			this.CCSht_256bits = Myobject;
			Myobject = new IeQualcommEvdoRevBPacketCountArray();
			Myobject.Decode(frame, cursor, context, 4);
			this.CCSht_512bits = Myobject;
			Myobject = new IeQualcommEvdoRevBPacketCountArray();
			Myobject.Decode(frame, cursor, context, 16);
			this.CCRate38400 = Myobject;
			Myobject = new IeQualcommEvdoRevBPacketCountArray();
			Myobject.Decode(frame, cursor, context, 8);
			this.CCRate76800 = Myobject;
		}
	}

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeQualcommPCPPktStats_QueueInfo
	{
		private byte queueType;

		private byte macFlowId;

		private byte streamId;

		private byte substreamId;

		private ushort pendingSize;

		private byte numPackets;

		private IeHexString_8bit packetHeader;

		private ushort packetSize;
		public byte QueueType
		{
			get
			{
				return this.queueType;
			}
			internal set
			{
				this.queueType = value;
			}
		}
		public byte MacFlowId
		{
			get
			{
				return this.macFlowId;
			}
			internal set
			{
				this.macFlowId = value;
			}
		}
		public byte StreamId
		{
			get
			{
				return this.streamId;
			}
			internal set
			{
				this.streamId = value;
			}
		}
		public byte SubstreamId
		{
			get
			{
				return this.substreamId;
			}
			internal set
			{
				this.substreamId = value;
			}
		}
		public ushort PendingSize
		{
			get
			{
				return this.pendingSize;
			}
			internal set
			{
				this.pendingSize = value;
			}
		}
		public byte NumPackets
		{
			get
			{
				return this.numPackets;
			}
			internal set
			{
				this.numPackets = value;
			}
		}
		public IeHexString_8bit PacketHeader
		{
			get
			{
				return this.packetHeader;
			}
			internal set
			{
				this.packetHeader = value;
			}
		}
		public ushort PacketSize
		{
			get
			{
				return this.packetSize;
			}
			internal set
			{
				this.packetSize = value;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.QueueType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.MacFlowId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.StreamId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.SubstreamId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.PendingSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.NumPackets = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			IeHexString_8bit Myobject = new IeHexString_8bit();
			Myobject.Decode(frame, cursor, context, 4);
			this.PacketHeader = Myobject;
			this.PacketSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
	}

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSignalingChannel
	{
		private byte band;

		private ushort chanNum;

		private ushort pilotPN;

		private ushort hstr;

		private byte appType;

		private byte isHdris890;

		private byte seqValid;

		private byte ackSeqValid;

		private byte fragmented;

		private byte reliable;

		private byte seqNo;

		private byte ackSeqNo;

		private byte syncCCFlag;
		public byte Band
		{
			get
			{
				return this.band;
			}
			internal set
			{
				this.band = value;
			}
		}
		public ushort ChanNum
		{
			get
			{
				return this.chanNum;
			}
			internal set
			{
				this.chanNum = value;
			}
		}
		public ushort PilotPN
		{
			get
			{
				return this.pilotPN;
			}
			internal set
			{
				this.pilotPN = value;
			}
		}
		public ushort HSTR
		{
			get
			{
				return this.hstr;
			}
			internal set
			{
				this.hstr = value;
			}
		}
		public byte AppType
		{
			get
			{
				return this.appType;
			}
			internal set
			{
				this.appType = value;
			}
		}
		public byte Is_hdris890
		{
			get
			{
				return this.isHdris890;
			}
			internal set
			{
				this.isHdris890 = value;
			}
		}
		public byte SeqValid
		{
			get
			{
				return this.seqValid;
			}
			internal set
			{
				this.seqValid = value;
			}
		}
		public byte AckSeqValid
		{
			get
			{
				return this.ackSeqValid;
			}
			internal set
			{
				this.ackSeqValid = value;
			}
		}
		public byte Fragmented
		{
			get
			{
				return this.fragmented;
			}
			internal set
			{
				this.fragmented = value;
			}
		}
		public byte Reliable
		{
			get
			{
				return this.reliable;
			}
			internal set
			{
				this.reliable = value;
			}
		}
		public byte SeqNo
		{
			get
			{
				return this.seqNo;
			}
			internal set
			{
				this.seqNo = value;
			}
		}
		public byte AckSeqNo
		{
			get
			{
				return this.ackSeqNo;
			}
			internal set
			{
				this.ackSeqNo = value;
			}
		}
		public byte SyncCCFlag
		{
			get
			{
				return this.syncCCFlag;
			}
			internal set
			{
				this.syncCCFlag = value;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Band = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.ChanNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.PilotPN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.HSTR = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.AppType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			this.Is_hdris890 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.SeqValid = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.AckSeqValid = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.Fragmented = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.Reliable = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.SeqNo = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.AckSeqNo = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.SyncCCFlag = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
