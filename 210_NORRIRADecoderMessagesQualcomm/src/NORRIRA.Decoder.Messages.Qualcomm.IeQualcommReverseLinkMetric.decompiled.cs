using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeQualcommReverseLinkMetric
	{
		private uint m_subPacket0Acks;

		private uint m_subPacket1Acks;

		private uint m_subPacket2Acks;

		private uint m_subPacket3Acks;

		private uint m_parqNaks;

		private uint m_totalPackets;

		public uint SubPacket0Acks
		{
			get
			{
				return this.m_subPacket0Acks;
			}
			internal set
			{
				this.m_subPacket0Acks = value;
			}
		}

		public uint SubPacket1Acks
		{
			get
			{
				return this.m_subPacket1Acks;
			}
			internal set
			{
				this.m_subPacket1Acks = value;
			}
		}

		public uint SubPacket2Acks
		{
			get
			{
				return this.m_subPacket2Acks;
			}
			internal set
			{
				this.m_subPacket2Acks = value;
			}
		}

		public uint SubPacket3Acks
		{
			get
			{
				return this.m_subPacket3Acks;
			}
			internal set
			{
				this.m_subPacket3Acks = value;
			}
		}

		public uint PARQ_Naks
		{
			get
			{
				return this.m_parqNaks;
			}
			internal set
			{
				this.m_parqNaks = value;
			}
		}

		public uint TotalPackets
		{
			get
			{
				return this.m_totalPackets;
			}
			internal set
			{
				this.m_totalPackets = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			SubPacket0Acks = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			SubPacket1Acks = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			SubPacket2Acks = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			SubPacket3Acks = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			PARQ_Naks = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			TotalPackets = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		}

		public IeQualcommReverseLinkMetric()
		{
		}
	}
}
