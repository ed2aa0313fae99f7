using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTvpA2PRACHMessage
	{
		private byte m_length;

		private ushort m_prachMessageTransmissionSFN;

		private ushort m_accessSlot;

		private ushort m_tti;

		private ushort m_messageBitLength;

		private ushort m_betaC;

		private ushort m_betaD;

		public byte Length
		{
			get
			{
				return this.m_length;
			}
			internal set
			{
				this.m_length = value;
			}
		}

		public ushort PRACH_MessageTransmissionSFN
		{
			get
			{
				return this.m_prachMessageTransmissionSFN;
			}
			internal set
			{
				this.m_prachMessageTransmissionSFN = value;
			}
		}

		public ushort AccessSlot
		{
			get
			{
				return this.m_accessSlot;
			}
			internal set
			{
				this.m_accessSlot = value;
			}
		}

		public ushort TTI
		{
			get
			{
				return this.m_tti;
			}
			internal set
			{
				this.m_tti = value;
			}
		}

		public ushort MessageBitLength
		{
			get
			{
				return this.m_messageBitLength;
			}
			internal set
			{
				this.m_messageBitLength = value;
			}
		}

		public ushort BetaC
		{
			get
			{
				return this.m_betaC;
			}
			internal set
			{
				this.m_betaC = value;
			}
		}

		public ushort BetaD
		{
			get
			{
				return this.m_betaD;
			}
			internal set
			{
				this.m_betaD = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.PRACH_MessageTransmissionSFN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.AccessSlot = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.TTI = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.MessageBitLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.BetaC = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.BetaD = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
	}
}
